/*
 * Joins one user to one conversation; both ids are nullable, so either link may be absent.
 */
namespace SocialApp.Models
{
    using System;
    
    public partial class User_Participants
    {
        public int Participant_Id { get; set; }
        public Nullable<int> Conversation_Id { get; set; }
        public Nullable<int> User_Id { get; set; }
    
        public virtual Conversation Conversation { get; set; }
        public virtual User User { get; set; }
    }
}
