#pragma warning disable 1591
// Resource ids of the files in Resources/ that the other Resource.*.Designer.cs parts do not hold.
[assembly: global::Android.Runtime.ResourceDesignerAttribute("BelteVel.Droid.Resource", IsApplication=true)]

namespace BelteVel.Droid {

	public partial class Resource {

		public partial class Drawable {

			// aapt resource value: 0x7f020000
			public const int ambermapmarker = 2130837504;

			// aapt resource value: 0x7f020001
			public const int arson1 = 2130837505;

			// aapt resource value: 0x7f020002
			public const int assult1 = 2130837506;

			// aapt resource value: 0x7f020003
			public const int azsortdown = 2130837507;

			// aapt resource value: 0x7f020004
			public const int azsortup = 2130837508;

			// aapt resource value: 0x7f020005
			public const int burglary1 = 2130837509;

			// aapt resource value: 0x7f020006
			public const int childface = 2130837510;

			// aapt resource value: 0x7f020007
			public const int error = 2130837511;

			// aapt resource value: 0x7f020008
			public const int ic_check = 2130837512;

			// aapt resource value: 0x7f020009
			public const int ic_error_outline_white_48dp = 2130837513;

			// aapt resource value: 0x7f02000a
			public const int ic_t_critical1 = 2130837514;

			// aapt resource value: 0x7f02000b
			public const int icon = 2130837515;

			// aapt resource value: 0x7f02000c
			public const int icon_error = 2130837516;

			// aapt resource value: 0x7f02000d
			public const int leftfoot = 2130837517;

			// aapt resource value: 0x7f02000e
			public const int lefthand = 2130837518;

			// aapt resource value: 0x7f02000f
			public const int logo_icon3 = 2130837519;

			// aapt resource value: 0x7f020010
			public const int map_marker_Arrest = 2130837520;

			// aapt resource value: 0x7f020011
			public const int map_marker_Arson = 2130837521;

			// aapt resource value: 0x7f020012
			public const int map_marker_Assault = 2130837522;

			// aapt resource value: 0x7f020013
			public const int map_marker_Burglary = 2130837523;

			// aapt resource value: 0x7f020014
			public const int map_marker_General_Crimes = 2130837524;

			// aapt resource value: 0x7f020015
			public const int map_marker_photo_main = 2130837525;

			// aapt resource value: 0x7f020016
			public const int map_marker_Robbery = 2130837526;

			// aapt resource value: 0x7f020017
			public const int map_marker_Shooting = 2130837527;

			// aapt resource value: 0x7f020018
			public const int map_marker_Theft = 2130837528;

			// aapt resource value: 0x7f020019
			public const int map_marker_Vandalism = 2130837529;

			// aapt resource value: 0x7f02001a
			public const int maps = 2130837530;

			// aapt resource value: 0x7f02001b
			public const int other1 = 2130837531;

			// aapt resource value: 0x7f02001c
			public const int police_custody1 = 2130837532;

			// aapt resource value: 0x7f02001d
			public const int qrccode = 2130837533;

			// aapt resource value: 0x7f02001e
			public const int rightfoot = 2130837534;

			// aapt resource value: 0x7f02001f
			public const int righthand = 2130837535;

			// aapt resource value: 0x7f020020
			public const int robbery1 = 2130837536;

			// aapt resource value: 0x7f020021
			public const int shooting1 = 2130837537;

			// aapt resource value: 0x7f020022
			public const int teethline = 2130837538;

			// aapt resource value: 0x7f020023
			public const int theft1 = 2130837539;

			// aapt resource value: 0x7f020024
			public const int thumb = 2130837540;

			// aapt resource value: 0x7f020025
			public const int vandalism1 = 2130837541;
		}

		public partial class Id {

			// aapt resource value: 0x7f0c0300
			public const int address1 = 2131493632;

			// aapt resource value: 0x7f0c0301
			public const int Address1 = 2131493633;

			// aapt resource value: 0x7f0c0302
			public const int Address2 = 2131493634;

