/*
 * Exposes the list built by DimensionHelpers.GetHeightListInCenti, computed once by the static
 * field initializer and shared by every reader.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;

namespace BelteVel.CustomClasses.Child
{
    public class HeightCenti
    {
        private static List<ChildDropDownModel> _HeightCentiList = Helpers.DimensionHelpers.GetHeightListInCenti();

        public static List<ChildDropDownModel> HeightCentiList { get { return _HeightCentiList; } }
    }
}
