using System.Collections.Generic;
namespace BelteVel.Models
{
    public class LanguageModel
    {
        public int LanguageId { get; set; }
        public string Title { get; set; }
        public override string ToString()
        {
            return Title.ToString();
        }
        static List<LanguageModel> _languageList;
        public static List<LanguageModel> LanguageList
        {
            get
            {
                return _languageList;
            }
        }

        static LanguageModel()
        {
            var list = new List<LanguageModel>();
            list.Add(new LanguageModel()
            {
                LanguageId = 1,
                Title = "English (US)"
            });
            list.Add(new LanguageModel()
            {
                LanguageId = 2,
                Title = "Spanish"
            });
            _languageList = list;
        }




    }




}
