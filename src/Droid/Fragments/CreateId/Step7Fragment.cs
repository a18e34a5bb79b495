/*
 * Collects the second guardian record for the shared ChildModel and then moves on to
 * Step8Fragment. OnCreateView inflates the layout, fills it from guardianInfo2, shows the child's
 * name, stores the Next action in the base class's _onNextClick and turns part of the footer text
 * into a link. On Next the lambda validates the required fields and the e-mail format, writes a
 * new GuardianInfo into guardianInfo2 while keeping a saved GuardianId, and navigates. Unlike the
 * first-guardian screen it has no focus-change e-mail check and no follow-up question.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using BelteVel.Helper;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments.CreateId
{
    public class Step7Fragment : _CreateIdFragmentBase
    {
        /// <summary>
        /// The inflated layout; the Next lambda looks its fields up here, so it needs OnCreateView
        /// to have run first.
        /// </summary>
        private View view;
        public Step7Fragment(ChildModel child) : base(child)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Parent/Guardian Information";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflated with a null parent; the fragment framework attaches the returned view.
            view = inflater.Inflate(Resource.Layout.ab_SP_Step7, null);
            // Fills the fields before the Next action is installed, so a quick tap sees the loaded
            // values.
            LoadChild();
            view.FindViewById<TextView>(Resource.Id.childname).Text = string.Format("{0} {1}", _child.FirstName,
                _child.LastName);
            onNextClick();

            var text = Resources.GetString(Resource.String.adam_nofity_your_trusted_text);
            var span = new SpannableString(text);
            var myClickableSpan = new MyClickableSpan();
            myClickableSpan.Click = (v) =>
            {
                string url = Resources.GetString(Resource.String.url_privacy_amber_text);
                var intent = new Intent(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse(url));
                StartActivity(intent);
            };

            // Links characters 34 through 49 (end exclusive); the resource string must be at least
            // 50 characters long or SetSpan throws.
            span.SetSpan(myClickableSpan, 34, 50, SpanTypes.ExclusiveExclusive);
            var footer2 = view.FindViewById<TextView>(Resource.Id.footerStep6);
            footer2.TextFormatted = span;
            // LinkMovementMethod is what delivers taps to the ClickableSpan.
            footer2.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            return view;
        }

        /// <summary>
        /// Onclick for item next
        /// </summary>
        private void onNextClick()
        {
            // The whole save runs inline here; every field is looked up again on each tap, so
            // edits made since loading are read.
            _onNextClick = () =>
            {
                var FirstName = view.FindViewById<EditText>(Resource.Id.FirstName);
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
                // The error icon keeps its intrinsic size, so each field shows it the same.
                var errorIcon = MainActivity.Resources.GetDrawable(Resource.Drawable.icon_error);
                errorIcon.SetBounds(0, 0, errorIcon.IntrinsicWidth, errorIcon.IntrinsicHeight);
                // The same nine fields as on the first-guardian screen are required; Address2,
                // Phone2 and the URL fields may stay empty.
                if (ValidationHelper.onSaveValidation(new EditText[] { RelationshipToChild, FirstName, LastName, Address1, City, State, Zipcode, Email, Phone1 }, errorIcon))
                {
                    // Checked only after the required-field pass, so this rejects a filled but
                    // malformed address.
                    if (!ValidateHelper.CheckEmail(Email.Text))
                    {
                        Error(Email, "Invalid Email format");
                        return;
                    }
                    var guardian = new GuardianInfo()
                    {
                        RelationshipToChild = RelationshipToChild.Text,
                        FirstName = FirstName.Text,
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
                    // A saved second guardian (GuardianId above 0) keeps its id and is linked to
                    // the child; otherwise the new record keeps its default ids.
                    if (_child.guardianInfo2 != null && _child.guardianInfo2.GuardianId > 0)
                    {
                        guardian.GuardianId = _child.guardianInfo2.GuardianId;
                        guardian.ChildId = _child.ChildId;
                    }
                    // Replaces guardianInfo2 outright; the first guardian in guardianInfo is left
                    // unchanged.
                    _child.guardianInfo2 = guardian;
                    NavigateTo(new Step8Fragment(_child,""), MainActivity.CurrentTab);

                }
                // Runs after every tap, whether or not validation passed.
                GC.Collect();
            };
        }

        void LoadChild()
        {
            if (_child != null)
            {
                // Passes the inflated view explicitly; setChildInfo's parameter shadows the field
                // of the same name.
                setChildInfo(view, _child);
            }
        }

        void setChildInfo(View view, ChildModel child)
        {

            // Without a second guardian the fields keep their layout defaults.
            if (child.guardianInfo2 != null)
            {
                GuardianInfo guardian = child.guardianInfo2;
                ((EditText)view.FindViewById(Resource.Id.FirstName)).Text = guardian.FirstName;
                ((EditText)view.FindViewById(Resource.Id.RelationshipToChild)).Text = guardian.RelationshipToChild;
                ((EditText)view.FindViewById(Resource.Id.LastName)).Text = guardian.LastName;
                ((EditText)view.FindViewById(Resource.Id.Address1)).Text = guardian.Address1;
                ((EditText)view.FindViewById(Resource.Id.Address2)).Text = guardian.Address2;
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
                // For a default child the prefilled fields are made read-only.
                if (child.IsDefaultChild)
                {
                    ((EditText)view.FindViewById(Resource.Id.RelationshipToChild)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.LastName)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Address1)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.Address2)).Enabled = false;
                    ((EditText)view.FindViewById(Resource.Id.FirstName)).Enabled = false;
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
		/// Forwards span taps to the Click delegate so the fragment can set the action as a lambda.
		/// </summary>
		private class MyClickableSpan : ClickableSpan
		{
            public Action<View> Click;

			public override void OnClick(View widget)
			{
				// A tap with no delegate set is ignored.
				if (Click != null)
				{
					Click(widget);
				}
			}
		}
    }
}
