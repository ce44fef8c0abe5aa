/*
 * Describes a user's profile, position, tokens and contacts, and links the user to status,
 * message, participant, friend, block, comment, delivery and help records through collections.
 * Collections ending in 1 hold the same record type as their unsuffixed twin but are kept as a
 * separate set.
 */
namespace SocialApp.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class User
    {
        /// <summary>
        /// Starts every collection as an empty HashSet, so code can add or enumerate without first
        /// checking for null.
        /// </summary>
        public User()
        {
            this.BlockUsers = new HashSet<BlockUser>();
            this.BlockUsers1 = new HashSet<BlockUser>();
            this.Comments = new HashSet<Comment>();
            this.Comments1 = new HashSet<Comment>();
            this.Delieveries = new HashSet<Delievery>();
            this.Friends = new HashSet<Friend>();
            this.Friends1 = new HashSet<Friend>();
            this.Helps = new HashSet<Help>();
            this.Status = new HashSet<Status>();
            this.User_Messages = new HashSet<User_Messages>();
            this.User_Participants = new HashSet<User_Participants>();
        }
    
        public int Uid { get; set; }
        public string FirstName { get; set; }
        public string Password { get; set; }
        public string MartialStatus { get; set; }
        public string Gender { get; set; }
        public string Picture { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Each coordinate is nullable, so an unknown position stays null instead of zero, which
        /// would be a real location.
        /// </summary>
        public Nullable<double> Longitude { get; set; }
        public Nullable<double> Latitude { get; set; }
        public Nullable<double> Altitude { get; set; }
        /// <summary>
        /// UserTime and JoinDate are plain strings, so no date format or ordering is enforced on
        /// them.
        /// </summary>
        public string UserTime { get; set; }
        public string Token { get; set; }
        public string FbId { get; set; }
        public string DeviceToken { get; set; }
        public string JoinDate { get; set; }
        public string BroadcastingMode { get; set; }
        /// <summary>
        /// Null here means no badge count is set, distinct from zero.
        /// </summary>
        public Nullable<int> badges { get; set; }
        public string Contacts { get; set; }
    
        public virtual ICollection<BlockUser> BlockUsers { get; set; }
        public virtual ICollection<BlockUser> BlockUsers1 { get; set; }
        public virtual ICollection<Comment> Comments { get; set; }
        public virtual ICollection<Comment> Comments1 { get; set; }
        public virtual ICollection<Delievery> Delieveries { get; set; }
        public virtual ICollection<Friend> Friends { get; set; }
        public virtual ICollection<Friend> Friends1 { get; set; }
        public virtual ICollection<Help> Helps { get; set; }
        public virtual ICollection<Status> Status { get; set; }
        public virtual ICollection<User_Messages> User_Messages { get; set; }
        public virtual ICollection<User_Participants> User_Participants { get; set; }
    }
}
