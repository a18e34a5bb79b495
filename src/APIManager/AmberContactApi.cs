/*
 * Posts a list of AmberContactDTO items to AmberInvitation/AddAmberContacts, running the
 * synchronous Post on the thread pool and returning client.Response, whose payload is a list of
 * long-to-string pairs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BelteVel.DTOs;
using BelteVel.Helpers;
using ZW.Mobile.Common.Models;

namespace BelteVel.APIManager
{
    public class AmberContactApi
    {
        public async Task<APIResponse<List<KeyValuePair<long, string>>>> AddAmberContacts(List<AmberContactDTO> list)
        {
            OAuthHttpClient<List<KeyValuePair<long, string>>> client = new OAuthHttpClient<List<KeyValuePair<long, string>>>();
            await Task.Run(() =>
            {
                return client.Post("AmberInvitation", "AddAmberContacts", list, false);
            });
            return client.Response;
        }

    }
}
