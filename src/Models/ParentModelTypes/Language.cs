namespace BelteVel.Models.ParentModelTypes
{
	public class Language
	{
		public int LanguageId { get; set; }
		public string Name { get; set; }
	}
}
