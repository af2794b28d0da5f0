/*
 * Adds pull-to-refresh to a ListView. A header row is inflated, measured and hidden above the list
 * with a negative top padding. Touch moves made while the first row is showing drive a small state
 * machine through DONE, PULL_To_REFRESH, RELEASE_To_REFRESH and REFRESHING. As the finger drags
 * down, the header's top padding grows by one third of the drag distance, and
 * changeHeaderViewByState swaps the arrow, the spinner and the tip text to match the state.
 * Letting go once the pull is past the header's full height switches to REFRESHING and calls the
 * listener's OnRefresh, and the header then stays open until the caller invokes RefreshComplete.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Widget;
using Java.Lang;
using Android.Views.Animations;
using Android.Graphics;
using Android.Views;
namespace Welbelix
{
	public class RefreshListView : ListView
	{

		private const
		string TAG = "am10";
		//下拉刷新状态
		private const int RELEASE_To_REFRESH = 0;
		private const int PULL_To_REFRESH = 1;
		private const int REFRESHING = 2;
		private const int DONE = 3;
		private const int LOADING = 4;
		//实际的padding的距离与界面上偏移距离的比例
		private const int RATIO = 3;
		private Android.Views.LayoutInflater inflater;

		private LinearLayout headView;

		private TextView tipsTextview;
		private TextView lastUpdatedTextView;
		private ImageView arrowImageView;
		private ProgressBar progressBar;

		private RotateAnimation animation;
		private RotateAnimation reverseAnimation;

		//用于保证startY的值在一个完整的touch事件中只被记录一次
		private bool isRecored;
		private int startY;
		private int firstItemIndex;
		private int headContentWidth;
		private int headContentHeight;
		/// <summary>
		/// Holds one of the state constants above and starts as DONE.
		/// </summary>
		private int state;
		/// <summary>
		/// Set when entering RELEASE_To_REFRESH, so that dropping back to PULL_To_REFRESH plays the
		/// reverse arrow animation.
		/// </summary>
		private bool isBack;
		private IRefreshListener refreshListener;
		/// <summary>
		/// False until SetRefreshListener is called; until then OnTouchEvent only forwards to the
		/// base list.
		/// </summary>
		private bool isRefreshable;

		public RefreshListView (Context context) : base(context)
		{
			init (context);
		}

		public RefreshListView (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			init (context);
		}

		public RefreshListView (Context context, IAttributeSet attrs) : base(context, attrs)
		{
			init (context);
		}
		
		protected override void OnAnimationEnd ()
		{
			base.OnAnimationEnd ();
		}

		/**
		 * 初始化相关的参数
		 */
		private void init (Context context)
		{
			// The context must be an Activity, because the cast throws otherwise.
			inflater = ((Activity)context).LayoutInflater;
			//加载顶部下滑区域
			headView = (LinearLayout)inflater.Inflate(Resource.Layout.RefreshListView_Head, null);
			//定时顶部图片区域

			arrowImageView = (ImageView)headView.FindViewById (Resource.Id.RefreshListView_Head_iv_arrow);
			//指定箭头图片的宽度和高度
			arrowImageView.SetMinimumWidth (70);
			arrowImageView.SetMinimumHeight (50);
			//定时顶部进度圆圈
			progressBar = (ProgressBar)headView.FindViewById (Resource.Id.RefreshListView_Head_pb_loading);
			//定时头部文字区域
			tipsTextview = (TextView)headView.FindViewById (Resource.Id.RefreshListView_Head_tv_tips);
			lastUpdatedTextView = (TextView)headView.FindViewById (Resource.Id.RefreshListView_Head_tv_lastupdated);

			// The header is measured before it is attached, so its natural height is known and can
			// be used to hide it.
			measureView (headView);
			headContentHeight = headView.MeasuredHeight;
			headContentWidth = headView.MeasuredWidth;

			// A top padding of minus its own height pushes the header fully above the visible
			// list.
			headView.SetPadding (0, -1 * headContentHeight, 0, 0);
			headView.Invalidate ();

			Log.Debug (TAG, "width:" + headContentWidth + " height:" + headContentHeight);

			// The header is added as a non-selectable row 0, which is why pulling only starts when
			// firstItemIndex is 0.
			AddHeaderView (headView, null, false);

			// The arrow flips 180 degrees around its centre, and FillAfter keeps it flipped after
			// the animation ends.
			animation = new RotateAnimation (0, -180, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
			animation.Interpolator = new LinearInterpolator ();
			animation.Duration = 250;
			animation.FillAfter = true;

			reverseAnimation = new RotateAnimation (-180, 0, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
			reverseAnimation.Interpolator = new LinearInterpolator ();
			reverseAnimation.Duration = 200;
			reverseAnimation.FillAfter = true;
			state = DONE;
			isRefreshable = false;
			
			Scroll += OnScroll;
		}
		void OnScroll(object sender, ScrollEventArgs e)
		{
			//设置当前显示项数为第一项
			firstItemIndex = e.FirstVisibleItem;
		}

		/**
		 * 捕获当前用户手势滑动屏幕事件
		 */
		public override bool OnTouchEvent (MotionEvent e)
		{
			if (isRefreshable) {
				switch (e.Action) {
				case MotionEventActions.Down:
			
				//如果第一项显示并且没有记录是否已经开始滑动，记录当前y轴的的是否下滑刷新
					if (firstItemIndex == 0 && !isRecored) {
						isRecored = true;
						// startY is only recorded when the list is already at its top, so ordinary
						// scrolling in mid-list never opens the header.
						startY = (int)e.GetY ();
						Log.Debug (TAG, "在down时候记录当前位置 startY:" + startY);
					}
					break;
				case MotionEventActions.Up:
					// On release, a pull that is too short closes the header, while a pull past
					// the threshold starts refreshing; a release during a refresh changes nothing.
					if (state != REFRESHING && state != LOADING) {
						if (state == PULL_To_REFRESH) {
							state = DONE;
							changeHeaderViewByState ();
							Log.Debug (TAG, "由下拉刷新状态，到done状态");
						}
						if (state == RELEASE_To_REFRESH) {
							state = REFRESHING;
							changeHeaderViewByState ();
							OnRefresh ();
							Log.Debug (TAG, "由松开刷新状态，到done状态");
						}
					}
					isRecored = false;
					isBack = false;

				
					break;

				case MotionEventActions.Move:
					//记录下当前位置
					int tempY = (int)e.GetY ();
					if (!isRecored && firstItemIndex == 0) {
						isRecored = true;
						startY = tempY;
						Log.Debug (TAG, "在move时候记录下位置 startY:" + startY);
					}
					// The checks below run in sequence, so one Move can chain transitions; for
					// example, DONE becomes PULL_To_REFRESH and the same event then sets the
					// padding.
					if (state != REFRESHING && isRecored && state != LOADING) {
					
					// 保证在设置padding的过程中，当前的位置一直是在head，否则如果当列表超出屏幕的话，当在上推的时候，列表会同时进行滚动
						 //可以松手去刷新了
						if (state == RELEASE_To_REFRESH) {
							// Pinning the selection to row 0 keeps the list from scrolling while
							// the padding changes.
							SetSelection (0);
						
						//往上推了，推到了屏幕足够掩盖head的程度，但是还没有推到全部掩盖的地步
						if (((tempY - startY) / RATIO < headContentHeight) && (tempY - startY) > 0) {
							state = PULL_To_REFRESH;
							changeHeaderViewByState ();
							Log.Debug (TAG, "由松开刷新状态转变到下拉刷新状态");
						} else if (tempY - startY <= 0) {
							//一下子推到顶了
							state = DONE;
							changeHeaderViewByState ();
							Log.Debug (TAG, "---由松开刷新状态转变到done状态");
						}
					}
					if (state == PULL_To_REFRESH) {
					
						SetSelection (0);

						//下拉到可以进入RELEASE_TO_REFRESH的状态
						if ((tempY - startY) / RATIO >= headContentHeight) {
							state = RELEASE_To_REFRESH;
							isBack = true;
							changeHeaderViewByState ();
							Log.Debug (TAG, "由done或者下拉刷新状态转变到松开刷新");
							//上推到顶了
						} else if (tempY - startY <= 0) {
							state = DONE;
							changeHeaderViewByState ();
							Log.Debug (TAG, "由done或者下拉刷新状态转变到done状态");
						}
					}

					// done状态下
					if (state == DONE) {
						if (tempY - startY > 0) {
							state = PULL_To_REFRESH;
							changeHeaderViewByState ();
						}
					}

					//更新headView的size
					if (state == PULL_To_REFRESH) {
							
							// For example, with a 60 px header and a 90 px drag, the top padding
							// is -60 + 30 = -30, so half of the header shows.
							headView.SetPadding (0, -1 * headContentHeight + (tempY - startY) / RATIO, 0, 0);
							

					}
					
					//更新headView的paddingTop
					if (state == RELEASE_To_REFRESH) {
							// Past the threshold the padding becomes positive, which stretches
							// space above the header.
							headView.SetPadding (0, (tempY - startY) / RATIO - headContentHeight, 0, 0);

					}

				}
				break;
				}
			}
			// The event is always passed on, so normal list scrolling still works alongside the
			// pull handling.
			return base.OnTouchEvent (e);
		}
		// 当状态改变时候，调用该方法，以更新界面

		private void changeHeaderViewByState ()
		{
			switch (state) {
			case RELEASE_To_REFRESH:
				arrowImageView.Visibility = ViewStates.Visible;
				progressBar.Visibility = ViewStates.Gone;
				tipsTextview.Visibility = ViewStates.Visible;
				lastUpdatedTextView.Visibility = ViewStates.Visible;

				arrowImageView.ClearAnimation ();
				arrowImageView.StartAnimation (animation);

				tipsTextview.Text = "松开刷新";

				Log.Debug (TAG, "当前状态，松开刷新");
				break;
			case PULL_To_REFRESH:
				progressBar.Visibility = ViewStates.Gone;
				tipsTextview.Visibility = ViewStates.Visible;
				lastUpdatedTextView.Visibility = ViewStates.Visible;
				arrowImageView.ClearAnimation ();
				arrowImageView.Visibility = ViewStates.Visible;
				//是由RELEASE_To_REFRESH状态转变来的
				if (isBack) {
					isBack = false;
					arrowImageView.ClearAnimation ();
					arrowImageView.StartAnimation (reverseAnimation);
					tipsTextview.Text = "下拉刷新";

				} else {
					tipsTextview.Text = "下拉刷新";
				}
				Log.Debug (TAG, "当前状态，下拉刷新");
				break;

			case REFRESHING:
				
				Log.Debug (TAG, "REFRESHING...");
				// A padding of 0 keeps the header fully visible for as long as the refresh lasts.
				headView.SetPadding (0, 0, 0, 0);
				progressBar.Visibility = ViewStates.Visible;
				arrowImageView.ClearAnimation ();
				arrowImageView.Visibility = ViewStates.Gone;
				tipsTextview.Text = "正在刷新...";
				lastUpdatedTextView.Visibility = ViewStates.Visible;
				Log.Debug (TAG, "当前状态,正在刷新...");
				break;
			case DONE:
				// DONE hides the header again by restoring the negative padding.
				headView.SetPadding (0, -1 * headContentHeight, 0, 0);
				progressBar.Visibility = ViewStates.Gone;

				arrowImageView.ClearAnimation ();
				arrowImageView.SetImageResource (Resource.Drawable.arrow);
				tipsTextview.Text = "下拉刷新";
				lastUpdatedTextView.Visibility = ViewStates.Visible;
				Log.Debug (TAG, "当前状态，done");
				break;
			}
		}

		public override void SetOnScrollListener (AbsListView.IOnScrollListener l)
		{
			base.SetOnScrollListener (l);
		}

		/**
		 * 为下拉刷新定义监听器
		 * @param listener
		 */

		public virtual void SetRefreshListener (IRefreshListener refreshListener)
		{
			this.refreshListener = refreshListener;
			isRefreshable = true;
		}

		/**
		 * 刷新完成，通知界面更新
		 * */
		public void RefreshComplete ()
		{
		
			state = DONE;
			
			string date = System.DateTime.Now.ToString ("yyyy年MM月dd日  HH:mm");
			lastUpdatedTextView.Text = "最近更新:" + date;

			changeHeaderViewByState ();
		}

		/**
		 * 正在刷新中，调用刷新监听器中的方法
		 */
		protected virtual void OnRefresh ()
		{
			if (refreshListener != null) {
				refreshListener.OnRefresh (this);
			}
		}

		/**
		 * 让headView充满整个Item控件
		 * 
		 * @param child
		 */

		private void measureView (View child)
		{
			ViewGroup.LayoutParams p = child.LayoutParameters;
			// 如果为空则调用其父布局来生成
			if (p == null) {
				p = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			}
			// The width comes from the layout parameter with no parent limit, and the height is
			// exact if it is positive; otherwise it is unspecified, so the header reports its
			// natural height.
			int childWidthSpec = ViewGroup.GetChildMeasureSpec (0, 0, p.Width);
			int lpHeight = p.Height;
			int childHeightSpec;
			if (lpHeight > 0) {
				childHeightSpec = View.MeasureSpec.MakeMeasureSpec (lpHeight, MeasureSpecMode.Exactly);
			} else {
				childHeightSpec = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			}
			child.Measure (childWidthSpec, childHeightSpec);
		}
	}
}
