/*
 * Holds fixed values the app reads: picker ranges for height and weight, input-length limits,
 * coordinates, image names, validation regular expressions, date formats and user-facing messages.
 * Every member except the CrimeType list is a compile-time constant. Changing a public const
 * therefore requires rebuilding every assembly that uses it.
 */
using System.Collections.Generic;

namespace BelteVel.Constants
{
    /// <summary>
    /// Its will contains all the required properties.
    /// </summary>
    public static class ConstantProperties
    {
        /// <summary>
        /// Start and end values per unit: feet 0 to 8 with inches 0 to 11 for imperial height,
        /// centimeters 1 to 240, pounds 1 to 700 and kilograms 1 to 320. The leading zeros are
        /// plain decimal literals, since C# has no octal form.
        /// </summary>
        public const int HEIGHT_INCH_START = 00;
        public const int HEIGHT_INCH_END = 11;
        public const int HEIGHT_FEET_START = 00;
        public const int HEIGHT_FEET_END = 08;
        public const int HEIGHT_CENTI_START = 1;
        public const int HEIGHT_CENTI_END = 240;
        public const int WEIGHT_POUND_START = 1;
        public const int WEIGHT_POUND_END = 700;
        public const int WEIGHT_KG_START = 1;
        public const int WEIGHT_KG_END = 320;
        /// <summary>
        /// Digit counts for the three groups of a social security number in 3-2-4 form.
        /// </summary>
        public const int SSN1Limit = 3;
        public const int SSN2Limit = 2;
        public const int SSN3Limit = 4;
        public const int STATE_LIMIT = 2;
        public const int ZIP_LIMIT = 6;
        public const int BORDER_WIDTH = 1;
        public const int CORNER_RADIUS = 5;
        /// <summary>
        /// Agrees with the ten digits required by REGEX_NUMBER_LIMIT.
        /// </summary>
        public const int PhoneNumberLimit = 10;
        public const double WA_SEATTLE_Latitude = 37.699672;
        public const double WA_SEATTLE_Longitude = -122.489088;

        internal const string APP_ID_iOS = "YOUR_HOCKEYAPP_APP_ID";

        internal const string CRIME_KEY = "YOUR_SPOTCRIME_API_KEY";
        internal const string CRIME_RADIUS = "0.02";
        internal const string SEX_OFF_Lite = "0";

        /// <summary>
        /// readonly fixes only the reference, so Add or Remove on this list changes it for every
        /// reader.
        /// </summary>
        public static readonly List<string> CrimeType = new List<string>
        {
            "Arrest",
            "Arson",
            "Assault",
            "Burglary",
            "Robbery",
            "Shooting",
            "Theft",
            "Vandalism",
            "Other"
        };


        /// <summary>
        /// The first format gives the full month name and the second the abbreviated name followed
        /// by a literal dot, each with a two-digit day and four-digit year.
        /// </summary>
        public const string DATE_FORMAT_PER_INFO = "MMMM dd, yyyy";
        public const string DATE_FORMAT_REVIEW_INFO = "MMM. dd, yyyy";
        public const string FENDALIX_ID = "Amber ID Alert";
        public const string MAP_ERROR_MSG = "Please turn on the 'Location' from your app setting.";
        /// <summary>
        /// The character classes hold only lowercase letters, so uppercase addresses match only
        /// with RegexOptions.IgnoreCase. \Z also accepts one trailing newline.
        /// </summary>
        public const string REGEX_EMAIL = @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z";
        /// <summary>
        /// The domain is either dotted labels ending in a 2 to 4 letter suffix or a bracketed
        /// numeric address with an optional closing bracket.
        /// </summary>
        public const string REGEX_EMAIL_FORMAT = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
        public const string REGEX_URL = @"\b(?:https?:\/\/|www\.)\S+\b";
        public const string REGEX_NUMBER_LIMIT = @"^\d{10}$";
        /// <summary>
        /// Both this and REGEX_FORMAT_NUMBER match single non-digit characters; in .NET, [^\d] also
        /// treats non-ASCII Unicode decimal digits as digits.
        /// </summary>
        public const string REGEX_REMOVE_NON_NUMERIC = "[^0-9]";
        public const string REGEX_FORMAT_NUMBER = @"[^\d]";
        /// <summary>
        /// Allows any number of leading '+' then '1' characters and an optional bracketed group of
        /// one to four digits. After that come digits, spaces, tabs, dashes, dots and slashes in
        /// any mix.
        /// </summary>
        public const string REGEX_VALIDATE_PHONE = @"^[+]*[1]*[(]{0,1}[0-9]{1,4}[)]{0,1}[-\s\./0-9]*$";
        public const string DEFAULT_PROFILE_IMAGE = "DefaultProfileImage.png";
        public const string DEFAULT_CAM_ICON = "icoCam.png";
        public const string DEFAULT_NO_IMAGE_ICON = "icoNoImage.png";
        public const string DEFAULT_PROFILE_IMAGE_BUNDLE = "DefaultProfile";
        public const string DEFAULT_AMBER_LOGO = "Icon-Small";

