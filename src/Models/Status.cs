/*
 * Holds one status text and its activity time, kept as a string, for a user.
 */
namespace SocialApp.Models
{
    using System;
    
    public partial class Status
    {
        public int Statusid { get; set; }
        public string StatusString { get; set; }
        public string ActivityTime { get; set; }
        public Nullable<int> S_User_Id { get; set; }
    
        public virtual User User { get; set; }
    }
}
