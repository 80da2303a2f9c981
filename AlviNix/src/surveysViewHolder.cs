/*
 * Looks up the six views of a survey row once, so the adapter can fill them when binding. Row taps
 * are forwarded to the given callback as an adapter position.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace AlviNix
{
    /// <summary>
    /// The views of one row_mypurchase row; a tap on the row passes its position to the listener.
    /// </summary>
    public class surveysViewHolder : RecyclerView.ViewHolder
    {
        public TextView Title { get; private set; }
        public TextView Description { get; private set; }
        public TextView StartDate { get; private set; }
        public TextView Status { get; private set; }
        public TextView Amount { get; private set; }
        public View Color { get; private set; }
        /// <summary>
        /// Link is not found in the layout; it is a plain value the adapter may set for each row.
        /// </summary>
        public string Link { get; set; }

        public surveysViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.row_title);
            Description = itemView.FindViewById<TextView>(Resource.Id.row_description);
            StartDate = itemView.FindViewById<TextView>(Resource.Id.row_start_date);
            Status = itemView.FindViewById<TextView>(Resource.Id.row_status);
            Amount = itemView.FindViewById<TextView>(Resource.Id.row_amount);
            Color = itemView.FindViewById<View>(Resource.Id.row_color);

            // LayoutPosition is read at tap time, so a recycled holder reports the row it shows
            // now, not the one it was built for.
            itemView.Click += (sender, e) => listener(base.LayoutPosition);
        }
    }
}
