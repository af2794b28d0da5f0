using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Welbelix.BL;

namespace Welbelix
{
	/// <summary>
	/// Lists the people a search found (without the user himself); picking one opens that
	/// person's profile, where a friend request can be sent.
	/// </summary>
	public class ContactSearchDialogFragment : DialogFragment
	{
		IList<Profile> profiles;

		public static ContactSearchDialogFragment newInstance (IList<Profile> list, Profile profile)
		{
			var fragment = new ContactSearchDialogFragment ();
			fragment.profiles = list.Where (o => profile == null || o.PassportId != profile.PassportId).ToList ();
			return fragment;
		}

		public override Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			var names = profiles.Select (o => o.Nickname ?? o.PassportId).ToArray ();
			return new AlertDialog.Builder (Activity)
				.SetTitle (names.Length > 0 ? "搜索结果" : "搜索无结果")
				.SetItems (names, (sender, e) => {
					var intent = new Intent (Activity, typeof(FriendProfileActivity));
					intent.PutExtra ("friend_id", profiles [e.Which].PassportId);
					StartActivity (intent);
				})
				.SetNegativeButton ("取消", (sender, e) => Dismiss ())
				.Create ();
		}
	}
}
