/*
 * Integer id of a block row, reached through BlockUsers or BlockUsers1.
 */
namespace SocialApp.Models
{
    public partial class BlockUser
    {
        public int BlockUserid { get; set; }
    }
}
