using System;
using SQLite;
namespace BelteVel.Models
{
    public class FingerPrints
    {
        [PrimaryKey, AutoIncrement]
        public int FingerPrintId { get; set; }
        public string Pinky { get; set; }
        public string Ring { get; set; }
        public string Middle { get; set; }
        public string Index { get; set; }
        public string Thumb { get; set; }
        public int ChildId { get; set; }
        public int HandType { get; set; }
    }
}
