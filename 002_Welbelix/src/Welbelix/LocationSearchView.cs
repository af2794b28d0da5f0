/*
 * Inflates the place-search screen, reads a keyword, starts an AMap POI search and fills the list
 * with its answer; a tapped row hides the keyboard and is passed on through OnSelectedPoiItem. The
 * adapter is created once with an empty list and afterwards only its PoiItems are replaced, so the
 * ListView keeps one adapter across searches. Each search builds its own PoiSearch, and its
 * callback is moved onto the UI thread before it touches the adapter.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Poisearch;

namespace Welbelix
{
	/// <summary>
	/// A keyword search for places (AMap PoiSearch) with its result list; picking a row raises
	/// OnSelectedPoiItem.
	/// </summary>
	public class LocationSearchView
	{
		Activity context;
		View contentPanel;
		EditText keywordText;
		LocationSearchAdapter adapter;

		public event EventHandler<PoiItem> OnSelectedPoiItem;

		public LocationSearchView (Activity context)
		{
			this.context = context;
			contentPanel = context.LayoutInflater.Inflate (Resource.Layout.LocationSearchScreen, null);
			keywordText = contentPanel.FindViewById<EditText> (Resource.Id.autoCompleteTextView1);
			contentPanel.FindViewById (Resource.Id.MapSearchButton).Click += (sender, e) => Search ();
			adapter = new LocationSearchAdapter (context, new List<PoiItem> ());
			adapter.OnPoiItemSelected += (sender, item) => {
				KeyboardHelper.HideKeyboard (context);
				if (OnSelectedPoiItem != null) {
					OnSelectedPoiItem (this, item);
				}
			};
			contentPanel.FindViewById<ListView> (Resource.Id.LocationList).Adapter = adapter;
		}

		public View ContentPanel {
			get { return contentPanel; }
		}

		/// <summary>
		/// Searches the whole country, first page of 20; the SDK answers in PoiSearched.
		/// </summary>
		void Search ()
		{
			// A null Text counts as empty and surrounding spaces are trimmed, so a keyword of only
			// spaces shows the prompt and no search starts.
			var keyword = keywordText.Text == null ? string.Empty : keywordText.Text.Trim ();
			if (keyword.Length == 0) {
				NotifyHelper.NotifyInfo (context, "请输入要搜索的地点");
				return;
			}
			KeyboardHelper.HideKeyboard (context);
			var query = new PoiSearch.Query (keyword, string.Empty, string.Empty);
			query.PageSize = 20;
			query.PageNum = 0;
			var search = new PoiSearch (context, query);
			search.PoiSearched += (sender, e) => context.RunOnUiThread (() => {
				// An error code, a null result, a null list or zero hits all end here: the old
				// rows are cleared so the previous search's results do not stay on screen, and the
				// user is told nothing was found.
				if (e.P1 == 0 && e.P0 != null && e.P0.Pois != null && e.P0.Pois.Count > 0) {
					adapter.PoiItems = e.P0.Pois;
				} else {
					adapter.PoiItems = new List<PoiItem> ();
					NotifyHelper.NotifyInfo (context, "没有找到相关地点");
				}
			});
			search.SearchPOIAsyn ();
		}
	}
}
