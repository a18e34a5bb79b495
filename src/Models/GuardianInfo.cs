using SQLite;
namespace BelteVel.Models
{
    public class GuardianInfo
    {
        [PrimaryKey, AutoIncrement]
        public int GuardianId { get; set; }
        public int ChildId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string RelationshipToChild { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zipcode { get; set; }
        public string Email { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string FacebookUrl { get; set; }
        public string TwitterUrl { get; set; }
        public string InstagramUrl { get; set; }
        public string LinkedinUrl { get; set; }
        [Ignore]
        public bool IsUpdate { get; set; }
        [Ignore]
        public bool IsVisible { get; set; } = true;
    }
}
