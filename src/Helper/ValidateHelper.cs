using System.Text.RegularExpressions;
using BelteVel.Constants;

namespace BelteVel.Helper
{
    public static class ValidateHelper
    {
        public static bool CheckEmail(string email)
        {
            return !string.IsNullOrEmpty(email) && Regex.IsMatch(email, ConstantProperties.REGEX_EMAIL, RegexOptions.IgnoreCase);
        }
    }
}
