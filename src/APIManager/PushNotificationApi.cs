/*
 * Registers and unregisters a device for push notifications on the AmberPushNotification
 * endpoints, returning the boolean each client call yields instead of an APIResponse.
 */
using System;
using System.Threading.Tasks;
using BelteVel.DTOs;
using BelteVel.Helpers;

namespace BelteVel.APIManager
{
    /// <summary>
    /// Class to hold APIs EndPoints for push notification management
    /// </summary>
    public class PushNotificationApi
    {
        /// <summary>
        /// Shared by both methods, so every request in this class targets the same server
        /// controller.
        /// </summary>
        private readonly string ControllerName = "AmberPushNotification";
        /// <summary>
        /// Api to register devices
        /// </summary>
        /// <param name="pushNotificaitonInfoModel"></param>
        /// <returns></returns>
        public async Task<bool> RegisterDevice(AmberPushNotificationInfoDTO pushNotificaitonInfoModel)
        {
            OAuthHttpClient<bool> client = new OAuthHttpClient<bool>();
            bool result =false;
            // The model is sent as the Post body. result stays false only until the background
            // task assigns it, and the await ensures that assignment happens before it is
            // returned.
            await Task.Factory.StartNew(() => result= client.Post(ControllerName, "RegisterDevice", pushNotificaitonInfoModel, false));

            return result;
        }

        public async Task<bool> UnregisterDevice(string DeviceRegisterationKey)
        {
            OAuthHttpClient<bool> client = new OAuthHttpClient<bool>();
            bool result = false;
            client.Parameters.Add("deviceRegistrationKey", DeviceRegisterationKey);
            // The registration key goes as a query parameter of a GET rather than as a body.
            await Task.Factory.StartNew(() => result= client.Get(ControllerName, "UnregisterDevice", true));
            
            
            return result;
        }
    }
}
