using System;
using Newtonsoft.Json;
using ZW.Mobile.Common.Configurations;
using ZW.Mobile.Common.Enumerations;
namespace BelteVel
{
	public class AppConfiguration : IApiConfiguration
	{
		private static AppConfiguration _Current;
		public static AppConfiguration Current
		{
			get
			{
				if (_Current == null)
				{
					_Current = new AppConfiguration();
				}

				return _Current;
			}
		}


		public static JsonSerializerSettings IgnoreReferenceLooping = new JsonSerializerSettings
		{
			ReferenceLoopHandling = ReferenceLoopHandling.Ignore
		};

		public const string AuthKey = "<auth-key>";
		public const string AuthSalt = "<auth-salt>";
        public const string ClientId = "1";
        public const string ClientPassword = "<client-password>";


        public const ApplicationDeploymentTypeEnum DeploymentType = ApplicationDeploymentTypeEnum.Production;



        public string EndpointUrl
		{
			get
			{
                return Environment.GetEnvironmentVariable("AMBER_API_URL") ?? "https://api.example/";
            }
		}

        public string ApiVersion
        {
            get
            {
                return "1";
            }
        }

        public string DatabaseName
		{
			get
			{
				return "amberdve.db3";
			}
		}

		public string AuthorizationSchema
		{
			get
			{
				return "bearer";
			}
		}

		public string TermsConditionWebEndPoint
		{
			get
			{

				string endpoint = string.Empty;

				endpoint = "http://site.example/TermsAndCondition";
				return string.Format("{0}", endpoint);
			}
		}

		public string PrivacyPolicyWebEndPoint
		{
			get
			{
				string endpoint = string.Empty;
				string suffix = "PrivacyPolicy";
				endpoint = "http://test.example/";

				return string.Format("{0}{1}", endpoint, suffix);
			}
		}



		public string GCMSenderId
		{
			get
			{
                return "<gcm-sender-id>";
            }
		}
		public string BuildVersion { get; set; }
		public string PackageName
		{
			get
			{
				return "com.amberidalert.aian";
			}
		}
		public Action OnForbidden { get; set; }
		public static string SharedPreferenceName = Current.PackageName + ".sp";
	}
}
