using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using BelteVel.Constants;
using BelteVel.DB;
using BelteVel.Droid.Constants;
using BelteVel.Helpers;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments.CreateId
{
    /// <summary>
    /// Reviews the child. In the create and edit flow Next saves the child, its guardians with its
    /// ChildId and its marks to the phone database and shows View IDs; in "View Child" mode the
    /// screen only shows.
    /// </summary>
    public class Step8Fragment : _CreateIdFragmentBase
    {
        public const string ViewMode = "View Child";
        readonly string _mode;

        public Step8Fragment(ChildModel child, string mode) : base(child)
        {
            _mode = mode;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = _mode == ViewMode ? "View ID" : "Review";
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            if (_mode == ViewMode)
            {
                BaseOnCreateOptionsMenu(menu, inflater);
                return;
            }
            base.OnCreateOptionsMenu(menu, inflater);
            menu.FindItem(Resource.Id.menu_next_step).SetTitle("Save");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.UIStep8, null);
            Show(view);
            _onNextClick = Save;
            return view;
        }

        void Set(View view, int id, string text)
        {
            view.FindViewById<TextView>(id).Text = text ?? string.Empty;
        }

        void Show(View view)
        {
            bool isMetric = _child.HeightMetric;
            Set(view, Resource.Id.Review_txtFirstName, _child.FirstName);
            Set(view, Resource.Id.Review_txtLastName, _child.LastName);
            Set(view, Resource.Id.Review_txtNickName, _child.NickName);
            Set(view, Resource.Id.Review_txtBirthDate, _child.BirthDate.HasValue ? _child.BirthDate.Value.ToString(ConstantProperties.DATE_FORMAT_REVIEW_INFO) : null);
            Set(view, Resource.Id.Review_txtEyeColor, _child.EyeColor);
            Set(view, Resource.Id.Review_txtHairColor, _child.HairColor);
            Set(view, Resource.Id.Review_txtBloodType, _child.BloodType);
            Set(view, Resource.Id.Review_txtHeight, string.IsNullOrEmpty(_child.Height) ? null : ConversionHelper.GetHeight(isMetric, _child.Height));
            Set(view, Resource.Id.Review_txtWeight, string.IsNullOrEmpty(_child.Weight) ? null : ConversionHelper.GetWeight(isMetric, _child.Weight));
            Set(view, Resource.Id.Review_txtPhysicalDescription, _child.PhysicalDescription);

            var guardian = _child.guardianInfo;
            Set(view, Resource.Id.Review_txtGuardianFirstName, guardian?.FirstName);
            Set(view, Resource.Id.Review_txtGuardianLastName, guardian?.LastName);
            Set(view, Resource.Id.Review_txtRelationship, guardian?.RelationshipToChild);
            Set(view, Resource.Id.Review_txtGuardianPhone, guardian?.Phone1);
            Set(view, Resource.Id.Review_txtGuardianEmail, guardian?.Email);
            Set(view, Resource.Id.Review_txtGuardianAddress, guardian?.Address1);
            Set(view, Resource.Id.Review_txtGuardianCity, guardian?.City);
            Set(view, Resource.Id.Review_txtGuardianState, guardian?.State);
            Set(view, Resource.Id.Review_txtGuardianZip, guardian?.Zipcode);

            var guardian2 = _child.guardianInfo2;
            view.FindViewById(Resource.Id.Review_lnrGaurdianInfo).Visibility = guardian2 == null ? ViewStates.Gone : ViewStates.Visible;
            Set(view, Resource.Id.Review_txtGuardian1FirstName, guardian2?.FirstName);
            Set(view, Resource.Id.Review_txtGuardian1LastName, guardian2?.LastName);
            Set(view, Resource.Id.Review_txtGuardian1Relationship, guardian2?.RelationshipToChild);
            Set(view, Resource.Id.Review_txtGuardian1Phone, guardian2?.Phone1);
            Set(view, Resource.Id.Review_txtGuardian1Email, guardian2?.Email);
        }

        /// <summary>
        /// Stores the child (insert when new, update otherwise), then its guardians and marks under
        /// its ChildId. The sample child is never stored.
        /// </summary>
        void Save()
        {
            if (_mode == ViewMode)
            {
                return;
            }
            if (!_child.IsDefaultChild)
            {
                var db = FendaLixDatabase.Current;
                _child.ParentId = IdentityModel.Current.Parent.ParentId;
                _child.ModifiedDate = DateTime.Now;
                if (_child.ChildId == 0)
                {
                    _child.CreatedDate = DateTime.Now;
                    _child.Active = true;
                    _child.IsDeleted = false;
                }
                db.SaveItemAsync(_child).Wait();
                foreach (var guardian in new[] { _child.guardianInfo, _child.guardianInfo2 })
                {
                    if (guardian != null)
                    {
                        guardian.ChildId = _child.ChildId;
                        db.SaveItemAsync(guardian).Wait();
                    }
                }
                foreach (var mark in _child.IdentificationMarks)
                {
                    mark.ChildId = _child.ChildId;
                    if (mark.IdentificationMarkId == 0)
                    {
                        db.InsertAsync(mark).Wait();
                    }
                    else
                    {
                        db.UpdateAsync(mark).Wait();
                    }
                }
            }
            MainActivity.SelectTab(HomeTabs.ViewIds);
        }
    }
}
