/*
 * Binds survey records into RecyclerView rows: the row count comes from numSurveys, each bound
 * position reads its record through the surveys indexer, and clicks reach subscribers by way of
 * the view holder callback and the ItemClick event.
 */
using AndroidX.RecyclerView.Widget;
using System;
using Android.Graphics;
using Android.Views;
using Newtonsoft.Json;
using static Android.Views.View;
using PanelistsClass;

namespace AlviNix
{
    public class surveysAdapter : RecyclerView.Adapter
    {
        public surveys mMySurvey;

        public event EventHandler<int> ItemClick;

        public surveysAdapter(surveys mySurveys)
        {
            mMySurvey = mySurveys;
        }

        public override int ItemCount
        {
            get
            {
                // The row count comes from numSurveys, so every position below it is looked up
                // through the surveys indexer.
                return mMySurvey.numSurveys;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // A null record hides its row with Gone; views are reused, so Visible is set again
                // whenever a record is present.
                if (mMySurvey[position] != null)
                {
                    surveysViewHolder myholder = (surveysViewHolder)holder;
                    holder.ItemView.Visibility = ViewStates.Visible;
                    myholder.Title.Text = mMySurvey[position].mTitle;
                    myholder.Description.Text = mMySurvey[position].mDescription;
                    myholder.StartDate.Text = mMySurvey[position].mStartDate.ToString();
                    myholder.Status.Text = mMySurvey[position].mStatus.ToString();
                    myholder.Amount.Text = mMySurvey[position].mAmount.ToString();
                    // ParseColor throws on a string it cannot parse, and the catch below then
                    // stops binding with the text fields above already set.
                    myholder.Color.SetBackgroundColor(Color.ParseColor(mMySurvey[position].mcolor.ToString()));
                    myholder.Link = mMySurvey[position].mLink.ToString();
                }
                else
                {
                    holder.ItemView.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception)
            {
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Passing false lets RecyclerView attach the row itself while parent still supplies
            // layout parameters.
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_mypurchase, parent, false);
            surveysViewHolder vh = new surveysViewHolder(itemView, OnClick);
            return vh;
        }

        /// <summary>
        /// Forwards the clicked position to ItemClick; with no subscribers the click is dropped.
        /// </summary>
        void OnClick(int obj)
        {
            if (ItemClick != null)
                ItemClick(this, obj);
        }
    }
}
