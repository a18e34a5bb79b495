// The replacement backend's data: users, tokens, devices, referrals and logs, kept in one JSON file.
using System.Security.Cryptography;
using System.Text.Json;

namespace ApiServer
{
    class User
    {
        public long Id { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public string PasswordHash { get; set; }
        public string PasswordSalt { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public int LanguageId { get; set; }
        /// <summary>1 waiting for activation, 2 active, 3 locked, 4 disabled.</summary>
        public int UserStatusId { get; set; }
        public string ActivationCode { get; set; }
        public string ResetCode { get; set; }
        public long? FendaLixMappingId { get; set; }
        public long? MapToAssociateId { get; set; }
        public long? OriginAssociateId { get; set; }
    }

    class Token
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public long UserId { get; set; }
        public DateTime Expires { get; set; }
    }

    class Device
    {
        public long AmberUserId { get; set; }
        public string DeviceRegisterationKey { get; set; }
        public string DeviceUniqueIdentifier { get; set; }
        public int DeviceType { get; set; }
    }

    class Data
    {
        public long NextId { get; set; } = 1;
        public List<User> Users { get; set; } = new();
        public List<Token> Tokens { get; set; } = new();
        public List<Device> Devices { get; set; } = new();
        public List<JsonElement> Referrals { get; set; } = new();
        public List<string> Logs { get; set; } = new();
    }

    class Store
    {
        public const int Waiting = 1, Active = 2, Locked = 3, Disabled = 4;
        readonly string _path;
        readonly long _associate;
        readonly Data _data;
        readonly object _lock = new();

        public Store(string path, long associate)
        {
            _path = path;
            _associate = associate;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            _data = File.Exists(path) ? JsonSerializer.Deserialize<Data>(File.ReadAllText(path)) : new Data();
        }

        public T Change<T>(Func<Data, T> change)
        {
            lock (_lock)
            {
                var result = change(_data);
                File.WriteAllText(_path, JsonSerializer.Serialize(_data, new JsonSerializerOptions { WriteIndented = true }));
                return result;
            }
        }

        public T Read<T>(Func<Data, T> read)
        {
            lock (_lock)
                return read(_data);
        }

        public static void Outbox(string to, string text)
        {
            Console.WriteLine("OUTBOX to " + to + ": " + text);
        }

        public static string NewCode(int length)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghjkmnpqrstuvwxyz23456789";
            return new string(Enumerable.Range(0, length).Select(_ => chars[RandomNumberGenerator.GetInt32(chars.Length)]).ToArray());
        }

        public static void SetPassword(User user, string password)
        {
            var salt = RandomNumberGenerator.GetBytes(16);
            user.PasswordSalt = Convert.ToBase64String(salt);
            user.PasswordHash = Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(password, salt, 10000, HashAlgorithmName.SHA256, 32));
        }

        public static bool PasswordMatches(User user, string password)
        {
            if (password == null || user.PasswordHash == null)
                return false;
            var hash = Rfc2898DeriveBytes.Pbkdf2(password, Convert.FromBase64String(user.PasswordSalt), 10000, HashAlgorithmName.SHA256, 32);
            return CryptographicOperations.FixedTimeEquals(hash, Convert.FromBase64String(user.PasswordHash));
        }

        public User ByUsername(Data d, string username) =>
            d.Users.FirstOrDefault(u => string.Equals(u.Username, username?.Trim(), StringComparison.OrdinalIgnoreCase));

        public User ByEmail(Data d, string email) =>
            d.Users.FirstOrDefault(u => string.Equals(u.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

        public (User, string) CheckPassword(string username, string password) => Read(d =>
        {
            var user = ByUsername(d, username);
            if (user == null || !PasswordMatches(user, password))
                return ((User)null, "The user name or password is incorrect.");
            if (user.UserStatusId == Locked || user.UserStatusId == Disabled)
                return (null, "This account is locked. Please contact support.");
            return (user, (string)null);
        });

        /// <summary>The sign-up grant: the e-mailed code (case-sensitive) activates the user.</summary>
        public (User, string) Activate(long userId, string code) => Change(d =>
        {
            var user = d.Users.FirstOrDefault(u => u.Id == userId);
            if (user == null || user.UserStatusId != Waiting || string.IsNullOrEmpty(code) || user.ActivationCode != code)
                return ((User)null, "The activation code is incorrect.");
            user.UserStatusId = Active;
            user.ActivationCode = null;
            user.FendaLixMappingId = user.Id;
            user.MapToAssociateId = _associate;
            user.OriginAssociateId = _associate;
            return (user, (string)null);
        });

        public Token IssueToken(User user) => Change(d =>
        {
            var token = new Token
            {
                AccessToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)),
                RefreshToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)),
                UserId = user.Id,
                Expires = DateTime.UtcNow.AddDays(1)
            };
            d.Tokens.Add(token);
            return token;
        });

        public User UserByAccessToken(string accessToken) => Read(d =>
        {
            var token = d.Tokens.FirstOrDefault(t => t.AccessToken == accessToken && t.Expires > DateTime.UtcNow);
            return token == null ? null : d.Users.FirstOrDefault(u => u.Id == token.UserId);
        });

        public User UserByRefreshToken(string refreshToken) => Change(d =>
        {
            var token = d.Tokens.FirstOrDefault(t => t.RefreshToken == refreshToken);
            if (token == null)
                return null;
            d.Tokens.Remove(token);
            return d.Users.FirstOrDefault(u => u.Id == token.UserId);
        });
    }
}
