using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using BelteVel.APIManager;
using BelteVel.Droid.Helpers.Extensions;
using BelteVel.DTOs;
using BelteVel.Helper;
using BelteVel.Models;
using System;
using ZW.Mobile.Common.Models;

namespace BelteVel.Droid.Fragments.Profile
{
    public class EditProfileFragment : _FragmentBase
    {
        private EditText _userName;
        private EditText _email;
        private EditText _firstName;
        private EditText _lastName;
        private EditText _address1;
        private EditText _address2;
        private EditText _city;
        private EditText _zip;
        private EditText _state;
        private EditText _phone;

        private Button btnCancel;
        private Button btnUpdateParentProfile;
        private Button btnEdit;

        private View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Edit Your Profile";
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.fragment_editProfile, null);
            view.RefreshDrawableState();
            _userName = (EditText)view.FindViewById(Resource.Id.userName);
            _email = (EditText)view.FindViewById(Resource.Id.email);
            _firstName = (EditText)view.FindViewById(Resource.Id.firstName);
            _lastName = (EditText)view.FindViewById(Resource.Id.lastName);
            _address1 = (EditText)view.FindViewById(Resource.Id.address1);
            _address2 = (EditText)view.FindViewById(Resource.Id.address2);
            _city = (EditText)view.FindViewById(Resource.Id.city);
            _zip = (EditText)view.FindViewById(Resource.Id.zip);
            _state = (EditText)view.FindViewById(Resource.Id.state);
            _phone = (EditText)view.FindViewById(Resource.Id.phone);

            btnUpdateParentProfile = view.FindViewById<Button>(Resource.Id.btnUpdateParentProfile);
            if (btnUpdateParentProfile != null)
            {
                btnUpdateParentProfile.Click += BtnUpdateParentProfile_Click;
                btnUpdateParentProfile.Visibility = ViewStates.Gone;
            }

            btnCancel = view.FindViewById<Button>(Resource.Id.btnCancel);
            if (btnCancel != null)
            {
                btnCancel.Click += BtnCancel_Click;
                btnCancel.Visibility = ViewStates.Gone;
            }

            btnEdit = view.FindViewById<Button>(Resource.Id.btnEdit);
            if (btnEdit != null)
            {
                btnEdit.Click += BtnEdit_Click;
            }
            LoadParentInfo();
            IdentityModel.Current.Warning = true;

            return view;

        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            MakeEditable(new EditText[] { _firstName, _lastName, _address1, _address2, _city, _zip, _state, _phone }, true);
            btnCancel.Visibility = ViewStates.Visible;
            btnUpdateParentProfile.Visibility = ViewStates.Visible;
            btnEdit.Visibility = ViewStates.Gone;
        }
        private void MakeEditable(EditText[] editText, bool isEdit)
        {
            foreach (var e in editText)
            {
                e.Enabled = isEdit;
            }
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this.MainActivity);
            alert.SetTitle(this.Title);
            alert.SetMessage("You will lost all the changes.Are you sure you want to cancel ?");
            alert.SetPositiveButton("Yes", (senderAlert, args) =>
            {
                btnCancel.Visibility = ViewStates.Gone;
                btnUpdateParentProfile.Visibility = ViewStates.Gone;
                btnEdit.Visibility = ViewStates.Visible;
                LoadParentInfo();
            });
            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });
            Android.App.Dialog dialog = alert.Create();
            dialog.Show();
        }

        public override void OnResume()
        {
            base.OnResume();
            LoadParentInfo();
        }
        private async void BtnUpdateParentProfile_Click(object sender, EventArgs e)
        {
            //-------Show Progress Dialog
            var progress = this.Activity.ShowProgressDialog("Please wait..");
            // ***-------- Error icon to be displayed.
            Drawable errorDrawable = Resources.GetDrawable(Resource.Drawable.error);
            errorDrawable.SetBounds(0, 0, errorDrawable.IntrinsicWidth, errorDrawable.IntrinsicHeight);
            //***------Checking Validations and showing errors.
            if (ValidationHelper.onSaveValidation(new EditText[] { _userName, _email, _firstName, _lastName }, errorDrawable))
            {
                // Preparing request parameter and sending request to server
                var parent = IdentityModel.Current.Parent;
                var userName = _userName.Text;
                var email = _email.Text;
                var firstName = _firstName.Text;
                var lastName = _lastName.Text;
                var address1 = _address1.Text;
                var address2 = _address2.Text;
                var city = _city.Text;
                var state = _state.Text;
                var phone = _phone.Text;


                parent.ParentId = IdentityModel.Current.Parent.ParentId;
                parent.Username = userName;
                parent.Email = email;
                parent.LastName = lastName;
                parent.FirstName = firstName;
                parent.LastName = lastName;
                parent.Address1 = address1;
                parent.Address2 = address2;
                parent.City = city;
                parent.State = state;
                parent.PhoneNumber = phone;
                parent.Active = true;
                parent.Zip = _zip.Text;

                var userApi = new UserApi();
                APIResponse<bool> response = await userApi.UpdateUserInformation(new AmberUserInfoDTO() { Address1 = parent.Address1, Address2 = parent.Address2, City = parent.City, FirstName = parent.FirstName, LastName = parent.LastName, Phone = parent.PhoneNumber, State = parent.State, Zip = parent.Zip });
                if (response != null && response.Succeed)
                {
                    IdentityModel.Current.Parent = parent;
                    IdentityModel.Current.Save();
                    progress.Hide();
                    Toast.MakeText(this.Activity, "Profile has been updated successfully", ToastLength.Long).Show();
                }
                else
                {
                    progress.Hide();
                    Toast.MakeText(this.Activity, "Unable to update parent profile", ToastLength.Long).Show();
                }
            }
            else
            {
                progress.Hide();
                IdentityModel.Current.Warning = false;
            }
            btnCancel.Visibility = ViewStates.Gone;
            btnUpdateParentProfile.Visibility = ViewStates.Gone;
            btnEdit.Visibility = ViewStates.Visible;
            MakeEditable(new EditText[] { _firstName, _lastName, _address1, _address2, _city, _zip, _state, _phone }, false);
        }

        private void LoadParentInfo()
        {
            try
            {
                var parent = IdentityModel.Current.Parent;
                if (parent != null)
                {
                    var userName = (EditText)view.FindViewById(Resource.Id.userName);
                    var email = (EditText)view.FindViewById(Resource.Id.email);
                    var firstName = (EditText)view.FindViewById(Resource.Id.firstName);
                    var lastName = (EditText)view.FindViewById(Resource.Id.lastName);
                    var address1 = (EditText)view.FindViewById(Resource.Id.address1);
                    var address2 = (EditText)view.FindViewById(Resource.Id.address2);
                    var city = (EditText)view.FindViewById(Resource.Id.city);
                    var zip = (EditText)view.FindViewById(Resource.Id.zip);
                    var state = (EditText)view.FindViewById(Resource.Id.state);
                    var phone = (EditText)view.FindViewById(Resource.Id.phone);

                    email.Text = parent.Email;
                    userName.Text = parent.Username;
                    firstName.Text = parent.FirstName;
                    lastName.Text = parent.LastName;
                    address1.Text = parent.Address1;
                    address2.Text = parent.Address2;
                    city.Text = parent.City;
                    state.Text = parent.State;
                    phone.Text = parent.PhoneNumber;
                    zip.Text = parent.Zip;
                    MakeEditable(new EditText[] { firstName, lastName, address1, address2, city, zip, state, phone }, false);
                }
               
            }
            catch (Exception )
            {
            }
		}
    }
}
