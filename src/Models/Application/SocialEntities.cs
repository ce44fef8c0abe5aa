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
            throw new UnintentionalCodeFirstException();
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
