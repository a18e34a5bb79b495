using System.Text.Json;
using BelteVel.APIManager;
using BelteVel.DependencyService;
using BelteVel.Droid.Helpers;
using BelteVel.Models;
using BelteVel.Models.Enums;
using Xunit;

namespace BelteVel.Tests
{
    /// <summary>Profile, settings, change password, log-out, push, the reminder, the screens nothing starts and the network change, on the device.</summary>
    public class ProfileSettingsTests
    {
        static JsonElement ServerData() => JsonDocument.Parse(File.ReadAllText(Path.Combine(Android.Device.Home, "server.json"))).RootElement;

        [Fact]
        public void Profile_UpdatesTheServerCancelRestoresAndRequiresNames()
        {
            ChildIdTests.Home();
            TestDevice.Do("tap tabMyProfile", "tap btnEdit", "type firstName Robin", "type city Tacoma", "tap btnCancel");
            Assert.Contains("firstName EditText \"Pat\"", TestDevice.Do("dialog Yes"));

            var updated = TestDevice.Do("tap btnEdit", "type firstName Robin", "type city Tacoma", "tap btnUpdateParentProfile");
            Assert.Contains("toast: Profile has been updated successfully", updated);
            Assert.Equal("Robin", IdentityModel.Current.Parent.FirstName);
            Assert.Equal(AccountStatus.ACTIVE, IdentityModel.Current.Status);
            Assert.NotNull(IdentityModel.Current.Parent.MapToAssociateId);
            Assert.Equal("Tacoma", new UserApi().GetUserInfoWithAddress().Result.Result.City);

            Assert.Contains("firstName EditText \"\" hint \"First name\" error \"This field is required\"", TestDevice.Do("tap btnEdit", "type firstName", "tap btnUpdateParentProfile"));
        }

        [Fact]
        public void Settings_SwitchesAreSavedAndSupportLinksOpen()
        {
            var parent = ChildIdTests.Home();
            var settings = TestDevice.Do("menu nav_Settings");
            Assert.Contains("txtVersion TextView \"1.0\"", settings);

            Assert.Contains("toast: Push Notification is off", TestDevice.Do("tap switchSendPush"));
            Assert.False(IdentityModel.Current.IsSendPush);
            Assert.Contains("toast: Metric", TestDevice.Do("tap switchImpericalMetric"));
            Assert.False(new PersistentStorage().GetFromLocalStorage<IdentityModel>("PSK_Identity").isImperialMetric);
            Assert.Contains("spinner_cms NumberPicker", TestDevice.Do("tap tabCreateId", "type etChildFirstName Kai", "type etChildLastName Lee", "menu menu_next_step"));

            TestDevice.Do("tap tabHome", "menu nav_Settings");
            Assert.Contains("outbox: android.intent.action.SEND type=text/plain EMAIL=info@kidsidkit.example SUBJECT=From Lee, Pat", TestDevice.Do("tap txtEmail"));
            Assert.Contains("outbox: android.intent.action.DIAL data=tel:1 (800) 555-0100", TestDevice.Do("tap tx_call"));
            Assert.Contains("outbox: android.intent.action.VIEW data=http://test.example/PrivacyPolicy", TestDevice.Do("tap lblpolicy"));
            Assert.Contains("== ChangePassword | Change Password", TestDevice.Do("tap lbChangePassword"));
        }

        [Fact]
        public void ChangePassword_ChecksTheOldOneThenAsksForLogin()
        {
            var parent = ChildIdTests.Home();
            TestDevice.Do("menu nav_Settings", "tap lbChangePassword");
            Assert.Contains("toast: Unable to proceed. Check your fields.", TestDevice.Do("tap btnResetPassword"));
            var wrong = TestDevice.Do("type txtPassword nope", "type txtnew fresh123", "type txtconfirm fresh123", "tap btnResetPassword");
            Assert.Contains("toast: The old password is incorrect.", wrong);
            var unconfirmed = TestDevice.Do("type txtPassword secret1", "type txtconfirm fresh124", "tap btnResetPassword");
            Assert.Contains("toast: Unable to proceed. Check your fields.", unconfirmed);
            Assert.Contains("== LoginActivity", TestDevice.Do("type txtconfirm fresh123", "tap btnResetPassword"));
            Assert.Contains("== AmberHomeActivity", TestDevice.Do("type txtUsername " + parent.Username, "type txtPassword fresh123", "tap btnLogin"));
        }

