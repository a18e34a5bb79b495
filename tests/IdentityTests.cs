using BelteVel.DependencyService;
using BelteVel.Droid.Helpers;
using BelteVel.DTOs;
using BelteVel.Helpers;
using BelteVel.Models;
using BelteVel.Models.Enums;
using Xunit;

namespace BelteVel.Tests
{
    public class IdentityTests
    {
        [Theory]
        [InlineData("abc1", "Weak")]
        [InlineData("abcdef", "Medium")]
        [InlineData("ABC123", "Strong")]
        [InlineData("123456", "Medium")]
        public void PasswordStrength(string password, string strength)
        {
            Assert.Equal(strength, PasswordHelper.CheckStrength(password));
        }

        [Fact]
        public void Identity_IsSavedAndReadBackThroughStorage()
        {
            IdentityModel.Current = new IdentityModel(new ParentModel { ParentId = 42, FirstName = "Pat", StatusId = (int)AccountStatus.ACTIVE })
            {
                Token = new TokenIdentity { access_token = "abc" },
                ImperialMetric = 0
            };

            var stored = new PersistentStorage().GetFromLocalStorage<IdentityModel>("PSK_Identity");
            Assert.Equal(42, stored.Parent.ParentId);
            Assert.Equal("abc", stored.Token.access_token);
            Assert.Equal(AccountStatus.ACTIVE, stored.Status);
            Assert.False(stored.isImperialMetric);
            Assert.Equal(42, StateHelper.ParentId);

            IdentityModel.Current.Reset();
            Assert.Null(new PersistentStorage().GetFromLocalStorage<IdentityModel>("PSK_Identity"));
        }

        [Theory]
        [InlineData(1, AccountStatus.PENDING, false)]
        [InlineData(2, AccountStatus.ACTIVE, true)]
        [InlineData(3, AccountStatus.TEMPORARYLOCK, false)]
        [InlineData(4, AccountStatus.SUSPEND, false)]
        [InlineData(0, AccountStatus.SUSPEND, false)]
        public void ParentStatus_IsMappedFromServerStatus(int userStatusId, AccountStatus status, bool activated)
        {
            var parent = new ParentModel(new AmberUserDTO { Id = 5, UserStatusId = userStatusId, FendaLixMappingId = 8 });
            Assert.Equal((int)status, parent.StatusId);
            Assert.Equal(activated, parent.IsActivated);
            Assert.Equal(8, parent.MappingId);
        }

        [Fact]
        public void LogInfo_WritesRowForSignedInParent()
        {
            IdentityModel.Current = new IdentityModel(new ParentModel { ParentId = 77, MapToAssociateId = 12 });
            LogHelper.Current.LogInfo("Contact uploaded", 3);

            var log = LastLog();
            Assert.Equal(77, log.ParentId);
            Assert.Equal(12, log.MapAssociateId);
            Assert.Equal(3, log.ContactsCount);
            Assert.Equal("Contact uploaded", log.Info);
        }

        static Log LastLog()
        {
            var connection = new SQLite.SQLiteConnection(new FileHelper().GetLocalFilePath(null));
            return connection.Table<Log>().OrderByDescending(l => l.Id).First();
        }
    }
}
