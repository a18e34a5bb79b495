using BelteVel.Models;
using BelteVel.Models.Enums;
using Xunit;

namespace BelteVel.Tests
{
    /// <summary>Start, sign up, log in, forgot user name and home, run on the device as their users run them, against the backend replacement.</summary>
    public class DeviceTests
    {
        static string SignUpForm(string name, string password = "secret12", string confirm = "secret12", string email = null) =>
            TestDevice.Do("tap btnSignUp", "type txtUsername " + name, "type txEmailAddress " + (email ?? name + "@mail.example"),
                "type txtPassword " + password, "type txtConfirmPassword " + confirm, "type txtFirstName Ann", "type txtLastName Lee");

        [Fact]
        public void Start_RoutesByAccountStatus()
        {
            Assert.Contains("== LoginActivity", TestDevice.Start(new IdentityModel()));
            Assert.Contains("== ActivationCodeActivity", TestDevice.Start(new IdentityModel(new ParentModel { ParentId = 1, StatusId = (int)AccountStatus.PENDING })));
            Assert.Contains("== LoginActivity", TestDevice.Start(new IdentityModel(new ParentModel { ParentId = 1, StatusId = (int)AccountStatus.SUSPEND })));
            var parent = TestServer.SignedInParent();
            var screen = TestDevice.Start(IdentityModel.Current);
            Assert.Contains("== AmberHomeActivity | Dashboard", screen);
            Assert.Contains("fragment: HomeFragment", screen);
        }

        [Fact]
        public void SignUp_CodeFromOutboxOpensHome()
        {
            TestDevice.Start(new IdentityModel());
            var name = "dev" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SignUpForm(name);
            Assert.Contains("toast: Please accept terms and conditions", TestDevice.Do("pick language 1", "tap btnSignUp"));
            Assert.Contains("== ActivationCodeActivity", TestDevice.Do("tap checkbox_terms_and_conditions", "tap btnSignUp"));

            Assert.Contains("Your Activation code is incorrect, please try again", TestDevice.Do("type txtCode nope", "tap ActivationCode_btnSend"));
            var screen = TestDevice.Do("type txtCode " + TestServer.Outbox(name + "@mail.example"), "tap ActivationCode_btnSend");
            Assert.Contains("== AmberHomeActivity | Dashboard", screen);
            Assert.Equal(AccountStatus.ACTIVE, IdentityModel.Current.Status);
            Assert.Equal(2, IdentityModel.Current.Parent.LanguageId);
        }

        [Fact]
        public void SignUp_FormRulesStopTheRequest()
        {
            TestDevice.Start(new IdentityModel());
            var weak = SignUpForm("weak" + Guid.NewGuid().ToString("N").Substring(0, 6), "abcdef", "abcdef");
            Assert.Contains("error \"Medium\"", weak);
            Assert.Contains("== CreateAccountActivity", TestDevice.Do("tap checkbox_terms_and_conditions", "tap btnSignUp"));

            var mismatch = TestDevice.Do("type txtPassword secret12", "type txtConfirmPassword secret13");
            Assert.Contains("error \"Password not match\"", mismatch);
            Assert.Contains("== CreateAccountActivity", TestDevice.Do("tap btnSignUp"));
            Assert.Contains("== CreateAccountActivity", TestDevice.Do("type txtConfirmPassword secret12", "type txtPassword secret14", "tap btnSignUp"));

            var badMail = TestDevice.Do("type txtConfirmPassword secret12", "type txEmailAddress not-an-email", "type txtFirstName Ann");
            Assert.Contains("error \"Email format is not correct\"", badMail);
            Assert.Contains("== CreateAccountActivity", TestDevice.Do("tap btnSignUp"));
            var typedLast = TestDevice.Do("type txtPassword secret12", "type txEmailAddress ok@mail.example", "type txtFirstName Ann", "type txEmailAddress still-bad", "tap btnSignUp");
            Assert.Contains("== CreateAccountActivity", typedLast);

            var draft = TestDevice.Do("up", "tap btnSignUp");
            Assert.Contains("txtFirstName EditText \"Ann\"", draft);
            Assert.Contains("txEmailAddress EditText \"still-bad\"", draft);

            var taken = TestDevice.Do("type txtUsername " + TestServer.SignedInParent().Username, "type txEmailAddress taken@mail.example",
                "type txtPassword secret12", "type txtConfirmPassword secret12", "tap checkbox_terms_and_conditions", "tap btnSignUp");
            Assert.Contains("toast: This user name is already taken.", taken);
        }

        [Fact]
        public void Login_RightPasswordOpensHomeAndWrongShowsServerMessage()
        {
            var parent = TestServer.SignedInParent("secret1");
            TestDevice.Start(new IdentityModel());
            var wrong = TestDevice.Do("type txtUsername " + parent.Username, "type txtPassword nope", "tap btnLogin");
            Assert.Contains("Login_lblValidation TextView \"The user name or password is incorrect.\"", wrong);
            Assert.Contains("== AmberHomeActivity | Dashboard", TestDevice.Do("type txtPassword secret1", "tap btnLogin"));

            var loggedOut = TestDevice.Do("menu nav_Logout", "dialog Yes");
            Assert.Contains("== LoginActivity", loggedOut);
            Assert.Null(IdentityModel.Current.Parent);
        }

        [Fact]
        public void ForgotUsername_MailsTheNameOrComplains()
        {
            var parent = TestServer.SignedInParent();
            TestDevice.Start(new IdentityModel());
            Assert.Contains("error \"Please enter the email address\"", TestDevice.Do("tap btnForgotUsername", "tap btnForgetUsername"));
            Assert.Contains("toast: Email not exist", TestDevice.Do("type txtEmailAddress nobody@mail.example", "tap btnForgetUsername"));
            var sent = TestDevice.Do("type txtEmailAddress " + parent.Email, "tap btnForgetUsername");
            Assert.Contains("Username has been send to the provided email address", sent);
            Assert.Equal(parent.Username, TestServer.Outbox(parent.Email));
            Assert.Contains("== LoginActivity", TestDevice.Do("dialog OK"));
        }

        [Theory]
        [InlineData("tap btnViewIds", "ViewIdsFragment", "View ID's", "back")]
        [InlineData("tap btnCreateIds", "Step1Fragment", "Get Started", "back")]
        [InlineData("tap btnMaps", "MapsFragment", "Maps", "back")]
        [InlineData("tap btnMyProfile", "EditProfileFragment", "Edit Your Profile", "back")]
        [InlineData("tap btnShareId", "ShareFragment", "Share", "back")]
        [InlineData("tap btnAlertAuth", "ViewChildrenFragment", "Alert Authorities", "dialog ok")]
        [InlineData("tap tabViewIds", "ViewIdsFragment", "View ID's", "back")]
        [InlineData("tap tabMyProfile", "EditProfileFragment", "Edit Your Profile", "back")]
        public void Home_ButtonsAndTabsReachEachScreenAndBackReturns(string command, string fragment, string title, string backCommand)
        {
            TestServer.SignedInParent();
            TestDevice.Start(IdentityModel.Current);
            var screen = TestDevice.Do(command);
            Assert.Contains("fragment: " + fragment, screen);
            Assert.Contains("| " + title, screen);
            Assert.Contains("fragment: HomeFragment", TestDevice.Do(backCommand));
            Assert.Contains("the app is closed", TestDevice.Do("back"));
        }
    }
}
