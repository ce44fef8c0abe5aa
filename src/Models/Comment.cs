/*
 * Integer id of a comment row, reached through Comments or Comments1.
 */
namespace SocialApp.Models
{
    public partial class Comment
    {
        public int Commentid { get; set; }
    }
}
