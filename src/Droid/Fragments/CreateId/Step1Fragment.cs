/*
 * Shows the child's name fields, prefilled from the ChildModel passed in. On Next it checks that
 * first and last name are filled, copies all three names into that same model and moves on to
 * Step2Fragment with it.
 */
using BelteVel.Droid.Fragments;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.Helper;
using BelteVel.Droid.Helpers;
using BelteVel.Models;
using Fragment = Android.Support.V4.App.Fragment;
using Android.Support.Design.Widget;
using Android.Support.V4.App;

namespace BelteVel.Droid.Fragments.CreateId
{
    public class Step1Fragment : _CreateIdFragmentBase
    {
        public Step1Fragment(ChildModel child) : base(child) { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Title = "Get Started";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.CreateIDChildName, null);

            LoadChild(view);

            view.FindViewById<TextView>(Resource.Id.lblChildName).Text = string.Format("{0} {1}", _child.FirstName, _child.LastName);

            // The handler is assigned here and only acts when Next is pressed, reading the fields
            // from this view at that moment. The nickname is copied but never validated, so it may
            // stay empty.
            _onNextClick = delegate 
            {
                var etChildFirstName = view.FindViewById<EditText>(Resource.Id.etChildFirstName);
                var etChildLastName = view.FindViewById<EditText>(Resource.Id.etChildLastName);
                var etChildNickName = view.FindViewById<EditText>(Resource.Id.etChildNickName);

                var isValid = ValidationHelper.onSaveValidation(new EditText[] { etChildFirstName, etChildLastName }, CustomAmberDrawables.ErrorIcon);

                if (isValid)
                {
                    _child.FirstName = etChildFirstName.Text;
                    _child.LastName = etChildLastName.Text;
                    _child.NickName = etChildNickName.Text;
                    // The same _child instance travels on, so later steps see these names.
                    NavigateTo(new Step2Fragment(_child), MainActivity.CurrentTab);
                }
                else
                {
                    // Focus goes to the first empty required field. If the first name has text,
                    // the failure must be the last name.
                    if (string.IsNullOrEmpty(etChildFirstName.Text))
                    {
                        etChildFirstName.RequestFocus();
                    }
                    else
                    {
                        etChildLastName.RequestFocus();
                    }
                }
            };

            return view;
        }

        /// <summary>
        /// Copies the model's names into the fields. A default child is shown read-only, so its
        /// names can't be changed before Next copies them back.
        /// </summary>
        private void LoadChild(View view)
        {
            if (_child != null)
            {
                var etChildFirstName = view.FindViewById<EditText>(Resource.Id.etChildFirstName);
                var etChildLastName = view.FindViewById<EditText>(Resource.Id.etChildLastName);
                var etChildNickName = view.FindViewById<EditText>(Resource.Id.etChildNickName);

                etChildFirstName.Text = _child.FirstName;
                etChildLastName.Text = _child.LastName;
                etChildNickName.Text = _child.NickName;

                if (_child.IsDefaultChild)
                {
                    etChildFirstName.Enabled = false;
                    etChildLastName.Enabled = false;
                    etChildNickName.Enabled = false;
                }
            }
        }


    }
}
