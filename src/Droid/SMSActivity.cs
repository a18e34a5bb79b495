/*
 * Forwards a message to another app and then returns to the home screen. OnCreate reads the
 * IsShareChildInfo extra as a JSON boolean. When it is true, the image file named by the
 * ChildInfoPdfImage extra is sent with the SmsContent text through ActionSend. Otherwise an SMS
 * composer opens, addressed to the receipnt extra. Whichever app handles the send,
 * OnActivityResult then starts AmberHomeActivity.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Adapter;
using BelteVel.DTOs;
using Android.Runtime;
using BelteVel.Models;
using System;
using System.IO;
using SQLite;
using BelteVel.Droid.Helpers;


using BelteVel.APIManager;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using Android.Graphics.Pdf;
using BelteVel.Constants;

namespace BelteVel.Droid
{
    [Activity(Label = "SMSActivity")]
    public class SMSActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The extra holds JSON text such as "true" or "false", not a boolean extra, so it is
            // deserialized rather than read with a bool getter.
            bool isShareChildInfo = JsonConvert.DeserializeObject<bool>(Intent.GetStringExtra("IsShareChildInfo"));
            string message = Intent.GetStringExtra("SmsContent");
            if (isShareChildInfo)
            {
                var Parentdata = IdentityModel.Current.Parent;
                var number = Intent.GetStringExtra("receipnt");
                var uri = Intent.GetStringExtra("ChildInfoPdfImage");
                Android.Net.Uri smsUri = Android.Net.Uri.Parse("mmsto:" + number);

                var intent = new Intent(Intent.ActionSend);
                intent.PutExtra("address", number);
                intent.PutExtra("sms_body", message);

                // The attachment is a file-scheme URI built from the path in the extra; the type
                // set below labels it a JPEG image.
                intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(uri)));
                intent.SetType("image/jpeg");
                StartActivityForResult(intent, 1002);

            }
            else
            {
                ParentModel ParentData = IdentityModel.Current.Parent;

                string txtMessage =
                GetString(isShareChildInfo ? Resource.String.TxtMessageBenefitProvider
                    : Resource.String.TxtMessageChildFound)
                    .Replace("[Parent]", ParentData.FirstName + " " + ParentData.LastName);

                var number = Intent.GetStringExtra("receipnt");
                // The smsto scheme with ActionSendto targets messaging apps and prefills the
                // recipient; sms_body carries the text taken from the SmsContent extra.
                Android.Net.Uri sms_uri = Android.Net.Uri.Parse("smsto:" + number);
                Intent sms_intent = new Intent(Intent.ActionSendto, sms_uri);
                sms_intent.PutExtra("sms_body", message);
                // Request codes 1002 and 109 only tell the two branches apart; OnActivityResult
                // does not check either one.
                StartActivityForResult(sms_intent, 109);
            }
        }
        /// <summary>
        /// Result Data like Smsstatus
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Goes to the home screen whatever the request code or result, so a cancelled send is
            // treated like a sent one.
            base.OnActivityResult(requestCode, resultCode, data);
            var Redirect_SerchActivity = new Intent(this, typeof(AmberHomeActivity));
            StartActivity(Redirect_SerchActivity);
        }
    }
}
