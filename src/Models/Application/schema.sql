CREATE TABLE Admin (Adminid integer PRIMARY KEY);
CREATE TABLE BlockUser (BlockUserid integer PRIMARY KEY, User_Uid int, User_Uid1 int);
CREATE TABLE Comment (Commentid integer PRIMARY KEY, User_Uid int, User_Uid1 int);
CREATE TABLE Conversation (Conversationid integer PRIMARY KEY);
CREATE TABLE Delievery (Delieveryid integer PRIMARY KEY, Message_Messageid int, User_Uid int);
CREATE TABLE Friend (Friendid integer PRIMARY KEY, User_Uid int, User_Uid1 int);
CREATE TABLE Help (Helpid integer PRIMARY KEY, User_Uid int);
CREATE TABLE Log (Logid integer PRIMARY KEY);
CREATE TABLE Message (Messageid integer PRIMARY KEY, MessageString nvarchar, MessageType nvarchar, ThumbNailText nvarchar,
    MultiMedia nvarchar, TimeStamp blob, M_Sender_Id int, M_Conversation_Id int);
CREATE TABLE Participant (Particioantid integer PRIMARY KEY, P_Conversation_Id int, P_User_Id int);
CREATE TABLE Status (Statusid integer PRIMARY KEY, StatusString nvarchar, ActivityTime nvarchar, S_User_Id int);
CREATE TABLE "Table" (Id integer PRIMARY KEY);
CREATE TABLE TempUser (TempUserid integer PRIMARY KEY, PhoneNumber nvarchar, VeriCode nvarchar);
CREATE TABLE Test (Testid integer PRIMARY KEY, JoinDate datetime);
CREATE TABLE User (Uid integer PRIMARY KEY, FirstName nvarchar, Password nvarchar, MartialStatus nvarchar, Gender nvarchar,
    Picture nvarchar, PhoneNumber nvarchar, Longitude float, Latitude float, Altitude float, UserTime nvarchar, Token nvarchar,
    FbId nvarchar, DeviceToken nvarchar, JoinDate nvarchar, BroadcastingMode nvarchar, badges int, Contacts nvarchar);
CREATE TABLE User_Messages (Messageid integer PRIMARY KEY, MessageString nvarchar, MessageType nvarchar, ThumbNailText nvarchar,
    MultiMedia nvarchar, TimeStamp datetime, M_Sender_Id int, M_Conversation_Id int, utoken nvarchar);
CREATE TABLE User_Participants (Participant_Id integer PRIMARY KEY, Conversation_Id int, User_Id int);
