/*
 * Builds the panel of a party's member locations: a header row with the user's own photo, sharing
 * switch and status, above a list of the other members. PopulateData reloads members and locations
 * on the UI thread and counts a location as live only when it is not canceled and has not expired.
 * It then sets the switch and status from the user's own location, feeds the list adapter and
 * flags the party's locations as read. Turning the switch on shares the current location for an
 * hour, turning it off cancels sharing, and both reload the panel afterwards. Tapping a member
 * raises OnShowMemberLocation with a live location, asking for one shows a confirmation first, and
 * users who are not party members are stopped with a notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Support.V4.App;
using GaodeBinding.Droid;
using Com.Amap.Api.Location;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;

namespace Welbelix
{
    public class MemberLocationView
    {
        private Android.App.Activity context;
        private Welbelix.BL.Party party;
        private IList<Welbelix.BL.PartyMember> members;

        private LinearLayout poppanel;
        private AMap aMap;
        private LocationManagerProxy mAMapLocationManager;
        private ILocationSourceOnLocationChangedListener mListener;
        private View contentpanel;
        private ListView listview;
        private MemberLocationAdapter adapter;
        private View myLocationView;
        private ImageView myImageView;
        private TextView myLocationStatus;
        private ToggleButton myLocationButton;
        private MyLocationManager locationManager;
        private Dictionary<string, Marker> membermarkers = new Dictionary<string, Marker>();
        private Handler handler = new Handler();
        /// <summary>
        /// Raised only with a location that is live when the member is tapped; a handler receives
        /// that location, not the member.
        /// </summary>
        public event EventHandler<Welbelix.BL.MemberLocation> OnShowMemberLocation;

        public MemberLocationView(Android.App.Activity context, Welbelix.BL.Party party, AMap aMap)
        {
            this.context = context;
            this.party = party;
            this.aMap = aMap;
            // The panel and the header row are inflated without a parent; ContentPanel hands the
            // panel to whatever shows it.
            contentpanel = context.LayoutInflater.Inflate(Resource.Layout.popup_member_locations, null);
            listview = contentpanel.FindViewById<ListView>(Resource.Id.listview);
            myLocationView = context.LayoutInflater.Inflate(Resource.Layout.location_member_item_self, null);
            myLocationStatus = myLocationView.FindViewById<TextView>(Resource.Id.tvMyLocationStatus);
            myImageView = myLocationView.FindViewById<ImageView>(Resource.Id.imgMyselfPhoto);
            myLocationButton = myLocationView.FindViewById<ToggleButton>(Resource.Id.tbMyLocation);
            myLocationButton.Click += OnMyLocationClicked;
            // The header is added here, while the adapter is only created by PopulateData once
            // other members exist.
            listview.AddHeaderView(myLocationView);
            // Shared location source whose last Location is read when the switch is turned on.
            this.locationManager = MyLocationManager.Instance();
            listview.Adapter = null;
        }

        public View ContentPanel { get { return contentpanel; } }

        public void PopulateData()
        {
            try
            {
                // The work is posted to the UI thread because it changes views, and PopulateData
                // is also called after awaited server calls. Errors inside are only printed to
                // debug output, so a failed load leaves the panel as it was.
                context.RunOnUiThread(() =>
                {
                    try
                    {
                        if (this.party != null)
                        {
                            var members = Welbelix.BL.PartyMemberManager.GetMembers(party.PartyId);
                            var locations = Welbelix.BL.MemberLocationManager.GetLocations(party.PartyId, false);
                            var mypassportid = Welbelix.BL.PassportManager.GetPassportId();
                            if (members != null && members.Count > 0)
                            {
                                // For a member, their own entry is taken out of the list so they
                                // appear only in the header, whose photo is loaded from that
                                // entry's profile; for anyone else the header is hidden.
                                if (Welbelix.BL.PartyMemberManager.IsMember(party))
                                {
                                    var member = members.Where(o => o.PassportId == mypassportid).FirstOrDefault();
                                    if (member != null)
                                    {
                                        members.Remove(member);
                                        if (myImageView != null && member.Profile != null)
                                        {
                                            ImageHelper.LoadImage(context, myImageView, member.Profile.PhotoUrl, Resource.Drawable.default_photo);
                                        }
                                    }
                                    myLocationView.Visibility = Android.Views.ViewStates.Visible;
                                }
                                else
                                {
                                    myLocationView.Visibility = Android.Views.ViewStates.Gone;
                                }
                                // Stays null when no locations came back, which leaves the switch
                                // off and the status hidden.
                                BL.MemberLocation myLocation = null;
                                if (locations != null && locations.Count > 0)
                                {
                                    foreach (var member in members)
                                    {
                                        var location = locations.Where(o => o.PassportId == member.PassportId).FirstOrDefault();
                                        // A member is marked as having a location only while it is
                                        // not canceled and expires after now: with ExpireTime
                                        // 15:05, it counts at 14:30 but not at 15:10.
                                        if (location != null && !location.Canceled && location.ExpireTime > DateTime.Now)
                                        {
                                            member.HasLocation = true;
                                        }
                                    }
                                    myLocation = locations.Where(o => o.PassportId == mypassportid).FirstOrDefault();
                                }
                                // The switch is set from the loaded location on each load, so
                                // after a share or cancel it shows what the location list holds
                                // rather than what was tapped.
                                if (myLocation != null && !myLocation.Canceled && myLocation.ExpireTime > DateTime.Now)
                                {
                                    this.myLocationButton.Checked = true;
                                    this.myLocationStatus.SetText("公开", TextView.BufferType.Normal);
                                }
                                else
                                {
                                    this.myLocationButton.Checked = false;
                                    this.myLocationStatus.SetText("隐藏", TextView.BufferType.Normal);
                                }
                                if (members.Count > 0)
                                {
                                    // The adapter and its two handlers are set up once; later
                                    // loads only replace Members, so the handlers are never
                                    // subscribed twice.
                                    if (adapter == null)
                                    {
                                        adapter = new MemberLocationAdapter(context, members);
                                        adapter.OnRequestLocation += OnRequestMemberLocation;
                                        adapter.OnMemberLocationSelected += OnMemberLocationSelected;
                                        listview.Adapter = adapter;
                                    }
                                    else
                                    {
                                        adapter.Members = members;
                                    }
                                }
                            }
                            // Runs on every load with a party, whether or not any members came
                            // back.
                            Welbelix.BL.MemberLocationManager.FlagMemberLocationRead(party);
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }
                });
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void OnMemberLocationSelected(object sender, Welbelix.BL.PartyMember member)
        {
            // When party is null the membership check is skipped.
            if (party != null && !Welbelix.BL.PartyMemberManager.IsMember(party))
            {
                NotifyHelper.NotifyInfo(context, "您还不是该聚会的成员，暂不能查看成员位置");
                return;
            }
            if (member != null)
            {
                // The location is fetched again by party and passport at tap time, so one that
                // expired since the list was loaded is not shown.
                var location = Welbelix.BL.MemberLocationManager.GetLocation(member.PartyId, member.PassportId);
                if (location != null && !location.Canceled && location.ExpireTime > DateTime.Now && OnShowMemberLocation != null)
                {
                    OnShowMemberLocation(this, location);
                }
            }
        }

        private void OnRequestMemberLocation(object sender, Welbelix.BL.PartyMember member)
        {
            if (party != null && !Welbelix.BL.PartyMemberManager.IsMember(party))
            {
                NotifyHelper.NotifyInfo(context, "您还不是该聚会的成员，暂不能请求查看成员位置");
                return;
            }
            if (party != null && member != null)
            {
                var profile = member.Profile;
                // A member without a profile gets no dialog, since the message needs their
                // nickname.
                if (profile != null)
                {
                    new Android.App.AlertDialog.Builder(context)
                        .SetTitle("提醒")
                        .SetMessage(string.Format("是否立即请求{0}的位置？", profile.Nickname))
                        .SetPositiveButton("立即请求", async delegate (object sender2, DialogClickEventArgs e)
                         {
                            // The request runs only after the user confirms; the negative button
                            // closes the dialog and sends nothing.
                            bool retval = await Welbelix.BL.MemberLocationManager.RequestMemberLocationAsync(party.PartyId, member.PassportId);
                         })
                        .SetNegativeButton("稍后再说", delegate (object sender2, DialogClickEventArgs e)
                        {
                            //nothing to do
                        })
                        .Show();
                }
            }
        }

        private void OnMyLocationClicked(object sender, EventArgs e)
        {
            try
            {
                // By the time Click fires the toggle has already flipped, so Checked is the state
                // the user just chose.
                if (this.myLocationButton.Checked)
                {
                    LoadingHelper.ShowLoading(context, "正在更新位置...");
                    if (locationManager.Location != null)
                    {
                        ShareMyLocation(locationManager.Location);
                    }
                    else
                    {
                        // Without a known position an error is shown, a new fix is requested and
                        // the loading indicator shown above is hidden again; otherwise
                        // ShareMyLocation hides it.
                        NotifyHelper.NotifyError(context, "无法获取您当前的位置，请稍后再试");
                        MyLocationManager.Instance().RequestLocation();
                        LoadingHelper.HideLoading(context);
                    }
                }
                else
                {
                    CancelShareLocation();
                }
            }
            catch (Exception)
            {
                // Reloading resets the switch and status to the loaded state after any failure
                // here.
                PopulateData();
            }
        }

        /// <summary>
        /// The panel is reloaded once the server has answered, or the call has failed with a message, so
        /// the switch and the status show the stored state.
        /// </summary>
        private async void CancelShareLocation()
        {
            // Being async void, this returns to OnMyLocationClicked before the server answers, so
            // that method's catch does not see failures of this call; they are handled here.
            try
            {
                bool retval = await Welbelix.BL.MemberLocationManager.CancelShareMyLocationAsync(party.PartyId, true);
            }
            catch (Exception ex)
            {
                NotifyHelper.NotifyError(context, ex.Message);
            }
            PopulateData();
        }

        /// <summary>
        /// A shared location expires one hour from now, for example 14:05 becomes 15:05. Once the
        /// server has answered, or the call has failed with a message, the loading indicator shown
        /// before this call is hidden and the panel reloaded, so the status shows the switch's state.
        /// </summary>
        private async void ShareMyLocation(AMapLocation location)
        {
            try
            {
                // The coordinates are those of the location read at click time.
                bool retval = await Welbelix.BL.MemberLocationManager.ShareMyLocationAsync(party.PartyId, location.Latitude, location.Longitude, DateTime.Now.AddHours(1));
            }
            catch (Exception ex)
            {
                NotifyHelper.NotifyError(context, ex.Message);
            }
            LoadingHelper.HideLoading(context);
            PopulateData();
        }
    }
}
