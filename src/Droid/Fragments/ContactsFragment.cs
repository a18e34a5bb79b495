/*
 * Shows the device's contacts in a list that can be searched, sorted by first or last name and
 * jumped through by letter, then sends a text message to the contacts picked. OnCreateView reads
 * all contacts once into a field. Every search, sort or spinner change filters that field by the
 * search bar text, orders the result and rebuilds the list adapter through LoadContacts. The
 * spinner position (0 or 1) sets which name the sort, the letter strip shading and the letter jump
 * use. The next action gathers the contacts marked selected in the adapter and passes them to
 * SendSms, which opens the messaging app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using BelteVel.Droid.Adapter;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Fragments.Share;
using BelteVel.Droid.Helpers;
using BelteVel.Models;
using BelteVel.CustomClasses;
using Android.Support.V4.App;
using Java.Lang;
using System.Net.Http;
using Android.Provider;
using Exception = System.Exception;
using Environment = Android.OS.Environment;
using BelteVel.Models.Child;
using BelteVel.DB;
using Android.Net;
using static Android.Provider.Telephony;
using Java.IO;

namespace BelteVel.Droid.Fragments
{
    #region "ContactsFragment"
    /// <summary>
    /// Fragment class for selecting contacts to share with
    /// </summary>
    public class ContactsFragment : ShareFragmentBase
    {
        /// <summary>
        /// Children toggled by onSelectClick; membership is tested by ChildId.
        /// </summary>
        public List<ChildModel> Child = new List<ChildModel>();
        RecyclerView recyclerView;
        LinearLayoutManager layoutManager;
        public View view;
        public bool isPdb = false;
        public string _share = "";
        /// <summary>
        /// True when the last LoadContacts call had at least one contact, false otherwise; the next
        /// action refuses to send when it is false, so a search with no results also blocks
        /// sending.
        /// </summary>
        bool IsNext;
        protected static FendaLixDatabase DB { get; set; }
        ContactsAdapter adapter;
        /// <summary>
        /// Contacts picked for sending; rebuilt by the next action and read by SendSms.
        /// </summary>
        List<Contact> contact = new List<Contact>();
        public SortOrderType SortOrder;
        public enSort SortBy;
        /// <summary>
        /// Every contact read from the device in OnCreateView; filters and sorts build new lists
        /// from it.
        /// </summary>
        List<Contact> contacts;
        /// <summary>
        /// Selected spinner position: 0 keys sorting on FirstName and the letter strip on the whole
        /// display name, 1 keys sorting on LastName and the letter strip on the second word of the
        /// display name.
        /// </summary>
        int index = 0;

        /// <summary>
        /// DND: Method calls when Fragment is created
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "";
        }

        /// <summary>
        /// DND: Method calls to create a view of Contacts
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DB = FendaLixDatabase.Current;

            view = inflater.Inflate(Resource.Layout.Contact, null);
            // Read once per view creation; LoadContacts then shows this list in the order
            // ContactHelper returns it until a sort or spinner event reloads it.
            contacts = ContactHelper.GetContacts(MainActivity);
            LoadContacts();
            // Only assigns the next action; nothing is sent until it is invoked.
            onNextClick();

            var shareCheckbox = view.FindViewById<CheckBox>(Resource.Id.shareCheckbox);
            // The select-all box is hidden, but its handler is still attached.
            shareCheckbox.Visibility = ViewStates.Gone;
            shareCheckbox.CheckedChange += SelectAllContacts_CheckedChange;

            var btnSort = view.FindViewById<Button>(Resource.Id.btn_sortcontact);
            btnSort.Click += btnSort_Click;

            var spn_contact = view.FindViewById<Spinner>(Resource.Id.spn_contact);
            spn_contact.ItemSelected += SpnContact_ItemSelected;

            LoadSortSpinner(view);
            SetDefaultAlphabetIndexStyle();

            var searchBar = MainActivity.searchBar as EditText;
            // Each view creation attaches one more handler to the activity's shared search bar.
            searchBar.TextChanged += TxtSearchContact_TextChanged;
            MainActivity.searchBar.Visibility = ViewStates.Visible;
            return view;
        }

        private void TxtSearchContact_TextChanged(object sender, TextChangedEventArgs e)
        {
            var keyword = e.Text.ToString();

            // A non-empty keyword keeps contacts whose first or last name contains it, ignoring
            // case; an empty one keeps the whole list. Unlike filterContacts, the text is not
            // trimmed here.
            var contactFilter =
                !string.IsNullOrEmpty(keyword) ? contacts.Where(c => (string.IsNullOrEmpty(keyword)
                        || c.FirstName.ToLower().Contains(keyword.ToLower()) || c.LastName.ToLower().Contains(keyword.ToLower()))).ToList()
              : contacts;
            // The result is always ordered by first name ascending, whatever the spinner and sort
            // button show.
            SortContacts(enSortOrder.FirstnameAscending, contactFilter);
        }

        private void SpnContact_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            index = e.Position;
            // DefaultSort reloads the list in ascending order for the new key, then the letter
            // strip is shaded again for that key.
            DefaultSort();
            SetDefaultAlphabetIndexStyle();
        }

        /// <summary>
        /// Shades each letter view in the ctl_Atoz strip: gray when some contact in the current
        /// search result has a key starting with the view's Tag, dark gray otherwise, ignoring
        /// case. With index 0 the key is the whole display name; with index 1 it is the second
        /// word, or the only word when there is one. For example, "Ana Lopez" counts for A under
        /// index 0 and for L under index 1. Resetting every view to gray first also clears the
        /// orange mark left by a letter jump.
        /// </summary>
        private void SetDefaultAlphabetIndexStyle()
        {
            var contact = filterContacts();

            var container = view.FindViewById<LinearLayout>(Resource.Id.ctl_Atoz);
            var cnt = container.ChildCount;

            for (int i = 0; i < cnt; i++)
            {
                // Every child of the strip must be a TextView with a Tag set, or the cast or
                // Tag.ToString fails.
                var vw = (TextView)container.GetChildAt(i);

                vw.SetTypeface(vw.Typeface, TypefaceStyle.Bold);
                vw.SetTextColor(Android.Graphics.Color.Gray);
                if (
                    (contact.Where(p =>
                        {
                            var FirstName = string.Empty;
                            if (index == 0) FirstName = p.DisplayName;
                            else if (index == 1)
                            {
                                var name = p.DisplayName.Split(' ');
                                FirstName = name.Count() > 1 ? name[1] : name[0];
                            }
                            return FirstName.ToLower().StartsWith(vw.Tag.ToString().ToLower());
                        }).Count() > 0))
                {
                    vw.SetTextColor(Android.Graphics.Color.Gray);
                }
                else
                {
                    vw.SetTextColor(Android.Graphics.Color.DarkGray);
                }
            }
        }

        /// <summary>
        /// DND: Click Event handler for alphbetascrolllinear
        /// </summary>
        [Java.Interop.Export("onAlphabeticScrollClick")]
        public void onAlphabeticScrollClick(View v)
        {
            // Exported so the layout can call it by name when a letter is tapped. Shading is reset
            // first. The tapped letter turns orange only if some contact matches, and the list
            // scrolls so that the first match in display order sits at the top. With no match the
            // position stays 0 and no scroll happens.
            var contact = filterContacts();
            SetDefaultAlphabetIndexStyle();

            var firstLetter = v.Tag.ToString();
            var vw = (TextView)v;

            int position = 0;
            // Same key rule as the strip shading: second word of the display name for index 1, the
            // whole display name otherwise.
            var contactAlphabeticScrollfilter = index == 1
                                                                               ? contact.Where(p =>
                                                                               {
                                                                                   var name = p.DisplayName.Split(' ');
                                                                                   var FirstName = name.Count() > 1 ? name[1] : name[0];
                                                                                   return FirstName.ToLower().StartsWith(firstLetter.ToLower());
                                                                               })
                                                                               : contact.Where(p => p.DisplayName.ToLower().StartsWith(firstLetter.ToLower()));

            if (contact != null)
            {
                // The first match in the order the adapter shows, at its position there.
                foreach (var contactsAlphaFilter in contactAlphabeticScrollfilter.OrderBy(c => adapter.items.IndexOf(c)))
                {
                    position = adapter.items.IndexOf(contactsAlphaFilter);
                    vw.SetTextColor(Android.Graphics.Color.Orange);
                    break;
                }
            }
            if (contactAlphabeticScrollfilter.Count() > 0)
            {
                layoutManager.ScrollToPositionWithOffset(position, 0);
            }
        }

        /// <summary>
        /// Sets Descending so that the simulated button click flips it to Ascending; a spinner
        /// change therefore always ends in ascending order with the up arrow shown.
        /// </summary>
        private void DefaultSort()
        {
            SortOrder = SortOrderType.Descending;
            view.FindViewById<Button>(Resource.Id.btn_sortcontact).PerformClick();
        }
        /// <summary>
        /// Binds the sort choices from ContactSort to the spinner; the position picked there
        /// becomes index.
        /// </summary>
        public void LoadSortSpinner(View view)
        {
            List<ChildDropDownModel> sortBy = ContactSort.ContactSortByList;

            Spinner spinner = (Spinner)view.FindViewById(Resource.Id.spn_contact);
            var adapterGender = new ArrayAdapter<ChildDropDownModel>(MainActivity, Resource.Layout.custom_spinner, sortBy);
            spinner.Adapter = adapterGender;
        }
        private void btnSort_Click(object sender, EventArgs e)
        {
            Button btnSort = (Button)sender;

            btnSortToggle(btnSort);

        }

        /// <summary>
        /// Flips SortOrder and re-sorts the current search result by first name for index 0 or last
        /// name for index 1; the icon shows the new direction. An index other than 0 or 1 changes
        /// the icon and SortOrder but does not re-sort, and a SortOrder that is neither value
        /// changes nothing.
        /// </summary>
        private void btnSortToggle(Button btnSort)
        {
            if (SortOrder == SortOrderType.Ascending)
            {
                btnSort.SetCompoundDrawablesWithIntrinsicBounds(0, Resource.Drawable.azsortdown, 0, 0);
                SortOrder = SortOrderType.Descending;
                if (index == 0)
                    SortContacts(enSortOrder.FirstnameDescending);
                else if (index == 1)
                    SortContacts(enSortOrder.LastnameDescending);
            }
            else if (SortOrder == SortOrderType.Descending)
            {
                btnSort.SetCompoundDrawablesWithIntrinsicBounds(0, Resource.Drawable.azsortup, 0, 0);
                SortOrder = SortOrderType.Ascending;
                if (index == 0)
                    SortContacts(enSortOrder.FirstnameAscending);
                else if (index == 1)
                    SortContacts(enSortOrder.LastnameAscending);
            }
        }

        /// <summary>
        /// Sorts the given list, or the search-filtered contacts when none is passed, and reloads
        /// the adapter with the result. The return value is always null, so callers depend on the
        /// reload, not on what is returned.
        /// </summary>
        List<Contact> SortContacts(enSortOrder sort = enSortOrder.FirstnameAscending, List<Contact> contact = null)
        {
            if (contact == null)
            {
                contact = filterContacts();
            }

            switch (sort)
            {
                case enSortOrder.FirstnameAscending:
                    contact = contact.OrderBy(c => c.FirstName).ToList();
                    ResetContacts(enSort.Firstname, contact);
                    break;
                case enSortOrder.FirstnameDescending:
                    contact = contact.OrderByDescending(c => c.FirstName).ToList();
                    ResetContacts(enSort.Firstname, contact);
                    break;

                case enSortOrder.LastnameAscending:
                    // A contact with no last name sorts by first name: an empty LastName with
                    // FirstName "Zoe" sorts as "Zoe", among last names starting with Z.
                    contact = contact.OrderBy(c => (string.IsNullOrEmpty(c.LastName)) ? c.FirstName : c.LastName).ToList();
                    ResetContacts(enSort.Lastname, contact);
                    break;
                case enSortOrder.LastnameDescending:
                    contact = contact.OrderByDescending(c => (string.IsNullOrEmpty(c.LastName)) ? c.FirstName : c.LastName).ToList();
                    ResetContacts(enSort.Lastname, contact);
                    break;
            }

            return null;
        }

        /// <summary>
        /// The keyword is the trimmed search bar text, and an empty one keeps every contact.
        /// Otherwise a contact stays when its FirstName or LastName contains the keyword, ignoring
        /// case, so "an" keeps both "Ana" and "Logan". When a keyword is set, the names must not be
        /// null, since ToLower is called on them.
        /// </summary>
        List<Contact> filterContacts()
        {
            var keyword = (MainActivity.searchBar as EditText).Text.Trim();

            var contactFilter =
                contacts.Where(c => (string.IsNullOrEmpty(keyword)
                        || c.FirstName.ToLower().Contains(keyword.ToLower()) || c.LastName.ToLower().Contains(keyword.ToLower()))).ToList();
            return contactFilter;
        }

        private void ResetContacts(enSort sortBy = enSort.Firstname, List<Contact> contact = null)
        {
            LoadContacts(sortBy, contact);
        }

        private void txtContact_TextChanged(object sender, TextChangedEventArgs e)
        {
            var keyword = e.Text;
        }

        /// <summary>
        /// DND: Method call on select all contacts from list
        /// </summary>
        private void SelectAllContacts_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Forwards the checked state to the adapter. Any exception is discarded, such as the
            // one thrown when adapter is still null because no contacts were loaded.
            try
            {
                adapter.onContactSelectAll(e.IsChecked);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DND: Click event handler for 4.5
        /// </summary>
        public void onNextClick()
        {
            // Stored in _onNextClick and run later, not here. Selection is read from the items of
            // the current adapter, which after a search holds only the matching contacts.
            _onNextClick = async () =>
             {
                 if (IsNext)
                 {
                     this.contact = new List<Contact>();
                     if (adapter.items.Count > 0)
                     {
                         this.contact.AddRange(adapter.items.Where(c => c.IsSelected).ToList());
                     }

                     if (this.contact.Count > 0)
                     {
                         SendSms();
                     }
                     else
                     {
                         Warning(GetString(Resource.String.error_noSelectedContact)).Show();
                     }
                 }
                 else
                 {
                     Toast.MakeText(MainActivity, GetString(Resource.String.error_noContactFound), ToastLength.Long).Show();
                 }
             };
        }

        /// <summary>
        /// DND: Method calls to load contacts
        /// </summary>
        private void LoadContacts(enSort sortBy = enSort.Firstname, List<Contact> contact = null)
        {
            // A null list means the full device list. Each call with contacts builds a new layout
            // manager and a new adapter, so the list starts again at the top, and
            // TempSelectedContact gets one false entry per item. An empty list installs a blank
            // adapter and shows a toast, leaving the adapter and layoutManager fields as they
            // were.
            if (contact == null)
            {
                contact = contacts;
            }

            if (contact.Count > 0)
            {
                IsNext = true;

                recyclerView = view.FindViewById<RecyclerView>(Resource.Id.my_recycler_view);
                recyclerView.HasFixedSize = true;
                layoutManager = new LinearLayoutManager(MainActivity);
                recyclerView.SetLayoutManager(layoutManager);

                adapter = new ContactsAdapter(MainActivity);
                adapter.selectID += contact_Select;
                adapter.items = contact;
                adapter.SortBy = sortBy;
                adapter.TempSelectedContact = Enumerable.Repeat(false, adapter.items.Count).ToArray();

                // SetAdapter is posted to the UI thread; every adapter field above is set before
                // it runs.
                MainActivity.RunOnUiThread(() =>
                {
                    recyclerView.SetAdapter(adapter);
                });

            }
            else
            {
                IsNext = false;

                recyclerView = view.FindViewById<RecyclerView>(Resource.Id.my_recycler_view);
                recyclerView.SetAdapter(new ContactsAdapter(MainActivity));
                Toast.MakeText(MainActivity, Resource.String.message_noDevicecontacts, ToastLength.Long).Show();
            }

            // Runs in both branches so that the letter strip matches whatever list is now shown.
            SetDefaultAlphabetIndexStyle();
        }

        /// <summary>
        /// DND: Method calls when hides keyboard
        /// </summary>
        public static void hideSoftKeyboard(Activity activity)
        {
            // The activity needs a focused view, since CurrentFocus is used without a null check.
            var inputMethodManager = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, 0);
        }

        /// <summary>
        /// DND: Selected contact event
        /// </summary>
        void contact_Select(object sender, Contact e)
        {
            // Handles the adapter's selectID event. A contact not yet in select_contact is marked
            // IsShare and added. One already there is removed only when the matching item in the
            // sender's list (same Id and IsShare) has IsShare false. If no item matches, the
            // exception from the null result is discarded and the list stays as it is.
            try
            {
                ContactsAdapter adapter = (ContactsAdapter)sender;
                if (!this.adapter.select_contact.Contains(e))
                {
                    e.IsShare = true;
                    this.adapter.select_contact.Add(e);
                }
                else if (!adapter.items.Where(i => i.Id == e.Id && i.IsShare == e.IsShare).FirstOrDefault().IsShare)
                {
                    this.adapter.select_contact.Remove(e);
                }
            }
            catch (Exception)
            {
            }
        }

        void onViewClick(object sender, ChildModel e)
        {
        }

        /// <summary>
        /// DND: Select particular children
        /// </summary>
        void onSelectClick(object sender, ChildModel e)
        {
            // Adds the child when no child with its ChildId is present, otherwise removes this
            // instance.
            if (!Child.Select(x => x.ChildId).Contains(e.ChildId))
            {
                Child.Add(e);
            }
            else
            {
                Child.Remove(e);
            }
        }

        /// <summary>
        /// DND: Send Message
        /// </summary>
        private void SendSms()
        {
            Android.Content.Intent intent;

            // Each number is trimmed, stripped of plus signs and followed by a semicolon: "+44 20"
            // and "555" give "44 20;555;".
            var SelectContact = "";
            foreach (var item in contact)
            {
                SelectContact += item.Number.Trim().Replace("+", "") + ";";
            }

            // Saves the picked contacts before the messaging app is opened.
            DB.InsertUpdateContactAsync(contact);

            // Child info shares go out as ACTION_SEND with the child info image attached and
            // request code 1002. Plain text uses an smsto: URI with ACTION_SENDTO and request code
            // 109, so the two paths return results under different codes.
            if (ShareFragmentBase.IsShareChildInfo)
            {
                intent = new Android.Content.Intent(Intent.ActionSend);
                intent.PutExtra("address", SelectContact);
                intent.PutExtra("sms_body", ShareFragmentBase.content);
                intent.PutExtra(Intent.ExtraStream, new FileHelper().GetFileUri(ShareFragmentBase.ChildInfoPdfImage));

                intent.SetType("image/jpeg");
                StartActivityForResult(intent, 1002);
            }
            else
            {
                var parsed_uri = Android.Net.Uri.Parse("smsto:" + SelectContact);
               
                Intent smsApp = new Intent(Intent.ActionSendto, parsed_uri);
                smsApp.PutExtra("sms_body", ShareFragmentBase.content);
                StartActivityForResult(smsApp, 109);
            }
        }
        #endregion
    }
}
