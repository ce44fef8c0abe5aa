/*
 * Holds one message's text, type, thumbnail text and media, linked by nullable ids to its sender
 * and conversation.
 */
namespace SocialApp.Models
{
    using System;
    
    public partial class User_Messages
    {
        public int Messageid { get; set; }
        public string MessageString { get; set; }
        public string MessageType { get; set; }
        public string ThumbNailText { get; set; }
        public string MultiMedia { get; set; }
        /// <summary>
        /// TimeStamp is a nullable DateTime, unlike the string times on other records.
        /// </summary>
        public Nullable<System.DateTime> TimeStamp { get; set; }
        public Nullable<int> M_Sender_Id { get; set; }
        public Nullable<int> M_Conversation_Id { get; set; }
        public string utoken { get; set; }
    
        public virtual Conversation Conversation { get; set; }
        public virtual User User { get; set; }
    }
}
