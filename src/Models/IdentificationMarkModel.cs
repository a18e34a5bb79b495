using System;
using SQLite;
namespace BelteVel.Models
{
    public class IdentificationMarkModel
    {
        public bool? Active { get; set; }
        public int ChildId { get; set; }
        public string ChildMarkImage { get; set; }
        public DateTime? CreatedDate { get; set; }
        public int DataPoint { get; set; }
        public string FrontBack { get; set; }
        public string IdentificationMarkAt { get; set; }
        [PrimaryKey, AutoIncrement]
        public int IdentificationMarkId { get; set; }
        public string IdentificationType { get; set; }
        public string OtherMarkDescription { get; set; }
    }
}
