/*
 * A RecyclerView row holder that wires the row's view, edit, download and delete buttons to
 * callbacks, each given the row position.
 */
using System;

using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BelteVel.Models;

namespace BelteVel.Droid
{
	public class MyViewHolder : RecyclerView.ViewHolder
	{
		public View RowView
		{
			get; set;
		}

		public MyViewHolder(View v, Action<int> Viewlistener,
			Action<int> Editlistener, Action<int> Downloadlistener, Action<int> Deletelistener) : base(v)
		{
			RowView = v;
			// Position is read when the click happens, not at construction, so a recycled holder
			// reports its current row.
			v.FindViewById<ImageButton>(Resource.Id.btnView).Click += (sender, e) => Viewlistener(base.Position);
			v.FindViewById<ImageButton>(Resource.Id.btnEdit).Click += (sender, e) => Editlistener(base.Position);
			v.FindViewById<ImageButton>(Resource.Id.btnDownload).Click += (sender, e) => Downloadlistener(base.Position);
			v.FindViewById<ImageButton>(Resource.Id.btnDelete).Click += (sender, e) => Deletelistener(base.Position);
		}
	}
}
