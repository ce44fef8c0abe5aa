/*
 * Integer id of a conversation; the tests read it after saving to link rows.
 */
namespace SocialApp.Models
{
    public partial class Conversation
    {
        public int Conversationid { get; set; }
    }
}
