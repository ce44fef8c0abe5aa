/*
 * Checks the SocialEntities mapping against social.db. Each test runs schema.sql, writes rows
 * through one context and asserts through a fresh one, so the values come back from the file. The
 * cases cover lookups by column, links set by foreign-key ids or by collections, and which side of
 * a two-way user link a row lands on.
 */
using System;
using System.IO;
using System.Linq;
using SocialApp.Models;
using Xunit;

namespace SocialApp.Tests
{
    public class SocialEntitiesTests
    {
        // A new database from the shipped schema, written through one context and read through another.
        private static SocialEntities Saved(Action<SocialEntities> write)
        {
            File.Delete("social.db");
            using (var db = new SocialEntities())
            {
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
                write(db);
                db.SaveChanges();
            }
            // A fresh context tracks nothing, so every query in a test reads saved rows.
            return new SocialEntities();
        }

        [Fact]
        public void UserIsFoundByPhoneNumber()
        {
            // The second user, with phone 102, makes Single throw if the phone filter were lost.
            var db = Saved(w => { w.Users.Add(new User { FirstName = "Ann", PhoneNumber = "101", Latitude = 48.5, badges = 3 }); w.Users.Add(new User { PhoneNumber = "102" }); });
            var ann = db.Users.Single(u => u.PhoneNumber == "101");
            // Latitude and badges are nullable, hence .Value; the tuple checks all three in one
            // assert.
            Assert.Equal(("Ann", 48.5, 3), (ann.FirstName, ann.Latitude.Value, ann.badges.Value));
        }

        [Fact]
        public void TempUserIsFoundOnlyWithItsCode()
        {
            var db = Saved(w => w.TempUsers.Add(new TempUser { PhoneNumber = "101", VeriCode = "4821" }));
            Assert.True(db.TempUsers.Any(t => t.PhoneNumber == "101" && t.VeriCode == "4821"));
            // The phone matches but the code is wrong, so this must find nothing.
            Assert.False(db.TempUsers.Any(t => t.PhoneNumber == "101" && t.VeriCode == "1111"));
        }

        [Fact]
        public void StatusIsReachedThroughItsUser()
        {
            // The inner SaveChanges assigns ann.Uid before it is copied into S_User_Id; without it
            // the id would still be 0.
            var db = Saved(w => { var ann = w.Users.Add(new User()); w.SaveChanges(); w.Status.Add(new Status { StatusString = "Hi", S_User_Id = ann.Uid }); });
            var status = db.Users.Single().Status.Single();
            Assert.Equal("Hi", status.StatusString);
            // Same passes because one context gives a single instance per row.
            Assert.Same(db.Users.Single(), status.User);
        }

        [Fact]
        public void MessageIsReadWithItsSenderConversationAndDelivery()
        {
            var db = Saved(w =>
            {
                var ann = w.Users.Add(new User());
                var bob = w.Users.Add(new User());
                var c = w.Conversations.Add(new Conversation());
                w.SaveChanges();
                w.Participants.Add(new Participant { P_User_Id = ann.Uid, P_Conversation_Id = c.Conversationid });
                w.Participants.Add(new Participant { P_User_Id = bob.Uid, P_Conversation_Id = c.Conversationid });
                var delivery = new Delievery();
                // The delivery is linked by collections, not by ids: the message's collection and
                // bob's both hold it.
                w.Messages.Add(new Message { M_Sender_Id = ann.Uid, M_Conversation_Id = c.Conversationid }).Delieveries.Add(delivery);
                bob.Delieveries.Add(delivery);
            });
            var message = db.Messages.Single();
            // Sorting by Particioantid should put ann's row first, as it was added first.
            var participants = db.Participants.OrderBy(p => p.Particioantid).ToList();
            Assert.Same(participants[0].User, message.User);
            Assert.Same(participants[1].Conversation, message.Conversation);
            // Bob's only delivery must be the same object as the message's only delivery.
            Assert.Same(participants[1].User.Delieveries.Single(), message.Delieveries.Single());
        }

        [Fact]
        public void UserMessagesAndUserParticipantsAreReachedThroughTheUser()
        {
            var sent = new DateTime(2026, 12, 10, 9, 30, 0);
            var db = Saved(w =>
            {
                var ann = w.Users.Add(new User());
                var c = w.Conversations.Add(new Conversation());
                w.SaveChanges();
                // Set<T>() reaches these entity types by type instead of by a named set.
                w.Set<User_Messages>().Add(new User_Messages { utoken = "t1", TimeStamp = sent, M_Sender_Id = ann.Uid, M_Conversation_Id = c.Conversationid });
                w.Set<User_Participants>().Add(new User_Participants { User_Id = ann.Uid, Conversation_Id = c.Conversationid });
            });
            var user = db.Users.Single();
            var message = user.User_Messages.Single();
            // The nullable TimeStamp must come back equal to the written DateTime, down to the
            // second.
            Assert.Equal(("t1", sent), (message.utoken, message.TimeStamp.Value));
            // The message and the participant row both point at c, so they share one Conversation
            // instance.
            Assert.Same(message.Conversation, user.User_Participants.Single().Conversation);
        }

        [Fact]
        public void EachSideOfALinkBetweenUsersKeepsItsOwnRows()
        {
            var db = Saved(w => { var ann = w.Users.Add(new User()); ann.Friends.Add(new Friend()); ann.BlockUsers1.Add(new BlockUser()); ann.Comments.Add(new Comment()); ann.Helps.Add(new Help()); });
            var u = db.Users.Single();
            // Each position pairs with one collection: adding only through Friends, BlockUsers1,
            // Comments and Helps must leave Friends1, BlockUsers and Comments1 empty, giving
            // 1,0,0,1,1,0,1.
            Assert.Equal(new[] { 1, 0, 0, 1, 1, 0, 1 }, new[] { u.Friends.Count, u.Friends1.Count, u.BlockUsers.Count, u.BlockUsers1.Count, u.Comments.Count, u.Comments1.Count, u.Helps.Count });
        }

        [Fact]
        public void PlainSetsStoreTheirRows()
        {
            var joined = new DateTime(2026, 1, 2, 3, 4, 5);
            // Admin, Log and Table rows are saved with no values set; a count of 1 each shows they
            // were written.
            var db = Saved(w => { w.Admins.Add(new Admin()); w.Logs.Add(new Log()); w.Tables.Add(new Table()); w.Tests.Add(new Test { JoinDate = joined }); });
            Assert.Equal(new[] { 1, 1, 1 }, new[] { db.Admins.Count(), db.Logs.Count(), db.Tables.Count() });
            Assert.Equal(joined, db.Tests.Single().JoinDate);
        }
    }
}
