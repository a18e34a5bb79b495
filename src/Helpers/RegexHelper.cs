using System.Text.RegularExpressions;
using BelteVel.Constants;

namespace BelteVel.Helpers
{
    public static class RegexHelper
    {
        /// <summary>
        /// Keeps only the digits of a phone number.
        /// </summary>
        public static string RegexToFormatPhoneNumber(string number)
        {
            return Regex.Replace(number ?? string.Empty, ConstantProperties.REGEX_FORMAT_NUMBER, string.Empty);
        }
    }
}
