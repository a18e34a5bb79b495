/*
 * Rates a password as "Weak", "Medium" or "Strong" from its length and character classes.
 */
using System.Text.RegularExpressions;

namespace BelteVel.Droid.Helpers
{
    public class PasswordHelper
    {
        public static string CheckStrength(string password)
        {
            // Under 6 characters is always "Weak", e.g. "ab1". From 6 characters on, a letter plus
            // a digit gives "Strong" ("abc123"); otherwise the result is "Medium" ("abcdef" or
            // "123456").
            if (password.Length < 6)
                return "Weak";
            if (Regex.Match(password, @"[a-z]", RegexOptions.ECMAScript).Success ||
                Regex.Match(password, @"[A-Z]", RegexOptions.ECMAScript).Success)
                if (Regex.Match(password, @"[0-9]", RegexOptions.ECMAScript).Success)
                    return "Strong";
            return "Medium";
        }


    }
}
