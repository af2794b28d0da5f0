using System;

using Android.App;
using Android.Views;
using Android.Widget;

using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// The bar under the party map with three buttons (plans, members' locations, search). Each opens
	/// its view's ContentPanel in the fly-out panel above the bar; the same button or the dimmed area
	/// closes it. A dot on the first two buttons marks unread plans / member locations.
	/// </summary>
	public class MapBarView
	{
		Activity context;

		View flyPanel;
		ViewGroup contentPanel;
		View planDot;
		View memberDot;
		View shownPanel;

		public LocationPlanView LocationPlanView { get; set; }
		public MemberLocationView MemberLocationView { get; set; }
		public LocationSearchView LocationSearchView { get; set; }

		public MapBarView (Activity context, Party party)
		{
			this.context = context;
			var view = context.LayoutInflater.Inflate (Resource.Layout.MapBar, null);
			context.AddContentView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			flyPanel = view.FindViewById (Resource.Id.MapFlyPanel);
			contentPanel = view.FindViewById<ViewGroup> (Resource.Id.MapFlyContentPanel);
			planDot = view.FindViewById (Resource.Id.MapDot1);
			memberDot = view.FindViewById (Resource.Id.MapDot2);
			view.FindViewById (Resource.Id.MapButton1).Click += (sender, e) => Toggle (ShowLocationPlans);
			view.FindViewById (Resource.Id.MapButton2).Click += (sender, e) => Toggle (ShowMemberLocations);
			view.FindViewById (Resource.Id.MapButton3).Click += (sender, e) => Toggle (ShowSearchView);
			view.FindViewById (Resource.Id.MapFlyBackPanel).Click += (sender, e) => HideBottomPanel ();
			flyPanel.Visibility = ViewStates.Gone;
			planDot.Visibility = PartyPlanManager.GetUnreadLocationPlansCount (party) > 0 ? ViewStates.Visible : ViewStates.Gone;
			memberDot.Visibility = MemberLocationManager.GetUnreadMemberLocationsCount (party) > 0 ? ViewStates.Visible : ViewStates.Gone;
		}

		public bool IsShowBottomPanel {
			get { return flyPanel.Visibility == ViewStates.Visible; }
		}

		/// <summary>
		/// Opening the plans marks them read, so the dot goes.
		/// </summary>
		public void ShowLocationPlans ()
		{
			if (LocationPlanView != null) {
				planDot.Visibility = ViewStates.Gone;
				LocationPlanView.PopulateDataAsync ();
				ShowPanel (LocationPlanView.ContentPanel);
			}
		}

		public void ShowSearchView ()
		{
			if (LocationSearchView != null) {
				ShowPanel (LocationSearchView.ContentPanel);
			}
		}

		public void HideBottomPanel ()
		{
			flyPanel.Visibility = ViewStates.Gone;
			contentPanel.RemoveAllViews ();
			shownPanel = null;
			KeyboardHelper.HideKeyboard (context);
		}

		public void DisplayNewPlanDot ()
		{
			if (shownPanel == null || LocationPlanView == null || shownPanel != LocationPlanView.ContentPanel) {
				planDot.Visibility = ViewStates.Visible;
			}
		}

		public void DisplayNewMemberDot ()
		{
			if (shownPanel == null || MemberLocationView == null || shownPanel != MemberLocationView.ContentPanel) {
				memberDot.Visibility = ViewStates.Visible;
			}
		}

		void ShowMemberLocations ()
		{
			if (MemberLocationView != null) {
				memberDot.Visibility = ViewStates.Gone;
				MemberLocationView.PopulateData ();
				ShowPanel (MemberLocationView.ContentPanel);
			}
		}

		/// <summary>
		/// A button opens its panel, or closes it when that panel is already open.
		/// </summary>
		void Toggle (Action show)
		{
			var before = shownPanel;
			show ();
			if (before != null && before == shownPanel) {
				HideBottomPanel ();
			}
		}

		/// <summary>
		/// The fly-out panel takes the place of the map's detail card, which would otherwise cover it.
		/// </summary>
		void ShowPanel (View panel)
		{
			var card = context.FindViewById (Resource.Id.LocationDetailPanel);
			if (card != null) {
				card.Visibility = ViewStates.Gone;
			}
			if (panel != shownPanel) {
				contentPanel.RemoveAllViews ();
				contentPanel.AddView (panel);
				shownPanel = panel;
			}
			flyPanel.Visibility = ViewStates.Visible;
		}
	}
}