			// aapt resource value: 0x7f0c0303
			public const int address2 = 2131493635;

			// aapt resource value: 0x7f0c0304
			public const int baselayoutCCongratulation = 2131493636;

			// aapt resource value: 0x7f0c0305
			public const int btn_sortcontact = 2131493637;

			// aapt resource value: 0x7f0c0306
			public const int btnAlertAuth = 2131493638;

			// aapt resource value: 0x7f0c0307
			public const int btnCall = 2131493639;

			// aapt resource value: 0x7f0c0308
			public const int btnCreateIds = 2131493640;

			// aapt resource value: 0x7f0c0309
			public const int btnDelete = 2131493641;

			// aapt resource value: 0x7f0c030a
			public const int btnDownload = 2131493642;

			// aapt resource value: 0x7f0c030b
			public const int btnForgetUsername = 2131493643;

			// aapt resource value: 0x7f0c030c
			public const int btnForgotUsername = 2131493644;

			// aapt resource value: 0x7f0c030d
			public const int btnMaps = 2131493645;

			// aapt resource value: 0x7f0c030e
			public const int btnMyProfile = 2131493646;

			// aapt resource value: 0x7f0c030f
			public const int btnOffenderMap = 2131493647;

			// aapt resource value: 0x7f0c0310
			public const int btnResetPassword = 2131493648;

			// aapt resource value: 0x7f0c0311
			public const int btnSaveToPhoto = 2131493649;

			// aapt resource value: 0x7f0c0312
			public const int btnSearchCrime = 2131493650;

			// aapt resource value: 0x7f0c0313
			public const int btnSearchOffender = 2131493651;

			// aapt resource value: 0x7f0c0314
			public const int btnShareId = 2131493652;

			// aapt resource value: 0x7f0c0315
			public const int btnSkip = 2131493653;

			// aapt resource value: 0x7f0c0316
			public const int btnView = 2131493654;

			// aapt resource value: 0x7f0c0317
			public const int btnViewIds = 2131493655;

			// aapt resource value: 0x7f0c0318
			public const int checkbox_terms_and_conditions = 2131493656;

			// aapt resource value: 0x7f0c0319
			public const int childname = 2131493657;

			// aapt resource value: 0x7f0c031a
			public const int childrenLayout = 2131493658;

			// aapt resource value: 0x7f0c031b
			public const int City = 2131493659;

			// aapt resource value: 0x7f0c031c
			public const int city = 2131493660;

			// aapt resource value: 0x7f0c031d
			public const int ContactNumber = 2131493661;

			// aapt resource value: 0x7f0c031e
			public const int crimeMileSpinner = 2131493662;

			// aapt resource value: 0x7f0c031f
			public const int CrimeTypeSpinner = 2131493663;

			// aapt resource value: 0x7f0c0320
			public const int ctl_Atoz = 2131493664;

			// aapt resource value: 0x7f0c0321
			public const int dropDownOffenderDistance = 2131493665;

			// aapt resource value: 0x7f0c0322
			public const int Email = 2131493666;

			// aapt resource value: 0x7f0c0323
			public const int email = 2131493667;

			// aapt resource value: 0x7f0c0324
			public const int etChildDOBInput = 2131493668;

			// aapt resource value: 0x7f0c0325
			public const int etChildFirstName = 2131493669;

			// aapt resource value: 0x7f0c0326
			public const int etChildLastName = 2131493670;

			// aapt resource value: 0x7f0c0327
			public const int etChildNickName = 2131493671;

			// aapt resource value: 0x7f0c0328
			public const int etOtherEyeColorInput = 2131493672;

			// aapt resource value: 0x7f0c0329
			public const int etOtherHairColor = 2131493673;

			// aapt resource value: 0x7f0c032a
			public const int etPhysicalDescriptionInput = 2131493674;

			// aapt resource value: 0x7f0c032b
			public const int FacebookUrl = 2131493675;

			// aapt resource value: 0x7f0c032c
			public const int feetleft_layout = 2131493676;

