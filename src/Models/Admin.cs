/*
 * Gives the partial Admin entity its integer Adminid property.
 */
namespace SocialApp.Models
{
    public partial class Admin
    {
        public int Adminid { get; set; }
    }
}
