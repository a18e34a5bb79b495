using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BelteVel.Models;

namespace BelteVel.Droid.Adapter
{
    /// <summary>
    /// Selectable children for sharing and alerting: a row's check box selects the child.
    /// </summary>
    public class ChildrenAdapter : RecyclerView.Adapter
    {
        public event EventHandler<ChildModel> ViewClick;
        public event EventHandler<ChildModel> selectID;

        public List<ChildModel> items;
        public List<ChildModel> select_children = new List<ChildModel>();

        public ChildrenAdapter(List<ChildModel> data)
        {
            items = data;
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
            var row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ChildrenInfoView, parent, false);
            var holder = new Holder(row);
            row.FindViewById<CheckBox>(Resource.Id.chkSelectChild).CheckedChange += (sender, e) =>
            {
                var child = items[holder.Position];
                child.IsTempSelected = e.IsChecked;
                selectID?.Invoke(this, child);
            };
            row.FindViewById<TextView>(Resource.Id.txtChildName).Click += (sender, e) => ViewClick?.Invoke(this, items[holder.Position]);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var child = items[position];
            holder.ItemView.FindViewById<TextView>(Resource.Id.txtChildName).Text = string.Format("{0} {1}", child.FirstName, child.LastName);
            holder.ItemView.FindViewById<CheckBox>(Resource.Id.chkSelectChild).Checked = child.IsTempSelected;
        }
    }
}