			// aapt resource value: 0x7f0c032d
			public const int feetright_layout = 2131493677;

			// aapt resource value: 0x7f0c032e
			public const int finger = 2131493678;

			// aapt resource value: 0x7f0c032f
			public const int fingerPrintLayout = 2131493679;

			// aapt resource value: 0x7f0c0330
			public const int FirstName = 2131493680;

			// aapt resource value: 0x7f0c0331
			public const int firstName = 2131493681;

			// aapt resource value: 0x7f0c0332
			public const int FirstNameG1 = 2131493682;

			// aapt resource value: 0x7f0c0333
			public const int footerStep6 = 2131493683;

			// aapt resource value: 0x7f0c0334
			public const int fragMapContainer = 2131493684;

			// aapt resource value: 0x7f0c0335
			public const int fragMapContainer2 = 2131493685;

			// aapt resource value: 0x7f0c0336
			public const int g2_layout = 2131493686;

			// aapt resource value: 0x7f0c0337
			public const int handleft_layout = 2131493687;

			// aapt resource value: 0x7f0c0338
			public const int handright_layout = 2131493688;

			// aapt resource value: 0x7f0c0339
			public const int home_toolbar_custom_button = 2131493689;

			// aapt resource value: 0x7f0c033a
			public const int imgEmail = 2131493690;

			// aapt resource value: 0x7f0c033b
			public const int imgFacebook = 2131493691;

			// aapt resource value: 0x7f0c033c
			public const int imgFaceImage = 2131493692;

			// aapt resource value: 0x7f0c033d
			public const int imgFootLeft = 2131493693;

			// aapt resource value: 0x7f0c033e
			public const int imgFootRight = 2131493694;

			// aapt resource value: 0x7f0c033f
			public const int imgHandLeft = 2131493695;

			// aapt resource value: 0x7f0c0340
			public const int imgHandRight = 2131493696;

			// aapt resource value: 0x7f0c0341
			public const int imgMessage = 2131493697;

			// aapt resource value: 0x7f0c0342
			public const int imgPrintCard = 2131493698;

			// aapt resource value: 0x7f0c0343
			public const int imgProfile = 2131493699;

			// aapt resource value: 0x7f0c0344
			public const int imgRightHand = 2131493700;

			// aapt resource value: 0x7f0c0345
			public const int imgText = 2131493701;

			// aapt resource value: 0x7f0c0346
			public const int imgTwitter = 2131493702;

			// aapt resource value: 0x7f0c0347
			public const int imgViewEmail = 2131493703;

			// aapt resource value: 0x7f0c0348
			public const int imperialheight = 2131493704;

			// aapt resource value: 0x7f0c0349
			public const int InstagramUrl = 2131493705;

			// aapt resource value: 0x7f0c034a
			public const int language = 2131493706;

			// aapt resource value: 0x7f0c034b
			public const int LastName = 2131493707;

			// aapt resource value: 0x7f0c034c
			public const int lastName = 2131493708;

			// aapt resource value: 0x7f0c034d
			public const int lbChangePassword = 2131493709;

			// aapt resource value: 0x7f0c034e
			public const int lblChildName = 2131493710;

			// aapt resource value: 0x7f0c034f
			public const int lblmsg = 2131493711;

			// aapt resource value: 0x7f0c0350
			public const int lblpolicy = 2131493712;

			// aapt resource value: 0x7f0c0351
			public const int leftandright_feet_layout = 2131493713;

			// aapt resource value: 0x7f0c0352
			public const int leftandright_hand_layout = 2131493714;

			// aapt resource value: 0x7f0c0353
			public const int LinkedinUrl = 2131493715;

			// aapt resource value: 0x7f0c0354
			public const int lnrChild = 2131493716;

			// aapt resource value: 0x7f0c0355
			public const int lnrElem2 = 2131493717;

			// aapt resource value: 0x7f0c0356
			public const int lnrFinger = 2131493718;

