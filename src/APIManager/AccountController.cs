/*
 * Reports exception text to the server as the ExceptionLog parameter of a GET to
 * Account/LogException, running the synchronous BaseClient call on a background task and returning
 * its boolean result.
 */
using BelteVel.APIManager;
using System.Threading.Tasks;

namespace BelteVel.APIManager
{
    public class AccountController
    {
        public async Task< bool> LogException(string exception)
        {
            bool result=false;
            Helper.BaseClient<bool> client = new Helper.BaseClient<bool>();
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("ExceptionLog", exception);
            await Task.Factory.StartNew(() => result = client.Get("Account", "LogException", param));
            return result;
        }
    }
}
