/*
 * Runs the sign-up screen. Field handlers record validity in static flags as the user types or
 * leaves a field, and the sign-up button checks the confirm match and the e-mail format again
 * before building a ParentModel and sending it through AccountApi.CreateUser. On success,
 * IdentityModel.Current is replaced with one built from the new account, and the task is cleared
 * and restarted on the activation-code screen; otherwise a toast shows the server's message or a
 * fallback. If an identity exists, choosing any options item stores the form in
 * IdentityModel.Current.TempParentData, and LoadParent refills the fields from it at the end of
 * OnCreate.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using BelteVel.Models;
using BelteVel.Models.Enums;
using BelteVel.Helper;
using Android.Text;
using Android.Text.Method;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text.Style;
using BelteVel.Droid.Helpers;
using BelteVel.DTOs;
using BelteVel.APIManager;
using System;
using Android.Views;

namespace BelteVel.Droid
{
    [Activity(ParentActivity = typeof(MainActivity),
        Label = "CreateAccountActivity")]
    public class CreateAccountActivity : BaseActivity
    {
        /// <summary>
        /// Static flags set by the field handlers and read by the sign-up click; being static, they
        /// outlive this activity instance, so a value set on an earlier visit still counts until a
        /// handler runs again.
        /// </summary>
        public static bool _IsValidEmail;
        public static bool _IsValid;
        public static bool _IsValidUsername;
        public static bool _IsPasswordMatch;
        public static bool _IsPasswordStength;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CreateAccount);
            // The screen is locked to portrait.
            this.RequestedOrientation = ScreenOrientation.Portrait;

            var txConfirmPassword =
                (EditText)FindViewById(Resource.Id.txtConfirmPassword);
            // Edits to the confirm field update the match flag; sign-up checks it again, since the
            // password may have been edited after.
            txConfirmPassword.TextChanged += CreateAccountActivity_TextChanged;

            var txEmailAddress =
                (EditText)FindViewById(Resource.Id.txEmailAddress);
            // The e-mail format is checked when the field loses focus, not on every keystroke.
            txEmailAddress.FocusChange += txtEmailAddress_FocusChange;

            var txPassword =
                (EditText)FindViewById(Resource.Id.txtPassword);
            txPassword.FocusChange += Password_FocusChange;
            // Typing updates the strength flag and the icon at once; focus change only updates the
            // flag.
            txPassword.TextChanged += txtPassword_TextChanged;

            var btnSignUp = (Button)FindViewById(Resource.Id.btnSignUp);
            // The click passes a null view, which btnSignUp_Click never reads.
            btnSignUp.Click += delegate { btnSignUp_Click(null); };

            var list = new System.Collections.Generic.List<Language>();
            list.Add(new Language()
            {
                Id = 1,
                name = "English"
            });
            list.Add(new Language()
            {
                Id = 2,
                name = "Spanish"
            });

            // The adapter shows each item through Language.ToString, so the rows read "English"
            // and "Spanish".
            ArrayAdapter languageAdapter = new ArrayAdapter<Language>(
                this,
                Resource.Layout.SimpleSpinner,
                list
            );
            FindViewById<Spinner>(Resource.Id.language).Adapter = languageAdapter;

            var img = Resources.GetDrawable(Resource.Mipmap.Error);
            img.SetBounds(0, 0, img.IntrinsicWidth, img.IntrinsicHeight);

            var toolbar =
                FindViewById<Android.Support.V7.Widget.Toolbar>
                (Resource.Id.tool_bar);

            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "Create Account";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            var text = "I accept and have read the term and conditions";
            var termsSpanable = new SpannableString(text);
            MyClickableSpan clickableSpan = new MyClickableSpan();
            // The span opens the terms URL from string resources with an ACTION_VIEW intent, so
            // any app that handles that link can show it.
            clickableSpan.Click += v =>
            {
                var url = GetString(Resource.String.terms_conditions_url);
                var intent = new Intent(Intent.ActionView);
                intent.SetData(Android.Net.Uri.Parse(url));
                StartActivity(intent);
            };

            // The span covers "term and conditions": that phrase starts at character 27, and its
            // 19 characters end at 46, the length of the whole text, with the end index exclusive.
            termsSpanable.SetSpan(clickableSpan, 27, 46, SpanTypes.ExclusiveExclusive);
            var txt = (TextView)FindViewById(Resource.Id.terms);
            txt.TextFormatted = termsSpanable;
            // Without LinkMovementMethod the TextView does not pass touches on to the
            // ClickableSpan, and the link would not react.
            txt.MovementMethod = LinkMovementMethod.Instance;


            // Runs after every handler is attached, so restoring the password text also fires
            // txtPassword_TextChanged and sets the strength flag for it; the confirm field is not
            // restored, so the match is checked again on sign-up.
            LoadParent();
        }

        /// <summary>
        /// Shows PasswordHelper's verdict on the password field as its error text, with the error
        /// icon for any result except "Strong" and the success icon for "Strong", and keeps
        /// _IsPasswordStength in line with it.
        /// </summary>
        private void txtPassword_TextChanged(object sender, TextChangedEventArgs e)
        {
            EditText txt =
                (EditText)FindViewById(Resource.Id.txtPassword);

            var strengthValue = PasswordHelper.CheckStrength(txt.Text);
            // Only the exact string "Strong" counts as passing; any other result is shown as the
            // message and clears the flag.
            if (strengthValue != "Strong")
            {
                var imgErrorResID = Resources.GetDrawable(Resource.Mipmap.Error);
                imgErrorResID.SetBounds(0, 0, imgErrorResID.IntrinsicWidth, imgErrorResID.IntrinsicHeight);
                txt.SetError(strengthValue, imgErrorResID);
                _IsPasswordStength = false;
                return;
            }

            var imgResID = Resources.GetDrawable(Resource.Mipmap.Success);
            imgResID.SetBounds(0, 0, imgResID.IntrinsicWidth, imgResID.IntrinsicHeight);
            txt.SetError(strengthValue, imgResID);
            _IsPasswordStength = true;
        }

        /// <summary>
        /// Recomputes the strength when the field gains or loses focus and sets only the flag; the
        /// field's error text is left as the last keystroke set it.
        /// </summary>
        private void Password_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            EditText txt =
                (EditText)FindViewById(Resource.Id.txtPassword);

            var strengthValue = PasswordHelper.CheckStrength(txt.Text);
            if (strengthValue != "Strong")
            {
                var imgErrorResID = Resources.GetDrawable(Resource.Mipmap.Error);
                imgErrorResID.SetBounds(0, 0, imgErrorResID.IntrinsicWidth, imgErrorResID.IntrinsicHeight);
                _IsPasswordStength = false;
                return;
            }
            _IsPasswordStength = true;
        }

        /// <summary>
        /// Validates the e-mail on focus loss, showing an error on a bad format. An empty field
        /// leaves _IsValidEmail as it was, and any exception is swallowed so a focus change never
        /// throws.
        /// </summary>
        private void txtEmailAddress_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            try
            {
                // Gaining focus is ignored; only leaving the field triggers the check.
                if (e.HasFocus) { return; }

                EditText txt = (EditText)FindViewById(Resource.Id.txEmailAddress);
                var text = txt.Text;

                if (!string.IsNullOrEmpty(text))
                {
                    var isValidEmail = ValidateHelper.CheckEmail(text);
                    var imgResID = Resources.GetDrawable(Resource.Mipmap.Error);
                    imgResID.SetBounds(0, 0, imgResID.IntrinsicWidth, imgResID.IntrinsicHeight);
                    if (isValidEmail)
                    {
                        _IsValidEmail = true;
                    }
                    else
                    {
                        Error((EditText)FindViewById(Resource.Id.txEmailAddress), "Email format is not correct");
                        _IsValidEmail = false;

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads all form fields, revalidates, and if everything passes and the terms box is
        /// ticked, sends the account to the server and moves on to activation or shows a toast.
        /// </summary>
        public async void btnSignUp_Click(View v)
        {
            var progress = new ProgressDialog(this);
            var txtUserName =
                (EditText)FindViewById(Resource.Id.txtUsername);
            var txEmailAddress =
                (EditText)FindViewById(Resource.Id.txEmailAddress);
            var txPassword =
                (EditText)FindViewById(Resource.Id.txtPassword);
            var txtFirstName =
                (EditText)FindViewById(Resource.Id.txtFirstName);
            var txtLastName =
                (EditText)FindViewById(Resource.Id.txtLastName);
            var txtAddressLine1 =
                (EditText)FindViewById(Resource.Id.txtAddressLine1);
            var txtAddressLine2 =
                (EditText)FindViewById(Resource.Id.txtAddressLine2);
            var txtCity =
                (EditText)FindViewById(Resource.Id.txtCity);
            var txtZip =
                (EditText)FindViewById(Resource.Id.txtZip);
            var txtState =
                (EditText)FindViewById(Resource.Id.txtState);
            var txtPhoneNumber =
                (EditText)FindViewById(Resource.Id.txtPhoneNumber);

            // The password may have changed since the confirm field, and the e-mail field may still
            // have focus (tapping the button does not take it), so both are checked again here.
            CreateAccountActivity_TextChanged(txPassword, null);
            txtEmailAddress_FocusChange(txEmailAddress, new View.FocusChangeEventArgs(false));
            var img = ApplicationContext.Resources.GetDrawable(Resource.Mipmap.Error);
            img.SetBounds(0, 0, img.IntrinsicWidth, img.IntrinsicHeight);
            // All three flags must be true along with the required-field check on username, first
            // name, last name, e-mail and password; the address, city, state, zip and phone fields
            // are sent but never checked here.
            if (ValidationHelper.onSaveValidation(
                new EditText[] { txtUserName, txtFirstName, txtLastName, txEmailAddress, txPassword },
                img)
                && _IsPasswordMatch && _IsValidEmail && _IsPasswordStength)
            {
                var checkTerm = (CheckBox)FindViewById(Resource.Id.checkbox_terms_and_conditions);
                if (checkTerm.Checked == false)
                {
                    Toast.MakeText(this, "Please accept terms and conditions", ToastLength.Long).Show();
                    return;
                }

                // The click already runs on the UI thread, so the posted action runs at once and
                // the dialog is up before the await below.
                RunOnUiThread(() =>
                {
                    progress.SetMessage("Please Wait..");
                    progress.Indeterminate = true;              // Spinning progress indicator
                    progress.Show();
                });

                var parent = new ParentModel();

                var _UserName = txtUserName.Text;
                var _Email = txEmailAddress.Text;
                var _Password = txPassword.Text;
                var _FirstName = txtFirstName.Text;
                var _LastName = txtLastName.Text;
                var _Address1 = txtAddressLine1.Text;
                var _Address2 = txtAddressLine2.Text;
                var _PhoneNumber = txtPhoneNumber.Text;
                var _State = txtState.Text;
                var _Zip = txtZip.Text;
                var _City = txtCity.Text;
                // The language sent is the Id of the one the spinner shows.
                var language = FindViewById<Spinner>(Resource.Id.language);
                // With the list built in OnCreate, position 0 gives Id 1 (English) and position 1
                // gives Id 2 (Spanish).
                int _LanguageId = ((ArrayAdapter<Language>)language.Adapter).GetItem(language.SelectedItemPosition).Id;
                parent.FirstName = _FirstName;
                parent.LastName = _LastName;
                parent.Username = _UserName;
                parent.Address1 = _Address1;
                parent.Address2 = _Address2;
                parent.City = _City;
                parent.State = _State;
                parent.LanguageId = _LanguageId;
                parent.PhoneNumber = _PhoneNumber;
                parent.Password = _Password;
                parent.Email = _Email;
                // New accounts are sent inactive.
                parent.Active = false;
                parent.Zip = _Zip;

                var api = new AccountApi();
                var result = await api.CreateUser(parent);

                // Success needs a non-null result that reports Succeed and a non-null Result with
                // Created set; any other shape falls to the toast.
                if (result != null && result.Succeed && result.Result != null && result.Result.Created)
                {
                    parent.ParentId = result.Result.UserId;
                    // The id and the PENDING status are set only on the local copy after the
                    // server confirms creation.
                    parent.StatusId = (int)AccountStatus.PENDING;
                    // The new identity is built from the submitted model.
                    IdentityModel.Current = new IdentityModel(parent);


                    var nextActivity = new Intent(this, typeof(ActivationCodeActivity));
                    // ClearTask with NewTask empties the task, so back from the activation screen
                    // does not return to this form.
                    nextActivity.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(nextActivity);
                }
                else 
				{
					Toast.MakeText(this, result != null && !string.IsNullOrEmpty(result.Message)
                        ? result.Message : "Unable to Sign up. Please try again.", ToastLength.Short).Show();
                }
                // Reached after both the success and the failure branch, so the dialog is closed
                // either way.
                progress.Dismiss();
            }
        }

        //Code for Click Event of cancel Button
        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View v)
        {
            // Cancel behaves like the back key and returns to the previous screen.
            base.OnBackPressed();
        }

        //Code for Back button
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        //Code to valid user email
        public bool IsEmailValid()
        {
            var emailToAddress =
                ((TextView)FindViewById(Resource.Id.txEmailAddress));

            var dict = new System.Collections.Generic.Dictionary<string, string>();
            dict.Add("email", emailToAddress.Text);
            return new BaseClient<bool>().Get("Service", "IsEmailExist", dict);
        }

        //Code to valid user name
        public bool IsUserNameValid()
        {
            var username = ((TextView)FindViewById(Resource.Id.txtUsername)).Text;

            var dict = new System.Collections.Generic.Dictionary<string, string>();
            dict.Add("username", username);
            return new BaseClient<bool>().Get("Service", "IsUsernameExist", dict);
        }

        /// <summary>
        /// Sets _IsPasswordMatch by plain string equality of the two password fields and marks the
        /// confirm field on a mismatch; sign-up calls it with a null event, which is never read.
        /// Exceptions are swallowed.
        /// </summary>
        private void CreateAccountActivity_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                EditText txPassword = (EditText)FindViewById(Resource.Id.txtPassword);
                EditText txConfirmPassword = (EditText)FindViewById(Resource.Id.txtConfirmPassword);

                _IsPasswordMatch = txPassword.Text == txConfirmPassword.Text;
                if (!_IsPasswordMatch)
                {
                    var img = Resources.GetDrawable(Resource.Mipmap.Error);
                    img.SetBounds(0, 0, img.IntrinsicWidth, img.IntrinsicHeight);
                    txConfirmPassword.SetError("Password not match", img);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Stores the current form in TempParentData so LoadParent can refill it next time, but
        /// only when an identity already exists. Both paths return false, so the framework still
        /// does its default handling of the item.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var model = new ParentModel();
            model.Username = Convert.ToString(((EditText)FindViewById(Resource.Id.txtUsername)).Text);
            model.Email = Convert.ToString(((EditText)FindViewById(Resource.Id.txEmailAddress)).Text);
            model.Password = Convert.ToString(((EditText)FindViewById(Resource.Id.txtPassword)).Text);
            model.FirstName = Convert.ToString(((EditText)FindViewById(Resource.Id.txtFirstName)).Text);
            model.LastName = Convert.ToString(((EditText)FindViewById(Resource.Id.txtLastName)).Text);
            model.Address1 = Convert.ToString(((EditText)FindViewById(Resource.Id.txtAddressLine1)).Text);
            model.Address2 = Convert.ToString(((EditText)FindViewById(Resource.Id.txtAddressLine2)).Text);
            model.City = Convert.ToString(((EditText)FindViewById(Resource.Id.txtCity)).Text);
            model.Zip = Convert.ToString(((EditText)FindViewById(Resource.Id.txtZip)).Text);
            model.State = Convert.ToString(((EditText)FindViewById(Resource.Id.txtState)).Text);
            model.PhoneNumber = Convert.ToString(((EditText)FindViewById(Resource.Id.txtPhoneNumber)).Text);

            if (IdentityModel.Current == null) { return false; }
            IdentityModel.Current.TempParentData = new ParentModel()
            {
                Username = model.Username,
                Email = model.Email,
                Password = model.Password,
                FirstName = model.FirstName,
                LastName = model.LastName,
                Address1 = model.Address1,
                Address2 = model.Address2,
                City = model.City,
                Zip = model.Zip,
                State = model.State,
                PhoneNumber = model.PhoneNumber
            };

            return false;
        }

        /// <summary>
        /// Nothing is restored without a current identity or saved data; otherwise each field is
        /// filled from TempParentData, confirm password excepted.
        /// </summary>
        private void LoadParent()
        {
            if (IdentityModel.Current == null)
            {
                return;
            }
            if (IdentityModel.Current.TempParentData != null)
            {
                var parent = IdentityModel.Current.TempParentData;
                ((EditText)FindViewById(Resource.Id.txtUsername)).Text = parent.Username;
                ((EditText)FindViewById(Resource.Id.txEmailAddress)).Text = parent.Email;
                ((EditText)FindViewById(Resource.Id.txtPassword)).Text = parent.Password;
                ((EditText)FindViewById(Resource.Id.txtFirstName)).Text = parent.FirstName;
                ((EditText)FindViewById(Resource.Id.txtLastName)).Text = parent.LastName;
                ((EditText)FindViewById(Resource.Id.txtAddressLine1)).Text = parent.Address1;
                ((EditText)FindViewById(Resource.Id.txtAddressLine2)).Text = parent.Address2;
                ((EditText)FindViewById(Resource.Id.txtCity)).Text = parent.City;
                ((EditText)FindViewById(Resource.Id.txtZip)).Text = parent.Zip;
                ((EditText)FindViewById(Resource.Id.txtState)).Text = parent.State;
                ((EditText)FindViewById(Resource.Id.txtPhoneNumber)).Text = parent.PhoneNumber;
            }
        }

        /// <summary>
        /// Passes a span click on to the Click delegate; with no delegate attached the click does
        /// nothing.
        /// </summary>
        private class MyClickableSpan : ClickableSpan
        {
            public Action<View> Click;

            public override void OnClick(View widget)
            {
                Click?.Invoke(widget);
            }
        }

        public class Language
        {
            public int Id { get; set; }
            public string name { get; set; }

            /// <summary>
            /// The spinner shows each language by its name.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
        }
    }
}
