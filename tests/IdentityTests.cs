using BelteVel.Droid.Helpers;
using Xunit;

namespace BelteVel.Tests
{
    public class IdentityTests
    {
        [Theory]
        [InlineData("abc1", "Weak")]
        [InlineData("abcdef", "Medium")]
        [InlineData("ABC123", "Strong")]
        [InlineData("123456", "Medium")]
        public void PasswordStrength(string password, string strength)
        {
            Assert.Equal(strength, PasswordHelper.CheckStrength(password));
        }
    }
}