			// aapt resource value: 0x7f0c0357
			public const int lnrLefFeet = 2131493719;

			// aapt resource value: 0x7f0c0358
			public const int lnrLefthand = 2131493720;

			// aapt resource value: 0x7f0c0359
			public const int lnrRightFeet = 2131493721;

			// aapt resource value: 0x7f0c035a
			public const int lnrRighthand = 2131493722;

			// aapt resource value: 0x7f0c035b
			public const int map = 2131493723;

			// aapt resource value: 0x7f0c035c
			public const int markerSnippet = 2131493724;

			// aapt resource value: 0x7f0c035d
			public const int markerTitle = 2131493725;

			// aapt resource value: 0x7f0c035e
			public const int menu_home = 2131493726;

			// aapt resource value: 0x7f0c035f
			public const int mouth_layout = 2131493727;

			// aapt resource value: 0x7f0c0360
			public const int mouthteeth_layout = 2131493728;

			// aapt resource value: 0x7f0c0361
			public const int mRecyclerView = 2131493729;

			// aapt resource value: 0x7f0c0362
			public const int nav_Logout = 2131493730;

			// aapt resource value: 0x7f0c0363
			public const int nav_Settings = 2131493731;

			// aapt resource value: 0x7f0c0364
			public const int nav_Shared_Next = 2131493732;

			// aapt resource value: 0x7f0c0365
			public const int phone = 2131493733;

			// aapt resource value: 0x7f0c0366
			public const int Phone1 = 2131493734;

			// aapt resource value: 0x7f0c0367
			public const int Phone2 = 2131493735;

			// aapt resource value: 0x7f0c0368
			public const int qrCode = 2131493736;

			// aapt resource value: 0x7f0c0369
			public const int RelationshipToChild = 2131493737;

			// aapt resource value: 0x7f0c036a
			public const int rowImage = 2131493738;

			// aapt resource value: 0x7f0c036b
			public const int rowText = 2131493739;

			// aapt resource value: 0x7f0c036c
			public const int rvchildren = 2131493740;

			// aapt resource value: 0x7f0c036d
			public const int searchBar = 2131493741;

			// aapt resource value: 0x7f0c036e
			public const int shareCheckbox = 2131493742;

			// aapt resource value: 0x7f0c036f
			public const int SignOut = 2131493743;

			// aapt resource value: 0x7f0c0370
			public const int snackbar_layout = 2131493744;

			// aapt resource value: 0x7f0c0371
			public const int spinner = 2131493745;

			// aapt resource value: 0x7f0c0372
			public const int spinner_cms = 2131493746;

			// aapt resource value: 0x7f0c0373
			public const int spinner_feet = 2131493747;

			// aapt resource value: 0x7f0c0374
			public const int spinner_inches = 2131493748;

			// aapt resource value: 0x7f0c0375
			public const int spinner_kgs = 2131493749;

			// aapt resource value: 0x7f0c0376
			public const int spinner_pounds = 2131493750;

			// aapt resource value: 0x7f0c0377
			public const int spn_contact = 2131493751;

			// aapt resource value: 0x7f0c0378
			public const int spnBloodInput = 2131493752;

			// aapt resource value: 0x7f0c0379
			public const int spnEyeColorInput = 2131493753;

			// aapt resource value: 0x7f0c037a
			public const int spnHairColorInput = 2131493754;

			// aapt resource value: 0x7f0c037b
			public const int state = 2131493755;

			// aapt resource value: 0x7f0c037c
			public const int State = 2131493756;

			// aapt resource value: 0x7f0c037d
			public const int switchImpericalMetric = 2131493757;

			// aapt resource value: 0x7f0c037e
			public const int switchSendPush = 2131493758;

			// aapt resource value: 0x7f0c037f
			public const int tabCreateId = 2131493759;

			// aapt resource value: 0x7f0c0380
			public const int tabHome = 2131493760;

			// aapt resource value: 0x7f0c0381
			public const int tabMaps = 2131493761;

