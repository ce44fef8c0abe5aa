/*
 * A chat message, with its text, type, thumbnail, media and optional links to a sender and a
 * conversation.
 */
using System;
using System.Collections.Generic;

namespace SocialApp.Models
{
    public class Message
    {
        public Message()
        {
            // Starting with an empty set keeps Delieveries non-null, so deliveries can be added
            // before the message is saved.
            Delieveries = new HashSet<Delievery>();
        }
    
        public int Messageid { get; set; }
        public string MessageString { get; set; }
        public string MessageType { get; set; }
        public string ThumbNailText { get; set; }
        public string MultiMedia { get; set; }
        public byte[] TimeStamp { get; set; }
        /// <summary>
        /// Null means no sender, as allowed by the optional mapping.
        /// </summary>
        public Nullable<int> M_Sender_Id { get; set; }
        public Nullable<int> M_Conversation_Id { get; set; }
    
        public virtual Conversation Conversation { get; set; }
        public virtual ICollection<Delievery> Delieveries { get; set; }
        public virtual User User { get; set; }
    }
}
