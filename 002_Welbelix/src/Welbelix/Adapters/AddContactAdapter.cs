/*
 * Shows a list of phone contacts, one row per contact with name, mobile number and an invite
 * button. Rows are recycled through a ViewHolder kept in each row's Tag, so every bind resets the
 * button state before applying the current contact. The button is disabled when the contact has a
 * PassportId that FriendManager reports as a friend. A click loads the current user's profile and
 * opens an SMS compose screen to that contact's mobile, prefilled with the invite text and link.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Welbelix.BL;
using Android.App;
using Android.Net;

namespace Welbelix.Adapters
{	
	public class AddContactAdapter : BaseAdapter<Contact>
	{
		/// <summary>
		/// Overwritten with a freshly loaded profile on every button click; only Contact_Add reads
		/// it.
		/// </summary>
		Profile profile;

		public IList<Contact> Contacts {get; set;}
		protected Activity context = null;

		public AddContactAdapter (Activity context, IList<Contact> contacts) : base()
		{
			this.context = context;
			this.Contacts = contacts;
		}

		public override int Count {
			get {
				return Contacts.Count;
			}
		}

		public override Contact this[int index] {
			get {
				return Contacts[index];
			}
		}

		public override long GetItemId (int position)
		{
			// The item id is the list position, so ids change if Contacts is reordered.
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{	
			var item = this [position];
			ViewHolder holder;
			// Inflate and look up child views only when no recycled row is offered; the holder
			// saved in Tag spares later binds the FindViewById calls.
			if (convertView == null) {
				convertView = context.LayoutInflater.Inflate (Resource.Layout.add_contact_activity_item, parent, false);
				holder = new ViewHolder ();
				holder.name = convertView.FindViewById<TextView> (Resource.Id.name);
				holder.add = convertView.FindViewById<Button> (Resource.Id.add);
				holder.mobile = convertView.FindViewById<TextView> (Resource.Id.mobile);
				convertView.Tag = holder;
			} else {
				holder = convertView.Tag as ViewHolder;
			}

			// Reset the label and Enabled on every bind, because a recycled row may still carry
			// the disabled state of a previous contact.
			holder.add.Text = "添加";
			holder.add.Enabled = true;
			if (!string.IsNullOrEmpty (item.PassportId)) {
				var isfriend = FriendManager.IsFriend (item.PassportId);
				if (isfriend) {
					holder.add.Text = "已添加";
					holder.add.Enabled = false;
				}
			}

            var contact = item;
            holder.name.SetText(contact.Name, TextView.BufferType.Normal);
			holder.mobile.Text = contact.Mobile;
			holder.add.Visibility = ViewStates.Visible;

            // The position in the button's Tag tells the shared handler which row was clicked;
            // removing before adding keeps a recycled button from collecting several handlers and
            // sending several intents per click.
            holder.add.Tag = position;
			holder.add.Click -= Contact_Add;
			holder.add.Click += Contact_Add;

			return convertView;
		}

		private async Task<Profile> GetProfile()
		{
			return await ProfileManager.LoadProfile (PassportManager.GetPassportId ());
		}

		private class ViewHolder : Java.Lang.Object
		{
			public TextView name;
			public Button add;
			public TextView mobile;
		}

		private async void Contact_Add(object sender, EventArgs e)
		{
			var position = (int)((Button)sender).Tag;

			profile = await GetProfile ();

			// If no profile loads, the click does nothing and shows no message.
			if (position >=0 && profile != null) {
				try {
					var contact = this [position];
					var smsToUri = Android.Net.Uri.Parse (string.Format ("smsto:{0}", contact.Mobile));
					var intent = new Intent (Intent.ActionSendto, smsToUri);
					intent.PutExtra ("sms_body", LinkHelper.GetInviteContent(profile) + LinkHelper.GetInviteUrl(profile));

					this.context.StartActivity (intent);
				} catch (Exception ex) {
					NotifyHelper.NotifyError (this.context, ex.Message, null);
				}
			}
		}
	}
}
