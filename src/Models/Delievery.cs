/*
 * Integer id of a delivery row; the tests attach each delivery to a message and a recipient.
 */
namespace SocialApp.Models
{
    public partial class Delievery
    {
        public int Delieveryid { get; set; }
    }
}
