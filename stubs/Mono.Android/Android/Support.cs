// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4): TaskStackBuilder, NotificationCompat.Builder,
// ViewPager with PagerAdapter, LruCache.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
	public class TaskStackBuilder : Java.Lang.Object
	{
		readonly Context context;
		readonly List<Intent> intents = new List<Intent> ();
		TaskStackBuilder (Context context) { this.context = context; }
		public static TaskStackBuilder Create (Context context) => new TaskStackBuilder (context);
		/// The manifest names no parent activities, so the parent stack stays empty.
		public TaskStackBuilder AddParentStack (Java.Lang.Class sourceActivityClass) => this;
		public TaskStackBuilder AddParentStack (Android.App.Activity sourceActivity) => this;
		public TaskStackBuilder AddNextIntent (Intent nextIntent) { intents.Add (nextIntent); return this; }
		public int IntentCount => intents.Count;
		public PendingIntent GetPendingIntent (int requestCode, int flags) => PendingIntent.GetActivities (context, requestCode, intents.ToArray (), (PendingIntentFlags) flags);
		public void StartActivities () { foreach (var i in intents) context.StartActivity (i); }
	}

	public class NotificationCompat : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();
			public Builder (Context context) { }
			public Builder SetAutoCancel (bool autoCancel) { if (autoCancel) n.Flags |= NotificationFlags.AutoCancel; return this; }
			public Builder SetContentIntent (PendingIntent intent) { n.ContentIntent = intent; return this; }
			public Builder SetContentTitle (string title) { n.ContentTitle = title; return this; }
			public Builder SetContentText (string text) { n.ContentText = text; return this; }
			public Builder SetTicker (string text) { n.TickerText = text; return this; }
			public Builder SetSmallIcon (int icon) { n.Icon = icon; return this; }
			public Builder SetDefaults (int defaults) { n.Defaults = (NotificationDefaults) defaults; return this; }
			public Builder SetWhen (long when) => this;
			public Builder SetNumber (int number) => this;
			public Notification Build () => n;
		}
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		internal event EventHandler Changed;
		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new NotSupportedException ();
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) { }
		public virtual int GetItemPosition (Java.Lang.Object @object) => -1;
		public virtual void NotifyDataSetChanged () => Changed?.Invoke (this, EventArgs.Empty);
	}

	/// Shows the adapter's current page as its one child.
	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int current;
		Java.Lang.Object page;
		IOnPageChangeListener listener;
		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public PagerAdapter Adapter
		{
			get => adapter;
			set { adapter = value; current = 0; if (value != null) value.Changed += (s, e) => Show (current); Show (0); }
		}
		public int CurrentItem { get => current; set => SetCurrentItem (value, false); }
		public int OffscreenPageLimit { get; set; }
		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || item < 0 || item >= adapter.Count || item == current) return;
			Show (item);
			listener?.OnPageSelected (item);
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
		}
		void Show (int item)
		{
			if (page != null) adapter.DestroyItem (this, current, page);
			RemoveAllViews ();
			current = item;
			page = adapter != null && item < adapter.Count ? adapter.InstantiateItem (this, item) : null;
		}
		public void SetOnPageChangeListener (IOnPageChangeListener l) => listener = l;
		public event EventHandler<PageSelectedEventArgs> PageSelected;

		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
		public class PageSelectedEventArgs : EventArgs { public PageSelectedEventArgs (int position) { Position = position; } public int Position { get; } }
	}
}

namespace Android.Support.V4.Util
{
	public class LruCache : Java.Lang.Object
	{
		readonly Dictionary<Java.Lang.Object, Java.Lang.Object> map = new Dictionary<Java.Lang.Object, Java.Lang.Object> ();
		public LruCache (int maxSize) { }
		public Java.Lang.Object Get (Java.Lang.Object key) => map.TryGetValue (key, out var v) ? v : null;
		public Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value) { map.TryGetValue (key, out var old); map [key] = value; return old; }
	}
}

namespace Android.Support.V4.Widget
{
	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }
		public bool Refreshing { get; set; }
	}
}
