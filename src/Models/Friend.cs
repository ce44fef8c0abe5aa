/*
 * Integer id of a friend row, reached through a user's Friends or Friends1.
 */
namespace SocialApp.Models
{
    public partial class Friend
    {
        public int Friendid { get; set; }
    }
}