			// aapt resource value: 0x7f0c0382
			public const int tabMyProfile = 2131493762;

			// aapt resource value: 0x7f0c0383
			public const int tabViewIds = 2131493763;

			// aapt resource value: 0x7f0c0384
			public const int teeth_layout = 2131493764;

			// aapt resource value: 0x7f0c0385
			public const int terms = 2131493765;

			// aapt resource value: 0x7f0c0386
			public const int textsnackbar = 2131493766;

			// aapt resource value: 0x7f0c0387
			public const int tool_bar = 2131493767;

			// aapt resource value: 0x7f0c0388
			public const int tv1 = 2131493768;

			// aapt resource value: 0x7f0c0389
			public const int tvMessage = 2131493769;

			// aapt resource value: 0x7f0c038a
			public const int tvName = 2131493770;

			// aapt resource value: 0x7f0c038b
			public const int tvSettingNote = 2131493771;

			// aapt resource value: 0x7f0c038c
			public const int TwitterUrl = 2131493772;

			// aapt resource value: 0x7f0c038d
			public const int tx_call = 2131493773;

			// aapt resource value: 0x7f0c038e
			public const int txEmailAddress = 2131493774;

			// aapt resource value: 0x7f0c038f
			public const int txtaddress12 = 2131493775;

			// aapt resource value: 0x7f0c0390
			public const int txtaddress13 = 2131493776;

			// aapt resource value: 0x7f0c0391
			public const int txtAddressLine1 = 2131493777;

			// aapt resource value: 0x7f0c0392
			public const int txtAddressLine2 = 2131493778;

			// aapt resource value: 0x7f0c0393
			public const int txtBirthdate = 2131493779;

			// aapt resource value: 0x7f0c0394
			public const int txtbirthDate = 2131493780;

			// aapt resource value: 0x7f0c0395
			public const int txtBloodType = 2131493781;

			// aapt resource value: 0x7f0c0396
			public const int txtbloodType = 2131493782;

			// aapt resource value: 0x7f0c0397
			public const int txtCall = 2131493783;

			// aapt resource value: 0x7f0c0398
			public const int txtChangePassword = 2131493784;

			// aapt resource value: 0x7f0c0399
			public const int txtchildName = 2131493785;

			// aapt resource value: 0x7f0c039a
			public const int txtcity2 = 2131493786;

			// aapt resource value: 0x7f0c039b
			public const int txtcity3 = 2131493787;

			// aapt resource value: 0x7f0c039c
			public const int txtconfirm = 2131493788;

			// aapt resource value: 0x7f0c039d
			public const int txtConfirmPassword = 2131493789;

			// aapt resource value: 0x7f0c039e
			public const int txtDonor = 2131493790;

			// aapt resource value: 0x7f0c039f
			public const int txtemail2 = 2131493791;

			// aapt resource value: 0x7f0c03a0
			public const int txtemail3 = 2131493792;

			// aapt resource value: 0x7f0c03a1
			public const int txtEmailAddress = 2131493793;

			// aapt resource value: 0x7f0c03a2
			public const int txtEye = 2131493794;

			// aapt resource value: 0x7f0c03a3
			public const int txteyeColor = 2131493795;

			// aapt resource value: 0x7f0c03a4
			public const int txtfirstName = 2131493796;

			// aapt resource value: 0x7f0c03a5
			public const int txtFirstName = 2131493797;

			// aapt resource value: 0x7f0c03a6
			public const int txtfirstName2 = 2131493798;

			// aapt resource value: 0x7f0c03a7
			public const int txtfirstName3 = 2131493799;

			// aapt resource value: 0x7f0c03a8
			public const int txtFromDate = 2131493800;

			// aapt resource value: 0x7f0c03a9
			public const int txtg1address = 2131493801;

			// aapt resource value: 0x7f0c03aa
			public const int txtg1city = 2131493802;

			// aapt resource value: 0x7f0c03ab
			public const int txtg1email = 2131493803;

			// aapt resource value: 0x7f0c03ac
			public const int txtg1fname = 2131493804;

