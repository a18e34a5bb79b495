using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using FendaLix.WebApp.Models;
using BelteVel.APIManager;
using BelteVel.Constants;
using BelteVel.DependencyService;
using BelteVel.DTOs;
using BelteVel.Models;
using BelteVel.Models.ParentModelTypes;
using Newtonsoft.Json;
using ZW.Mobile.Common.Extensions;
using ZW.Mobile.Common.Models;
namespace BelteVel.Helpers
{
    public class BusinessHelper
    {
        public bool isRunning;
        public ChildModel GetDefaultChildModel()
        {
            var guardian = new GuardianInfo
            {
                Address1 = "123 Seasame st E",
                Address2 = "",
                ChildId = 0,
                City = "Seattle",
                Email = "WillHop@mail.example",
                FacebookUrl = "www.facebook.com",
                FirstName = "William",
                GuardianId = 0,
                InstagramUrl = "www.instagram.com",
                IsUpdate = false,
                IsVisible = true,
                LastName = "Hopkin",
                LinkedinUrl = "www.linkedin.com",
                Phone1 = "1234567890",
                Phone2 = "",
                RelationshipToChild = "Father",
                State = "WA",
                TwitterUrl = "www.twitter.com",
                Zipcode = "98101"
            };

            var guardian2 = new GuardianInfo
            {
                Address1 = "123 Seasame st E",
                Address2 = "",
                ChildId = 0,
                City = "Seattle",
                Email = "WillHop@mail.example",
                FacebookUrl = "www.facebook.com",
                FirstName = "William",
                GuardianId = 0,
                InstagramUrl = "www.instagram.com",
                IsUpdate = false,
                IsVisible = true,
                LastName = "Hopkin",
                LinkedinUrl = "www.linkedin.com",
                Phone1 = "1234567890",
                Phone2 = "",
                RelationshipToChild = "Mother",
                State = "WA",
                TwitterUrl = "www.twitter.com",
                Zipcode = "98101"
            };

            var listofguardian = new List<GuardianInfo>();
            listofguardian.Add(guardian);
            listofguardian.Add(guardian2);

            var identificationmark = new IdentificationMarkModel()
            {
                Active = true,
                ChildId = 0,
                ChildMarkImage = null,
                CreatedDate = DateTime.Now,
                DataPoint = 60,
                FrontBack = "Front",
                IdentificationMarkAt = null,
                IdentificationMarkId = 0,
                IdentificationType = "Scar",

            };

            var identificationmarks = new List<IdentificationMarkModel> { identificationmark };


            return new ChildModel()
            {
                FirstName = "Jon",
                LastName = "Hopkins",
                NickName = "Jonni",
                BirthDate = DateTime.Now,
                EyeColor = "Brown",
                EyeColorId = 3,
                HairColor = "Brown",
                HairColorId = 2,
                BloodType = "A+",
                BloodTypeId = 3,
                MedicalConditions = "High blood pressure",
                MedicalNotes = "Does not react well to tylenol,use ibuprofen.",
                AllergiesAndReactions = "No",
                Medication = "Medication",
                IsDonor = true,
                SocialSecurityNumber = "",
                Height = "124",
                Weight = "35.3802",
                PreferredHospital = "Sacred Heart",
                PrimaryPhysician = "Dr Dorian",
                PhysicianPhoneNumber = "1234567890",
                PhysicianEmailAddress = "Dorian@mail.example",
                PhysicalDescription = "He is a taller and thinner man.Relatively short hair.",

                SpecialMarksNotes = "Birthmark is in the shape of italy,like a boot.",
                MouthImage = "",
                TeethImage = "",
                RightHandImage = "",
                LeftHandImage = "",
                RightFeetImage = "",
                LeftFeetImage = "",
                IsDefaultChild = true,
                Guardians = listofguardian,
                guardianInfo = guardian,
                guardianInfo2 = guardian2,
                IdentificationMarks = identificationmarks
            };
        }
        static BusinessHelper _Current;
        public static BusinessHelper Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new BusinessHelper();
                }

