using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BelteVel.Models;

namespace BelteVel.Droid.Helpers
{
    /// <summary>
    /// The View IDs rows: the child's name with view, edit, download and delete buttons.
    /// </summary>
    public class ChildAdapter : RecyclerView.Adapter
    {
        public event EventHandler<ChildModel> ViewClick;
        public event EventHandler<ChildModel> EditClick;
        public event EventHandler<ChildModel> DownloadClick;
        public event EventHandler<ChildModel> DeleteClick;

        public List<ChildModel> items;

        public ChildAdapter(List<ChildModel> data)
        {
            items = data;
        }

        public override int ItemCount
        {
            get { return items.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ChildViewCard, parent, false);
            return new MyViewHolder(row,
                position => ViewClick?.Invoke(this, items[position]),
                position => EditClick?.Invoke(this, items[position]),
                position => DownloadClick?.Invoke(this, items[position]),
                position => DeleteClick?.Invoke(this, items[position]));
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var child = items[position];
            var row = ((MyViewHolder)holder).RowView;
            row.FindViewById<TextView>(Resource.Id.txtChildName).Text = string.Format("{0} {1}", child.FirstName, child.LastName);
        }
    }
}
