using SQLite;
namespace BelteVel.Models
{
	public class Contact
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public string DisplayName { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Email { get; set; }
		public string PhotoId { get; set; }
		public string HasNumber { get; set; }
		public string Number { get; set; }
		public string ReferrerFName { get; set; }
		public string ReferrerLName { get; set; }

		public bool IsContactsPushedToSoldazo { get; set; }
		public bool IsShare{ get; set; }

		[Ignore]
		public bool IsSelected { get; set; }

        public string Address { get; set; }
    }
}
