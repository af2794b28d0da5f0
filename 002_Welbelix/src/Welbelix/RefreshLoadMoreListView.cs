/*
 * Adds load-more paging to RefreshListView, with the same scroll trigger, loading guard and count
 * check as LoadMoreListView. Unlike LoadMoreListView, the footer is not added at construction; the
 * scroll handler adds it only after the first row has scrolled off. The single listener also
 * receives refresh callbacks. OnRefresh clears the end flag and the counts before the base refresh
 * runs, so paging can start again after a refresh.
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
    public class RefreshLoadMoreListView : RefreshListView
    {
        ProgressBar loadMoreProgress;
        View loadMoreView;
        int index = 0;
        bool is_end = false;
        bool is_loading = false;
        Context _context;
        int init_count;
        int end_count;

        private ILoadMoreListener LoadMoreListener;

        public RefreshLoadMoreListView(Context context) : base(context)
        {
            init(context);

            _context = context;
        }

        public RefreshLoadMoreListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            init(context);

            _context = context;
        }

        public RefreshLoadMoreListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init(context);

            _context = context;
        }

        private void init(Context context)
        {
            // The context must be an Activity, or the cast throws InvalidCastException.
            LayoutInflater inflater = ((Activity)context).LayoutInflater;
            loadMoreView = inflater.Inflate(Resource.Layout.load_more_progress, null);
            loadMoreProgress = loadMoreView.FindViewById<ProgressBar>(Resource.Id.lmprogress);

            this.ScrollStateChanged += (object sender, AbsListView.ScrollStateChangedEventArgs e) =>
            {
                // A load requires an idle scroll on the last adapter row with the first row off
                // screen, no end flag, and a listener set.
                if (e.ScrollState == ScrollState.Idle && this.Adapter != null
                && this.LastVisiblePosition == this.Adapter.Count - 1 && this.FirstVisiblePosition > 0
                        && !is_end && LoadMoreListener != null)
                {
                    LoadMore();
                }
            };

            this.Scroll += (object sender, AbsListView.ScrollEventArgs e) =>
            {
                // The footer appears only once the list has scrolled past its first row, so a
                // short list shows no progress row.
                if (LoadMoreListener != null && e.FirstVisibleItem > 0 && this.FooterViewsCount == 0 && !is_end)
                {
                    this.AddFooterView(loadMoreView);
                }
            };
        }

        public void SetLoadMoreListener(ILoadMoreListener listener)
        {
            this.LoadMoreListener = listener;
            // The same object serves both paging and pull-to-refresh, which is why it goes to
            // SetRefreshListener too.
            this.SetRefreshListener(listener);
        }

        void LoadMore()
        {
            if (is_loading)
                return;

            is_loading = true;
            loadMoreProgress.Visibility = ViewStates.Visible;
            // The starting count is kept so that LoadMoreComplete can detect a page that added
            // nothing.
            init_count = this.Adapter.Count;
            if (LoadMoreListener != null)
                LoadMoreListener.LoadMore(this);
        }

        protected override void OnRefresh()
        {
            // These are reset before the base refresh, so the reloaded list starts with no end
            // flag and zeroed counts.
            is_end = false;
            init_count = 0;
            end_count = 0;
            base.OnRefresh();
        }

        public void LoadMoreComplete()
        {
            is_loading = false;
            if (this.Adapter != null)
            {
                end_count = this.Adapter.Count;
                // Equal counts mean no new rows arrived, and the user is told everything has been
                // loaded.
                if (init_count == end_count)
                {
                    NotifyHelper.NotifyInfo(_context, "已经获取全部内容");
                }
            }
            loadMoreProgress.Visibility = ViewStates.Gone;
        }
    }
}
