using System;

namespace BelteVel.DTOs
{
    public class AmberUserDTO
    {
        public long Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public int Country { get; set; }
        public int Gender { get; set; }
        public DateTime DOB { get; set; }
        public int AmberRoleId { get; set; }
        public int LanguageId { get; set; }
        public int UserStatusId { get; set; }
        public string ActivationCode { get; set; }
        public long? LeadId { get; set; }
        public long? ContractId { get; set; }
        public long? FendaLixMappingId { get; set; }
        public long? MapToAssociateId { get; set; }
        public long? OriginAssociateId { get; set; }
    }

    public class AmberSignupResultDTO
    {
        public bool Created { get; set; }
        public long UserId { get; set; }
    }

    public class AmberUserInfoDTO
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// OAuth token as the token endpoint answers it.
    /// </summary>
    public class TokenIdentity
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
    }
}
