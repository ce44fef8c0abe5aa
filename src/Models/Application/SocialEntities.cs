/*
 * An Entity Framework database context for the social app's entities, which reads its connection
 * string named SocialEntities from configuration. OnModelCreating sets table naming, primary keys
 * and foreign-key relationships before the model is first used. The DbSet properties give queries
 * and SaveChanges access to each table.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace SocialApp.Models
{
    public class SocialEntities : DbContext
    {
        public SocialEntities() : base("name=SocialEntities") { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would map User to a table named Users; removing the convention
            // keeps each table name equal to its class name, so User maps to User.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // These key properties are not named Id, so each key is declared explicitly here.
            modelBuilder.Entity<User>().HasKey(u => u.Uid);
            modelBuilder.Entity<Participant>().HasKey(p => p.Particioantid);
            modelBuilder.Entity<User_Messages>().HasKey(m => m.Messageid);
            modelBuilder.Entity<User_Participants>().HasKey(p => p.Participant_Id);

            // HasOptional with a nullable foreign key lets a message have no sender or
            // conversation, and WithMany() with no argument leaves User and Conversation without a
            // matching collection.
            modelBuilder.Entity<Message>().HasOptional(m => m.User).WithMany().HasForeignKey(m => m.M_Sender_Id);
            modelBuilder.Entity<Message>().HasOptional(m => m.Conversation).WithMany().HasForeignKey(m => m.M_Conversation_Id);
            modelBuilder.Entity<Participant>().HasOptional(p => p.User).WithMany().HasForeignKey(p => p.P_User_Id);
            modelBuilder.Entity<Participant>().HasOptional(p => p.Conversation).WithMany().HasForeignKey(p => p.P_Conversation_Id);
            // Unlike the Message and Participant mappings, these relationships fill collections on
            // User: Status, User_Messages and User_Participants.
            modelBuilder.Entity<Status>().HasOptional(s => s.User).WithMany(u => u.Status).HasForeignKey(s => s.S_User_Id);
            modelBuilder.Entity<User_Messages>().HasOptional(m => m.User).WithMany(u => u.User_Messages).HasForeignKey(m => m.M_Sender_Id);
            modelBuilder.Entity<User_Messages>().HasOptional(m => m.Conversation).WithMany().HasForeignKey(m => m.M_Conversation_Id);
            modelBuilder.Entity<User_Participants>().HasOptional(p => p.User).WithMany(u => u.User_Participants).HasForeignKey(p => p.User_Id);
            modelBuilder.Entity<User_Participants>().HasOptional(p => p.Conversation).WithMany().HasForeignKey(p => p.Conversation_Id);
        }

        public DbSet<Admin> Admins { set; get; }
        public DbSet<BlockUser> BlockUsers { set; get; }
        public DbSet<Comment> Comments { set; get; }
        public DbSet<Conversation> Conversations { set; get; }
        public DbSet<Delievery> Delieveries { set; get; }
        public DbSet<Friend> Friends { set; get; }
        public DbSet<Help> Helps { set; get; }
        public DbSet<Log> Logs { set; get; }
        public DbSet<Message> Messages { set; get; }
        public DbSet<Participant> Participants { set; get; }
        public DbSet<Status> Status { set; get; }
        public DbSet<Table> Tables { set; get; }
        public DbSet<TempUser> TempUsers { set; get; }
        public DbSet<Test> Tests { set; get; }
        public DbSet<User> Users { set; get; }
    }
}
