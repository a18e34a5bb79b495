/*
 * Holds the two contact sort choices, with keys 0 and 1, built once by the static constructor.
 * ContactSortByList returns that same shared list every time.
 */
using System.Collections.Generic;
using BelteVel.Models.Child;

namespace BelteVel.CustomClasses
{
	public class ContactSort
	{
		private static List<ChildDropDownModel> _ContactSortByList;
		public static List<ChildDropDownModel> ContactSortByList { get { return _ContactSortByList; } }

		static ContactSort()
		{
            _ContactSortByList = new List<ChildDropDownModel>
            {
                new ChildDropDownModel { Key = 0, Title = "Firstname" },
                new ChildDropDownModel { Key = 1, Title = "Lastname" }
            };
		}
	}
}
