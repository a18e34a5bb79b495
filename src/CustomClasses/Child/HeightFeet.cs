/*
 * Exposes the list built by DimensionHelpers.GetHeightListInFeet, computed once by the static
 * field initializer and shared by every caller.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;
using BelteVel.Helpers;

namespace BelteVel.CustomClasses.Child
{
    public class HeightFeet
    {
        private static List<ChildDropDownModel> _HeightFeetList = DimensionHelpers.GetHeightListInFeet();

        public static List<ChildDropDownModel> HeightFeetList { get { return _HeightFeetList; } }
    }
}
