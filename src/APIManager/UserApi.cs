/*
 * Groups the AmberUser endpoints for reading and updating the profile, recovering a username or
 * password, and resetting or changing a password. Every method creates its own client, adds query
 * parameters or a body, runs the synchronous Get or Post on the thread pool and returns
 * client.Response. The caller then checks success and data in that response.
 */
using System;
using System.Threading.Tasks;
using BelteVel.DTOs;
using BelteVel.Helpers;
using ZW.Mobile.Common.Models;

namespace BelteVel.APIManager
{
    public class UserApi
    {
        public async Task<APIResponse<AmberUserDTO>> GetUserInfoWithAddress()
        {
            OAuthHttpClient<AmberUserDTO> client = new OAuthHttpClient<AmberUserDTO>();
            await Task.Run(() =>
            {
                return client.Get("AmberUser", "GetUserInfoWithAddress", true);
            });
            return client.Response;
        }

        public async Task<APIResponse<bool>> ForgotUsername(string email)
        {
            OAuthHttpClient<bool> client = new OAuthHttpClient<bool>();
            client.Parameters.Add("emailAddress", email);
            await Task.Run(() =>
            {
                return client.Get("AmberUser", "ForgotUserName", true);
            });

            return client.Response;
        }

        /// <summary>
        /// Returns the user record for the email rather than a bool, unlike ForgotUsername.
        /// </summary>
        public async Task<APIResponse<AmberUserDTO>> ForgotPassword(string email)
        {
            OAuthHttpClient<AmberUserDTO> client = new OAuthHttpClient<AmberUserDTO>();
            client.Parameters.Add("emailAddress", email);
            await Task.Run(() =>
            {
                return client.Get("AmberUser", "ForgotPassword", true);
            });
            return client.Response;
        }

        /// <summary>
        /// Posts the whole DTO as the body, with no added parameters.
        /// </summary>
        public async Task<APIResponse<bool>> UpdateUserInformation(AmberUserInfoDTO dto)
        {
            OAuthHttpClient<bool> client = new OAuthHttpClient<bool>();
            await Task.Run(() =>
            {
                return client.Post("AmberUser", "UpdateUserInformation", dto, false);
            });
            return client.Response;
        }

        public async Task<APIResponse<bool>> ResetPassword(long userId, string activationCode,  string password)
        {
            OAuthHttpClient<bool> client = new OAuthHttpClient<bool>();
            // The Parameters dictionary itself is then passed as the Post body, so user id,
            // activation code and new password travel together as one object.
            client.Parameters.Add("userId", userId.ToString());
            client.Parameters.Add("activationCode", activationCode);
            client.Parameters.Add("password", password);
            await Task.Run(() =>
            {
                return client.Post("AmberUser", "ResetPassword", client.Parameters, false);
            });
            return client.Response;
        }

        /// <summary>
        /// Builds its body the same way as ResetPassword, with the old and new passwords in place
        /// of the activation code.
        /// </summary>
        public async Task<APIResponse<bool>> ChangePassword(long userId, string oldPassword, string newPassword)
        {
            OAuthHttpClient<bool> client = new OAuthHttpClient<bool>();
            client.Parameters.Add("userId", userId.ToString());
            client.Parameters.Add("oldPassword", oldPassword);
            client.Parameters.Add("newPassword", newPassword);
            await Task.Run(() =>
            {
                return client.Post("AmberUser", "ChangePassword", client.Parameters, false);
            });
            return client.Response;
        }
    }
}
