/*
 * Wraps DatePickerDialog in a dialog fragment that opens on today's date and hands the picked date
 * to the callback given to NewInstance. Unless told otherwise, it blocks future dates by capping
 * the picker at the current time.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Java.Util;


namespace BelteVel.Droid.Helpers
{
   public class DatePickerHelper : DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        public static readonly string TAG = "X:" + typeof(DatePickerHelper).Name.ToUpper();
        Action<DateTime> _dateSelectedHandler = delegate { };
        /// <summary>
        /// Static, so the flag set by the latest NewInstance call applies to every picker dialog
        /// created afterwards.
        /// </summary>
        static bool IsFutureDateBlock { get; set; } = false;
        public static DatePickerHelper NewInstance(Action<DateTime> onDateSelected, bool isFutureDateBlock)
        {
            var frag = new DatePickerHelper();
            frag._dateSelectedHandler = onDateSelected;
            IsFutureDateBlock = isFutureDateBlock;
            return frag;
        }
        public static DatePickerHelper NewInstance(Action<DateTime> onDateSelected)
        {
            // The single-argument form always blocks future dates.
            return NewInstance(onDateSelected, true);
        }
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime currently = DateTime.Now;
            // Java's picker counts months from 0, hence Month - 1: March is passed as 2.
            DatePickerDialog dialog = new DatePickerDialog(Activity,
                                          this,
                                          currently.Year,
                                          currently.Month - 1,
                                          currently.Day);
            if (IsFutureDateBlock)
            {
                // MaxDate takes Unix-epoch milliseconds, which CurrentTimeMillis supplies.
                dialog.DatePicker.MaxDate = NotificationHelper.CurrentTimeMillis();
            }
          
            return dialog;
        }
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Adds 1 back to the zero-based month, so monthOfYear 11 gives December; the time part
            // is midnight.
            DateTime selectedDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
            _dateSelectedHandler(selectedDate);
        }

      
    }
}
