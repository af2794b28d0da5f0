/*
 * A ListView that asks a listener for the next page when scrolling stops on the last row, showing
 * a progress footer while the page loads. LoadMore sets is_loading so that a second stop at the
 * bottom does not send another request, and the listener must call LoadMoreComplete when its page
 * arrives. RemoveFooterView sets is_end, which turns off both the scroll trigger and the re-adding
 * of the footer.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Welbelix
{
    public class LoadMoreListView : ListView
    {
        ProgressBar loadMoreProgress;
        View loadMoreView;
        int index = 0;
        bool is_end = false;
        bool is_loading = false;
        /// <summary>
        /// init_count is the adapter count when a load starts, and end_count is the count when it
        /// completes.
        /// </summary>
        Context _context;
        int init_count;
        int end_count;
        
        private ILoadMoreListener LoadMoreListener;

        public LoadMoreListView(Context context) : base(context)
        {
            init(context);

            _context = context;
        }

        public LoadMoreListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            init(context);

            _context = context;
        }

        public LoadMoreListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init(context);

            _context = context;
        }

        private void init(Context context)
        {
            // The context is cast to Activity, so creating this view with any other kind of
            // Context throws InvalidCastException.
            LayoutInflater inflater = ((Activity)context).LayoutInflater;
            loadMoreView = inflater.Inflate(Resource.Layout.load_more_progress, null);
            loadMoreProgress = loadMoreView.FindViewById<ProgressBar>(Resource.Id.lmprogress);

            // Unlike RefreshLoadMoreListView, the footer is added at construction time.
            this.AddFooterView(loadMoreView);
            this.ScrollStateChanged += (object sender, AbsListView.ScrollStateChangedEventArgs e) =>
            {
                // A load is triggered only when scrolling comes to rest on the last adapter row
                // with the first row scrolled off. A list that fits on one screen therefore never
                // loads more.
                if (e.ScrollState == ScrollState.Idle && this.Adapter != null
                && this.LastVisiblePosition == this.Adapter.Count - 1 && this.FirstVisiblePosition > 0
                        && !is_end && LoadMoreListener != null)
                {
                    LoadMore();
                }
            };

            this.Scroll += (object sender, AbsListView.ScrollEventArgs e) =>
            {
                // The footer is put back when it has been removed, as long as the end has not been
                // reached.
                if (LoadMoreListener != null && e.FirstVisibleItem > 0 && this.FooterViewsCount == 0 && !is_end)
                {
                    this.AddFooterView(loadMoreView);
                }
            };
        }

        public void SetLoadMoreListener(ILoadMoreListener listener)
        {
            this.LoadMoreListener = listener;
        }

        void LoadMore()
        {
            if (is_loading)
                return;

            is_loading = true;
            loadMoreProgress.Visibility = ViewStates.Visible;
            // The count is recorded so that LoadMoreComplete can tell whether the page added
            // anything.
            init_count = this.Adapter.Count;
            if (LoadMoreListener != null)
                LoadMoreListener.LoadMore(this);
        }

        /// <summary>
        /// The last page has come: the footer goes and no more loads are offered.
        /// </summary>
        public void RemoveFooterView()
        {
            is_end = true;
            this.RemoveFooterView(loadMoreView);
        }

        public void LoadMoreComplete()
        {
            is_loading = false;
            if (this.Adapter != null)
            {
                end_count = this.Adapter.Count;
                // For example, 20 rows before and 20 after means the page was empty, and the user
                // is told everything has been loaded.
                if (init_count == end_count)
                {
                    NotifyHelper.NotifyInfo(_context, "已经获取全部内容");
                }
            }
            loadMoreProgress.Visibility = ViewStates.Gone;
        }
    }
}
