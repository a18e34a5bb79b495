/*
 * Holds the five hair colour choices as key and title pairs. The static constructor builds them
 * once, and HairColorList returns that one shared list to every reader.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;

namespace BelteVel.CustomClasses.Child
{
    public class HairColors
    {
        private static List<ChildDropDownModel> _HairColorList;
        public static List<ChildDropDownModel> HairColorList { get { return _HairColorList; } }

        static HairColors()
        {
            // Keys run from 1 to 5, and key 5 is "Other".
            _HairColorList = new List<ChildDropDownModel>
            {
                new ChildDropDownModel { Key = 1, Title = "Blonde" },
                new ChildDropDownModel { Key = 2, Title = "Brown" },
                new ChildDropDownModel { Key = 3, Title = "Black" },
                new ChildDropDownModel { Key = 4, Title = "Red"},
                new ChildDropDownModel { Key = 5, Title = "Other" }
            };
        }
    }
}
