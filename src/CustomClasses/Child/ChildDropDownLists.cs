/*
 * Holds shared option lists for child dropdowns: kilogram and pound weight lists from helper
 * calls, and a fixed list of identity-mark kinds. Each list is built once per class, and every
 * getter returns that same instance, so a change made by one caller is seen by all.
 */
using System.Collections.Generic;
using BelteVel.Helpers;
using BelteVel.Models.Child;
namespace BelteVel.CustomClasses.Child
{
    public class WeightKg
    {
        private static List<ChildDropDownModel> _WeightKgList = DimensionHelpers.GetWeightListInKg();
        public static List<ChildDropDownModel> WeightKgList
        {
            get { return _WeightKgList; }
        }
    }


    public class WeightPound
    {
        private static List<ChildDropDownModel> _WeightPoundList = DimensionHelpers.GetWeightListInPound();
        public static List<ChildDropDownModel> WeightPoundList
        {
            get { return _WeightPoundList; }
        }
    }


    public class IdentityMarks
    {
        /// <summary>
        /// Entry 4 copies this value when the list is built, so changing it later does not rename
        /// that entry.
        /// </summary>
        public static string _Other = "Other";
        static IdentityMarks()
        {
            List<ChildDropDownModel> list = new List<ChildDropDownModel>();

            list.Add(new ChildDropDownModel { Key = 1, Title = "Scar" });
            list.Add(new ChildDropDownModel { Key = 2, Title = "Birthmark" });
            list.Add(new ChildDropDownModel { Key = 3, Title = "Mole" });
            list.Add(new ChildDropDownModel { Key = 4, Title = _Other });

            // Assigned only once all four entries are added.
            _IdentityMarksList = list;

        }
        private static List<ChildDropDownModel> _IdentityMarksList;
        public static List<ChildDropDownModel> IdentityMarksList
        {
            get { return _IdentityMarksList; }
        }
    }
}
