using System;
namespace BelteVel.Models.ParentModelTypes
{
	public class Child
	{
		public bool? Active { get; set; }
		public DateTime? BirthDate { get; set; }
		
        public int? BloodTypeId { get; set; }
		public int ChildId { get; set; }
		public DateTime? CreatedDate { get; set; }
		public string EyeColor { get; set; }		
		public string FirstName { get; set; }
		public string HairColor { get; set; }
		public int? Height { get; set; }
	
		public int? ImageId { get; set; }
		public string LastName { get; set; }
		public DateTime? ModifiedDate { get; set; }
		public string NickName { get; set; }
		
		
		public int? ParentId { get; set; }
		public string Weight { get; set; }
	}
}
