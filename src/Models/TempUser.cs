/*
 * Pairs a phone number with a VeriCode string, keyed by TempUserid.
 */
namespace SocialApp.Models
{
    public partial class TempUser
    {
        public int TempUserid { get; set; }
        public string PhoneNumber { get; set; }
        public string VeriCode { get; set; }
    }
}
