/*
 * Shows a month calendar of the user's new invitations and own parties, plus the party named by
 * the "party_id" extra, and lists the parties that start on the selected day. OnCreate builds the
 * items list once. OnResume selects the party's start date, or today, draws that month, and fills
 * the list. The arrow buttons move the month through currentCalendar without changing the selected
 * day. The opened party, when it falls on the selected day, is moved to the top of the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using MonoDroid.TimesSquare;
using Welbelix.Adapters;
using Welbelix.BL;

namespace Welbelix
{
    [Activity(Label = "PartyTimeActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PartyTimeActivity : TitledActivity
    {
        private CalendarPickerView calendar;
        private Party party;
        private ImageButton left;
        private ImageButton right;
        /// <summary>
        /// The first day of the month shown by the arrows. Its default value means it has to be
        /// read again from the calendar's selection.
        /// </summary>
        private DateTime currentCalendar;
        /// <summary>
        /// Its default value means no day is chosen, and LoadParty then shows an empty list.
        /// </summary>
        private DateTime selectedDate;
        private PartyTimeAdapter adapter;
        private ListView list;
        /// <summary>
        /// Parties from invitations come first, then the user's own parties.
        /// </summary>
        private List<Party> items;
        /// <summary>
        /// Passed to PartyTimeAdapter together with the parties.
        /// </summary>
        private IList<Invite> invites;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.party_current);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_party_current_title);

            this.SetTitle("时间安排");
            // Bind
            this.calendar = this.FindViewById<CalendarPickerView>(Resource.Id.calendar_view);
            this.list = this.FindViewById<ListView>(Resource.Id.listViewParty);

            // Event
            this.calendar.OnDateSelected += this.HandleOnDateSelected;

            // Data
            int partyId = 0;
            string strPartyId = this.Intent.GetStringExtra("party_id");
            if (!string.IsNullOrEmpty(strPartyId))
            {
                int.TryParse(strPartyId, out partyId);
            }
            if (partyId != 0)
            {
                this.party = PartyManager.GetParty(partyId);
            }

            this.left = this.FindViewById<ImageButton>(Resource.Id.ImageButtonMonthLeft);
            this.right = this.FindViewById<ImageButton>(Resource.Id.ImageButtonMonthRight);
            this.left.Click += this.LeftCalendarClick;
            this.right.Click += this.RightCalendarClick;

            this.items = new List<Party>();
            this.invites = InviteManager.GetMyNewInvities();
            if (this.invites != null)
            {
                this.items.AddRange(this.invites.Select(o => o.Party));
            }
            var parties = PartyManager.GetMyParties(true);
            if (parties != null)
            {
                this.items.AddRange(parties);
            }

            if (party != null)
            {
                // Add if this party has not in items.
                var thisParty = this.items.Where(o => o.PartyId == party.PartyId).FirstOrDefault();
                if (thisParty == null)
                {
                    // A party opened from outside both lists is recorded as an invitation, which
                    // PartyTimeAdapter receives too. If GetMyNewInvities returned null, a new
                    // list is started.
                    if (this.invites == null)
                    {
                        this.invites = new List<Invite>();
                    }
                    // The synthetic invite carries only the party and its id.
                    this.invites.Add(new Invite { Party = party, PartyId = party.PartyId });
                    this.items.Add(party);
                }
            }
        }

        private void HandleOnDateSelected(object sender, DateSelectedEventArgs e)
        {
            // Stores the chosen day and refilters the items for it.
            if (items != null)
            {
                selectedDate = e.SelectedDate;
                this.LoadParty();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            this.InitializeCalendar();
        }

        private void LoadParty()
        {
            if (this.selectedDate != default(DateTime))
            {
                var begin = this.selectedDate.Date;
                var end = begin.AddDays(1);
                // A half-open range [day, next day) with lifted comparisons on the nullable
                // BeginTime, so parties with no start time fail both tests and .Value is never
                // read for them.
                var parties = this.items
                                   .Where(o => begin <= o.BeginTime && o.BeginTime < end)
                                   .OrderBy(o => o.BeginTime.Value)
                                   .ToList();
                if (this.party != null)
                {
                    var thisParty = parties.Where(o => o.PartyId == this.party.PartyId).FirstOrDefault();
                    if (thisParty != null)
                    {
                        // Moved to index 0 instead of being added, so it is never listed twice.
                        parties.Remove(thisParty);
                        parties.Insert(0, thisParty);
                    }
                }

                this.PopulateData(parties);
            }
            else
            {
                this.PopulateData(new List<Party>());
            }
        }

        /// <summary>
        /// Runs on every resume, so returning to the screen resets the calendar to the party's day,
        /// or to today.
        /// </summary>
        private void InitializeCalendar()
        {
            if (this.party != null && this.party.BeginTime != null)
            {
                this.selectedDate = this.party.BeginTime.Value;
            }
            else
            {
                this.selectedDate = DateTime.Now;
            }

            // The tracked month is cleared, so the next arrow starts again from the calendar's selection.
            this.currentCalendar = default(DateTime);
            // Called after the selection is set, because SetCalendarDate only marks selectedDate
            // when it falls in the month it draws.
            this.SetCalendarDate(this.selectedDate);
            this.LoadParty();
        }

        private void RightCalendarClick(object sender, EventArgs e)
        {
            var date = this.GetCurrentCalendarDate();
            date = date.AddMonths(1);
            this.SetCalendarDate(date);
            // Stored after drawing so that the next click steps from this month.
            this.currentCalendar = date;
        }

        private void SetCalendarDate(DateTime date)
        {
            // Any day of a month gives its first day as the start and the first day of the next
            // month as the end, and only that month is drawn.
            var begindate = new DateTime(date.Year, date.Month, 1);
            var enddate = new DateTime(date.Year, date.Month, 1).AddMonths(1);
            var highlights = calendar.Init(begindate, enddate).InMode(CalendarPickerView.SelectionMode.Single);

            // The end test here is inclusive, unlike the half-open test used for the selection and
            // the parties.
            if (begindate <= DateTime.Now && DateTime.Now <= enddate)
            {
                highlights.WithHighlightedDate(DateTime.Now.Date);
            }

            if (selectedDate != default(DateTime)
                && begindate <= selectedDate
                && selectedDate < enddate)
            {
                highlights.WithSelectedDate(selectedDate);
            }

            if(this.items != null && this.items.Count > 0)
            {
                // Every party starting in the month is highlighted, at its exact start time.
                var parties = this.items.Where(o => begindate <= o.BeginTime && o.BeginTime < enddate)
                                        .ToList();
                if (parties.Count > 0)
                {
                    var dates = parties.Select(o => o.BeginTime.Value).ToList();
                    
                    if (dates != null && dates.Count > 0)
                    {
                        highlights.WithHighlightedDates(dates);
                    }
                }
            }
        }

        private void LeftCalendarClick(object sender, EventArgs e)
        {
            var date = this.GetCurrentCalendarDate();
            date = date.AddMonths(-1);
            this.SetCalendarDate(date);
            this.currentCalendar = date;
        }

        private DateTime GetCurrentCalendarDate()
        {
            if (this.currentCalendar == default(DateTime))
            {
                // Falls back to the month of the calendar's own selection, whatever that is when
                // the first arrow is pressed.
                this.currentCalendar = new DateTime(this.calendar.SelectedDate.Year, this.calendar.SelectedDate.Month, 1);
            }
            
            return this.currentCalendar;
        }

        private void PopulateData(IList<Party> items)
        {
            this.RunOnUiThread(() =>
            {
                // The first call creates the adapter with the invites. Later calls only swap its
                // items and refresh.
                if (this.adapter == null)
                {
                    this.adapter = new PartyTimeAdapter(this, items, this.invites);
                    this.list.Adapter = this.adapter;
                }
                else
                {
                    this.adapter.Items = items;
                    this.adapter.NotifyDataSetChanged();
                }
            });
        }
    }
}
