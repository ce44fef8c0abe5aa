/*
 * Starts social.db afresh from schema.sql, saves two users, a status, a shared conversation, a
 * message delivered to Bob and a friend row, then prints it all through a second context. That
 * context tracks nothing at first, so what it prints is read back from the file.
 */
using System;
using System.IO;
using System.Linq;
using SocialApp.Models;

namespace SocialApp.Example
{
    public class Program
    {
        public static void Main()
        {
            // Clears rows from any earlier run; File.Delete does nothing if the file is absent.
            File.Delete("social.db");
            using (var db = new SocialEntities())
            {
                // schema.sql is read from the program's own folder, not the working directory.
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
                var ann = db.Users.Add(new User { FirstName = "Ann" });
                var bob = db.Users.Add(new User { FirstName = "Bob" });
                db.Status.Add(new Status { StatusString = "At the beach", User = ann });
                var conversation = new Conversation();
                db.Participants.Add(new Participant { Conversation = conversation, User = ann });
                db.Participants.Add(new Participant { Conversation = conversation, User = bob });
                var delivery = new Delievery();
                db.Messages.Add(new Message { MessageString = "Hi Bob!", Conversation = conversation, User = ann }).Delieveries.Add(delivery);
                // One delivery object held in both collections becomes one row linking the message
                // to Bob.
                bob.Delieveries.Add(delivery);
                var friend = new Friend();
                ann.Friends.Add(friend);
                bob.Friends1.Add(friend);
                db.SaveChanges();
            }
            using (var db = new SocialEntities())
            {
                foreach (var message in db.Messages.ToList())
                    Console.WriteLine("Conversation " + message.Conversation.Conversationid + ", " + message.User.FirstName + ": " + message.MessageString);
                foreach (var user in db.Users.ToList())
                    Console.WriteLine(user.FirstName + ": statuses [" + string.Join(", ", user.Status.Select(s => s.StatusString))
                        + "], friend rows " + user.Friends.Count + " + " + user.Friends1.Count + ", deliveries " + user.Delieveries.Count);
            }
        }
    }
}