			// aapt resource value: 0x7f0c03ad
			public const int txtg1lname = 2131493805;

			// aapt resource value: 0x7f0c03ae
			public const int txtg1phonenumber = 2131493806;

			// aapt resource value: 0x7f0c03af
			public const int txtg1relationship = 2131493807;

			// aapt resource value: 0x7f0c03b0
			public const int txtg1state = 2131493808;

			// aapt resource value: 0x7f0c03b1
			public const int txtg1zip = 2131493809;

			// aapt resource value: 0x7f0c03b2
			public const int txtg2address = 2131493810;

			// aapt resource value: 0x7f0c03b3
			public const int txtg2city = 2131493811;

			// aapt resource value: 0x7f0c03b4
			public const int txtg2email = 2131493812;

			// aapt resource value: 0x7f0c03b5
			public const int txtg2fname = 2131493813;

			// aapt resource value: 0x7f0c03b6
			public const int txtg2lname = 2131493814;

			// aapt resource value: 0x7f0c03b7
			public const int txtg2phonenumber = 2131493815;

			// aapt resource value: 0x7f0c03b8
			public const int txtg2relationship = 2131493816;

			// aapt resource value: 0x7f0c03b9
			public const int txtg2state = 2131493817;

			// aapt resource value: 0x7f0c03ba
			public const int txtg2zip = 2131493818;

			// aapt resource value: 0x7f0c03bb
			public const int txtHair = 2131493819;

			// aapt resource value: 0x7f0c03bc
			public const int txthairColor = 2131493820;

			// aapt resource value: 0x7f0c03bd
			public const int txtHeight = 2131493821;

			// aapt resource value: 0x7f0c03be
			public const int txtheight = 2131493822;

			// aapt resource value: 0x7f0c03bf
			public const int txtHospital = 2131493823;

			// aapt resource value: 0x7f0c03c0
			public const int txtInputOtherEye = 2131493824;

			// aapt resource value: 0x7f0c03c1
			public const int txtInputOtherHair = 2131493825;

			// aapt resource value: 0x7f0c03c2
			public const int txtisDonor = 2131493826;

			// aapt resource value: 0x7f0c03c3
			public const int txtlastName = 2131493827;

			// aapt resource value: 0x7f0c03c4
			public const int txtlastName2 = 2131493828;

			// aapt resource value: 0x7f0c03c5
			public const int txtlastName3 = 2131493829;

			// aapt resource value: 0x7f0c03c6
			public const int txtmedicalConditions = 2131493830;

			// aapt resource value: 0x7f0c03c7
			public const int txtMedicalConditions = 2131493831;

			// aapt resource value: 0x7f0c03c8
			public const int txtmedicalNotes = 2131493832;

			// aapt resource value: 0x7f0c03c9
			public const int txtmedication = 2131493833;

			// aapt resource value: 0x7f0c03ca
			public const int txtMedications = 2131493834;

			// aapt resource value: 0x7f0c03cb
			public const int txtmouth = 2131493835;

			// aapt resource value: 0x7f0c03cc
			public const int txtnew = 2131493836;

			// aapt resource value: 0x7f0c03cd
			public const int txtNickname = 2131493837;

			// aapt resource value: 0x7f0c03ce
			public const int txtnickName = 2131493838;

			// aapt resource value: 0x7f0c03cf
			public const int txtPhoneNumber = 2131493839;

			// aapt resource value: 0x7f0c03d0
			public const int txtphoneNumber2 = 2131493840;

			// aapt resource value: 0x7f0c03d1
			public const int txtphoneNumber3 = 2131493841;

			// aapt resource value: 0x7f0c03d2
			public const int txtphysicalDescription = 2131493842;

			// aapt resource value: 0x7f0c03d3
			public const int txtPhysician = 2131493843;

			// aapt resource value: 0x7f0c03d4
			public const int txtphysicianEmailAddress = 2131493844;

			// aapt resource value: 0x7f0c03d5
			public const int txtPhysicianMail = 2131493845;

