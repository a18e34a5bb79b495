/*
 * Collects the first guardian record for a child held in a shared ChildModel and decides which
 * screen comes next. OnCreateView inflates the layout, fills the fields from any existing
 * guardianInfo, stores the Next action in the base class's _onNextClick, checks the e-mail field
 * whenever it loses focus, and makes part of the footer text a tappable link. When Next runs,
 * SaveParent validates the required fields and the e-mail format and writes a new GuardianInfo
 * onto the child, keeping any saved GuardianId. It then opens Step7Fragment directly or asks first
 * whether to add a second guardian.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using BelteVel.Helper;
using BelteVel.Models;
using static Android.Views.View;

namespace BelteVel.Droid.Fragments.CreateId
{
    /// <summary>
    /// Every screen in this class reads and edits the same ChildModel through the inherited _child,
    /// so changes made here are seen by the fragments it navigates to.
    /// </summary>
    public class Step6Fragment : _CreateIdFragmentBase
    {
        /// <summary>
        /// The inflated layout; every field lookup goes through it, so the handlers and SaveParent
        /// only work after OnCreateView has run.
        /// </summary>
        private View view;
        public Step6Fragment(ChildModel child) : base(child)
        {
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The title is set in OnCreate, before any view exists.
            Title = "Parent/Guardian Information";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflating with a null parent returns the layout detached; the fragment framework
            // attaches the returned view itself.
            view = inflater.Inflate(Resource.Layout.ab_SP_Step6, null);
           
            // Must follow the inflate, because LoadChild writes into fields of view.
            LoadChild();
            // Only installs the delegate; nothing is saved until the base class invokes
            // _onNextClick.
            onNextClick();
            var _Email = view.FindViewById<EditText>(Resource.Id.Email);
            // Validation happens when the field loses focus, not on each keystroke.
            _Email.FocusChange += _Email_FocusChange;

            var text = Resources.GetString(Resource.String.adam_nofity_your_trusted_text);
            var span = new SpannableString(text);
            var myClickableSpan = new MyClickableSpan();
            // Tapping the linked part of the footer opens the URL from string resources in
            // whatever app handles ACTION_VIEW.
            myClickableSpan.Click = (v) =>
            {
                string url = Resources.GetString(Resource.String.url_privacy_amber_text);
                var intent = new Intent(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse(url));
                StartActivity(intent);
            };

            // Links characters 34 through 49 (the end index is exclusive); the resource string
            // must be at least 50 characters long or SetSpan throws. ExclusiveExclusive keeps text
            // inserted at either edge out of the link.
            span.SetSpan(myClickableSpan, 34, 50, SpanTypes.ExclusiveExclusive);
            var footer2 = view.FindViewById<TextView>(Resource.Id.footerStep6);
            footer2.TextFormatted = span;
            // Without LinkMovementMethod the TextView never routes touches to the ClickableSpan,
            // so the link would not respond.
            footer2.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            return view;
        }

        private void _Email_FocusChange(object sender, FocusChangeEventArgs e)
        {
            // Runs only when focus leaves the field; gaining focus does nothing.
            if (!e.HasFocus)
            {
                var _Email = view.FindViewById<EditText>(Resource.Id.Email);
                if (!ValidateHelper.CheckEmail(_Email.Text))
                {
                    Error(_Email, "Email format is not correct");
                }
            }
        }

		/// <summary>
		/// This handler is never attached; only FocusChange is added to the e-mail field.
		/// </summary>
		private void _Email_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var _Email = view.FindViewById<EditText>(Resource.Id.Email);
            if (!ValidateHelper.CheckEmail(_Email.Text))
            {
                Error(_Email, "Email format is not correct");
            }
        }

        /// <summary>
        /// Onclick for item next
        /// </summary>
        private void onNextClick()
        {
            // Each OnCreateView replaces the delegate, so it always refers to the current view.
            _onNextClick = () =>
            {
                SaveParent();
            };
        }

        private async void SaveParent()
        {
            // Collect data
            var FirstNameG1 = MainActivity.FindViewById<EditText>(Resource.Id.FirstNameG1);
            var RelationshipToChild = view.FindViewById<EditText>(Resource.Id.RelationshipToChild);
            var LastName = view.FindViewById<EditText>(Resource.Id.LastName);
            var Address1 = view.FindViewById<EditText>(Resource.Id.Address1);
            var Address2 = view.FindViewById<EditText>(Resource.Id.Address2);
            var City = view.FindViewById<EditText>(Resource.Id.City);
            var State = view.FindViewById<EditText>(Resource.Id.State);
            var Zipcode = view.FindViewById<EditText>(Resource.Id.Zipcode);
            var Email = view.FindViewById<EditText>(Resource.Id.Email);
            var Phone1 = view.FindViewById<EditText>(Resource.Id.Phone1);
            var Phone2 = view.FindViewById<EditText>(Resource.Id.Phone2);
            var FacebookUrl = view.FindViewById<EditText>(Resource.Id.FacebookUrl);
            var TwitterUrl = view.FindViewById<EditText>(Resource.Id.TwitterUrl);
            var InstagramUrl = view.FindViewById<EditText>(Resource.Id.InstagramUrl);
            var LinkedinUrl = view.FindViewById<EditText>(Resource.Id.LinkedinUrl);
            var errorIcon = ContextCompat.GetDrawable(MainActivity, Resource.Drawable.icon_error);
            // A drawable needs bounds before it can draw; using its intrinsic size keeps the error
            // icon at its natural size.
            errorIcon.SetBounds(0, 0, errorIcon.IntrinsicWidth, errorIcon.IntrinsicHeight);
          
            // These nine fields are required; Address2, Phone2 and the four URL fields may be
            // empty. Saving continues only when the helper returns true.
            if (ValidationHelper.onSaveValidation(new EditText[] { RelationshipToChild, FirstNameG1, LastName, Address1, City, State, Zipcode, Email, Phone1 }, errorIcon))
            {
                // The format check runs only after the required-field check has passed, so an
                // empty e-mail is caught by that earlier check.
                if (!ValidateHelper.CheckEmail(Email.Text))
                {
                    Error(Email, "Invalid Email format");
                    return;
                }
                var guardian = new GuardianInfo()
                {
                    RelationshipToChild = RelationshipToChild.Text,
                    FirstName = FirstNameG1.Text,
                    LastName = LastName.Text,
                    Address1 = Address1.Text,
                    Address2 = Address2.Text,
                    City = City.Text,
                    Zipcode = Zipcode.Text,
                    Email = Email.Text,
                    Phone1 = Phone1.Text,
                    Phone2 = Phone2.Text,
                    State = State.Text,
                    FacebookUrl = FacebookUrl.Text,
                    TwitterUrl = TwitterUrl.Text,
                    InstagramUrl = InstagramUrl.Text,
                    LinkedinUrl = LinkedinUrl.Text
                };
                // Editing a saved guardian keeps its GuardianId and links it to the child; with no
                // guardian or an id of 0 or below, the new record keeps its default ids.
                if (_child.guardianInfo != null && _child.guardianInfo.GuardianId > 0)
                {
                    guardian.GuardianId = _child.guardianInfo.GuardianId;
                    guardian.ChildId = _child.ChildId;
                }

                // The whole previous guardianInfo object is replaced, not merged.
                _child.guardianInfo = guardian;
                // A saved child (ChildId above 0) that already has a second guardian skips the
                // question and goes straight to the second-guardian screen.
                if (_child.ChildId > 0 && _child.guardianInfo2 != null)
                {
                    NavigateTo(new Step7Fragment(_child), MainActivity.CurrentTab);
                    return;
                }
                AddSecondGuardian();
            }
        }

        void LoadChild()
        {
            if (_child != null)
            {

                // Shows the child's first and last name joined by one space as the screen heading.
                view.FindViewById<TextView>(Resource.Id.childname).Text = string.Format("{0} {1}", _child.FirstName,
                    _child.LastName);

                setChildInfo(_child);
            }
        }

        void setChildInfo(ChildModel child)
        {
            // With no guardianInfo every field keeps its layout default.
            if(child.guardianInfo != null)
            {
                GuardianInfo guardian = child.guardianInfo;
                ((EditText)view.FindViewById(Resource.Id.RelationshipToChild)).Text = guardian.RelationshipToChild;
                ((EditText)view.FindViewById(Resource.Id.LastName)).Text = guardian.LastName;
                ((EditText)view.FindViewById(Resource.Id.Address1)).Text = guardian.Address1;
                ((EditText)view.FindViewById(Resource.Id.Address2)).Text = guardian.Address2;
                ((EditText)view.FindViewById(Resource.Id.FirstNameG1)).Text = guardian.FirstName;
                ((EditText)view.FindViewById(Resource.Id.City)).Text = guardian.City;
                ((EditText)view.FindViewById(Resource.Id.State)).Text = guardian.State;
                ((EditText)view.FindViewById(Resource.Id.Zipcode)).Text = guardian.Zipcode;
                ((EditText)view.FindViewById(Resource.Id.Email)).Text = guardian.Email;
                ((EditText)view.FindViewById(Resource.Id.Phone1)).Text = guardian.Phone1;
                ((EditText)view.FindViewById(Resource.Id.Phone2)).Text = guardian.Phone2;
                ((EditText)view.FindViewById(Resource.Id.FacebookUrl)).Text = guardian.FacebookUrl;
                ((EditText)view.FindViewById(Resource.Id.TwitterUrl)).Text = guardian.TwitterUrl;
                ((EditText)view.FindViewById(Resource.Id.InstagramUrl)).Text = guardian.InstagramUrl;
                ((EditText)view.FindViewById(Resource.Id.LinkedinUrl)).Text = guardian.LinkedinUrl;

                // For a default child the prefilled values become read-only; this is only reached
                // when a guardian exists to fill them.
                if (child.IsDefaultChild)
                {
                    ((EditText)view.FindViewById(Resource.Id.RelationshipToChild)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.LastName)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Address1)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Address2)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.FirstNameG1)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.City)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.State)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Zipcode)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Email)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Phone1)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Phone2)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.FacebookUrl)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.TwitterUrl)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.InstagramUrl)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.LinkedinUrl)).Enabled = false;
                }

            }
        }

        /// <summary>
        /// Yes opens the second-guardian screen; No skips to Step8Fragment with an empty second
        /// argument. Either way the guardian saved above is already on _child.
        /// </summary>
        private void AddSecondGuardian()
        {
            var alert = new Android.Support.V7.App.AlertDialog.Builder(MainActivity);
            alert.SetTitle("FendaLix");
            alert.SetMessage("Would you like to add additional guardian information?");

            alert.SetPositiveButton("Yes", (senderAlert, args) =>
            {
                    NavigateTo(new Step7Fragment(_child), MainActivity.CurrentTab);
                });
            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                NavigateTo(new Step8Fragment(_child, ""), MainActivity.CurrentTab);
            });

            Android.App.Dialog dialog = alert.Create();
            dialog.Show();
        }

        /// <summary>
        /// Forwards a span tap to the Click delegate, so the fragment supplies the action as a
        /// lambda.
        /// </summary>
        private class MyClickableSpan : ClickableSpan
        {
            public Action<View> Click;

            public override void OnClick(View widget)
            {
                // With no delegate set, a tap does nothing.
                if (Click != null)
                {
                    Click(widget);
                }
            }
        }
    }

}
