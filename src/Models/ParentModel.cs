using System;
using System.Collections.Generic;
using ZW.Mobile.Common.Enumerations;
using BelteVel.Models.ParentModelTypes;
using BelteVel.Models.Enums;
using BelteVel.DependencyService;
using BelteVel.DTOs;
using BelteVel.Helpers;
using SQLite;
using BelteVel.Enums;

namespace BelteVel.Models
{
    public class ParentModel
    {
        #region CONSTRUCTOR 
        public ParentModel()
        {
        }

        /// <summary>
        /// Method used when mapping login user info to ParentModel
        /// </summary>
        public ParentModel(AmberUserDTO info)
        {
            if (info != null)
            {
                ActivationCode = info.ActivationCode;
                Address1 = info.Address1;
                Address2 = info.Address2;
                City = info.City;
                Email = info.Email;
                FirstName = info.FirstName;
                LanguageId = info.LanguageId;
                LastName = info.LastName;
                LeadId = info.LeadId;
                LeadContractId = info.ContractId;
                MappingId = info.FendaLixMappingId;
                MapToAssociateId = info.MapToAssociateId;
                OriginAssociateId = info.OriginAssociateId;
                ParentId = info.Id;
                PhoneNumber = info.Phone;
                State = info.State;
                Username = info.Username;
                Zip = info.Zip;

                //Parse User Statuses here
                AmberUserStatusEnum status = (AmberUserStatusEnum)info.UserStatusId;
                switch (status)
                {
                    case AmberUserStatusEnum.UnEstablished:
                        StatusId = (int)AccountStatus.PENDING;
                        break;
                    case AmberUserStatusEnum.Active:
                        StatusId = (int)AccountStatus.ACTIVE;
                        break;
                    case AmberUserStatusEnum.Locked:
                        StatusId = (int)AccountStatus.TEMPORARYLOCK;
                        break;
                    case AmberUserStatusEnum.Disabled:
                        StatusId = (int)AccountStatus.SUSPEND;
                        break;
                    default:
                        StatusId = (int)AccountStatus.SUSPEND;
                        break;
                }
                IsActivated = (StatusId == (int)AccountStatus.ACTIVE ? true : false);

            }
        }
        #endregion



        public string ActivationCode { get; set; }

        public bool? Active { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public List<ParentModelTypes.Child> Children { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string FirstName { get; set; }
        public bool? IsActivated { get; set; }
        public Language Language { get; set; }
        public int? LanguageId { get; set; }
        public string LastName { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public long ParentId { get; set; }
        public string Password { get; set; }
        public string PhoneNumber { get; set; }
        public string State { get; set; }
        public int? StatusId { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public long? LeadId { get; set; }
        public long? LeadContractId { get; set; }
        public long? MappingId { get; set; }
        public long? MapToAssociateId { get; set; }
        public long? OriginAssociateId { get; set; }
        public long? ReferredByUserId { get; set; }

        public bool Validate()
        {
            return true;
        }
    }
}
