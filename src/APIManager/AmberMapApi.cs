/*
 * Fetches crime and sex-offender data around a latitude and longitude from the AmberMap endpoints.
 * Each method fills a new client's query parameters, runs its synchronous Get on the thread pool
 * and returns client.Response.
 */
using BelteVel.DTOs;
using BelteVel.Helpers;
using System.Globalization;
using System.Threading.Tasks;
using ZW.Mobile.Common.Models;

namespace BelteVel.APIManager
{
    public class AmberMapApi
    {
        public async Task<APIResponse<CrimeMapResultDTO>> GetCrimeData(double lat, double lng)
        {
            OAuthHttpClient<CrimeMapResultDTO> client = new OAuthHttpClient<CrimeMapResultDTO>();
            // Coordinates are formatted with the invariant culture so the decimal separator is
            // always a dot; under a culture such as fr-FR, 47.6 would otherwise become "47,6".
            client.Parameters.Add("lat", lat.ToString(CultureInfo.InvariantCulture));
            client.Parameters.Add("lng", lng.ToString(CultureInfo.InvariantCulture));
            await Task.Run(() =>
            {
                return client.Get("AmberMap", "GetCrimeData", true);
            });

            return client.Response;
        }

        public async Task<APIResponse<SexOffenderResultDTO>> GetSexOffenderData(double lat, double lng, int radiusInMiles)
        {
            OAuthHttpClient<SexOffenderResultDTO> client = new OAuthHttpClient<SexOffenderResultDTO>();
            client.Parameters.Add("lat", lat.ToString(CultureInfo.InvariantCulture));
            client.Parameters.Add("lng", lng.ToString(CultureInfo.InvariantCulture));
            client.Parameters.Add("radiusInMiles", radiusInMiles.ToString());

            await Task.Run(() =>
            {
                return client.Get("AmberMap", "GetSexOffenderData", true);
            });
            return client.Response;
        }
    }
}
