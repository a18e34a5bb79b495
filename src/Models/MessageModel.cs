namespace BelteVel.Models
{
	public class MessageModel
	{
		public int? MessageID { get; set; }
		public string Message { get; set; }
	}
}
