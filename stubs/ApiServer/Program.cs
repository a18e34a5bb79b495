// Replacement of the app's backend, written from the app's API classes (src/APIManager, OAuthHttpClient, BaseClient):
// the token endpoint and api/{controller}/{action}, bound only to 127.0.0.1. Users, devices, referrals, logs and tokens
// live in one JSON file; what a real server would e-mail is printed to the console as its outbox. Crime and offender
// records come from records.json beside the program.
//   dotnet run --project stubs/ApiServer -- --port 5080 [--data apiserver-data.json] [--associate 1]
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using ApiServer;

string Arg(string name, string fallback)
{
    int i = Array.IndexOf(args, name);
    return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
}

var port = Arg("--port", "5080");
var store = new Store(Path.GetFullPath(Arg("--data", "apiserver-data.json")), long.Parse(Arg("--associate", "1")));
var records = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "records.json")));
var crypto = new PasswordCrypto(Arg("--auth-key", "<auth-key>"), Arg("--auth-salt", "<auth-salt>"));

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = Array.Empty<string>() });
builder.WebHost.UseUrls("http://127.0.0.1:" + port);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var json = new JsonSerializerOptions { PropertyNamingPolicy = null };

app.MapPost("/token", async (HttpContext http) =>
{
    var form = await http.Request.ReadFormAsync();
    string F(string key) => form[key].ToString();
    User user;
    string refused;
    switch (F("grant_type"))
    {
        case "password" when F("grant_on") == "signup":
            (user, refused) = store.Activate(long.TryParse(F("userid"), out var id) ? id : 0, F("activationcode"));
            break;
        case "password":
            (user, refused) = store.CheckPassword(F("username"), crypto.Decrypt(F("password")));
            break;
        case "refresh_token":
            user = store.UserByRefreshToken(F("refresh_token"));
            refused = user == null ? "The refresh token is not valid." : null;
            break;
        default:
            return Results.Json(new { error = "unsupported_grant_type", error_description = "The grant type is not supported." }, statusCode: 400);
    }
    if (refused != null)
        return Results.Json(new { error = "invalid_grant", error_description = refused }, statusCode: 400);
    var token = store.IssueToken(user);
    return Results.Json(new { access_token = token.AccessToken, token_type = "bearer", expires_in = 86400, refresh_token = token.RefreshToken });
});

app.MapMethods("/api/{controller}/{action}", new[] { "GET", "POST" }, async (HttpContext http, string controller, string action) =>
{
    var call = await Call.Read(http, store);
    var name = (controller + "/" + action).ToLowerInvariant();
    if (!Api.Anonymous.Contains(name) && call.User == null)
        return Results.Json(new { Succeed = false, Message = "Authorization has been denied for this request." }, json, statusCode: 401);
    var (ok, result, message) = Api.Handle(name, call, store, records);
    if (ok == null)
        return Results.Json(new { Succeed = false, Message = "No action " + controller + "/" + action }, json, statusCode: 404);
    return Results.Json(new { Succeed = ok.Value, Result = result, Message = message }, json, statusCode: ok.Value ? 200 : 400);
});

Console.WriteLine("ApiServer listening on http://127.0.0.1:" + port);
app.Run();

namespace ApiServer
{
    /// <summary>Undoes the app's EncryptAesPwd: AES-CBC with key and IV derived from the shared key and salt.</summary>
    class PasswordCrypto
    {
        readonly byte[] _key, _iv;

        public PasswordCrypto(string key, string salt)
        {
            var bytes = Rfc2898DeriveBytes.Pbkdf2(key, Encoding.UTF8.GetBytes(salt), 1000, HashAlgorithmName.SHA1, 48);
            _key = bytes[..32];
            _iv = bytes[32..];
        }

        public string Decrypt(string base64)
        {
            try
            {
                using var aes = Aes.Create();
                aes.Key = _key;
                return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(base64), _iv));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return null;
            }
        }
    }

    /// <summary>One API call: its parameters (query and JSON body) and the user its bearer token names.</summary>
    class Call
    {
        public Dictionary<string, string> Parameters = new(StringComparer.OrdinalIgnoreCase);
        public JsonNode Body;
        public User User;

        public string this[string key] => Parameters.TryGetValue(key, out var v) ? v : null;

        public static async Task<Call> Read(HttpContext http, Store store)
        {
            var call = new Call();
            foreach (var q in http.Request.Query)
                call.Parameters[q.Key] = q.Value.ToString();
            if (HttpMethods.IsPost(http.Request.Method) && http.Request.ContentLength != 0)
            {
                var text = await new StreamReader(http.Request.Body).ReadToEndAsync();
                call.Body = text.Length > 0 ? JsonNode.Parse(text) : null;
                if (call.Body is JsonObject o)
                    foreach (var p in o)
                        if (p.Value is JsonValue v && !call.Parameters.ContainsKey(p.Key))
                            call.Parameters[p.Key] = v.ToString();
            }
            var auth = http.Request.Headers.Authorization.ToString();
            if (auth.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase))
                call.User = store.UserByAccessToken(auth.Substring(7).Trim());
            return call;
        }
    }
}
