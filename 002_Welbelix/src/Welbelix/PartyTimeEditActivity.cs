/*
 * Lets the user pick a party's start day on a one-month calendar and its time with two seek bars.
 * The first bar chooses one of six hour groups from timelinenumbers, which rebuilds the labels
 * under the second bar. The second bar steps through that group in half-hour steps. GetHours and
 * GetMinutes turn the two bar positions back into a time, GetCurrentTime joins it to the chosen
 * day, and SaveClick stores the result on the party.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using MonoDroid.TimesSquare;
using Welbelix.BL;
namespace Welbelix
{
	[Activity (Label = "PartyTimeEditActivity", Theme= "@style/custom_title", ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait )]			
	public class PartyTimeEditActivity : TitledActivity, SeekBar.IOnSeekBarChangeListener
	{
		private CalendarPickerView calendar;
		
		private SeekBar bar1;
		private SeekBar bar2;
		private TextView timeText;
		
		private RelativeLayout timeline;
		private RelativeLayout imagepanel;
		
		/// <summary>
		/// Maps each first-bar position (0 to 5) to the whole hours it covers; neighbouring groups
		/// share their edge hour, such as 6 in groups 0 and 1.
		/// </summary>
		private Dictionary<int, int[]> timelinenumbers;
		
		Button save;
		
		Party party;
		
		ImageButton left;
		ImageButton right;
		
		/// <summary>
		/// First day of the month on show; DateTime.MinValue until the user first pages the
		/// calendar.
		/// </summary>
		DateTime currentCalendar;
		
		/// <summary>
		/// Day the user picked, kept here so it survives paging between months.
		/// </summary>
		DateTime currentSelectedDate;
		
		ImageView image1;
		ImageView image2;
		ImageView image3;
		ImageView image4;
		ImageView image5;
		ImageView image6;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			Window.RequestFeature(WindowFeatures.CustomTitle);
			SetContentView (Resource.Layout.PartyTimeEdit);
			Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.window_title);
			SetTitle("设置时间");
			
			calendar = FindViewById<CalendarPickerView>(Resource.Id.calendar_view);
			currentSelectedDate = DateTime.Now;
			SetCalendarDate(currentSelectedDate);
			
			calendar.OnDateSelected += HandleOnDateSelected;
			
			bar1 = FindViewById<SeekBar>(Resource.Id.seek1);
			bar2 = FindViewById<SeekBar>(Resource.Id.seek2);
			
			timeText = FindViewById<TextView>(Resource.Id.timetext);
			
			timeline = FindViewById<RelativeLayout>(Resource.Id.timeline);
			imagepanel = FindViewById<RelativeLayout>(Resource.Id.imagepanel);
			
			image1 = FindViewById<ImageView>(Resource.Id.imageview1);
			image2 = FindViewById<ImageView>(Resource.Id.imageview2);
			image3 = FindViewById<ImageView>(Resource.Id.imageview3);
			image4 = FindViewById<ImageView>(Resource.Id.imageview4);
			image5 = FindViewById<ImageView>(Resource.Id.imageview5);
			image6 = FindViewById<ImageView>(Resource.Id.imageview6);
			
			// Six positions, one per hour group; TurnTimeLine then resets bar2's max to fit the
			// chosen group.
			bar1.Max = 5;
			bar2.Max = 8;
			bar1.SetOnSeekBarChangeListener(this);
			bar2.SetOnSeekBarChangeListener(this);
			
			// Must run before SetTime below, which reads timelinenumbers.
			InitializeTimelineNumbers();
			
			save = FindViewById<Button>(Resource.Id.rightbutton);
			save.Click += SaveClick;
			
			save.Text = "保存";
			
			var partyId = 0;
			var str_partyId = Intent.GetStringExtra("party_id");
			if(!string.IsNullOrEmpty(str_partyId))
			{
				Int32.TryParse(str_partyId, out partyId);
			}
			
			if(partyId != 0)
			{
				party= PartyManager.GetParty(partyId);
				SetTime();
			}
			
			left = FindViewById<ImageButton>(Resource.Id.leftimage);
			right = FindViewById<ImageButton>(Resource.Id.rightimage);
			
			
			left.Click += LeftCalendarClick;
			right.Click += RightCalendarClick;
		}
		
		/// <summary>
		/// Moves the shown month forward by one, while the picked day stays in currentSelectedDate.
		/// </summary>
		private void RightCalendarClick(object sender, EventArgs e)
		{
			DateTime date = GetCurrentCalendarDate();
			date = date.AddMonths(1);
			SetCalendarDate(date);
			currentCalendar = date;
		}
		
		private void SetCalendarDate(DateTime date)
		{
			// Shows one month, from the 1st up to but not including the 1st of the next month. The
			// stored day is marked only when it falls in that month.
			DateTime start = new DateTime(date.Year, date.Month, 1);
			DateTime end = new DateTime(date.Year, date.Month, 1).AddMonths(1);
			
			var initial = calendar.Init(start, end).InMode(CalendarPickerView.SelectionMode.Single);
			
			if(start <= currentSelectedDate && currentSelectedDate < end)
			{
				initial.WithSelectedDate(currentSelectedDate);	
			}
			if(start <= DateTime.Now && DateTime.Now <= end)
			{
				initial.WithHighlightedDate(DateTime.Now.Date);
			}
			
		}
		
		private void LeftCalendarClick(object sender, EventArgs e)
		{
			DateTime date = GetCurrentCalendarDate();
			date = date.AddMonths(-1);
			SetCalendarDate(date);
			currentCalendar = date;
		}
		
		private DateTime GetCurrentCalendarDate()
		{
			// On the first page turn, start from the month of the calendar's selected date.
			if(currentCalendar == DateTime.MinValue)
			{
				currentCalendar = new DateTime(calendar.SelectedDate.Year, 
					calendar.SelectedDate.Month, 1);
			}
			return currentCalendar;
		}
		
		private void HandleOnDateSelected (object sender, DateSelectedEventArgs e)
		{
			currentSelectedDate = e.SelectedDate;
			
			DisplayTime();
		}
			
		/// <summary>
		/// Loads a stored BeginTime into the controls. The calendar moves to its day, bar1 to the
		/// group holding its hour, and bar2 to twice the hour's index in that group. bar2 gets one
		/// more step when the minute is exactly 30; any other minute drops to the whole hour.
		/// Example: 19:30 is in group 4 at index 1, so bar1 = 4 and bar2 = 3.
		/// </summary>
		private void SetTime()
		{
			if(party != null)
			{
				var datetime = party.BeginTime;
				
				if(datetime.HasValue)
				{
					currentSelectedDate = datetime.Value.Date;
					
					SetCalendarDate(currentSelectedDate);
					int hour = datetime.Value.Hour;
					foreach(var item in timelinenumbers)
					{
						if(item.Value.Contains(hour))
						{
							// Changing bar1 fires OnProgressChanged, which resets bar2 to 0 and
							// rebuilds the timeline, so bar2 must be set after this. The loop does
							// not stop at the first match, so a shared hour such as 18 ends in the
							// later group (4, at index 0).
							bar1.Progress = item.Key;
							SetTimeImage(item.Key);
							for (int i = 0; i < item.Value.Length; i++)
							{
								if(hour == item.Value[i])
								{
									
									bar2.Progress = i * 2;
									var minute = datetime.Value.Minute;
									if(minute == 30)
									{
										bar2.Progress++;
									}
									break;
								}
							}
						}
					}
				}
				else
				{
					// With no stored time, the first group's image is shown as selected.
					SetTimeImage(0);
				}
			}
		}
		
		/// <summary>
		/// Resets all six images to their plain drawables, then swaps in the selected drawable for
		/// the one matching the bar1 position. A key outside 0 to 5 leaves none selected.
		/// </summary>
		private void SetTimeImage(int key)
		{
			//all default
			image1.SetImageResource(Resource.Drawable.timetracker1);
			image2.SetImageResource(Resource.Drawable.timetracker3);
			image3.SetImageResource(Resource.Drawable.timetracker4);
			image4.SetImageResource(Resource.Drawable.timetracker5);
			image5.SetImageResource(Resource.Drawable.timetracker8);
			image6.SetImageResource(Resource.Drawable.timetracker9);
			switch(key)
			{
					case 0:
					image1.SetImageResource(Resource.Drawable.timetracker2);
					break;
				case 1:
					image2.SetImageResource(Resource.Drawable.timetracker6);
					break;
				case 2:
					image3.SetImageResource(Resource.Drawable.timetracker7);
					break;
				case 3:
					image4.SetImageResource(Resource.Drawable.timetracker12);
					break;
				case 4:
					image5.SetImageResource(Resource.Drawable.timetracker10);
					break;
				case 5:
					image6.SetImageResource(Resource.Drawable.timetracker11);
					break;
			}
		}
			
		protected override void OnResume ()
		{
			base.OnResume ();
			save.Visibility = ViewStates.Visible;
			SetImagePanelPosition2();
		}
		
		/// <summary>
		/// Lines the image panel's children up with the first bar's thumb positions.
		/// </summary>
		private void SetImagePanelPosition2()
		{
			int leftmarget = GetMargetLeft(bar1) + bar1.ThumbOffset;
			int rightmarget = GetMargetRight(bar1) + bar1.ThumbOffset;
			SetPanelItemsPosition(imagepanel, leftmarget, rightmarget);
		}
			
		/// <summary>
		/// Spaces the children evenly across the screen width minus both margins, centring child i
		/// on leftmarget + i × width_unit. Example: a 480-pixel screen with margins of 40 gives a
		/// 400-pixel span; 6 children make 5 gaps of 80, so a 20-wide child at i = 2 gets x = 40 +
		/// 160 − 10 = 190. With fewer than two children nothing moves.
		/// </summary>
		private void SetPanelItemsPosition(RelativeLayout parent, int leftmarget, int rightmarget)
		{
			if(parent != null && parent.ChildCount > 1)
			{
				var panel_width = this.Window.WindowManager.DefaultDisplay.Width - leftmarget - rightmarget;
				
				var width_unit = panel_width / (parent.ChildCount - 1);
				
				for(int i = 0; i < parent.ChildCount; i++)
				{
					var item = parent.GetChildAt(i);
					var width = LayoutHelper.GetWidth(item);
					setLayoutX(item, leftmarget + (width_unit * i) - width / 2);
				}
			}
		}
			
		private int GetMargetLeft(SeekBar bar)
		{
			// The cast requires the bar to sit in a LinearLayout; other layout parameters make it
			// throw.
			return ((LinearLayout.LayoutParams)bar.LayoutParameters).LeftMargin;
		}
		
		private int GetMargetRight(SeekBar bar)
		{
			return ((LinearLayout.LayoutParams)bar.LayoutParameters).RightMargin;
		}
		
		/// <summary>
		/// Moves a view sideways by rebuilding its layout parameters with a new left margin and the
		/// other margins kept. If that throws, the message is logged and the view stays where it
		/// was.
		/// </summary>
		public void setLayoutX(View view, int x)
		{
			try{
				Android.Views.ViewGroup.MarginLayoutParams margin = new Android.Views.ViewGroup.MarginLayoutParams(view.LayoutParameters);
				margin.SetMargins(x, margin.TopMargin, margin.RightMargin, margin.BottomMargin);
				Android.Widget.RelativeLayout.LayoutParams lp = new Android.Widget.RelativeLayout.LayoutParams(margin);
				view.LayoutParameters = lp;
			}
			catch(Exception ex)
			{
				Android.Util.Log.Debug("WeParty", ex.Message);
			}
		}
		
		private void SaveClick(object sender, EventArgs e)
		{
			try
			{
				// With no loaded party, nothing is saved and the screen stays open.
				if(party != null)
				{
					party.BeginTime = GetCurrentTime();
					PartyManager.SaveTemporatyParty(party);
					this.Finish();
				}
			}
			catch(Exception ex)
			{
				NotifyHelper.NotifyError(this, ex.Message, null);
			}
		}
		
		private void InitializeTimelineNumbers()
		{
			timelinenumbers = new Dictionary<int, int[]>();
			timelinenumbers.Add(0, new int[]{0, 1, 2, 3, 4, 5, 6});
			timelinenumbers.Add(1, new int[]{6, 7, 8, 9, 10, 11});
			timelinenumbers.Add(2, new int[]{11, 12, 13, 14});
			timelinenumbers.Add(3, new int[]{14, 15, 16, 17, 18});
			timelinenumbers.Add(4, new int[]{18, 19, 20, 21});
			timelinenumbers.Add(5, new int[]{21, 22, 23, 24});
			
			TurnTimeLine(0);
		}
		
		/// <summary>
		/// A bar1 change marks the group image, puts bar2 back on the group's first hour, rebuilds
		/// its labels and refreshes the text. A bar2 change only refreshes the text.
		/// </summary>
		public void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser)
		{
			if(seekBar == bar1)
			{
				SetTimeImage(progress);
				bar2.Progress = 0;
				TurnTimeLine(progress);
				DisplayTime();
			}
			else
			{
				DisplayTime();
			}
		}
		
		private void DisplayTime()
		{
			var datetime = GetCurrentTime();
			if(datetime != default(DateTime))
			{
				this.timeText.Text = datetime.ToString();
			}
		}
		
		/// <summary>
		/// An unset day falls back to today. Hour 24, reached only at the end of the last group,
		/// becomes midnight at the start of the next day, since DateTime does not accept hour 24.
		/// </summary>
		private DateTime GetCurrentTime()
		{
			var date = currentSelectedDate;
			if(date == default(DateTime))
			{
				date = DateTime.Now.Date;
			}
			
			var hours = this.GetHours();
			var minutes = this.GetMinutes();
			
			DateTime result;
			if(hours < 24)
			{
				result = new DateTime(date.Year, date.Month, date.Day, hours, minutes, 0);
			}
			else
			{
				 result = new DateTime(date.Year, date.Month, date.Day).AddDays(1);
			}
			
			return result;
		}
		
		private int GetHours()
		{
			var list = this.timelinenumbers[bar1.Progress];
			// Each hour spans two bar2 steps, so integer halving gives the index. Example: bar1 =
			// 1 and bar2 = 3 give index 1, which is hour 7.
			return list[bar2.Progress / 2];
		}
		
		private int GetMinutes()
		{
			var list = this.timelinenumbers[bar1.Progress];
			if(bar2.Progress == 0)
			{
				return 0;
			}
			
			// Odd steps are half past: 3 / 2f = 1.5, whose fractional part is 0.5, so 30 is
			// returned and bar1 = 1, bar2 = 3 reads 7:30.
			if(bar2.Progress / 2f % 1f == 0.5f)
			{
				return 30;
			}
			
			return 0;
		}
		
		/// <summary>
		/// Reads the value as milliseconds since 1 January 1970. Each millisecond is 10,000 ticks,
		/// added to that date's ticks.
		/// </summary>
		private DateTime ConvertToDateTime(long date)
		{
			DateTime base_time = new DateTime(1970, 1, 1);
			long timetick = base_time.Ticks;
			long current_timestamp = timetick + date * 10000L;
			DateTime time = new DateTime(current_timestamp);
			return time;
		}
		
		/// <summary>
		/// Rebuilds the labels under bar2: one hour label per entry, with a small "30" label
		/// between neighbours. A group of n hours gives 2n − 1 children, one for each of bar2's
		/// positions 0 to 2(n − 1). Example: group 0 has 7 hours, 13 labels and a max of 12.
		/// </summary>
		private void TurnTimeLine(int progress)
		{
			int[] numbers = timelinenumbers[progress];
			timeline.RemoveAllViews();
			
			TextView first = null;
			TextView last = null;
			int max = (numbers.Length - 1) * 2;
			for(int i = 0; i < numbers.Length; i++)
			{
				var textview = new TextView(this);
				// Hour labels are set as hints, not as text.
				textview.Hint = string.Format("{0}:00", numbers[i]);
				textview.SetSingleLine(true);
				textview.Gravity = GravityFlags.Center;
				timeline.AddView(textview);
				if(i != numbers.Length - 1)
				{
					var tv = new TextView(this);
					tv.TextSize = 8;
					tv.Text = "30";
					tv.Gravity = GravityFlags.Bottom;
					timeline.AddView(tv);	
				}
				
				if(i == 0)
				{
					first = textview;
				}
				
				if(i == numbers.Length - 1)
				{
					last = textview;	
				}
			}
			
			// Set after the labels are built; SetTimelineItemsPosition then places them on bar2's
			// positions.
			bar2.Max = max;
			
			SetTimelineItemsPosition();
		}
		
		private void SetTimelineItemsPosition()
		{
			int leftmarget = GetMargetLeft(bar2) + bar2.ThumbOffset;
			int rightmarget = GetMargetRight(bar2) + bar2.ThumbOffset;
			SetPanelItemsPosition(timeline, leftmarget, rightmarget);
		}
	
		public void OnStartTrackingTouch (SeekBar seekBar)
		{
		}
		
		public void OnStopTrackingTouch (SeekBar seekBar)
		{
		}
	}
}
