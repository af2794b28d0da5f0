// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4): TaskStackBuilder, NotificationCompat.Builder,
// ViewPager with PagerAdapter, and one type each of its Util and Widget namespaces (the app names them in usings).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
	public class TaskStackBuilder : Java.Lang.Object
	{
		readonly List<Intent> intents = new List<Intent> ();
		public static TaskStackBuilder Create (Context context) => new TaskStackBuilder ();
		/// The manifest names no parent activities, so the parent stack stays empty.
		public TaskStackBuilder AddParentStack (Java.Lang.Class sourceActivityClass) => this;
		public TaskStackBuilder AddNextIntent (Intent nextIntent) { intents.Add (nextIntent); return this; }
		/// <summary>
		/// Hands PendingIntent.GetActivities a null context, and Create drops its context; the
		/// support library uses the context given to Create.
		/// </summary>
		public PendingIntent GetPendingIntent (int requestCode, int flags) => PendingIntent.GetActivities (null, requestCode, intents.ToArray (), (PendingIntentFlags) flags);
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
			public Builder SetSmallIcon (int icon) { n.Icon = icon; return this; }
			public Notification Build () => n;
		}
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new NotSupportedException ();
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) { }
	}

	/// Shows the adapter's first page (there is no swiping here).
	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public PagerAdapter Adapter
		{
			get => adapter;
			// Drops the old adapter's pages without calling its DestroyItem, which Android's
			// ViewPager calls for each of them.
			set { RemoveAllViews (); adapter = value; if (value?.Count > 0) value.InstantiateItem (this, 0); }
		}
		public interface IOnPageChangeListener : IJavaObject { }
	}
}

namespace Android.Support.V4.Util
{
	public class LruCache : Java.Lang.Object { }
}

namespace Android.Support.V4.Widget
{
	public class SwipeRefreshLayout : ViewGroup { public SwipeRefreshLayout (Context context) : base (context) { } }
}
