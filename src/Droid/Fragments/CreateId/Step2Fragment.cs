/*
 * Collects birth date, eye and hair colour, blood group, height, weight and a physical description
 * for the ChildModel handed in, then passes that same model on to FingerPrintFragment.
 * OnCreateView inflates the layout and fills the three spinners from lists whose position 0 is a
 * prompt. It then sets up the number pickers, prefills everything with LoadChild, builds the Next
 * handler and shows either the imperial or the metric pickers. The inflated view and the loaded
 * weight are kept in fields so the Next handler, which runs later, can read the form and tell
 * whether the weight was changed. Stored spinner ids are fed back to SetSelection as positions,
 * with 5 and 7 marking the free-text "Other" entries.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using BelteVel.Constants;
using BelteVel.Helpers;
using Android.Support.Design.Widget;
using Android.Graphics;
using BelteVel.Droid.Helpers;
using BelteVel.Helper;
using BelteVel.Droid.Fragments.CreateId;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments.CreateId
{
    public class Step2Fragment : _CreateIdFragmentBase
    {
        public Step2Fragment() { }


        public Step2Fragment(ChildModel child) : base(child) { }


        /// <summary>
        /// _dateDisplay is the same EditText as etChildDOBInput. The date picker writes the chosen
        /// date into it as a long date string.
        /// </summary>
        TextView _dateDisplay;
        /// <summary>
        /// Height uses _feet/_inches or _cm, and weight uses _pound or _kgs. Only one of each pair
        /// is visible, chosen by ToggleHeightSystem and ToggleWeightSystem.
        /// </summary>
        NumberPicker _feet, _inches, _cm, _pound, _kgs;

        public class BloodGroup
        {
            public int Id { get; set; }
            public string name { get; set; }

            public override string ToString()
            {
                return name;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Title = "Child Information";
        }
        /// <summary>
        /// view is the inflated root, kept for the Next handler, which looks up its fields when
        /// pressed, after OnCreateView has returned.
        /// </summary>
        View view;
        /// <summary>
        /// weight holds the rounded-up value LoadChild put into the weight picker, or 0 if nothing
        /// was stored. Next compares the picker against it to tell whether the user changed the
        /// weight.
        /// </summary>
        int weight;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.CreateIDChildInfo, null);

            view.FindViewById<EditText>(Resource.Id.etChildDOBInput).Click += ChildInfoActivity_Click;
            _dateDisplay = view.FindViewById<TextView>(Resource.Id.etChildDOBInput);

            #region Hair Color
            // Each spinner list starts with a prompt item at position 0, and the saved ids treat 0
            // as nothing chosen. image carries a colour string for each option. In this hair list,
            // position 5 is "Other", which SpnHair_ItemSelected and the Next handler test for.
            List<SpinnerAttribute> HairColor = new List<SpinnerAttribute>();
            HairColor.Add(new SpinnerAttribute { name = "Select a Hair Color", image = "#ffffff" });
            HairColor.Add(new SpinnerAttribute { name = "Blonde", image = "#faf0be" });
            HairColor.Add(new SpinnerAttribute { name = "Brown", image = "#a52a2a" });
            HairColor.Add(new SpinnerAttribute { name = "Black", image = "#000000" });
            HairColor.Add(new SpinnerAttribute { name = "Red", image = "#ff0000" });
            HairColor.Add(new SpinnerAttribute { name = "Other", image = "#ffffff" });
            #endregion

            #region Eye Color
            List<string> _eyeColors = new List<string>
            {
                "Amber",
                "Blue",
                "Brown",
                "Gray",
                "Green",
                "Hazel",
                "Other"
            };

            List<SpinnerAttribute> EyeColor = new List<SpinnerAttribute>();
            // Position 7, "Other", is the value SpnEye_ItemSelected and the Next handler look for.
            EyeColor.Add(new SpinnerAttribute { name = "Select an Eye Color", image = "#ffffff" });
            EyeColor.Add(new SpinnerAttribute { name = "Amber", image = "#ffbf00" });
            EyeColor.Add(new SpinnerAttribute { name = "Blue", image = "#0000ff" });
            EyeColor.Add(new SpinnerAttribute { name = "Brown", image = "#a52a2a" });
            EyeColor.Add(new SpinnerAttribute { name = "Gray", image = "#808080" });
            EyeColor.Add(new SpinnerAttribute { name = "Green", image = "#005000" });
            EyeColor.Add(new SpinnerAttribute { name = "Hazel", image = "#A67B5B" });
            EyeColor.Add(new SpinnerAttribute { name = "Other", image = "#ffffff" });

            #endregion

            #region Blood Group

            List<SpinnerAttribute> Blood = new List<SpinnerAttribute>();
            // Blood group has no free-text entry. "Don't know" at position 9 is stored like any
            // other choice.
            Blood.Add(new SpinnerAttribute { name = "Select a Blood Group", image = "#ffffff" });
            Blood.Add(new SpinnerAttribute { name = "O+", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "O-", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "A+", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "A-", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "B+", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "B-", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "AB+", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "AB-", image = "#ff0000" });
            Blood.Add(new SpinnerAttribute { name = "Don't know", image = "#ff0000" });

            #endregion

            
            view.FindViewById<Spinner>(Resource.Id.spnEyeColorInput).Adapter = new CustomAdapter<SpinnerAttribute>(this.MainActivity, Resource.Layout.SpinnerListItem, EyeColor);
            view.FindViewById<Spinner>(Resource.Id.spnHairColorInput).Adapter = new CustomAdapter<SpinnerAttribute>(this.MainActivity, Resource.Layout.SpinnerListItem, HairColor);
            view.FindViewById<Spinner>(Resource.Id.spnBloodInput).Adapter = new CustomAdapter<SpinnerAttribute>(this.Activity, Resource.Layout.SpinnerListItem, Blood);


        
            var spnEyeColorInput = view.FindViewById<Spinner>(Resource.Id.spnEyeColorInput);
            var spnHairColorInput = view.FindViewById<Spinner>(Resource.Id.spnHairColorInput);

            // Starts the hair spinner on the prompt. LoadChild may move it to a stored choice
            // later in this method.
            spnHairColorInput.SetSelection(0);
            spnEyeColorInput.ItemSelected += SpnEye_ItemSelected;
            spnHairColorInput.ItemSelected += SpnHair_ItemSelected;


            // Feet run 0 to 7 and inches 0 to 11, so a height of an exact number of feet keeps
            // zero inches.
            _feet = view.FindViewById<NumberPicker>(Resource.Id.spinner_feet);
            _feet.MinValue = 0;
            _feet.MaxValue = 7;
            _feet.WrapSelectorWheel = true;
            setNumberPickerTextColor(_feet);

            // Ranges come from ConstantProperties. They must be set before LoadChild writes saved
            // values into the pickers.
            _inches = view.FindViewById<NumberPicker>(Resource.Id.spinner_inches);
            _inches.MinValue = ConstantProperties.HEIGHT_INCH_START;
            _inches.MaxValue = ConstantProperties.HEIGHT_INCH_END;
            _inches.WrapSelectorWheel = true;
            setNumberPickerTextColor(_inches);

            _cm = view.FindViewById<NumberPicker>(Resource.Id.spinner_cms);
            _cm.MinValue = ConstantProperties.HEIGHT_CENTI_START;
            _cm.MaxValue = ConstantProperties.HEIGHT_CENTI_END;
            _cm.WrapSelectorWheel = true;
            setNumberPickerTextColor(_cm);

            _pound = view.FindViewById<NumberPicker>(Resource.Id.spinner_pounds);
            _pound.MinValue = ConstantProperties.WEIGHT_POUND_START;
            _pound.MaxValue = ConstantProperties.WEIGHT_POUND_END;
            _pound.WrapSelectorWheel = true;
            setNumberPickerTextColor(_pound);

            _kgs = view.FindViewById<NumberPicker>(Resource.Id.spinner_kgs);
            _kgs.MinValue = ConstantProperties.WEIGHT_KG_START;
            _kgs.MaxValue = ConstantProperties.WEIGHT_KG_END;
            _kgs.WrapSelectorWheel = true;
            setNumberPickerTextColor(_kgs);

            // LoadChild runs after the pickers are configured, so saved values meet their final
            // ranges. It also runs before the Next handler is built, so weight already holds the
            // loaded value.
            LoadChild(view);
            view.FindViewById<TextView>(Resource.Id.lblChildName).Text = string.Format("{0} {1}", _child.FirstName, _child.LastName);

            onNextClick();
            // Which height and weight pickers are shown follows the global IdentityModel setting.
            // The child's HeightMetric and WeightMetric flags, not this setting, decide which
            // picker is read on Next.
            ToggleHeightSystem();
            ToggleWeightSystem();

            view.FindViewById<TextView>(Resource.Id.tvSettingNote).Text = "Please access the settings menu to toggle between Imperial or Metric units of measurement";

            return view;
        }



        /// <summary>
        /// Builds the Next handler. Validation runs on all three spinners and on the birth date
        /// field. Only when both checks pass does it copy values into _child and move on to
        /// FingerPrintFragment. Otherwise a toast is shown and nothing in the model changes.
        /// </summary>
        private void onNextClick()
        {


            _onNextClick = delegate
            {
                var etDateOfBiryh = view.FindViewById<EditText>(Resource.Id.etChildDOBInput);
                var spnEyeColorInput = view.FindViewById<Spinner>(Resource.Id.spnEyeColorInput);
                var spnBloodInput = view.FindViewById<Spinner>(Resource.Id.spnBloodInput);
                var spnHairColorInput = view.FindViewById<Spinner>(Resource.Id.spnHairColorInput);


                var spinnersValid = ValidationHelper.onSaveValidation(new Spinner[] { spnEyeColorInput, spnBloodInput, spnHairColorInput }, CustomAmberDrawables.ErrorIcon);

                var etValid = ValidationHelper.onSaveValidation(new EditText[] { etDateOfBiryh }, CustomAmberDrawables.ErrorIcon);

                if (spinnersValid && etValid)
                {
                    _child.EyeColorId = Convert.ToInt32(spnEyeColorInput.SelectedItemId);
                    // Id 0 is the prompt, so it leaves EyeColor unchanged. Id 7 replaces the list
                    // text with whatever was typed in the Other field.
                    if (_child.EyeColorId != 0)
                    {
                        _child.EyeColor = spnEyeColorInput.SelectedItem.ToString();
                    }
                    if (_child.EyeColorId == 7) //Other color definded
                    {
                        _child.EyeColor = view.FindViewById<EditText>(Resource.Id.etOtherEyeColorInput).Text;
                    }

                    // Same rule as eye colour, with 5 as the Other id.
                    _child.HairColorId = Convert.ToInt32(spnHairColorInput.SelectedItemId);
                    if (_child.HairColorId != 0)
                    {
                        _child.HairColor = spnHairColorInput.SelectedItem.ToString();
                    }
                    if (_child.HairColorId == 5) //Other hair color defined
                    {
                        _child.HairColor = view.FindViewById<EditText>(Resource.Id.etOtherHairColor).Text;
                    }


                    string _bloodType = spnBloodInput.SelectedItem.ToString();

                    _child.BloodTypeId = Convert.ToInt32(spnBloodInput.SelectedItemId);
                    if (_child.BloodTypeId != 0)
                    {
                        _child.BloodType = _bloodType;
                    }
                    // Height is stored as centimetres when HeightMetric is set, otherwise as total
                    // inches from the feet and inches pickers.
                    if (_child.HeightMetric)
                    {
                        _child.Height = this._cm.Value.ToString();
                    }
                    else
                    {
                        _child.Height = _child.HeightMetric ? _child.Height : string.Format("{0}", ConversionHelper.FeetInchestoInches(this._feet.Value, this._inches.Value));
                    }


                    // Weight is saved in kilograms in both branches, with pounds converted. It is
                    // written only when the picker differs from the loaded weight. For example, a
                    // stored "20.4" shows as 21, and if the user leaves 21 the unrounded 20.4 is
                    // kept.
                    if (_child.WeightMetric)
                    {
                        if (weight != _kgs.Value)
                        {
                            _child.Weight = _kgs.Value.ToString();
                        }
                    }
                    else
                    {
                        if (weight != _pound.Value)
                        {
                            _child.Weight = string.Format("{0}", ConversionHelper.PoundstoKgs(_pound.Value));
                        }
                    }

                    // The field holds the text from ToLongDateString, so this parse relies on the
                    // current culture reading that format back.
                    if (!String.IsNullOrEmpty(etDateOfBiryh.Text))
                    {
                        _child.BirthDate = Convert.ToDateTime(etDateOfBiryh.Text);
                    }

                    _child.PhysicalDescription = view.FindViewById<EditText>(Resource.Id.etPhysicalDescriptionInput).Text;

                    NavigateTo(new FingerPrintFragment(_child), MainActivity.CurrentTab);
                    GC.Collect();

                }
                else
                {
                    Android.Widget.Toast.MakeText(this.MainActivity, "Please fill required fields", Android.Widget.ToastLength.Long).Show();
                }
            };
        }

        /// <summary>
        /// Opens the date picker dialog. The picked date only reaches the model when Next parses
        /// the field text.
        /// </summary>
        private void ChildInfoActivity_Click(object sender, EventArgs e)
        {
            DatePickerHelper.NewInstance(delegate (DateTime time)
                {
                    _dateDisplay.Text = time.ToLongDateString();
                }, true).Show(FragmentManager, DatePickerHelper.TAG);
        }

        /// <summary>
        /// Shows the free-text hair field only for position 5, "Other". Invisible keeps its layout
        /// space, so the form does not shift.
        /// </summary>
        private void SpnHair_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var txtInputHairOther = (Android.Support.Design.Widget.TextInputLayout)View.FindViewById(Resource.Id.txtInputOtherHair);

            if (e.Position == 5)
            {
                txtInputHairOther.Visibility = ViewStates.Visible;
            }
            else
            {
                txtInputHairOther.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Same as the hair handler, with position 7 as the eye-colour "Other".
        /// </summary>
        private void SpnEye_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var txtInputEyeOther = (Android.Support.Design.Widget.TextInputLayout)View.FindViewById(Resource.Id.txtInputOtherEye);

            if (e.Position == 7)
            {
                txtInputEyeOther.Visibility = ViewStates.Visible;
            }
            else
            {
                txtInputEyeOther.Visibility = ViewStates.Invisible;
            }
        }


        /// <summary>
        /// Uses Java reflection on NumberPicker's private fields to paint the wheel text white and
        /// the selection divider orange, and clears the picker background. The loop body ends in
        /// return, so it runs once, on child 0, and returns true. A picker with no children is left
        /// as it is and returns false.
        /// </summary>
        public static bool setNumberPickerTextColor(NumberPicker numberPicker)
        {
            int count = numberPicker.ChildCount;
            for (int i = 0; i < count; i++)
            {
                EditText child = (EditText)numberPicker.GetChildAt(i);
                Java.Lang.Reflect.Field selectorWheelPaintField = numberPicker.Class.GetDeclaredField("mSelectorWheelPaint");
                selectorWheelPaintField.Accessible = true;
                ((Paint)selectorWheelPaintField.Get(numberPicker)).Color = Color.White;

                Java.Lang.Reflect.Field mSelectionDivider = numberPicker.Class.GetDeclaredField("mSelectionDivider");
                mSelectionDivider.Accessible = true;
                Color color = Color.Orange;
                Android.Graphics.Drawables.ColorDrawable colorDrawable = new Android.Graphics.Drawables.ColorDrawable(color);
                mSelectionDivider.Set(numberPicker, colorDrawable);

                child.SetTextColor(Color.White);
                numberPicker.Background = new Android.Graphics.Drawables.ColorDrawable(Color.Transparent);
                numberPicker.Invalidate();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Fills the form from the model. Spinners are restored by stored id, so those ids must
        /// match list positions. The Other text fields are refilled and shown only for hair id 5
        /// and eye id 7.
        /// </summary>
        private void LoadChild(View view)
        {
            if (_child != null)
            {
                if (_child.BirthDate.HasValue)
                {
                    view.FindViewById<EditText>(Resource.Id.etChildDOBInput).Text = _child.BirthDate.Value.ToLongDateString();
                }
                if (_child.HairColor != null)
                {
                    view.FindViewById<Spinner>(Resource.Id.spnHairColorInput).SetSelection(_child.HairColorId);
                    var oHairColor = view.FindViewById<EditText>(Resource.Id.etOtherHairColor);
                    if (_child.HairColorId == 5)
                    {
                        oHairColor.Text = _child.HairColor;
                        oHairColor.Visibility = ViewStates.Visible;
                    }
                }
                if (_child.EyeColor != null)
                {
                    view.FindViewById<Spinner>(Resource.Id.spnEyeColorInput).SetSelection(_child.EyeColorId);
                    var oEyeColor = view.FindViewById<EditText>(Resource.Id.etOtherEyeColorInput);
                    if (_child.EyeColorId == 7)
                    {
                        oEyeColor.Text = _child.EyeColor;
                        oEyeColor.Visibility = ViewStates.Visible;
                    }
                }
                if (_child.BloodType != null)
                {
                    view.FindViewById<Spinner>(Resource.Id.spnBloodInput).SetSelection(_child.BloodTypeId);
                }
                // Height mirrors the save format: centimetres go straight into _cm, or total
                // inches are split into feet and inches.
                if (_child.HeightMetric)
                {
                    if (!String.IsNullOrEmpty(_child.Height))
                        _cm.Value = Convert.ToInt32(_child.Height);
                }
                else
                {
                    if (!String.IsNullOrEmpty(_child.Height))
                    {
                        // The converted string is split on '.', with the first part going to feet
                        // and the last part to inches. A result like "4.2" gives 4 feet and 2
                        // inches.
                        List<string> heightInit = ConversionHelper.InchestoFeetInches(Convert.ToInt16(_child.Height)).Split('.').ToList();
                        _feet.Value = Convert.ToInt32(heightInit.FirstOrDefault());
                        _inches.Value = Convert.ToInt32(heightInit.LastOrDefault());
                    }
                }

                if (_child.WeightMetric)
                {
                    if (!String.IsNullOrEmpty(_child.Weight))
                    {
                        // Rounds up to whole units for the picker, so 20.4 kg becomes 21. In the
                        // pound branch the stored kilograms are converted first.
                        weight = (int)Math.Ceiling(decimal.Parse(_child.Weight));
                        _kgs.Value = weight;
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(_child.Weight))
                    {
                        weight = (int)Math.Ceiling(ConversionHelper.KgstoPounds(double.Parse(_child.Weight)));
                        _pound.Value = weight;
                    }
                }
                if (!String.IsNullOrEmpty(_child.PhysicalDescription))
                {
                    view.FindViewById<EditText>(Resource.Id.etPhysicalDescriptionInput).Text = _child.PhysicalDescription;
                }
            }
            else
            {
                _child.PageId = 2;
            }

        }

        /// <summary>
        /// When isImperialMetric is true, the feet/inches layout shows and _cm is Gone. Otherwise
        /// it is the reverse.
        /// </summary>
        private void ToggleHeightSystem()
        {
            var imperial = (LinearLayout)view.FindViewById(Resource.Id.imperialheight);

            if (IdentityModel.Current.isImperialMetric)
            {                
                imperial.Visibility = ViewStates.Visible;
                _cm.Visibility = ViewStates.Gone;
            }
            else
            {
                imperial.Visibility = ViewStates.Gone;
                _cm.Visibility = ViewStates.Visible;
            }
        }

        private void ToggleWeightSystem()
        {

            if (IdentityModel.Current.isImperialMetric)
            {
                _pound.Visibility = ViewStates.Visible;
                _kgs.Visibility = ViewStates.Gone;
            }
            else
            {
                _pound.Visibility = ViewStates.Gone;
                _kgs.Visibility = ViewStates.Visible;
            }
        }
    }
}
