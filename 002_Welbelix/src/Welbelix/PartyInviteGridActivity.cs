/*
 * Shows a fixed grid of ways to invite people to the party named by the party_id extra, and sends
 * a tapped cell to the matching channel. SetTable lays the entries from GetItems into a rownum by
 * colnum TableLayout and tags each cell with its index; Item_Click reads that index back and
 * switches on the entry's InviteType. The channels hand off to a friend-picking activity, to an
 * Android share intent for SMS, or to ShareSDK platforms (WeChat, WeChat Moments, QQ) whose
 * callbacks are attached by RegisterEvent. The tag channel opens a tag picker instead, and its
 * checks build up in selected_tags until confirming invites the matching friends through
 * InviteManager. PartyInviteItem describes one entry, and PartyInviteGridAdapter binds the same
 * entries to an adapter-backed view through a recycled ViewHolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Welbelix.BL;
using Welbelix;

using CN.Sharesdk.Framework;
using CN.Sharesdk.Tencent.QQ;
using CN.Sharesdk.Wechat.Friends;
using CN.Sharesdk.Wechat.Moments;

namespace Welbelix
{
	[Activity(Label = "PartyInviteGridActivity" ,ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait, Theme="@style/custom_title")]			
	public partial class PartyInviteGridActivity :TitledActivity
	{
		/// <summary>
		/// Stays null when the party_id extra is missing, unparseable or zero. SendToSingle,
		/// SendByTag and the ShareSDK methods do nothing or report an error while it is null.
		/// </summary>
		private Party party;
		IList<PartyInviteItem> items;
		TableLayout table;

		/// <summary>
		/// With 3 rows of 2 there are 6 cells for the 5 entries from GetItems, so GetContentView
		/// fills the last cell with an empty placeholder.
		/// </summary>
		const int colnum = 2;
		const int rownum = 3;

		/// <summary>
		/// All friend tags, loaded once in OnCreate. The tag dialog lists them in this order, and
		/// selected_tags keeps the checked ones across dialog openings.
		/// </summary>
		string[] alltags;
		List<string> selected_tags = new List<string> ();

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// The custom title feature must be requested before SetContentView, and the title
			// layout is then applied with SetFeatureInt.
			Window.RequestFeature (WindowFeatures.CustomTitle);
			// Create your application here
			SetContentView (Resource.Layout.PartyInviteGridLayout);
			Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.party_invite_grid_title);
			SetTitle ("发送邀请");

			table=FindViewById<TableLayout>(Resource.Id.tblGvInvites);
			var party_id=0;
			// The id arrives as a string extra. On bad input TryParse leaves party_id at 0, which
			// skips the party lookup.
			var strId=Intent.GetStringExtra ("party_id");
			if (!string.IsNullOrEmpty (strId))
				int.TryParse (strId, out party_id);

			if(party_id!=0) 
				party = PartyManager.GetParty (party_id);


			// Entries are built before SetTable, which reads them by index.
			items= GetItems ();
			SetTable ();

			alltags = FriendManager.GetAllFriendTags ();
		}

		private void SetTable()
		{
			// Clears earlier rows so that rebuilding the grid does not append a second copy.
			table.RemoveAllViews ();
				for (int row = 0; row < rownum; row++) {
					TableRow tblRow=new TableRow(this);
					tblRow.LayoutParameters=new TableLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.MatchParent,1.0f );

					// One LayoutParams with weight 1 is shared by the row's cells so they split
					// the width evenly. Each margin is 10 passed through DensityUtil.px2dip.
					TableRow.LayoutParams layCol = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.MatchParent,1.0f );
					layCol.SetMargins(DensityUtil.px2dip(this,10),DensityUtil.px2dip(this,10),DensityUtil.px2dip(this,10),DensityUtil.px2dip(this,10));


					for (int col = 0; col < colnum; col ++) {
						// The index is row*colnum+col, so row 1, col 1 gives 3.
						View item= GetContentView(row*colnum+col);
						tblRow.AddView(item,layCol);
					}
					table.AddView (tblRow);
				}
			}

			private View GetContentView(int index)
			{
				// Indices past the entry list get an empty LinearLayout so every row still has
				// colnum cells. Real cells store their index in Tag for Item_Click.
				if (index >=0 && index < items.Count) {
					PartyInviteItem item = items [index];
					View view= LayoutInflater.Inflate (Resource.Layout.PartyInviteGridItem, null, false);
					ImageView imgIcon= view.FindViewById<ImageView> (Resource.Id.imgGvIcon);
					imgIcon.SetScaleType(ImageView.ScaleType.CenterInside);
					TextView txtTitle= view.FindViewById<TextView> (Resource.Id.txtGvName);
					imgIcon.SetImageResource (item.Image);
					txtTitle.Text = item.Title;
					view.Tag = index ;
					view.Click+= Item_Click;
					return view;
				}
				else
					return new LinearLayout(this);
			}

			private void Item_Click (object sender, EventArgs e)
			{
				// Tag holds the boxed index set in GetContentView, so it is read back through
				// ToString and parsed. For example, index 3 selects items[3], the Moments entry.
				var indexstr=((View)sender).Tag;
				int index = 0;
				int.TryParse(indexstr.ToString(), out index);
				if (index >= 0) {
					var item = items [index];
					if (item != null) {
						switch (item.InviteType) {
						case PartyInviteType.Single:
							SendToSingle ();
							break;
						case PartyInviteType.SMS:
							SendBySMS ();
							break;
						case PartyInviteType.Weixin:
							SendByWeixin ();
							break;
						case PartyInviteType.WeixinCircle:
							SendByWeixinCircle ();
							break;
						case PartyInviteType.Tag:
							SendByTag ();
							break;
						case PartyInviteType.QQ:
							SendByQQ();
							break;
						}
					}
				}
			}

			protected override void OnResume ()
			{
				base.OnResume ();
				// Hides an indicator still shown from RegisterEvent whenever the activity resumes,
				// such as after coming back from a sharing app.
				LoadingHelper.HideLoading (this);
			}

			#region 短信发送
			/// <summary>
			/// 使用系统自带短信发送
			/// </summary>
			private void SendBySMS ()
			{	
				try {
					// The generic SEND action with text/plain lets the user pick an app; messaging
					// apps read the sms_body extra, others the text extra.
					Intent sendIntent = new Intent ("android.intent.action.SEND");
					// The text is the title, a line break, and then the content followed directly
					// by the invite URL.
					var inviteText = LinkHelper.GetInviteTitle (party) + " \r\n" + LinkHelper.GetInviteContent (party) + LinkHelper.GetInviteUrl (party);
					sendIntent.PutExtra ("sms_body", inviteText);
					sendIntent.PutExtra (Intent.ExtraText, inviteText);
					sendIntent.SetType ("text/plain");
					this.StartActivity (sendIntent);
				} catch (Exception ex) {
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
			}
			#endregion

			#region 1.注册事件
			/// <summary>
			/// 添加事件
			/// </summary>
			private void RegisterEvent (CN.Sharesdk.Framework.Platform platform)
			{
				// Removing each handler before adding it keeps one subscription per event even if
				// the same platform object is registered again. Whichever callback fires hides the
				// loading indicator shown here.
				if (platform != null) {
					LoadingHelper.ShowLoading (this, "正在处理...");
					platform.Complete -= ShareCompleted;
					platform.Complete += ShareCompleted;

					platform.Cancel -= ShareCancel;
					platform.Cancel += ShareCancel; 

					platform.Error -= ShareError;
					platform.Error += ShareError;
				}
			}

			void ShareError (object sender, ErrorEventArgs e)
			{
				// ShareSDK callbacks are moved to the UI thread before touching views. The error
				// detail is shown only when the exception in P2 has a non-empty localized message;
				// otherwise a generic message is used.
				RunOnUiThread (() => {
					LoadingHelper.HideLoading (this);
					if (e != null && e.P2 != null && !string.IsNullOrEmpty (e.P2.LocalizedMessage)) {
						NotifyHelper.NotifyError (this, string.Format ("发生错误:{0}", e.P2.LocalizedMessage), null);
					} else {
						NotifyHelper.NotifyError (this, "操作未成功，请稍后再试", null);
					}
				});
			}

			void ShareCancel (object sender, CancelEventArgs e)
			{
				RunOnUiThread (() => {
					LoadingHelper.HideLoading (this);
					NotifyHelper.NotifyInfo (this, "已取消操作");
				});
			}

			void ShareCompleted (object sender, CompleteEventArgs e)
			{
				RunOnUiThread (() => {
					LoadingHelper.HideLoading (this);
				});
			}
			#endregion

			#region 分享到微信朋友圈
			/// <summary>
			/// 分享到微信朋友圈
			/// </summary>
			private void SendByWeixinCircle ()
			{
				if (party != null) {
					try{
					WechatMoments moments = new WechatMoments (this);
					WechatMoments.ShareParams sp =new WechatMoments.ShareParams();
					// For Moments the title also carries the content after a line break, while
					// Text repeats the content on its own.
					sp.Title = LinkHelper.GetInviteTitle (party) + "\r\n" + LinkHelper.GetInviteContent (party);
					sp.Text = LinkHelper.GetInviteContent (party);

					sp.ShareType = 4;
					sp.Url = LinkHelper.GetInviteUrl (party);

					sp.ImageUrl = LinkHelper.GetInviteImageUrl (party);
					RegisterEvent (moments);   
					moments.Share (sp);
					}catch(Exception ex){
						NotifyHelper.NotifyError (this, ex.Message, null);
					}

				}
			}
			#endregion

			#region 分享到qq好友
			/// <summary>
			/// 分享到qq好友
			/// </summary>
			private void SendByQQ ()
			{
				if (party != null) {
					try{
						QQ qq = new QQ (this);//初始化分享
						QQ.ShareParams sp = new QQ.ShareParams ();//实例化qq对应的ShareParams对像
												sp.Title = LinkHelper.GetInviteTitle (party);
						sp.TitleUrl = LinkHelper.GetInviteUrl (party);
						sp.Text = LinkHelper.GetInviteContent (party);
						sp.ImageUrl=LinkHelper.GetInviteImageUrl(party);
						RegisterEvent (qq);				
						qq.Share (sp);
					}
					catch(Exception ex){
						NotifyHelper.NotifyError (this, ex.Message, null);
					}
				}
			}

			#endregion

			#region 分享到微信好友
			/// <summary>
			/// 分享到微信好友
			/// </summary>
			private void SendByWeixin ()
			{
				if (party != null) {
					try{
					Wechat wechat = new Wechat (this);
					Wechat.ShareParams sp = new Wechat.ShareParams ();
					sp.Title = LinkHelper.GetInviteTitle (party) ;
					sp.Text = LinkHelper.GetInviteContent (party);
					sp.ShareType = 4;
					sp.Url = LinkHelper.GetInviteUrl (party);
					sp.ImageUrl = LinkHelper.GetInviteImageUrl (party);
					RegisterEvent (wechat);//这是必要的步骤	
					wechat.Share (sp);
				}catch(Exception ex){
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
				}
			}
			#endregion

			#region 发送给个人
			private void SendToSingle ()
			{
				if (party != null) {
					Intent intent = new Intent (this, typeof(InviteFriendActivity));
					// The id goes back as a string, the same form in which this activity reads
					// party_id.
					intent.PutExtra ("party_id", party.ID.ToString ());
					this.StartActivity (intent);
				}
			}
			#endregion

			#region 分享标签
			private void SendByTag ()
			{
				// The tag dialog needs a party and at least one tag. Otherwise the user is asked
				// to tag friends first.
				if (party != null && alltags !=null && alltags.Length>0) {
					
					SelectTags ();

				} else {
					NotifyHelper.NotifyError (this, "请先给好友设定标签", null);
				}
			}

			private void SelectTags ()
			{
				var selected= GetSelectedStatus (alltags);
				new AlertDialog.Builder (this)
					.SetTitle ("选择标签")
					.SetMultiChoiceItems (alltags, selected, SelectedTag)
						.SetPositiveButton ("确定", SelectTag_ConfirmClick)
								.SetNegativeButton ("取消", CancelClick)
									.Show ();
			}

			/// <summary>
			/// Builds a checked-state array parallel to tags, as SetMultiChoiceItems expects. With
			/// tags [a, b, c] and selected_tags [c] it returns [false, false, true]; a null tags
			/// array yields an empty array.
			/// </summary>
			private bool[] GetSelectedStatus (string[] tags)
			{
				List<bool> b = new List<bool> ();
				if (tags != null) {
					foreach (var t in tags) {
						if (IsSelectedTag (t)) {
							b.Add (true);
						} else {
							b.Add (false);
						}
					}
				}
				return b.ToArray ();
			}

			private bool IsSelectedTag (string tag)
			{
				return selected_tags != null && selected_tags.Contains (tag);
			}

			private void AddSelectedTags (string tag)
			{
				// The check keeps selected_tags free of duplicates when the same tag is checked
				// again in a later dialog.
				if (!selected_tags.Contains (tag))
					selected_tags.Add (tag);
			}

			private void RemoveSelectedTags (string tag)
			{
				if (selected_tags.Contains (tag))
					selected_tags.Remove (tag);
			}

			private void SelectedTag (object sender, DialogMultiChoiceClickEventArgs e)
			{
				// e.Which is a position in alltags, the same array given to SetMultiChoiceItems,
				// so it maps straight to the tag text.
				if (e.IsChecked) {
					AddSelectedTags (alltags [e.Which]);
				} else {
					RemoveSelectedTags (alltags [e.Which]);
				}
			}

			/// <summary>
			/// Does nothing, so checks toggled before Cancel stay in selected_tags.
			/// </summary>
			private void CancelClick (object sender, DialogClickEventArgs e)
			{
			
			}
			#endregion

			private IList<PartyInviteItem> GetItems ()
			{
				// List order fixes the grid position: entry i goes to row i / colnum and column i
				// % colnum. So SMS at index 4 sits in row 2, column 0.
				List<PartyInviteItem> items = new List<PartyInviteItem> ();
				items.Add (new PartyInviteItem () {
					Title = "好友", 
					Description = "发送给指定好友", 
					InviteType = PartyInviteType.Single,
					Image = Resource.Drawable.social_myfriend

				});
				items.Add (new PartyInviteItem () {
					Title = "好友分组", 	
					Description = "发送给标签分组的好友", 
					InviteType = PartyInviteType.Tag,
					Image = Resource.Drawable.social_myfriendgroup
				});
				items.Add (new PartyInviteItem () {
					Title = "微信好友", 	
					Description = "发送给微信好友", 
					InviteType = PartyInviteType.Weixin,
					Image = Resource.Drawable.social_weixin
				});
				items.Add (new PartyInviteItem () {
					Title = "微信朋友圈", 
					Description = "发送到微信朋友圈", 
					InviteType = PartyInviteType.WeixinCircle,
					Image = Resource.Drawable.social_weixin_circle
				});
				items.Add (new PartyInviteItem () {
					Title = "短信", 	
					Description = "通过短信邀请", 
					InviteType = PartyInviteType.SMS,
					Image = Resource.Drawable.social_sms
				});
				return items;
			}

			/// <summary>
			/// Invites every friend that carries one of the selected tags.
			/// </summary>
			private async void SelectTag_ConfirmClick (object sender, DialogClickEventArgs e)
			{
				// Friends are looked up for all selected tags at once, and only their FriendId
				// values are sent. An empty result stops before the loading indicator appears.
				var friends = FriendManager.GetFriends (selected_tags.ToArray ());
				if (friends == null || friends.Count == 0) {
					NotifyHelper.NotifyError (this, "所选标签下没有好友", null);
					return;
				}
				LoadingHelper.ShowLoading (this, "正在发送邀请...");
				try {
					var ok = await InviteManager.InviteFriend (party, friends.Select (o => o.FriendId).ToArray ());
					LoadingHelper.HideLoading (this);
					if (ok)
						NotifyHelper.NotifySuccess (this, "邀请已发送");
					else
						NotifyHelper.NotifyError (this, "邀请发送失败，请稍后再试", null);
				} catch (Exception ex) {
					LoadingHelper.HideLoading (this);
					NotifyHelper.NotifyError (this, ex.Message, null);
				}
			}
		}

		public class PartyInviteItem
		{
			public string Title {
				get;
				set;
			}

			public string Description {
				get;
				set;
			}

			public int Image {
				get;
				set;
			}

			public PartyInviteType InviteType {
				get;
				set;
			}

			/// <summary>
			/// Width and Height are used only by PartyInviteGridAdapter, as the panel's layout
			/// size. Left unset, both are 0.
			/// </summary>
			public int Height {
				get;
				set;
			}

			public int Width {
				get;
				set;
			}
		}

		public class PartyInviteGridAdapter : BaseAdapter<PartyInviteItem>
		{
			protected Activity context;

			public IList<PartyInviteItem> Items {
				get;
				set;
			}



			public PartyInviteGridAdapter (Activity context, IList<PartyInviteItem> items)
			{
				this.context = context;
				Items = items;
			}

			public override int Count {
				get { return Items.Count; }
			}

			public override PartyInviteItem this [int index] {
				get { return Items [index]; }
			}

			public override long GetItemId (int position)
			{
				return position;
			}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder;
			// A view is inflated only when none is recycled. Otherwise the ViewHolder stored in
			// Tag is reused, which skips the FindViewById lookups.
			if (convertView == null) {
				convertView = context.LayoutInflater.Inflate (Resource.Layout.PartyInviteGridItem, parent, false);
				holder = new ViewHolder ();
				holder.ImageIcon = convertView.FindViewById<ImageView> (Resource.Id.imgGvIcon);
				holder.Title = convertView.FindViewById<TextView> (Resource.Id.txtGvName);
				holder.Panel = convertView.FindViewById<LinearLayout> (Resource.Id.panelGridView);

				convertView.Tag = holder;

			} else {
				holder = convertView.Tag as ViewHolder;
			}

			// Detaching first stops a recycled view from gaining one more Click handler each time
			// it is rebound.
			convertView.Click -= Item_Click;
			convertView.Click += Item_Click;


			var item = Items [position];
			if (item != null) {
				holder.ImageIcon.SetImageResource (item.Image);
				holder.Title.Text = item.Title;
				LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams (item.Width, item.Height, 1.0f);
				holder.Panel.LayoutParameters = lp;
			}
			// The position is refreshed on every bind so a click on a recycled view resolves to
			// the entry it now shows.
			holder.position = position;
			return convertView;
		}





		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only holds Java objects in
		/// Xamarin.Android.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public ImageView ImageIcon;
			public TextView Title;

			public LinearLayout Panel;

			public int position;
		}







		private void Item_Click (object sender, EventArgs e)
		{

			var viewholder = (ViewHolder)((View)sender).Tag;

			if (viewholder != null) {
				var item = Items [viewholder.position];	
				if (item != null) {
				}
			}
		}

	}
}
