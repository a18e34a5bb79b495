namespace FendaLix.WebApp.Models
{
	public class APNSJSONModel
	{
		public APNSJSONModel(string sound, string message,int badgeCount = 0)
		{
			aps = new APS()
			{
				alert = message,
				sound = sound,
				badge = badgeCount,
			};
		}

		public APS aps { get; set; }
	}

	public class APS
	{
		public string alert { get; set; }

		public string sound { get; set; }

		public int badge { get; set; }
	}
}
