using System.Collections.Generic;

namespace BelteVel.DTOs
{
    public class CrimeMapResultDTO
    {
        public List<CrimeMapDataDTO> crimes { get; set; }
    }

    public class CrimeMapDataDTO
    {
        public double lat { get; set; }
        public double lon { get; set; }
        public string type { get; set; }
        public string date { get; set; }
        public string address { get; set; }
    }

    public class SexOffenderResultDTO
    {
        public List<SexOffenderDataDTO> offenders { get; set; }
    }

    public class SexOffenderDataDTO
    {
        public string name { get; set; }
        public string photo { get; set; }
        public string dob { get; set; }
        public string street1 { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    public class SexOffenderParamDTO
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int radius { get; set; }
        public string PostalCode { get; set; }
    }
}