                return _Current;
            }
        }

        public static ChildModel SetChildModel(ChildModel child)
        {
            try
            {
                if (child != null)
                {
                    return new ChildModel()
                    {
                        FirstName = child.FirstName,
                        LastName = child.LastName,
                        NickName = child.NickName,


                        Image = "",
                        CreatedDate = DateTime.UtcNow,
                        Active = true,
                        IsDeleted = false,
                        BirthDate = child.BirthDate,
                        BloodType = child.BloodType,
                        BloodTypeId = child.BloodTypeId,
                        HairColor = child.HairColor,
                        HairColorId = child.HairColorId,
                        HairColorOther = child.HairColorOther,
                        EyeColor = child.EyeColor,
                        EyeColorId = child.EyeColorId,
                        Weight = child.Weight,
                        Height = child.Height,
                        MedicalConditions = child.MedicalConditions,
                        MedicalNotes = child.MedicalNotes,
                        Medication = child.Medication,
                        IsDonor = child.IsDonor,
                        SocialSecurityNumber = child.SocialSecurityNumber,
                        PreferredHospital = child.PreferredHospital,
                        PrimaryPhysician = child.PrimaryPhysician,
                        PhysicianPhoneNumber = child.PhysicianPhoneNumber,
                        PhysicianEmailAddress = child.PhysicianEmailAddress,
                        PhysicalDescription = child.PhysicalDescription,
                        AllergiesAndReactions = child.AllergiesAndReactions
                    };
                }
                return new ChildModel();
            }
            catch (Exception)
            {
                return new ChildModel();
            }
        }

        public async Task<bool> PushContactToSoldazo()
        {
            bool uploadStatus = false;
            if (SyncContactService.canContinue && !isRunning)
            {
                isRunning = true;
                try
                {
                    var db = FendaLixDB.Database;
                    List<Contact> contacts = await db.GetContactsToUpload();
                    var contactDtos = new List<AmberContactDTO>();
                    if (contacts.Count > 0)
                    {
                        foreach (var contact in contacts)
                        {
                            string number = string.Empty;
                            if (!string.IsNullOrEmpty(contact.Number))
                            {
                                number = formatNumber(contact.Number);
                            }

                            var parent = IdentityModel.Current.Parent;
                            contactDtos.Add(new AmberContactDTO()
                            {
                                Address = contact.Address,
                                AssociateContractId = parent.LeadContractId.GetValueOrDefault(),
                                AssociateId = parent.MapToAssociateId.GetValueOrDefault(),
                                CityName = contact.City,
                                CreateDate = DateTime.Now,
                                DateEntered = DateTime.Now,
                                FirstName = contact.FirstName,
                                LastName = contact.LastName,
                                MapToAssociateId = parent.MapToAssociateId.GetValueOrDefault(),
                                OriginAssociateId = parent.OriginAssociateId.GetValueOrDefault(),
                                PacketId = Guid.NewGuid().ToString(),
                                PrimaryEmail = contact.Email,
                                PrimaryPhone = number,
                                ReferredBy = ComposeExtension.ComposeFullName(parent.FirstName, parent.LastName, true),
                                ReferredByAmberId = parent.ParentId,
                                StateName = contact.State,
                                Zip = contact.Zip
                            });
                        }

                        var currentParent = IdentityModel.Current.Parent;
                        if (currentParent.MappingId.HasValue && currentParent.MapToAssociateId.HasValue)
                        {
                            var contactApi = new AmberContactApi();
                            var response = await contactApi.AddAmberContacts(contactDtos);
                            if (response != null && response.Succeed)
                            {
                                LogHelper.Current.LogInfo("Contact uploaded", contacts.Count);
                                foreach (var contact in contacts)
                                {
                                    contact.IsContactsPushedToSoldazo = true;
                                }
                                await db.UpdateAllAsync<Contact>(contacts);
                            }
                            else
                            {
                                LogHelper.Current.LogInfo("contacts unable to upload", 0);
                            }
                        }
                        else
                        {
                            LogHelper.Current.LogInfo(string.Format("Can't upload refferal as ParentID = {0} and AssociateID = {1}", currentParent.ParentId, currentParent.MappingId), 0);
                        }
                    }
                    else
                    {
                        LogHelper.Current.LogInfo("No Contacts available to upload", 0);
                    }
                }
                catch (Exception ex)
                {
                    Debugger.Log(0, "Exception in pushing contacts as referrals", ex.ToString());
                }
                finally
                {
                    isRunning = false;
                }
            }
            return uploadStatus;
        }

        private string formatNumber(string num)
        {
            string resultantNumber = RegexHelper.RegexToFormatPhoneNumber(num);
            resultantNumber = resultantNumber.Substring(Math.Max(0, resultantNumber.Length - ConstantProperties.PhoneNumberLimit));
            return resultantNumber;
        }

        #region Max Location by radius
        public static void MaxLatLont(double _lat, double _long, ref double max_lat, ref double max_long, int radiusInMiles)
        {
            var i_lat = _lat;
            var i_long = _long;
            var radDegree = radiusInMiles * 0.01449275;

            max_lat = i_lat + radDegree;
            max_long = i_long + radDegree / Math.Cos(max_lat * 0.018);
        }
        #endregion
    }
}
