using System;
using BelteVel.DependencyService;
using BelteVel.Models;

namespace BelteVel.Helpers
{
    /// <summary>
    /// Writes Log rows to the phone database.
    /// </summary>
    public class LogHelper
    {
        static LogHelper _Current;
        public static LogHelper Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new LogHelper();
                }
                return _Current;
            }
        }

        public int LogInfo(string info, int contactsCount)
        {
            var parent = IdentityModel.Current?.Parent;
            var log = new Log
            {
                ParentId = parent != null ? parent.ParentId : 0,
                MapAssociateId = parent?.MapToAssociateId,
                CreatedDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ContactsCount = contactsCount,
                Info = info
            };
            return FendaLixDB.Database.InsertAsync(log).Result;
        }
    }
}
