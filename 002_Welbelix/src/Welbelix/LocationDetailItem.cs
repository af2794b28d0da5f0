using System;

using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Services.Core;

using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// One place on the party map: a location plan (or the venue), a search result, a member's shared
	/// position or a place from a message. It rides on its marker (Marker.Object), so it is a Java object.
	/// </summary>
	public class LocationDetailItem : Java.Lang.Object
	{
		public LocationDetailItem (LocationPlan plan) : this (plan.Location, plan.Address, plan.Latitude, plan.Longitude)
		{
			LocationPlan = plan;
		}

		public LocationDetailItem (PoiItem item) : this (item.Title, item.Snippet, item.LatLonPoint.Latitude, item.LatLonPoint.Longitude)
		{
			PoiItem = item;
		}

		public LocationDetailItem (MemberLocation location, string name) : this (name, null, location.Latitude, location.Longitude)
		{
			MemberLocation = location;
		}

		public LocationDetailItem (string title, string address, double latitude, double longitude)
		{
			Title = title;
			Address = address;
			Position = new LatLng (latitude, longitude);
		}

		public string Title { get; private set; }
		public string Address { get; private set; }
		public LatLng Position { get; private set; }

		public LocationPlan LocationPlan { get; private set; }
		public PoiItem PoiItem { get; private set; }
		public MemberLocation MemberLocation { get; private set; }
	}
}
