using System.Diagnostics;
using BelteVel.DB;
using BelteVel.Models;
using Xunit;

namespace BelteVel.Tests
{
    /// <summary>Creating, viewing, editing, deleting and saving child IDs on the device.</summary>
    public class ChildIdTests
    {
        internal static ParentModel Home(int imperialMetric = 1)
        {
            var parent = TestServer.SignedInParent();
            IdentityModel.Current.ImperialMetric = imperialMetric;
            IdentityModel.Current.Save();
            TestDevice.Start(IdentityModel.Current);
            return parent;
        }

        static string[] Guardian(string first, string firstId, string email) => new[]
        {
            "type RelationshipToChild Mother", "type " + firstId + " " + first, "type LastName Lee", "type Address1 1 Main St",
            "type City Seattle", "type State WA", "type Zipcode 98101", "type Email " + email, "type Phone1 2065550100"
        };

        /// <summary>Creates a child through the steps, with the fingerprint skipped and one guardian.</summary>
        internal static string CreateChild(string first, params string[] measures)
        {
            TestDevice.Do("tap tabCreateId", "type etChildFirstName " + first, "type etChildLastName Lee", "menu menu_next_step",
                "tap etChildDOBInput", "date 2019-05-04", "pick spnEyeColorInput 7", "type etOtherEyeColorInput Violet",
                "pick spnHairColorInput 5", "type etOtherHairColor Auburn", "pick spnBloodInput 3");
            TestDevice.Do(measures);
            TestDevice.Do("menu menu_next_step", "tap btnSkip");
            TestDevice.Do(Guardian("Ann", "FirstNameG1", "ann@mail.example"));
            return TestDevice.Do("menu menu_next_step", "dialog No", "menu menu_next_step");
        }

        static ChildModel Stored(long parentId) => FendaLixDatabase.Current.GetChildrenByParentID(parentId).Result.Single();

        [Fact]
        public void Create_SavesChildGuardianAndListsIt()
        {
            var parent = Home();
            var required = TestDevice.Do("tap tabCreateId", "menu menu_next_step");
            Assert.Contains("etChildFirstName EditText \"\" hint \"First name\" error \"This field is required\"", required);

            var list = CreateChild("Mia", "pick spinner_feet 3", "pick spinner_inches 6", "pick spinner_pounds 40");
            Assert.Contains("fragment: ViewIdsFragment", list);
            Assert.Contains("txtChildName TextView \"Mia Lee\"", list);

            var child = Stored(parent.ParentId);
            Assert.Equal("106", child.Height);
            Assert.Equal(18.14, double.Parse(child.Weight), 2);
            Assert.Equal(new DateTime(2019, 5, 4), child.BirthDate);
            Assert.Equal((7, "Violet", 5, "Auburn"), (child.EyeColorId, child.EyeColor, child.HairColorId, child.HairColor));
            var guardian = Assert.Single(FendaLixDatabase.Current.GetChildGuardian(child.ChildId).Result);
            Assert.Equal("ann@mail.example", guardian.Email);
        }

        [Fact]
        public void Create_MetricUnitsAreStoredAsEntered()
        {
            var parent = Home(0);
            CreateChild("Noa", "pick spinner_cms 120", "pick spinner_kgs 25");
            var child = Stored(parent.ParentId);
            Assert.Equal(("120", "25"), (child.Height, child.Weight));
        }

        [Fact]
        public void Guardian_EmailFormatIsChecked()
        {
            Home();
            TestDevice.Do("tap tabCreateId", "type etChildFirstName Kai", "type etChildLastName Lee", "menu menu_next_step",
                "tap etChildDOBInput", "date 2019-05-04", "pick spnEyeColorInput 2", "pick spnHairColorInput 2", "pick spnBloodInput 3",
                "menu menu_next_step", "tap btnSkip");
            TestDevice.Do(Guardian("Ann", "FirstNameG1", "not-mail"));
            var screen = TestDevice.Do("menu menu_next_step");
            Assert.Contains("fragment: Step6Fragment", screen);
            Assert.Contains("Email EditText \"not-mail\"", screen);
        }

