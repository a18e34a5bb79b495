using System.Collections.Generic;
using BelteVel.Constants;
using BelteVel.Models.Child;

namespace BelteVel.Helpers
{
    /// <summary>
    /// Height and weight pick-lists over the ranges in ConstantProperties; each key is its value.
    /// </summary>
    public static class DimensionHelpers
    {
        static List<ChildDropDownModel> Range(int start, int end)
        {
            var list = new List<ChildDropDownModel>();
            for (int value = start; value <= end; value++)
            {
                list.Add(new ChildDropDownModel { Key = value, Title = value.ToString() });
            }
            return list;
        }

        public static List<ChildDropDownModel> GetHeightListInFeet()
        {
            return Range(ConstantProperties.HEIGHT_FEET_START, ConstantProperties.HEIGHT_FEET_END);
        }

        public static List<ChildDropDownModel> GetHeightListInInch()
        {
            return Range(ConstantProperties.HEIGHT_INCH_START, ConstantProperties.HEIGHT_INCH_END);
        }

        public static List<ChildDropDownModel> GetHeightListInCenti()
        {
            return Range(ConstantProperties.HEIGHT_CENTI_START, ConstantProperties.HEIGHT_CENTI_END);
        }

        public static List<ChildDropDownModel> GetWeightListInKg()
        {
            return Range(ConstantProperties.WEIGHT_KG_START, ConstantProperties.WEIGHT_KG_END);
        }

        public static List<ChildDropDownModel> GetWeightListInPound()
        {
            return Range(ConstantProperties.WEIGHT_POUND_START, ConstantProperties.WEIGHT_POUND_END);
        }
    }
}
