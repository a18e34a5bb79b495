using SQLite;
using BelteVel.Models.ParentModelTypes;
using BelteVel.DependencyService;
using BelteVel.DTOs;
using BelteVel.Helpers;
namespace BelteVel.Models
{
    public class SettingModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public long ParentID { get; set; }
        public bool IsSendPush { get; set; }
        public bool ImperialMetric { get; set; }
    }
}
