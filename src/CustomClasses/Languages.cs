/*
 * Lists the two language choices, with ids 1 and 2, as LanguageModel entries. The static
 * constructor builds them once, and LanguageList returns that one shared list.
 */
using System.Collections.Generic;
using BelteVel.Models;

namespace BelteVel.CustomClasses
{
    public class Languages
    {
        private static List<LanguageModel> _languageList;
        public static List<LanguageModel> LanguageList { get { return _languageList; } }

        static Languages()
        {
            _languageList = new List<LanguageModel>
            {
                new LanguageModel { LanguageId = 1, Title = "English (US)" },
                new LanguageModel { LanguageId = 2, Title = "Spanish" }
            };
        }
    }
}
