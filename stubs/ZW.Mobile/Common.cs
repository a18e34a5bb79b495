// Stand-in for the maker's common library (ZW.Mobile.Common): the configuration contract, the API answer
// envelope, the deployment enum, the name helper and the connectivity contracts the app names.
using System;

namespace ZW.Mobile.Common.Configurations
{
    public interface IApiConfiguration
    {
        string EndpointUrl { get; }
        string AuthorizationSchema { get; }
    }
}

namespace ZW.Mobile.Common.Enumerations
{
    public enum ApplicationDeploymentTypeEnum
    {
        Production
    }
}

namespace ZW.Mobile.Common.Models
{
    /// <summary>The envelope every API action answers with.</summary>
    public class APIResponse<T>
    {
        public bool Succeed { get; set; }
        public T Result { get; set; }
        public string Message { get; set; }
    }
}

namespace ZW.Mobile.Common.Extensions
{
    public static class ComposeExtension
    {
        /// <summary>Joins first and last name; with firstNameFirst false the last name leads, comma-separated.</summary>
        public static string ComposeFullName(string firstName, string lastName, bool firstNameFirst)
        {
            firstName = (firstName ?? string.Empty).Trim();
            lastName = (lastName ?? string.Empty).Trim();
            if (firstName.Length == 0 || lastName.Length == 0)
                return firstName + lastName;
            return firstNameFirst ? firstName + " " + lastName : lastName + ", " + firstName;
        }
    }
}

namespace ZW.Mobile.Common.Interfaces
{
    public interface IConnectionDependent
    {
    }

    public interface IConnectivityObserver
    {
        bool IsInternetAndServiceAvailable { get; }
        bool IsInternetAvailable { get; set; }
        bool IsServiceRunning { get; set; }
        bool CheckForServiceAvailability(TimeSpan ts);
        void Register(IConnectionDependent connectionDependent);
        void Start();
        void Unregister(IConnectionDependent connectionDependent);
    }
}
