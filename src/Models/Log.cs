/*
 * Integer id of a log row, which the tests store with no links.
 */
namespace SocialApp.Models
{
    public partial class Log
    {
        public int Logid { get; set; }
    }
}
