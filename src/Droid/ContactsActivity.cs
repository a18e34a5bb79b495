/*
 * Lets the user pick contacts for a text message. The list adapter is built on a worker thread and
 * attached on the UI thread. Its selectID event toggles each tapped contact in and out of the
 * selection. Next joins the selected numbers into one recipient string, saves the selection
 * through BaseActivity.DB and starts SMSActivity. The share flag, image and message extras are
 * passed on unchanged from the starting intent.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BelteVel.Models;
using BelteVel.Droid.Adapter;
using System.Threading.Tasks;
using Java.Interop;
namespace BelteVel.Droid
{
    [Activity(Label = "ContactsAdapterDemo",ParentActivity =typeof(AmberHomeActivity))]
    public class ContactsActivity : BaseActivity
    {
        /// <summary>
        /// Selected contacts in tap order; Contact_selectID keeps at most one entry per contact and
        /// onNextClick reads the list.
        /// </summary>
        List<Contact> contact = new List<Contact>();
        public bool IsShareChildInfo { get; set; }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.contact_activity);
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
             SetSupportActionBar(toolbar);
               SupportActionBar.Title = "Select Contacts";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            var btnSkip = ((Button)FindViewById(Resource.Id.btnSkip));
            btnSkip.Visibility=ViewStates.Visible;
            // The flag arrives as a JSON text extra such as "true" and is parsed with Json.NET.
            IsShareChildInfo = JsonConvert.DeserializeObject<bool>(Intent.GetStringExtra("IsShareChildInfo"));

         progressText = "Loading Contacts...";
         var   progress = Progress();

            // The adapter (which reads the contacts) is built off the UI thread; the views are set
            // up and the dialog hidden back on it.
            Task.Factory.StartNew(() => {
               
                // Only the construction and the event subscription run on the worker thread; all
                // view work is posted back with RunOnUiThread.
                ContactsAdapter adapter = new ContactsAdapter(this);
                adapter.selectID += Contact_selectID;
                RunOnUiThread(()=> {

                    RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.mRecyclerView);
                    recyclerView.HasFixedSize=(true);
                    LinearLayoutManager layoutManager = new LinearLayoutManager(this);
                    recyclerView.SetLayoutManager(layoutManager);
                    recyclerView.SetAdapter(adapter);
                    progress.Hide();

                });
            }).ContinueWith(t => {
                // A failed load hides the dialog and says so instead of leaving the screen loading.
                if (t.IsFaulted)
                    RunOnUiThread(() => { progress.Hide(); Toast.MakeText(this, "Unable to load contacts", ToastLength.Long).Show(); });
            });
           
         
        }

        void Contact_selectID(object sender, Contact e)
        {

            // Contains relies on Contact's equality, so a second tap on the same contact removes
            // it.
            var isExist = contact.Contains(e);
            // IsShare follows the selection: true when added, false when removed.
            e.IsShare = !isExist;
                if (!isExist)
                {
                    contact.Add(e);
                }
                else
                {
                    contact.Remove(e);
                }
          
        }

        [Export("onNextClick")]
        public void onNextClick(View v)
        {
            var selectreceipentitem = contact;
            var selectreceipnt = "";
            // With nothing selected the user is told, and there is no save and no navigation.
            if (selectreceipentitem.Count == 0)
            {
                Toast.MakeText(this, "Please select contact first", ToastLength.Long).Show();
                return;
            }

            foreach (var item in selectreceipentitem)
            {
                // Example: " +1 555 0100 " becomes "1 555 0100;". The outer spaces and the plus
                // go, inner spaces stay, and every number, the last included, ends with a
                // semicolon.
                selectreceipnt += item.Number.Trim().Replace("+", "") + ";";
            }
            // Reading Result waits on the UI thread for the database call, so the save finishes
            // before SMSActivity starts.
            var res = BaseActivity.DB.InsertUpdateContactAsync(contact).Result;

            var secondIntent = new Intent(this, typeof(SMSActivity));
                secondIntent.PutExtra("receipnt", selectreceipnt);
                // Copied as strings from the incoming intent, so SMSActivity receives the same
                // values this screen did.
                secondIntent.PutExtra("IsShareChildInfo", base.Intent.GetStringExtra("IsShareChildInfo"));
                secondIntent.PutExtra("ChildInfoPdfImage", base.Intent.GetStringExtra("ChildInfoPdfImage"));
                secondIntent.PutExtra("SmsContent", base.Intent.GetStringExtra("SmsContent"));
                this.StartActivity(secondIntent);

        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // The toast does not depend on requestCode or resultCode.
            Toast.MakeText(this, "Message Sent Successfully", ToastLength.Long).Show();

        }




    }
}
