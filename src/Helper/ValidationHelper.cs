using Android.Graphics.Drawables;
using Android.Widget;

namespace BelteVel.Helper
{
    /// <summary>
    /// Required-field checks that show the error on the field.
    /// </summary>
    public static class ValidationHelper
    {
        public static bool ValidateTextControl(EditText control, string message)
        {
            if (string.IsNullOrWhiteSpace(control.Text))
            {
                control.Error = message;
                return false;
            }
            control.Error = null;
            return true;
        }

        public const string RequiredMessage = "This field is required";

        public static bool ValidateTextControl(EditText control, Drawable errorIcon)
        {
            if (string.IsNullOrWhiteSpace(control.Text))
            {
                control.SetError(RequiredMessage, errorIcon);
                return false;
            }
            control.SetError(null, null);
            return true;
        }

        /// <summary>
        /// Checks every field, so each empty one shows its error; true when all are filled.
        /// </summary>
        public static bool onSaveValidation(EditText[] controls, Drawable errorIcon)
        {
            bool isValid = true;
            foreach (var control in controls)
            {
                isValid = ValidateTextControl(control, errorIcon) && isValid;
            }
            return isValid;
        }

        /// <summary>
        /// A spinner is filled when an entry after the first (the prompt) is selected.
        /// </summary>
        public static bool onSaveValidation(Spinner[] controls, Drawable errorIcon)
        {
            bool isValid = true;
            foreach (var control in controls)
            {
                var shown = control.SelectedView as TextView ?? (control.SelectedView as Android.Views.ViewGroup)?.FindViewById<TextView>(Droid.Resource.Id.rowText);
                if (control.SelectedItemPosition <= 0)
                {
                    shown?.SetError(RequiredMessage, errorIcon);
                    isValid = false;
                }
                else
                {
                    shown?.SetError(null, null);
                }
            }
            return isValid;
        }
    }
}
