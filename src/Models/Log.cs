using Newtonsoft.Json;
using SQLite;
namespace BelteVel.Models
{
    public class Log
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public long ParentId { get; set; }
        public long? MapAssociateId { get; set; }
        public string CreatedDate { get; set; }
        public int ContactsCount { get; set; }
        public string Info { get; set; }
    }
}