			// aapt resource value: 0x7f0c03d6
			public const int txtPhysicianNumber = 2131493846;

			// aapt resource value: 0x7f0c03d7
			public const int txtphysicianPhoneNumber = 2131493847;

			// aapt resource value: 0x7f0c03d8
			public const int txtpreferredHospital = 2131493848;

			// aapt resource value: 0x7f0c03d9
			public const int txtprimaryPhysician = 2131493849;

			// aapt resource value: 0x7f0c03da
			public const int txtPrivacy = 2131493850;

			// aapt resource value: 0x7f0c03db
			public const int txtrelationship = 2131493851;

			// aapt resource value: 0x7f0c03dc
			public const int txtrelationship3 = 2131493852;

			// aapt resource value: 0x7f0c03dd
			public const int txtSpecialMark = 2131493853;

			// aapt resource value: 0x7f0c03de
			public const int txtspecialMarkNotes = 2131493854;

			// aapt resource value: 0x7f0c03df
			public const int txtstate2 = 2131493855;

			// aapt resource value: 0x7f0c03e0
			public const int txtstate3 = 2131493856;

			// aapt resource value: 0x7f0c03e1
			public const int txtteeth = 2131493857;

			// aapt resource value: 0x7f0c03e2
			public const int txtToDate = 2131493858;

			// aapt resource value: 0x7f0c03e3
			public const int txtVersion = 2131493859;

			// aapt resource value: 0x7f0c03e4
			public const int txtWeight = 2131493860;

			// aapt resource value: 0x7f0c03e5
			public const int txtzipCode2 = 2131493861;

			// aapt resource value: 0x7f0c03e6
			public const int txtzipCode3 = 2131493862;

			// aapt resource value: 0x7f0c03e7
			public const int userName = 2131493863;

			// aapt resource value: 0x7f0c03e8
			public const int webPrivacy = 2131493864;

			// aapt resource value: 0x7f0c03e9
			public const int zip = 2131493865;

			// aapt resource value: 0x7f0c03ea
			public const int Zipcode = 2131493866;
		}

		public partial class Layout {

			// aapt resource value: 0x7f030100
			public const int ab_SP_Step6 = 2130903296;

			// aapt resource value: 0x7f030101
			public const int ab_SP_Step7 = 2130903297;

			// aapt resource value: 0x7f030102
			public const int changepassword = 2130903298;

			// aapt resource value: 0x7f030103
			public const int Congratulation = 2130903299;

			// aapt resource value: 0x7f030104
			public const int Contact = 2130903300;

			// aapt resource value: 0x7f030105
			public const int contact_activity = 2130903301;

			// aapt resource value: 0x7f030106
			public const int CreateID = 2130903302;

			// aapt resource value: 0x7f030107
			public const int CreateIDChildInfo = 2130903303;

			// aapt resource value: 0x7f030108
			public const int CreateIDChildName = 2130903304;

			// aapt resource value: 0x7f030109
			public const int CrimeMilesList = 2130903305;

			// aapt resource value: 0x7f03010a
			public const int CrimeSpinnerItem = 2130903306;

			// aapt resource value: 0x7f03010b
			public const int custom_spinner = 2130903307;

			// aapt resource value: 0x7f03010c
			public const int ForgotUsername = 2130903308;

			// aapt resource value: 0x7f03010d
			public const int fr_pdf_img_item = 2130903309;

			// aapt resource value: 0x7f03010e
			public const int fr_picture_save = 2130903310;

			// aapt resource value: 0x7f03010f
			public const int Fragment_AlertAuthorities = 2130903311;

			// aapt resource value: 0x7f030110
			public const int fragment_crime_map = 2130903312;

			// aapt resource value: 0x7f030111
			public const int fragment_editProfile = 2130903313;

			// aapt resource value: 0x7f030112
			public const int Fragment_Home = 2130903314;

			// aapt resource value: 0x7f030113
			public const int fragment_map = 2130903315;

