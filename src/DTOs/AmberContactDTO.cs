using System;

namespace BelteVel.DTOs
{
    /// <summary>
    /// A contact sent to the server as a referral.
    /// </summary>
    public class AmberContactDTO
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PrimaryEmail { get; set; }
        public string PrimaryPhone { get; set; }
        public string Address { get; set; }
        public string CityName { get; set; }
        public string StateName { get; set; }
        public string Zip { get; set; }
        public long AssociateId { get; set; }
        public long AssociateContractId { get; set; }
        public long MapToAssociateId { get; set; }
        public long OriginAssociateId { get; set; }
        public string PacketId { get; set; }
        public string ReferredBy { get; set; }
        public long ReferredByAmberId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime DateEntered { get; set; }
    }

    public class AmberPushNotificationInfoDTO
    {
        public long AmberUserId { get; set; }
        public string DeviceRegisterationKey { get; set; }
        public string DeviceUniqueIdentifier { get; set; }
        public int DeviceType { get; set; }
    }
}
