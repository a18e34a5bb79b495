using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using BelteVel.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZW.Mobile.Common.Models;

namespace BelteVel.Helpers
{
    /// <summary>
    /// HTTP client for the backend at AppConfiguration.EndpointUrl: the OAuth token endpoint and the
    /// api/{controller}/{action} calls, sent with the signed-in parent's bearer token.
    /// </summary>
    public class OAuthHttpClient<T>
    {
        static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public Dictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// The server's reason when the token endpoint refuses the request.
        /// </summary>
        public string BadRequestResult { get; private set; }

        /// <summary>
        /// The answer of the last Get or Post.
        /// </summary>
        public APIResponse<T> Response { get; private set; }

        static string Url(string path)
        {
            return AppConfiguration.Current.EndpointUrl.TrimEnd('/') + "/" + path;
        }

        /// <summary>
        /// Posts the parameters as a form to the token endpoint. Values are sent as given, so a
        /// caller escapes what needs it.
        /// </summary>
        public async Task<T> TokenPost()
        {
            var body = string.Join("&", Parameters.Select(p => p.Key + "=" + p.Value));
            try
            {
                var content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded");
                using (var message = await Http.PostAsync(Url("token"), content))
                {
                    var text = await message.Content.ReadAsStringAsync();
                    if (message.IsSuccessStatusCode)
                    {
                        return JsonConvert.DeserializeObject<T>(text);
                    }
                    BadRequestResult = ErrorText(text);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                BadRequestResult = "Unable to reach the server";
            }
            return default(T);
        }

        static string ErrorText(string text)
        {
            try
            {
                var json = JObject.Parse(text);
                return (string)(json["error_description"] ?? json["Message"] ?? json["error"]);
            }
            catch (JsonException)
            {
                return text;
            }
        }

        /// <summary>
        /// GET api/controller/action; with queryString the parameters go in the query.
        /// </summary>
        public T Get(string controller, string action, bool queryString)
        {
            return Send(HttpMethod.Get, controller, action, null, queryString);
        }

        /// <summary>
        /// POST api/controller/action with the body as JSON; with queryString the parameters also go
        /// in the query.
        /// </summary>
        public T Post(string controller, string action, object body, bool queryString)
        {
            return Send(HttpMethod.Post, controller, action, body, queryString);
        }

        T Send(HttpMethod method, string controller, string action, object body, bool queryString)
        {
            var path = "api/" + controller + "/" + action;
            if (queryString && Parameters.Count > 0)
            {
                path += "?" + string.Join("&", Parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            }
            var request = new HttpRequestMessage(method, Url(path));
            var token = IdentityModel.Current?.Token;
            if (token != null && !string.IsNullOrEmpty(token.access_token))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue(AppConfiguration.Current.AuthorizationSchema, token.access_token);
            }
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body, AppConfiguration.IgnoreReferenceLooping), Encoding.UTF8, "application/json");
            }
            try
            {
                using (var message = Http.SendAsync(request).GetAwaiter().GetResult())
                {
                    var text = message.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    if (message.StatusCode == HttpStatusCode.Unauthorized || message.StatusCode == HttpStatusCode.Forbidden)
                    {
                        AppConfiguration.Current.OnForbidden?.Invoke();
                    }
                    try
                    {
                        Response = JsonConvert.DeserializeObject<APIResponse<T>>(text);
                    }
                    catch (JsonException)
                    {
                        Response = null;
                    }
                    if (Response == null)
                    {
                        Response = new APIResponse<T> { Succeed = false, Message = ErrorText(text) ?? message.ReasonPhrase };
                    }
                    else if (!message.IsSuccessStatusCode)
                    {
                        Response.Succeed = false;
                    }
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                Response = new APIResponse<T> { Succeed = false, Message = "Unable to reach the server" };
            }
            return Response.Result;
        }
    }
}
