namespace BelteVel.Models
{
	internal class AddressList
	{
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Street { get; set; }
		public string Address1 { get; set; }
	}
}
