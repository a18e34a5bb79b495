using System.Collections.Generic;
using BelteVel.Helpers;

namespace BelteVel.Helper
{
    /// <summary>
    /// Plain calls to the same backend with the parameters given as a dictionary.
    /// </summary>
    public class BaseClient<T>
    {
        public T Get(string controller, string action, Dictionary<string, string> parameters)
        {
            var client = new OAuthHttpClient<T> { Parameters = parameters };
            return client.Get(controller, action, true);
        }

        /// <summary>
        /// Posts the parameters as the JSON body, and also in the query when queryString is set.
        /// </summary>
        public TResult Post<TResult>(string controller, string action, Dictionary<string, string> parameters, bool queryString)
        {
            var client = new OAuthHttpClient<TResult> { Parameters = parameters };
            return client.Post(controller, action, parameters, queryString);
        }
    }
}
