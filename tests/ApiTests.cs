using BelteVel.APIManager;
using BelteVel.DTOs;
using BelteVel.Models;
using Xunit;

namespace BelteVel.Tests
{
    public class ApiTests
    {
        public ApiTests()
        {
            TestServer.Use();
        }

        [Fact]
        public void Login_RightPasswordGivesTokenAndWrongOneTheServersMessage()
        {
            var parent = TestServer.SignedInParent();
            var ok = new AccountApi().RequestAccessToken(parent.Username, "secret1").Result;
            Assert.NotNull(ok.Item2.refresh_token);

            var wrong = new AccountApi().RequestAccessToken(parent.Username, "secret2").Result;
            Assert.Null(wrong.Item2);
            Assert.Equal("The user name or password is incorrect.", wrong.Item1);

            IdentityModel.Current.SetToken(ok.Item2);
            var refreshed = new AccountApi().RequestRefreshToken().Result;
            Assert.NotEqual(ok.Item2.access_token, refreshed.access_token);
        }

        [Fact]
        public void ForgotAndResetPassword_LetTheParentInWithTheNewOne()
        {
            var parent = TestServer.SignedInParent();
            var user = new UserApi().ForgotPassword(parent.Email).Result.Result;
            Assert.False(new UserApi().ResetPassword(user.Id, "wrong", "newpass9").Result.Succeed);
            Assert.True(new UserApi().ResetPassword(user.Id, TestServer.Outbox(parent.Email), "newpass9").Result.Result);
            Assert.NotNull(new AccountApi().RequestAccessToken(parent.Username, "newpass9").Result.Item2);
        }

        [Fact]
        public void UpdateUserInformation_IsStoredOnTheServer()
        {
            TestServer.SignedInParent();
            var dto = new AmberUserInfoDTO { FirstName = "Robin", LastName = "Hill", City = "Tacoma", Phone = "2535550100" };
            Assert.True(new UserApi().UpdateUserInformation(dto).Result.Succeed);
            var user = new UserApi().GetUserInfoWithAddress().Result.Result;
            Assert.Equal("Robin", user.FirstName);
            Assert.Equal("Tacoma", user.City);
        }

        [Fact]
        public void ContactsDevicesAndLogs_AreStored()
        {
            var parent = TestServer.SignedInParent();
            var added = new AmberContactApi().AddAmberContacts(new List<AmberContactDTO> { new AmberContactDTO { FirstName = "Kim", LastName = "Ray", ReferredByAmberId = parent.ParentId } }).Result;
            Assert.Equal("Kim Ray", Assert.Single(added.Result).Value);

            var push = new PushNotificationApi();
            Assert.True(push.RegisterDevice(new AmberPushNotificationInfoDTO { AmberUserId = parent.ParentId, DeviceRegisterationKey = "reg-" + parent.ParentId, DeviceType = 2 }).Result);
            Assert.True(push.UnregisterDevice("reg-" + parent.ParentId).Result);
            Assert.False(push.UnregisterDevice("reg-" + parent.ParentId).Result);

            Assert.True(new AccountController().LogException("boom").Result);
        }

        [Fact]
        public void CallsWithoutToken_AreRefused()
        {
            IdentityModel.Current = new IdentityModel(new ParentModel { ParentId = 1 });
            var response = new AmberMapApi().GetCrimeData(47.6, -122.3).Result;
            Assert.False(response.Succeed);
            Assert.Equal("Authorization has been denied for this request.", response.Message);
        }
    }
}