        public const string AMBER_ChildPicture = "AmberChildPicture.PNG";
        public const string DEFAULT_AmberChildTeeth = "AmberChildTeeth.PNG";
        public const string DEFAULT_AmberMouth = "AmberMouth.PNG";
        public const string DEFAULT_AmberFingerPrint = "AmberFingerPrint.PNG";
        public const string DEFAULT_AmberLeftFoot = "AmberLeftFoot.PNG";
        public const string DEFAULT_AmberRightFoot = "AmberRightFoot.PNG";
        public const string DEFAULT_AmberLeftHand = "AmberLeftHand.PNG";
        public const string DEFAULT_AmberRightHand = "AmberRightHand.PNG";
        public const string DEFAULT_AmberSampleChildView = "SampleChildView.PNG";

        public const string INFO_EMAIL = "info@kidsidkit.example";
        public const string INFO_PHONE = "1 (800) 555-0100";

        public const string ALERT_AUTHORITIES_TEXT = "My child is missing. Attached is the Amber ID Alert for my missing child.";
        public const string TEXT_TO_SHARE = "I just completed the Amber ID Alert for my children. This kit allows me to have an electronic copy of all my children's vital information in the event that they would go missing. \n Please use the following link kidsidkit.example/request to get your Amber ID for your family.";
        public const string TEXT_MSG_TO_SHARE = "I just completed the Amber ID Alert for my children. This kit allows me to have an electronic copy of all my children's vital information in the event that they would go missing. Please use the following link kidsidkit.example/request to get your Amber ID for your family.";
        /// <summary>
        /// Format string for string.Format: {0} goes after 'for my' and {1} at the end.
        /// </summary>
        public const string PDF_TEXT_SHARE = "Attached are the Amber ID Alert(s) for my {0}. Please save this in a safe place on your phone so in the event of an emergency you can share it with authorities. To get your own amber ID alert application please download it here (Link to kidsidkit.example/request) - {1}";
        public const int MAX_TRUSTED_CONTACT = 5;

        public const string TERMS_AND_CONDITION = "TermsAndCondition";
        public const string PRIVACY_POLICY = "PrivacyPolicy";

        /// <summary>
        /// Meters per mile; for example, a 5 mile radius is 5 × 1609.34 = 8046.7 meters.
        /// </summary>
        public const double MILETOMETER = 1609.34;
        public const string TEXT_TO_LOGOUT = "Are you sure you want to log out?";
        public const string TEXT_TO_PUSH_NOTIFICATION = "You have one new notification.";

        public const string Child_Warning_Title = "Amber ID Alert";
        public const string Child_Warning_Content = "Are you sure you want to leave Create ID Process?\n All data will be lost";
        public const double Android_Minimum_Version = 22.0;
        public const string REFFERAL_TYPE = "IGAIA";
        public const string CALL_911 = "Call 911";
        public const string Default_PostalCode = "Please Note: The Activation code is case-sensitive and must be entered exactly as seen";
        public const string AlertAuthorities_Step2 = "While on the phone with the proper authorities find out where to send your completed Amber ID Alert kits to through email or text message.";
        public const string AlertAuthorities_Step3 = "Select  the appropriate kit and select the email or text button to send it to the authorities.";
        public const string Activation_Code_Message = "Please Note: The Activation code is case-sensitive and must be entered exactly as seen";
        public const string Activation_Code_Incorrect = "Your Activation code is incorrect, please try again";
        public const string Activation_Code_Error = "Something went wrong,please try again";
        public const string ImperialMetricText = "Please access the settings menu to toggle between Imperial or Metric units of measurement";

        //Alert pop-up message for confirm delete of child info
        public const string Chlild_Delete_Warning = "Are you sure you want to delete this child ?";
        //Alert pop-up message for sample child info delete
        public const string Sample_Child_Delete_Warning = "You cannot delete this sample child ID";
        //Alert pop-up message for sample child delete success
        public const string Sample_Child_Delete_Success = "Child info is deleted successfully";
        //No Contact Available
        public const string NoContactAvailable = "No Contact Available";
    }
}
