/*
 * Integer id of a help row, reached through a user's Helps collection.
 */
namespace SocialApp.Models
{
    public partial class Help
    {
        public int Helpid { get; set; }
    }
}
