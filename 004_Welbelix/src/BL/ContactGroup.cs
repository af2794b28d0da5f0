using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Widget;
using Com.Android.Volley.Toolbox;
using Welbelix.BL;
using Android.Database;
using Android.Provider;
using Com.Fortysevendeg.Swipelistview;

namespace Welbelix.BL
{
	public class ContactGroup
	{
		/// <summary>
		/// Title labels the group that holds these contacts.
		/// </summary>
		public string Title { get; set; }
		public List<Contact> Contacts { get; set; }
	}
}
