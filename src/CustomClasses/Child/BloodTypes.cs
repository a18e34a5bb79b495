/*
 * Holds the fixed blood type choices as key and title pairs for a dropdown. The static constructor
 * builds the list once, before the class is first used, and BloodTypeList returns that same list
 * every time, so any change a caller makes to it is seen by all later readers.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;

namespace BelteVel.CustomClasses.Child
{
    public class BloodTypes
    {
        private static List<ChildDropDownModel> _BloodTypeList;
        public static List<ChildDropDownModel> BloodTypeList { get { return _BloodTypeList; } }

        static BloodTypes()
        {
            // Keys run from 1 to 9 in display order, and key 9 is the "Don't know" answer.
            _BloodTypeList = new List<ChildDropDownModel>
            {
                new ChildDropDownModel { Key = 1, Title = "O Negative" },
                new ChildDropDownModel { Key = 2, Title = "O Positive" },
                new ChildDropDownModel { Key = 3, Title = "A Negative" },
                new ChildDropDownModel { Key = 4, Title = "A Positive"},
                new ChildDropDownModel { Key = 5, Title = "B Negative" },
                new ChildDropDownModel { Key = 6, Title = "B Positive" },
                new ChildDropDownModel { Key = 7, Title = "AB Negative" },
                new ChildDropDownModel { Key = 8, Title = "AB Positive" },
                new ChildDropDownModel { Key = 9, Title = "Don't know" },
            };
        }
    }
}
