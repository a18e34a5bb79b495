using BelteVel.APIManager;
using BelteVel.DTOs;
using BelteVel.Helper;
using BelteVel.Models;
using BelteVel.Models.Enums;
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
        public void SignUp_CodeFromOutboxActivatesTheParent()
        {
            var parent = new ParentModel { Username = "signup" + Guid.NewGuid().ToString("N").Substring(0, 8), Email = Guid.NewGuid().ToString("N") + "@mail.example", Password = "abc123", FirstName = "Sam", LastName = "Roe", LanguageId = 1 };
            var created = new AccountApi().CreateUser(parent).Result;
            Assert.True(created.Succeed && created.Result.Created);

            var wrong = new AccountApi().RequestAccessTokenBySignup(created.Result.UserId, "nope").Result;
            Assert.Null(wrong.Item2);
            Assert.Equal("The activation code is incorrect.", wrong.Item1);

            var signedIn = new AccountApi().RequestAccessTokenBySignup(created.Result.UserId, TestServer.Outbox(parent.Email)).Result;
            Assert.NotNull(signedIn.Item2.access_token);
            IdentityModel.Current = new IdentityModel(parent) { Token = signedIn.Item2 };
            var detail = new ParentModel(new AccountApi().GetUserDetail().Result);
            Assert.Equal(AccountStatus.ACTIVE, (AccountStatus)detail.StatusId);
            Assert.Equal("Sam", detail.FirstName);

            var taken = new AccountApi().CreateUser(parent).Result;
            Assert.False(taken.Succeed);
            Assert.Equal("This user name is already taken.", taken.Message);
            Assert.True(new BaseClient<bool>().Get("Service", "IsEmailExist", new Dictionary<string, string> { { "email", parent.Email } }));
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
        public void ForgotUsername_MailsTheNameOrRefusesUnknownAddress()
        {
            var parent = TestServer.SignedInParent();
            Assert.True(new UserApi().ForgotUsername(parent.Email).Result.Result);
            Assert.Equal(parent.Username, TestServer.Outbox(parent.Email));

            var unknown = new UserApi().ForgotUsername("nobody@mail.example").Result;
            Assert.False(unknown.Succeed);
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
        public void ChangePassword_ChecksTheOldOne()
        {
            var parent = TestServer.SignedInParent();
            var wrong = new UserApi().ChangePassword(parent.ParentId, "bad", "fresh22").Result;
            Assert.Equal("The old password is incorrect.", wrong.Message);
            Assert.True(new UserApi().ChangePassword(parent.ParentId, "secret1", "fresh22").Result.Result);
            Assert.NotNull(new AccountApi().RequestAccessToken(parent.Username, "fresh22").Result.Item2);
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
        public void Maps_RecordsAroundThePointWithinTheRadius()
        {
            TestServer.SignedInParent();
            var crimes = new AmberMapApi().GetCrimeData(47.6062, -122.3321).Result.Result.crimes;
            Assert.NotEmpty(crimes);
            Assert.All(crimes, c => Assert.InRange(c.lat, 47.5, 47.7));

            var near = new AmberMapApi().GetSexOffenderData(47.6062, -122.3321, 1).Result.Result.offenders;
            var wide = new AmberMapApi().GetSexOffenderData(47.6062, -122.3321, 5).Result.Result.offenders;
            Assert.Equal(2, near.Count);
            Assert.Equal(3, wide.Count);
            Assert.Empty(new AmberMapApi().GetSexOffenderData(40.0, -100.0, 5).Result.Result.offenders);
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
