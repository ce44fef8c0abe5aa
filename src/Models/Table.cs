/*
 * An entity holding only an integer key, exposed through the context's Tables set.
 */
namespace SocialApp.Models
{
    public class Table
    {
        public int Id { get; set; }
    }
}
