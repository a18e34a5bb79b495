/*
 * Holds the six eye colour choices as key and title pairs. The static constructor builds them
 * once, and EyeColorList returns that one shared list, so any change a caller makes is seen by
 * every later reader.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;

namespace BelteVel.CustomClasses.Child
{
    public class EyeColors
    {
        private static List<ChildDropDownModel> _EyeColorList;
        public static List<ChildDropDownModel> EyeColorList { get { return _EyeColorList; } }

        static EyeColors()
        {
            // Keys run from 1 to 6 in display order.
            _EyeColorList = new List<ChildDropDownModel>
            {
                new ChildDropDownModel { Key = 1, Title = "Amber" },
                new ChildDropDownModel { Key = 2, Title = "Blue" },
                new ChildDropDownModel { Key = 3, Title = "Gray" },
                new ChildDropDownModel { Key = 4, Title = "Green"},
                new ChildDropDownModel { Key = 5, Title = "Hazel" },
                new ChildDropDownModel { Key = 6, Title = "Brown" }
            };
        }
    }
}
