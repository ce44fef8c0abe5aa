/*
 * Links one user to one conversation; both foreign keys may be null because the context maps them
 * as optional.
 */
using System;

namespace SocialApp.Models
{
    public class Participant
    {
        public int Particioantid { get; set; }
        public Nullable<int> P_Conversation_Id { get; set; }
        public Nullable<int> P_User_Id { get; set; }
    
        public virtual Conversation Conversation { get; set; }
        public virtual User User { get; set; }
    }
}