			// aapt resource value: 0x7f030114
			public const int fragment_push_notification = 2130903316;

			// aapt resource value: 0x7f030115
			public const int fragment_sex_offender_map = 2130903317;

			// aapt resource value: 0x7f030116
			public const int fragment_view_children = 2130903318;

			// aapt resource value: 0x7f030117
			public const int fragment_view_childrenpdf = 2130903319;

			// aapt resource value: 0x7f030118
			public const int map_fendalix = 2130903320;

			// aapt resource value: 0x7f030119
			public const int myAlert_row = 2130903321;

			// aapt resource value: 0x7f03011a
			public const int PushNotificationLayout = 2130903322;

			// aapt resource value: 0x7f03011b
			public const int row_company = 2130903323;

			// aapt resource value: 0x7f03011c
			public const int SexOffenderView = 2130903324;

			// aapt resource value: 0x7f03011d
			public const int share = 2130903325;

			// aapt resource value: 0x7f03011e
			public const int SimpleSpinner = 2130903326;

			// aapt resource value: 0x7f03011f
			public const int snackbar = 2130903327;

			// aapt resource value: 0x7f030120
			public const int SpinnerListItem = 2130903328;

			// aapt resource value: 0x7f030121
			public const int stting_fr = 2130903329;
		}

		public partial class Menu {

			// aapt resource value: 0x7f100010
			public const int fragment = 2131755024;

			// aapt resource value: 0x7f100011
			public const int home_toolbar = 2131755025;

			// aapt resource value: 0x7f100012
			public const int setting_menu = 2131755026;

			// aapt resource value: 0x7f100013
			public const int shared_Next = 2131755027;
		}

		public partial class Mipmap {

			// aapt resource value: 0x7f0d0000
			public const int Error = 2131558400;

			// aapt resource value: 0x7f0d0001
			public const int Success = 2131558401;
		}

		public partial class String {

			// aapt resource value: 0x7f080100
			public const int adam_nofity_your_trusted_text = 2131230976;

			// aapt resource value: 0x7f080101
			public const int alert_authority_message = 2131230977;

			// aapt resource value: 0x7f080102
			public const int Amberid = 2131230978;

			// aapt resource value: 0x7f080103
			public const int AmericanDeal7 = 2131230979;

			// aapt resource value: 0x7f080104
			public const int birthday_notification = 2131230980;

			// aapt resource value: 0x7f080105
			public const int cannotgeneratepdf_required_children = 2131230981;

			// aapt resource value: 0x7f080106
			public const int error_noContactFound = 2131230982;

			// aapt resource value: 0x7f080107
			public const int error_noSelectedContact = 2131230983;

			// aapt resource value: 0x7f080108
			public const int message_noDevicecontacts = 2131230984;

			// aapt resource value: 0x7f080109
			public const int phone_number = 2131230985;

			// aapt resource value: 0x7f08010a
			public const int privacy_policy_url = 2131230986;

			// aapt resource value: 0x7f08010b
			public const int share_message = 2131230987;

			// aapt resource value: 0x7f08010c
			public const int share_selectchild = 2131230988;

			// aapt resource value: 0x7f08010d
			public const int ShareScreen_EmailContent = 2131230989;

			// aapt resource value: 0x7f08010e
			public const int ShareScreen_EmailSubject = 2131230990;

			// aapt resource value: 0x7f08010f
			public const int support_email = 2131230991;

			// aapt resource value: 0x7f080110
			public const int support_phone = 2131230992;

			// aapt resource value: 0x7f080111
			public const int terms_conditions_url = 2131230993;

			// aapt resource value: 0x7f080112
			public const int TxtMessageBenefitProvider = 2131230994;

			// aapt resource value: 0x7f080113
			public const int TxtMessageChildFound = 2131230995;

			// aapt resource value: 0x7f080114
			public const int url_privacy_amber_text = 2131230996;
		}

		public partial class Styleable {

			public static int[] ActionMenuView = new int[] {};
		}
	}
}
