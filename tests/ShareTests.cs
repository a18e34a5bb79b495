using BelteVel.DB;
using BelteVel.DependencyService;
using BelteVel.Helpers;
using BelteVel.Models;
using Xunit;

namespace BelteVel.Tests
{
    /// <summary>Sharing the app and IDs, alerting authorities and the contacts upload, on the device.</summary>
    public class ShareTests
    {
        static readonly Lazy<bool> Contacts = new Lazy<bool>(() =>
        {
            TestDevice.Do("contact \"Quinn Zulu\" +1-206-555-0111 quinn@mail.example", "contact \"Quinn Zulu\" 2065550199",
                "contact \"Ada Young\" 2065550122", "contact Mono 2065550133");
            return true;
        });

        static string Outbox(string screen) => screen.Split('\n').Last(l => l.StartsWith("outbox: "));

        static string ContactsScreen()
        {
            _ = Contacts.Value;
            ChildIdTests.Home();
            return TestDevice.Do("tap btnShareId", "tap imgText", "permission allow");
        }

        [Fact]
        public void ShareApp_ByEmailTextTwitterAndFacebook()
        {
            ChildIdTests.Home();
            var mail = Outbox(TestDevice.Do("tap btnShareId", "tap imgEmail"));
            Assert.Contains("type=message/rfc822 SUBJECT=Amber ID Alert TEXT=Pat Lee invites you", mail);
            Assert.Contains("toast: Twitter app isn't found", TestDevice.Do("result ok", "tap imgTwitter"));
            Assert.Contains("toast: Facebook app isn't found", TestDevice.Do("tap imgFacebook"));

            _ = Contacts.Value;
            var contacts = TestDevice.Do("tap imgText", "permission allow");
            Assert.Contains("fragment: ContactsFragment", contacts);
            Assert.Contains("message: Please select at least one contact.", TestDevice.Do("menu nav_Shared_Next"));
            var sms = Outbox(TestDevice.Do("dialog ok", "row my_recycler_view 0 chkSelectContact", "menu nav_Shared_Next"));
            Assert.Contains("android.intent.action.SENDTO data=smsto:2065550122; sms_body=Pat Lee invites you", sms);
            Assert.False(FendaLixDatabase.Current.GetContactsByNumber("2065550122").Result.IsContactsPushedToSoldazo);
        }

        [Fact]
        public void Contacts_DeduplicatedSortedSearchedAndNumbersJoined()
        {
            var screen = ContactsScreen();
            Assert.Equal(new[] { "Ada Young", "Mono", "Quinn Zulu" }, Names(screen));

            Assert.Equal(new[] { "Mono", "Young Ada", "Zulu Quinn" }, Names(TestDevice.Do("pick spn_contact 1")));
            Assert.Equal(new[] { "Zulu Quinn", "Young Ada", "Mono" }, Names(TestDevice.Do("tap btn_sortcontact")));
            Assert.Equal(new[] { "Quinn Zulu" }, Names(TestDevice.Do("type searchBar zu")));

            var sms = Outbox(TestDevice.Do("type searchBar", "row my_recycler_view 0 chkSelectContact", "row my_recycler_view 2 chkSelectContact", "menu nav_Shared_Next"));
            Assert.Contains("data=smsto:2065550122;1-206-555-0111;", sms);

            TestDevice.Do("tap tabHome", "tap btnShareId", "tap imgText", "row my_recycler_view 1 chkSelectContact", "menu nav_Shared_Next", "result ok");
            TestDevice.Do("tap tabHome", "tap btnShareId", "tap imgText", "row my_recycler_view 0 chkSelectContact", "menu nav_Shared_Next", "result ok");
            Assert.All(new[] { "2065550122", "2065550133", "+1-206-555-0111" }, n => Assert.NotNull(FendaLixDatabase.Current.GetContactsByNumber(n).Result));
        }

        static string[] Names(string screen) =>
            screen.Split('\n').Where(l => l.Trim().StartsWith("ContactName TextView")).Select(l => l.Split('"')[1]).ToArray();

        [Fact]
        public void ShareIds_ByEmailWithPdfAndByTextToContacts()
        {
            _ = Contacts.Value;
            ChildIdTests.Home();
            ChildIdTests.CreateChild("Mia", "pick spinner_pounds 40");
            TestDevice.Do("tap tabHome", "tap btnShareId", "tap imgViewEmail");
            Assert.Contains("message: Please select at least one child.", TestDevice.Do("menu nav_Shared_Next"));
            var mail = Outbox(TestDevice.Do("dialog ok", "row rvchildren 0 chkSelectChild", "menu nav_Shared_Next", "menu nav_Shared_Next"));
            Assert.Contains("TEXT=Attached are the Amber ID Alert(s) for child, Mia Lee, sent by Pat Lee.", mail);
            Assert.Matches("STREAM=content://com.galvaria.pelbelor.name.provider/root/.*\\.pdf", mail);
            Assert.Contains("toast: Successfully Sent!", TestDevice.Do("result ok"));

            TestDevice.Do("tap tabHome", "tap btnShareId", "tap imgMessage", "row rvchildren 0 chkSelectChild", "menu nav_Shared_Next", "menu nav_Shared_Next", "permission allow");
            var sms = Outbox(TestDevice.Do("row my_recycler_view 0 chkSelectContact", "menu nav_Shared_Next"));
            Assert.Contains("android.intent.action.SEND type=image/jpeg address=2065550122;", sms);
            Assert.Contains("sms_body=Attached are the Amber ID Alert(s) for child, Mia Lee", sms);
        }

        [Fact]
        public void AlertAuthorities_DialsAndSendsTheAuthorityMessage()
        {
            var parent = ChildIdTests.Home();
            ChildIdTests.CreateChild("Mia", "pick spinner_pounds 40");
            TestDevice.Do("tap tabHome", "tap btnAlertAuth", "row rvchildren 0 chkSelectChild", "menu nav_Shared_Next");
            Assert.Contains("outbox: android.intent.action.DIAL data=tel:911", TestDevice.Do("tap tv1"));
            var mail = Outbox(TestDevice.Do("tap btnEmail", "menu nav_Shared_Next"));
            Assert.Contains("My child, Mia Lee is missing.", mail);
            Assert.Contains("Please contact me, Pat Lee, at 2065550100 or " + parent.Email, mail);
        }

        [Fact]
        public void ContactsUpload_SendsStoredContactsAsReferrals()
        {
            var name = "Ref" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var parent = ChildIdTests.Home();
            FendaLixDatabase.Current.InsertAsync(new Contact { FirstName = name, LastName = "Lee", Number = "2065551" + name.Substring(3, 3) }).Wait();

            var withoutAssociate = IdentityModel.Current.Parent.MapToAssociateId;
            IdentityModel.Current.Parent.MapToAssociateId = null;
            BusinessHelper.Current.PushContactToSoldazo().Wait();
            Assert.Contains(FendaLixDatabase.Current.GetContactsToUpload().Result, c => c.FirstName == name);
            IdentityModel.Current.Parent.MapToAssociateId = withoutAssociate;

            SyncContactService.Current.Stop();
            SyncContactService.Current.Start();
            for (int i = 0; i < 100 && FendaLixDatabase.Current.GetContactsToUpload().Result.Any(c => c.FirstName == name); i++)
                Thread.Sleep(100);
            Assert.DoesNotContain(FendaLixDatabase.Current.GetContactsToUpload().Result, c => c.FirstName == name);
            Assert.Contains(name, File.ReadAllText(Path.Combine(Android.Device.Home, "server.json")));
        }
    }
}
