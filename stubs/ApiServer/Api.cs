// The replacement backend's api/{controller}/{action} actions, at the paths and with the bodies the app sends.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ApiServer
{
    static class Api
    {
        /// <summary>Actions callable without a signed-in user.</summary>
        public static readonly HashSet<string> Anonymous = new()
        {
            "amberuser/createuser", "amberuser/forgotusername", "amberuser/forgotpassword", "amberuser/resetpassword",
            "account/logexception", "service/isemailexist", "service/isusernameexist"
        };

        const double DefaultCrimeRadiusMiles = 5;

        /// <summary>Runs one action: (succeeded, result, message), or a null success for an unknown action.</summary>
        public static (bool?, object, string) Handle(string name, Call call, Store store, JsonNode records)
        {
            switch (name)
            {
                case "amberuser/createuser": return CreateUser(call.Body, store);
                case "amberuser/getuserdetail":
                case "amberuser/getuserinfowithaddress": return (true, UserDto(call.User), null);
                case "amberuser/forgotusername":
                    return store.Read(d =>
                    {
                        var user = store.ByEmail(d, call["emailAddress"]);
                        if (user == null)
                            return (false, (object)false, "No account uses this e-mail address.");
                        Store.Outbox(user.Email, "Your user name is " + user.Username);
                        return (true, true, (string)null);
                    });
                case "amberuser/forgotpassword":
                    return store.Change(d =>
                    {
                        var user = store.ByEmail(d, call["emailAddress"]);
                        if (user == null)
                            return (false, (object)null, "No account uses this e-mail address.");
                        user.ResetCode = Store.NewCode(6);
                        Store.Outbox(user.Email, "Your password reset code is " + user.ResetCode);
                        return (true, new { user.Id, user.Username, user.Email }, (string)null);
                    });
                // The reset code and passwords are read from the POST body, never from the query.
                case "amberuser/resetpassword":
                    return store.Change(d =>
                    {
                        var user = d.Users.FirstOrDefault(u => u.Id.ToString() == call["userId"]);
                        var password = S(call.Body, "password");
                        if (user == null || user.ResetCode == null || user.ResetCode != S(call.Body, "activationCode"))
                            return (false, (object)false, "The reset code is incorrect.");
                        if (string.IsNullOrEmpty(password))
                            return (false, false, "The new password is empty.");
                        Store.SetPassword(user, password);
                        user.ResetCode = null;
                        return (true, true, (string)null);
                    });
                case "amberuser/changepassword":
                    return ChangePassword(call, call["userId"], S(call.Body, "oldPassword"), S(call.Body, "newPassword"), store);
                case "account/changeparentpassword":
                    return ChangePassword(call, call["parentId"], S(call.Body, "oldPassword"), S(call.Body, "newPassword"), store);
                case "amberuser/updateuserinformation":
                    return store.Change(d =>
                    {
                        var user = d.Users.First(u => u.Id == call.User.Id);
                        var body = call.Body;
                        if (string.IsNullOrWhiteSpace(S(body, "FirstName")) || string.IsNullOrWhiteSpace(S(body, "LastName")))
                            return (false, (object)false, "First and last name are required.");
                        user.FirstName = S(body, "FirstName");
                        user.LastName = S(body, "LastName");
                        user.Phone = S(body, "Phone");
                        user.Address1 = S(body, "Address1");
                        user.Address2 = S(body, "Address2");
                        user.City = S(body, "City");
                        user.State = S(body, "State");
                        user.Zip = S(body, "Zip");
                        return (true, true, (string)null);
                    });
                case "ambermap/getcrimedata":
                    return Near(call, records["crimes"].AsArray(), "lat", "lon", DefaultCrimeRadiusMiles, "crimes");
                case "ambermap/getsexoffenderdata":
                    if (!double.TryParse(call["radiusInMiles"], NumberStyles.Float, CultureInfo.InvariantCulture, out var radius) || radius <= 0)
                        return (false, null, "The radius is not valid.");
                    return Near(call, records["offenders"].AsArray(), "latitude", "longitude", radius, "offenders");
                case "amberinvitation/addambercontacts":
                    return store.Change(d =>
                    {
                        var added = new List<KeyValuePair<long, string>>();
                        foreach (var contact in call.Body?.AsArray() ?? new JsonArray())
                        {
                            d.Referrals.Add(JsonSerializer.SerializeToElement(contact));
                            added.Add(new KeyValuePair<long, string>(d.Referrals.Count, S(contact, "FirstName") + " " + S(contact, "LastName")));
                        }
                        return (true, (object)added, (string)null);
                    });
                case "amberpushnotification/registerdevice":
                    return store.Change(d =>
                    {
                        var key = S(call.Body, "DeviceRegisterationKey");
                        if (string.IsNullOrEmpty(key))
                            return (false, (object)false, "The registration key is empty.");
                        d.Devices.RemoveAll(x => x.DeviceRegisterationKey == key);
                        d.Devices.Add(new Device
                        {
                            AmberUserId = call.User.Id,
                            DeviceRegisterationKey = key,
                            DeviceUniqueIdentifier = S(call.Body, "DeviceUniqueIdentifier"),
                            DeviceType = (int?)call.Body["DeviceType"] ?? 0
                        });
                        return (true, true, (string)null);
                    });
                case "amberpushnotification/unregisterdevice":
                    return store.Change(d =>
                    {
                        var removed = d.Devices.RemoveAll(x => x.DeviceRegisterationKey == call["deviceRegistrationKey"] && x.AmberUserId == call.User.Id);
                        return (removed > 0, (object)(removed > 0), removed > 0 ? null : "The device is not registered.");
                    });
                case "account/logexception":
                    return store.Change(d =>
                    {
                        d.Logs.Add(DateTime.UtcNow.ToString("o") + " " + call["ExceptionLog"]);
                        return (true, (object)true, (string)null);
                    });
                case "service/isemailexist":
                    return store.Read(d => (true, (object)(store.ByEmail(d, call["email"]) != null), (string)null));
                case "service/isusernameexist":
                    return store.Read(d => (true, (object)(store.ByUsername(d, call["username"]) != null), (string)null));
            }
            return (null, null, null);
        }

        static string S(JsonNode node, string key) => node?[key] is JsonValue v ? v.ToString() : null;

        static (bool?, object, string) CreateUser(JsonNode body, Store store)
        {
            var username = S(body, "Username")?.Trim();
            var email = S(body, "Email")?.Trim();
            var password = S(body, "Password");
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                return (false, null, "User name, e-mail and password are required.");
            return store.Change(d =>
            {
                if (store.ByUsername(d, username) != null)
                    return (false, (object)null, "This user name is already taken.");
                if (store.ByEmail(d, email) != null)
                    return (false, null, "This e-mail address is already registered.");
                var user = new User
                {
                    Id = d.NextId++,
                    Username = username,
                    Email = email,
                    FirstName = S(body, "FirstName"),
                    LastName = S(body, "LastName"),
                    Phone = S(body, "Phone"),
                    Mobile = S(body, "Mobile"),
                    Address1 = S(body, "Address1"),
                    Address2 = S(body, "Address2"),
                    City = S(body, "City"),
                    State = S(body, "State"),
                    Zip = S(body, "Zip"),
                    LanguageId = (int?)body["LanguageId"] ?? 1,
                    UserStatusId = Store.Waiting,
                    ActivationCode = Store.NewCode(6)
                };
                Store.SetPassword(user, password);
                d.Users.Add(user);
                Store.Outbox(user.Email, "Your activation code is " + user.ActivationCode);
                return (true, new { Created = true, UserId = user.Id }, (string)null);
            });
        }

        static (bool?, object, string) ChangePassword(Call call, string userId, string oldPassword, string newPassword, Store store)
        {
            return store.Change(d =>
            {
                var user = d.Users.First(u => u.Id == call.User.Id);
                if (userId != null && userId != user.Id.ToString())
                    return (false, (object)false, "You can change only your own password.");
                if (!Store.PasswordMatches(user, oldPassword))
                    return (false, false, "The old password is incorrect.");
                if (string.IsNullOrEmpty(newPassword))
                    return (false, false, "The new password is empty.");
                Store.SetPassword(user, newPassword);
                return (true, true, (string)null);
            });
        }

        static object UserDto(User u) => new
        {
            u.Id, u.Username, u.Email, u.FirstName, u.LastName, u.Phone, u.Mobile, u.Address1, u.Address2, u.City, u.State,
            u.Zip, u.LanguageId, u.UserStatusId, u.FendaLixMappingId, u.MapToAssociateId, u.OriginAssociateId
        };

        /// <summary>The records within the radius of the asked point, nearest first.</summary>
        static (bool?, object, string) Near(Call call, JsonArray list, string latKey, string lonKey, double radiusMiles, string resultName)
        {
            if (!double.TryParse(call["lat"], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) ||
                !double.TryParse(call["lng"], NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
                return (false, null, "The location is not valid.");
            var found = list
                .Select(r => (r, miles: Miles(lat, lng, (double)r[latKey], (double)r[lonKey])))
                .Where(x => x.miles <= radiusMiles)
                .OrderBy(x => x.miles)
                .Select(x => x.r.DeepClone())
                .ToList();
            return (true, new Dictionary<string, object> { [resultName] = found }, null);
        }

        static double Miles(double lat1, double lon1, double lat2, double lon2)
        {
            double R(double deg) => deg * Math.PI / 180;
            var a = Math.Pow(Math.Sin(R(lat2 - lat1) / 2), 2) + Math.Cos(R(lat1)) * Math.Cos(R(lat2)) * Math.Pow(Math.Sin(R(lon2 - lon1) / 2), 2);
            return 3958.8 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
