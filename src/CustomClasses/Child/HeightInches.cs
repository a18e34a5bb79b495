/*
 * Exposes the list built by DimensionHelpers.GetHeightListInInch, computed once by the static
 * field initializer and shared by every reader.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;

namespace BelteVel.CustomClasses.Child
{
    public class HeightInches
    {
        private static List<ChildDropDownModel> _HeightInchList = Helpers.DimensionHelpers.GetHeightListInInch();

        public static List<ChildDropDownModel> HeightInchList { get { return _HeightInchList; } }
    }
}
