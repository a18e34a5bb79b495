/*
 * Wraps the account endpoints on OAuthHttpClient: getting a token from a username and password or
 * from a signup activation code, renewing it with the stored refresh token, reading the user's
 * details and creating a user from a ParentModel. Each method builds a fresh client, fills its
 * Parameters or body and awaits the call. Token requests go through TokenPost, while the others
 * run the client's synchronous Get or Post on the thread pool.
 */
using System;
using System.Collections.Generic;
using BelteVel.Constants;
using BelteVel.DTOs;
using BelteVel.Helpers;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZW.Mobile.Common.Models;
using BelteVel.Models;

namespace BelteVel.APIManager
{
    public class AccountApi
    {


        /// <summary>
        /// Returns the client's BadRequestResult text together with the token, so the caller gets
        /// the server's error text and the token from a single call.
        /// </summary>
        public async Task<Tuple<string, TokenIdentity>> RequestAccessToken(string user, string pass)
        {


            OAuthHttpClient<TokenIdentity> client = new OAuthHttpClient<TokenIdentity>();

            TokenIdentity token = null;
            // The password is AES-encrypted first, then passed through Uri.EscapeDataString so any
            // '+', '/' or '=' characters in the encrypted text are percent-encoded.
            pass = Uri.EscapeDataString(PCLCryptoUtility.EncryptAesPwd(pass));


            client.Parameters = new Dictionary<string, string>
            {
                { "client_id", AppConfiguration.ClientId },
                { "client_secret" , "YOUR_CLIENT_SECRET" },
                { "applicationid" , 14.ToString() },
                { "username", user },
                { "password", pass },
                { "grant_type", "password" }
            };
            token = await client.TokenPost();
            return new Tuple<string, TokenIdentity>(client.BadRequestResult, token);

        }

        /// <summary>
        /// No password is sent here; the user id and activation code stand in for it, and grant_on
        /// 'signup' goes alongside grant_type 'password'.
        /// </summary>
        public async Task<Tuple<string, TokenIdentity>> RequestAccessTokenBySignup(long userId, string ActivationCode)
        {


            OAuthHttpClient<TokenIdentity> client = new OAuthHttpClient<TokenIdentity>();

            TokenIdentity token = null;

            client.Parameters = new Dictionary<string, string>
            {
                { "client_id", AppConfiguration.ClientId },
                { "client_secret" , "YOUR_CLIENT_SECRET" },
                { "applicationid" , 14.ToString() },
                { "userid", userId.ToString() },
                { "activationcode", ActivationCode },
                { "grant_type", "password" },
                { "grant_on", "signup"}

            };
            token = await client.TokenPost();
            return new Tuple<string, TokenIdentity>(client.BadRequestResult, token);

        }

        public async Task<AmberUserDTO> GetUserDetail()
        {

            OAuthHttpClient<AmberUserDTO> client = new OAuthHttpClient<AmberUserDTO>();
             // The value returned by client.Get is itself the result, unlike CreateUser, which
             // reads client.Response.
             return await Task.Run(() =>
            {
                return client.Get("AmberUser", "GetUserDetail", true);
            });
        }

        public async Task<TokenIdentity> RequestRefreshToken()
        {


            OAuthHttpClient<TokenIdentity> client = new OAuthHttpClient<TokenIdentity>();
            // The refresh token is read from IdentityModel.Current.Token, so this throws
            // NullReferenceException if Current or its Token is null.
            client.Parameters = new Dictionary<string, string>
            {
                { "client_id", AppConfiguration.ClientId },
                { "client_secret" , "YOUR_CLIENT_SECRET" },
                { "applicationid" , 14.ToString() },
                { "refresh_token", IdentityModel.Current.Token.refresh_token },
                { "grant_type", "refresh_token" }
            };
            return await client.TokenPost();
        }


        public async Task<APIResponse<AmberSignupResultDTO>> CreateUser(ParentModel parent)
        {
            // LanguageId is read with .Value and throws InvalidOperationException when it has no
            // value. PhoneNumber fills both Phone and Mobile, role, country and gender are fixed,
            // and DOB is always twenty years before now.
            AmberUserDTO amberUser = new AmberUserDTO()
            {
                Address1 = parent.Address1,
                Address2 = parent.Address2,
                City = parent.City,
                AmberRoleId = 2,
                Country = 1,
                Email = parent.Email,
                FirstName = parent.FirstName,
                LanguageId = parent.LanguageId.Value,
                LastName = parent.LastName,
                Password = parent.Password,
                Phone = parent.PhoneNumber,
                State = parent.State,
                Username = parent.Username,
                Zip = parent.Zip,
                Mobile = parent.PhoneNumber,
                Gender = 1,
                DOB = DateTime.Now.AddYears(-20)
            };
            OAuthHttpClient<AmberSignupResultDTO> client = new OAuthHttpClient<AmberSignupResultDTO>();

            // The bool returned by Post is discarded; the outcome is read from client.Response
            // after the task completes.
            await Task.Run(() =>
            {
                return client.Post("AmberUser", "CreateUser", amberUser, false);
            });

            return client.Response;

        }
    }
}
