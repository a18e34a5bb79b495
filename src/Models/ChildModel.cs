using System;
using System.Collections.Generic;
using BelteVel.Enums;
using SQLite;
namespace BelteVel.Models
{
    public class ChildModel
    {
        public ChildModel()
        {
        }

        public bool? Active { get; set; }
        [PrimaryKey, AutoIncrement]
        public int ChildId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string EyeColor { get; set; }
        public int EyeColorId { get; set; }
        public int PageId { get; set; }
        public string FirstName { get; set; }
        public string HairColor { get; set; }
        public int HairColorId { get; set; }
        public string Height { get; set; }
        public int? ImageId { get; set; }
        public string LastName { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string NickName { get; set; }
        public long? ParentId { get; set; }
        public string City { get; set; }
        public string MedicalConditions { get; set; }
        public string MedicalNotes { get; set; }
        public string AllergiesAndReactions { get; set; }
        public string Medication { get; set; }
        public string PreferredHospital { get; set; }
        public string PrimaryPhysician { get; set; }
        public string PhysicianPhoneNumber { get; set; }
        public string PhysicianEmailAddress { get; set; }
        public string PhysicalDescription { get; set; }
        public string BloodType { get; set; }
        public string SocialSecurityNumber { get; set; }
        public bool IsDonor { get; set; }
        public string Image { get; set; }
        [Ignore]
        public List<GuardianInfo> Guardians { get; set; } = new List<GuardianInfo>();
        [Ignore]
        public GuardianInfo guardianInfo { get; set; }
        [Ignore]
        public List<IdentificationMarkModel> IdentificationMarks { get; set; } = new List<IdentificationMarkModel>();
        public bool? IsDeleted { get; set; } = false;
        public DateTime? BirthDate { get; set; }
        public bool HeightMetric
        {
            get
            {
                return !IdentityModel.Current.isImperialMetric;
            }
        }
        public bool WeightMetric
        {
            get
            {
                return !IdentityModel.Current.isImperialMetric;
            }
        }
        public string Weight { get; set; }
        public int BloodTypeId { get; set; }
        [Ignore]
        public GuardianInfo guardianInfo2 { get; set; }
        public string SpecialMarksNotes { get; set; }
        public string HairColorOther { get; set; }
        [Ignore]
        public bool IsTempSelected { get; set; }
        // Done for cached images
        public string LeftHandImage { get; set; }
        public string RightHandImage { get; set; }
        public string LeftFeetImage { get; set; }
        public string RightFeetImage { get; set; }
        public string MouthImage { get; set; }
        public string TeethImage { get; set; }
        public string FingerPrint { get; set; }
        public string PdfPath { get; set; }
        public string ImagePath { get; set; }
        [Ignore]
        public bool IsDefaultChild { get; set; }
    }
}