        [Fact]
        public void Push_RegistersOnSignInPostsOnlyWhenOnAndOpensTheMessage()
        {
            var parent = ChildIdTests.Home();
            TestDevice.Do("menu nav_Logout", "dialog Yes", "type txtUsername " + parent.Username, "type txtPassword secret1", "tap btnLogin");
            Assert.Contains(ServerData().GetProperty("Devices").EnumerateArray(), d => d.GetProperty("AmberUserId").GetInt64() == parent.ParentId);

            var posted = TestDevice.Do("push {\"MessageID\":7,\"Message\":\"Pickup moved to 4pm\"}");
            Assert.Contains("notification 7: FendaLix - Pickup moved to 4pm", posted);
            var opened = TestDevice.Do("notification 7");
            Assert.Contains("fragment: PushNotificaitonFragment", opened);
            Assert.Contains("tvMessage TextView \"Pickup moved to 4pm\"", opened);

            TestDevice.Do("menu nav_Settings", "tap switchSendPush");
            Assert.DoesNotContain("notification 8", TestDevice.Do("push {\"MessageID\":8,\"Message\":\"Dropped\"}"));
        }

        [Fact]
        public void Logout_UnregistersPushAndStopsContactSync()
        {
            var parent = ChildIdTests.Home();
            Assert.True(SyncContactService.canContinue);
            Assert.Contains("== LoginActivity", TestDevice.Do("menu nav_Logout", "dialog Yes"));
            Assert.False(SyncContactService.canContinue);
            Assert.DoesNotContain(ServerData().GetProperty("Devices").EnumerateArray(), d => d.GetProperty("AmberUserId").GetInt64() == parent.ParentId);
        }

        [Fact]
        public void Reminder_AlarmNotifiesChildrenMadeTodayAndOpensThem()
        {
            var parent = ChildIdTests.Home();
            ChildIdTests.CreateChild("Mia", "pick spinner_pounds 40");
            TestDevice.Do("menu nav_Logout", "dialog Yes", "type txtUsername " + parent.Username, "type txtPassword secret1", "tap btnLogin");
            var notified = TestDevice.Do("alarm");
            Assert.Contains("notification 0: FendaLix - Its been a while since you made the Amber ID Alert for Mia Lee.", notified);
            var opened = TestDevice.Do("notification 0");
            Assert.Contains("fragment: ViewIdsFragment", opened);
            Assert.Contains("txtNotification TextView \"Its been a while since you made the Amber ID Alert for Mia Lee.", opened);
            Assert.DoesNotContain("Jon Hopkins", opened);

            ChildIdTests.CreateChild("Ada", "pick spinner_pounds 40");
            ChildIdTests.CreateChild("Bo", "pick spinner_pounds 40");
            TestDevice.Do("menu nav_Logout", "dialog Yes", "type txtUsername " + parent.Username, "type txtPassword secret1", "tap btnLogin");
            Assert.Contains("Mia Lee, Ada Lee and Bo Lee.", TestDevice.Do("alarm"));
        }

        [Theory]
        [InlineData("start CreateIdActivity", "== CreateIdActivity")]
        [InlineData("start ViewPushNotificationActivity", "message TextView")]
        [InlineData("start SettingsActivity", "txtVersion TextView \"1.0\"")]
        [InlineData("start SexOffenderActivity|location 47.6062 -122.3321", "\"John Doe , no photo\"")]
        [InlineData("start CrimeActivity|location 51.5074 -0.1278|tap btnSearchCrime", "College Station, TX\" icon theft1")]
        [InlineData("network", "toast: Activated")]
        public void OtherScreens_OpenAsFarAsTheirCodeAllows(string command, string expected)
        {
            ChildIdTests.Home();
            Assert.Contains(expected, TestDevice.Do(command.Split('|')));
        }
    }
}
