using BelteVel.DB;
using BelteVel.Models;
using Xunit;

namespace BelteVel.Tests
{
    public class DatabaseTests
    {
        readonly FendaLixDatabase db = new FendaLixDatabase(Path.Combine(Android.Device.Home, Guid.NewGuid() + ".db3"));

        [Fact]
        public void SaveItem_InsertsNewChildAndUpdatesStoredOne()
        {
            var child = new ChildModel { FirstName = "Ann", ParentId = 7 };
            db.SaveItemAsync(child).Wait();
            Assert.NotEqual(0, child.ChildId);

            child.FirstName = "Anna";
            db.SaveItemAsync(child).Wait();
            var stored = db.GetItemsAsync().Result;
            Assert.Single(stored);
            Assert.Equal("Anna", stored[0].FirstName);
        }

        [Fact]
        public void ChildrenByParent_LeaveOutSoftDeletedAndOtherParents()
        {
            db.SaveItemAsync(new ChildModel { FirstName = "Kept", ParentId = 1 }).Wait();
            db.SaveItemAsync(new ChildModel { FirstName = "NullFlag", ParentId = 1, IsDeleted = null }).Wait();
            db.SaveItemAsync(new ChildModel { FirstName = "Gone", ParentId = 1, IsDeleted = true }).Wait();
            db.SaveItemAsync(new ChildModel { FirstName = "Other", ParentId = 2 }).Wait();

            var names = db.GetChildrenByParentID(1).Result.Select(c => c.FirstName).OrderBy(n => n);
            Assert.Equal(new[] { "Kept", "NullFlag" }, names);
            Assert.Equal(3, db.GetChildCountByParentId(1).Result);
        }

        [Fact]
        public void SaveSetting_KeepsOneRowPerParent()
        {
            db.SaveSettingAsync(new SettingModel { ParentID = 5, IsSendPush = true }).Wait();
            db.SaveSettingAsync(new SettingModel { ParentID = 5, IsSendPush = false, ImperialMetric = true }).Wait();
            db.SaveSettingAsync(new SettingModel { ParentID = 6, IsSendPush = true }).Wait();

            var setting = db.GetSettingByParentID(5).Result;
            Assert.False(setting.IsSendPush);
            Assert.True(setting.ImperialMetric);
            Assert.True(db.GetSettingByParentID(6).Result.IsSendPush);
        }

        [Fact]
        public void InsertUpdateContacts_LeavesPushedContactsAlone()
        {
            db.InsertAsync(new Contact { Number = "111", FirstName = "Pushed", IsContactsPushedToSoldazo = true }).Wait();
            var waiting = new Contact { Number = "222", FirstName = "Waiting" };
            db.InsertAsync(waiting).Wait();

            Assert.Null(db.InsertUpdateContactAsync(new List<Contact> { new Contact { Number = "111", FirstName = "Changed" } }));
            db.InsertUpdateContactAsync(new List<Contact> { new Contact { Id = waiting.Id, Number = "222", FirstName = "Renamed" } }).Wait();
            db.InsertUpdateContactAsync(new List<Contact> { new Contact { Number = "333", FirstName = "New" } }).Wait();

            var contacts = db.GetContacts().Result.OrderBy(c => c.Number).ToList();
            Assert.Equal(new[] { "Pushed", "Renamed", "New" }, contacts.Select(c => c.FirstName));
            Assert.Equal(new[] { "222", "333" }, db.GetContactsToUpload().Result.Select(c => c.Number).OrderBy(n => n));
        }

        [Fact]
        public void ChildDetail_LoadsGuardiansAndMarksOfEachChild()
        {
            var child = new ChildModel { FirstName = "Ben", ParentId = 9 };
            db.SaveItemAsync(child).Wait();
            db.SaveItemAsync(new GuardianInfo { ChildId = child.ChildId, FirstName = "Mum" }).Wait();
            db.SaveItemAsync(new GuardianInfo { ChildId = child.ChildId + 100, FirstName = "Stranger" }).Wait();
            db.InsertAsync(new IdentificationMarkModel { ChildId = child.ChildId, DataPoint = 31, FrontBack = "Front" }).Wait();

            var loaded = Assert.Single(db.GetChildDetailByParentId(9).Result);
            Assert.Equal("Mum", Assert.Single(loaded.Guardians).FirstName);
            Assert.Equal(31, Assert.Single(loaded.IdentificationMarks).DataPoint);
        }
    }
}
