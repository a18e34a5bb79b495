using System;
using BelteVel.Droid.Helpers;
using BelteVel.DTOs;
using BelteVel.Models.Enums;
using ZW.Mobile.Common.Models;
namespace BelteVel.Models
{
    public class IdentityModel
    {
        static IdentityModel _Current;

        public IdentityModel()
        {

        }

        [Obsolete("Will be removed")]
        public IdentityModel(string accessToken, ParentModel parent)
        {
            Parent = parent;
        }

        public IdentityModel(ParentModel parent)
        {
            Parent = parent;
        }

        public static IdentityModel Current
        {
            get
            {
                if (_Current == null)
                {
                    PersistentStorage storage = new PersistentStorage();
                    _Current = storage.GetFromLocalStorage<IdentityModel>("PSK_Identity");
                }

                return _Current;
            }
            set
            {
                if (value != null)
                {
                    _Current = value;
                    value.Save();
                }
            }
        }

        public TokenIdentity Token { get; set; }
        public bool Warning { get; set; }
        public ParentModel Parent { get; set; }
        public ChildModel Child { get; set; }
        public bool IsSendPush { get; set; } = true;
        public int ImperialMetric { get; set; } = 1;
        public CrimeMapResultDTO CrimeData { get; set; }
        public bool IsChildProfileUpdate { get; set; }
        public ParentModel TempParentData { get; set; }
        public bool isImperialMetric
        {
            get
            {
                return ImperialMetric == 1;
            }
        }
        public bool IsFromSignup { get; set; }
        public AccountStatus Status
        {
            get
            {
                if (Parent == null)
                {
                    return AccountStatus.NONE;
                }

                return (AccountStatus)Parent.StatusId.GetValueOrDefault();
            }
        }

        public void SetToken(TokenIdentity token)
        {
            Token = token;
            Save();
        }
        public void Save()
        {
            PersistentStorage storage = new PersistentStorage();
            storage.SaveToLocalStorage("PSK_Identity", this);
        }
        public void Reset()
        {
            PersistentStorage storage = new PersistentStorage();
            storage.SaveToLocalStorage<IdentityModel>("PSK_Identity", null);
        }
    }
}
