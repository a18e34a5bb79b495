using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Helpers;
using BelteVel.Models;

namespace BelteVel.Droid.Adapter
{
    /// <summary>
    /// Contact rows with a check box; the items are the device's contacts unless set. Checking a
    /// row marks the contact selected and raises selectID.
    /// </summary>
    public class ContactsAdapter : RecyclerView.Adapter
    {
        public event EventHandler<Contact> selectID;

        public List<Contact> items;
        public List<Contact> select_contact = new List<Contact>();
        public bool[] TempSelectedContact;
        public enSort SortBy;

        public ContactsAdapter(Context context)
        {
            items = ContactHelper.GetContacts((Activity)context);
            TempSelectedContact = new bool[items.Count];
        }

        public override int ItemCount
        {
            get { return items.Count; }
        }

        class Holder : RecyclerView.ViewHolder
        {
            public Holder(View view) : base(view) { }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ContactListItem, parent, false);
            var holder = new Holder(row);
            row.FindViewById<CheckBox>(Resource.Id.chkSelectContact).CheckedChange += (sender, e) =>
            {
                var contact = items[holder.Position];
                contact.IsSelected = e.IsChecked;
                if (holder.Position < TempSelectedContact.Length)
                {
                    TempSelectedContact[holder.Position] = e.IsChecked;
                }
                selectID?.Invoke(this, contact);
            };
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var contact = items[position];
            var name = SortBy == enSort.Lastname && !string.IsNullOrEmpty(contact.LastName)
                ? string.Format("{0} {1}", contact.LastName, contact.FirstName)
                : contact.DisplayName;
            holder.ItemView.FindViewById<TextView>(Resource.Id.ContactName).Text = name;
            holder.ItemView.FindViewById<TextView>(Resource.Id.ContactNumber).Text = contact.Number;
            holder.ItemView.FindViewById<CheckBox>(Resource.Id.chkSelectContact).Checked = contact.IsSelected;
        }

        /// <summary>
        /// Selects or clears every contact.
        /// </summary>
        public void onContactSelectAll(bool isChecked)
        {
            for (int i = 0; i < items.Count; i++)
            {
                items[i].IsSelected = isChecked;
                if (i < TempSelectedContact.Length)
                {
                    TempSelectedContact[i] = isChecked;
                }
            }
            NotifyDataSetChanged();
        }
    }
}