        [Fact]
        public void ViewEditAndDelete_WorkOnTheSameRows()
        {
            var parent = Home();
            CreateChild("Mia", "pick spinner_feet 3", "pick spinner_inches 0", "pick spinner_pounds 40");
            var before = Stored(parent.ParentId);

            Assert.Contains("Review_txtFirstName TextView \"Mia\"", TestDevice.Do("row rvchildren 1 btnView"));
            Assert.Contains("toast: You cannot delete this sample child ID", TestDevice.Do("back", "row rvchildren 0 btnDelete", "dialog Yes"));

            var edit = TestDevice.Do("row rvchildren 1 btnEdit");
            Assert.Contains("etChildFirstName EditText \"Mia\"", edit);
            var measures = TestDevice.Do("type etChildFirstName Maya", "menu menu_next_step");
            Assert.Contains("spinner_pounds NumberPicker value 40", measures);
            Assert.Contains("spinner_inches NumberPicker value 0", measures);
            TestDevice.Do("menu menu_next_step", "tap btnSkip");
            Assert.Contains("FirstNameG1 EditText \"Ann\"", TestDevice.Do("screen"));
            var saved = TestDevice.Do("menu menu_next_step", "dialog No", "menu menu_next_step");
            Assert.Contains("txtChildName TextView \"Maya Lee\"", saved);

            var after = Stored(parent.ParentId);
            Assert.Equal(before.ChildId, after.ChildId);
            Assert.Single(FendaLixDatabase.Current.GetChildGuardian(after.ChildId).Result);

            var deleted = TestDevice.Do("row rvchildren 1 btnDelete", "dialog Yes");
            Assert.DoesNotContain("Maya Lee", deleted);
            Assert.Empty(FendaLixDatabase.Current.GetChildrenByParentID(parent.ParentId).Result);
            Assert.True(FendaLixDatabase.Current.GetItemAsync(after.ChildId).Result.IsDeleted);
        }

        [Fact]
        public void Save_WritesPdfAndJpegHoldingTheChild()
        {
            Home();
            CreateChild("Ivy", "pick spinner_pounds 40");
            var file = TestDevice.Do("row rvchildren 1 btnDownload", "tap btnSaveToFile");
            var pdf = file.Split('\n').Single(l => l.StartsWith("outbox: android.intent.action.VIEW")).Split("/root").Last().Split(' ')[0];
            Assert.Contains("/Documents/FendaLixPdf/", pdf);
            Assert.Contains("type=application/pdf", file);

            var text = PdfText(pdf);
            Assert.Contains("Ivy", text);
            Assert.Contains("40 lbs", text);
            Assert.Contains("ann@mail.example", text);
            Assert.DoesNotContain("Fingerprint", text);

            var photo = TestDevice.Do("tap btnSaveToPhoto");
            Assert.Contains("toast: Image has been stored", photo);
            var jpeg = photo.Split('\n').Single(l => l.StartsWith("outbox:")).Split("/root").Last().Split(' ')[0];
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpeg).Take(2));
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(Android.Device.Home, "sdcard", "DCIM", "Gallery")));

            TestDevice.Do("menu nav_Settings", "tap switchImpericalMetric", "back");
            var remade = Outbox(TestDevice.Do("tap btnSaveToFile"));
            Assert.NotEqual(pdf, remade);
            Assert.Contains("18.14 Kgs", PdfText(remade));
        }

        static string Outbox(string screen) => screen.Split('\n').Single(l => l.StartsWith("outbox: android.intent.action.VIEW")).Split("/root").Last().Split(' ')[0];

        static string PdfText(string path)
        {
            var process = Process.Start(new ProcessStartInfo("pdftotext", $"\"{path}\" -") { RedirectStandardOutput = true });
            var text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }
    }
}
