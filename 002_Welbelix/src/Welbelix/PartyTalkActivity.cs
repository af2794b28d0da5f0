/*
 * Shows the message thread of one party, which comes from the "party_id" extra, and keeps it up to
 * date while the screen is visible. OnResume reloads the thread from MessageManager and subscribes
 * to its static OnReceived event, and OnPause unsubscribes. Each incoming message is either
 * appended to the shared messages list and adapter, or it triggers a full reload when it does not
 * follow on from what is shown. Pull-to-refresh fetches older messages from the server using the
 * earliest loaded message as a cursor. The proximity sensor switches audio between the speaker and
 * the earpiece.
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
using Welbelix.Adapters;
using Java.Lang;
using Android.Util;
using Welbelix.BL;
using Android.Hardware;
using Android.Media;
using System.Threading.Tasks;
using Message = Welbelix.BL.Message;

namespace Welbelix
{
    [Activity(Label = "PartyTalkActivity", Theme = "@style/custom_title", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class PartyTalkActivity : TitledActivity, IRefreshListener, ISensorEventListener
    {
        private RefreshListView list;
        private Party party;
        /// <summary>
        /// Parsed from the intent extra; it stays 0 when the extra is missing or not a number.
        /// </summary>
        private int partyid;
        private MessageAdapter adapter;
        /// <summary>
        /// The current thread ordered as loaded. The adapter is built from it, and the duplicate
        /// and continuity checks read it.
        /// </summary>
        private IList<Message> messages;
        private SensorManager sensorManager;
        /// <summary>
        /// Can stay null when the sensor lookup throws, because that exception is swallowed in
        /// OnCreate.
        /// </summary>
        private Sensor mProximiny;
        private AudioManager audioManager;
        private TalkToolBar toolbar;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.RequestFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.party_talk);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.custom_party_talk_title);
            // Bind
            this.SetTitle("消息");
            this.list = this.FindViewById<RefreshListView>(Resource.Id.listViewMessage);

            string partyid = this.Intent.GetStringExtra("party_id");
            if (!string.IsNullOrEmpty(partyid))
            {
                // A non-numeric or missing id leaves partyid at 0, so no party is looked up and
                // party stays null; the activity then finishes below.
                int.TryParse(partyid, out this.partyid);
            }
            if (this.partyid > 0)
            {
                this.party = PartyManager.GetParty(this.partyid);

                if (this.party != null && !string.IsNullOrEmpty(party.Name))
                {
                    this.SetTitle("消息(" + this.party.Name + ")");
                }
            }
            // Without a known party there is no talk to show.
            if (this.party == null)
            {
                this.Finish();
            }

            this.list.Touch += OnListTouch;
            this.list.SetRefreshListener(this);

            this.toolbar = new TalkToolBar(this, this.party);
            this.toolbar.OnInput += (sender, e) =>
                {
                    // Keeps the newest message in view while the user types.
                    ScrollToEnd();
                };

            try
            {
                sensorManager = (SensorManager)GetSystemService(Context.SensorService);
                mProximiny = sensorManager.GetDefaultSensor(SensorType.Proximity);
            }
            catch{}

            audioManager = (AudioManager)GetSystemService(Context.AudioService);
            // Starts in speaker mode, the same state OnSensorChanged picks when nothing is near
            // the sensor.
            audioManager.Mode = Mode.Normal;
            audioManager.SpeakerphoneOn = true;
        }

        protected override void OnResume()
        {
            base.OnResume();

            this.LoadMessages();
            // MessageManager.OnReceived is static, so it is subscribed only while the activity is
            // in the foreground and removed again in OnPause.
            MessageManager.OnReceived += OnReceivedMessage;

            if (sensorManager != null)
            {
                // Registered from resume to pause only, so the audio route changes only while the
                // thread is visible.
                sensorManager.RegisterListener(this, mProximiny, SensorDelay.Normal);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            MessageManager.OnReceived -= OnReceivedMessage;

            if (sensorManager != null)
            {
                sensorManager.UnregisterListener(this);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            this.toolbar.Dispose();

            if (this.adapter != null)
            {
                this.adapter.Dispose();
                this.adapter = null;
            }

            if (this.messages != null)
            {
                this.messages.Clear();
                this.messages = null;
            }

            // Runs on every destroy, after the adapter and message list have been released.
            MessageManager.ResetVoiceCacheFolderSize();
        }

        #region Sensor

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
        }

        public void OnSensorChanged(SensorEvent e)
        {
            float distance = e.Values[SensorManager.DataX];
            Log.Debug("WeParty", "sensor proximiny: " + distance.ToString());
            // A reading equal to the sensor's maximum range means nothing is close, so audio goes
            // to the speaker. Any smaller reading, such as a face near the phone, puts the audio
            // into call mode on the earpiece.
            if (distance == mProximiny.MaximumRange)
            {
                Log.Debug("WeParty", "open out sound");
                audioManager.Mode = Mode.Normal;
                audioManager.SpeakerphoneOn = true;
            }
            else
            {
                Log.Debug("WeParty", "close out sound");
                audioManager.Mode = Mode.InCall;
                audioManager.SpeakerphoneOn = false;
            }
        }

        #endregion

        private void OnListTouch(object sender, View.TouchEventArgs e)
        {
            if (e.Event.Action == MotionEventActions.Move)
            {
                KeyboardHelper.HideKeyboard(this);
                this.toolbar.HideBottomPanel();
            }

            // Left unhandled so the list still scrolls and can pull to refresh. The keyboard and
            // the bottom panel are hidden only on move events.
            e.Handled = false;
        }

        public void LoadMore(object sender)
        {

        }

        private void AddMessageToList(Message message)
        {
            if (message != null)
            {
                this.messages.Add(message);
                this.adapter.AddToMessageList(message);
                this.adapter.NotifyDataSetChanged();
                // Called after NotifyDataSetChanged so the count it reads already includes the new
                // row.
                ScrollToEnd();
            }
        }

        private void ScrollToEnd()
        {
            // The count check keeps an empty adapter from selecting index -1.
            if (this.list != null && this.adapter != null && this.adapter.Count > 0)
            {
                this.list.SetSelection(this.adapter.Count - 1);
                Log.Debug("WeParty", "Scroll to end: " + (this.adapter.Count - 1));
            }
        }

        private void OnReceivedMessage(object sender, MessageManager.MessageEventArgs e)
        {
            // Messages for other parties, or with no content, are not handled here and are not
            // marked as handled.
            if (this.party != null
                && e.Message != null
                && e.Message.PartyId == this.party.PartyId)
            {
                if (string.IsNullOrEmpty(e.Message.Content))
                {
                    return;
                }

                this.RunOnUiThread(async () =>
                {
                    try
                    {
                        // Incoming voice messages ("v") are downloaded before they are shown.
                        // Messages still sending are skipped because they are local.
                        if(e.Message.Tag == "v" && !e.Message.IsSending)
                        {
                            await MessageManager.PreDownloadVoiceFile(e.Message);
                        }

                        // The message is appended when it is local, already listed, or next in
                        // sequence. Otherwise a full reload replaces the list, so a gap in
                        // PartyIndex never shows as adjacent rows.
                        if (e.Message.IsSending
                            || this.IsExistingMessage(e.Message)
                            || this.IsContinuousMessage(e.Message))
                        {
                            this.AddMessageToList(e.Message);
                        }
                        else
                        {
                            this.LoadMessages();
                        }

                        // Only non-voice messages are marked read here.
                        if (e.Message.Tag != "v")
                        {
                            e.Message.IsRead = true;
                            MessageManager.SaveMessage(e.Message);
                        }

                        MessageManager.SaveLastReadMessage(e.Message);
                    }
                    catch (System.Exception ex)
                    {
                        NotifyHelper.NotifyError(this, ex.Message);
                    }
                });

                // These flags are set on the shared event args as soon as the UI work has been
                // queued, whatever that work later does.
                e.Message.Silent = true;
                e.Handle = true;
            }
        }

        private bool IsExistingMessage(Message message)
        {
            return message != null
                && this.messages != null
                && message.ID > 0 
                && this.messages.Any(o => o.ID == message.ID);
        }

        private bool IsContinuousMessage(Message message)
        {
            if (message != null && this.messages != null)
            {
                var lastMessage = this.messages.OrderByDescending(o => o.PartyIndex).FirstOrDefault();
                if (lastMessage != null)
                {
                    // With the last PartyIndex at 41, an incoming 42 is continuous, while 44 is
                    // not and leads to a reload.
                    return lastMessage.PartyIndex == message.PartyIndex - 1;
                }
            }

            // An empty or missing list gives true, so the first message is simply appended.
            return true;
        }

        private async void LoadMessages()
        {
            // Index 0 asks for the party's continuous run from the start. The result replaces both
            // the list and the adapter.
            this.messages = MessageManager.GetContinuousMessages(this.party.PartyId, 0);
            if (this.messages != null)
            {
                this.CheckSendFailedMessage(this.messages);
                this.adapter = new MessageAdapter(this, this.messages);
                this.list.Adapter = this.adapter;
                this.ScrollToEnd();

                // The highest PartyIndex, not the last position, decides the last-read message.
                var lastMessage = this.messages.OrderByDescending(o => o.PartyIndex).FirstOrDefault();
                if (lastMessage != null)
                {
                    MessageManager.SaveLastReadMessage(lastMessage);
                }
            }
        }

        private void PopulateData()
        {
            this.RunOnUiThread(async () =>
            {
                this.messages = MessageManager.GetContinuousMessages(this.party.PartyId, 0);
                if (this.messages != null)
                {
                    this.CheckSendFailedMessage(this.messages);
                    this.adapter = new MessageAdapter(this, this.messages);
                    this.list.Adapter = this.adapter;
                    this.ScrollToEnd();

                    var lastMessage = this.messages.OrderByDescending(o => o.PartyIndex).FirstOrDefault();
                    if (lastMessage != null)
                    {
                        MessageManager.SaveLastReadMessage(lastMessage);
                    }
                }
            });
        }

        private void CheckSendFailedMessage(IList<Message> messages)
        {
            if (messages != null && messages.Count > 0)
            {
                var now = DateTime.Now;
                var expire = now.AddMinutes(-1);
                // The query is copied into a list before the loop changes IsSending, which would
                // otherwise alter the lazily evaluated result. A message created at 10:00:00 that
                // is still sending at 10:01:30 is past the one-minute cutoff and is marked failed,
                // while one created at 10:00:45 stays sending.
                var failMessages = new List<Message>(messages.Where(o => o.IsSending && o.CreateTime < expire));
                if(failMessages != null && failMessages.Count > 0)
                {
                    foreach (var m in failMessages)
                    {
                        m.IsSending = false;
                        m.SendFailed = true;
                        MessageManager.SaveMessage(m);
                    }
                }
            }
        }

        public void OnRefresh(object sender)
        {
            this.LoadOldMessages();
        }

        private async void LoadOldMessages()
        {
            var ticks = GetFirstTicks();
            // A cursor of 0 is sent as null, which requests without a starting point.
            var items = await MessageManager.LoadPartyMessages(this.party.PartyId, ticks > 0 ? ticks.ToString() : null);

            if (items != null && items.Count > 0)
            {
                // The spinner ends only after the items have been inserted.
                this.InsertOldMessages(items);
                this.list.RefreshComplete();
            }
            else
            {
                // When the server has nothing older than the cursor, the party's latest messages
                // are loaded again on a worker thread; the dialog is dismissed on the UI thread.
                var pd = ProgressDialog.Show(this, "正在更新消息", "更新消息中，请稍后...");
                await Task.Factory.StartNew(() =>
                {
                    // Blocks the worker thread on the async load. Any returned item counts as
                    // success.
                    var success = MessageManager.LoadPartyMessages(this.party.PartyId).Result.Count > 0;
                    RunOnUiThread(() =>
                    {
                        if (pd != null && pd.IsShowing)
                        {
                            pd.Dismiss();
                        }

                        if (success)
                        {
                            // Inserts the messages that come before the earliest loaded one, now
                            // that the store may hold them.
                            LoadContinuousMessages();
                        }
                        // The refresh ends here whether or not the reload succeeded.
                        list.RefreshComplete();
                    });
                });
            }
        }

        private void InsertOldMessages(IList<Message> items)
        {
            foreach (var m in items)
            {
                // Each item is inserted at position 0 in turn, so the batch ends up reversed in
                // front of the old list: items [a, b, c] give [c, b, a, …existing].
                this.messages.Insert(0, m);
            }

            // The adapter rebuilds its rows from the whole list, not from the new items alone.
            this.adapter.LoadMessages(this.messages);
            this.adapter.NotifyDataSetChanged();
        }

        private void LoadContinuousMessages()
        {
            if (this.party != null
                && this.messages != null
                && this.messages.Count > 0)
            {
                // The earliest message by creation time gives the PartyIndex to continue from.
                var firstMessage = this.messages.OrderBy(o => o.CreateTimeTicks).FirstOrDefault();
                if (firstMessage != null)
                {
                    var continuousMessages = MessageManager.GetContinuousMessages(this.party.PartyId, firstMessage.PartyIndex);
                    if (continuousMessages != null && continuousMessages.Count > 0)
                    {
                        this.InsertOldMessages(continuousMessages);
                        // The view jumps to the last item of the batch, which the reversing insert
                        // has placed first in the list.
                        ScrollToMessage(continuousMessages.Last());
                    }
                }
            }
        }

        private void ScrollToMessage(Message message)
        {
            if (message != null && this.adapter != null && this.adapter.MessagesList != null && this.adapter.MessagesList.Count > 0)
            {
                // Matches by ID against the adapter's rows, because the row index is the position
                // SetSelection needs.
                var model = this.adapter.MessagesList.Where(o => o.Message.ID == message.ID).FirstOrDefault();
                if (model != null)
                {
                    int index = this.adapter.MessagesList.IndexOf(model);
                    this.list.SetSelection(index);
                }
            }
        }

        private long GetFirstTicks()
        {
            if (this.messages != null && this.messages.Count > 0)
            {
                // Only messages with a MessageId count, so local messages not yet sent never
                // become the paging cursor.
                var firstMessage = this.messages.Where(o => o.MessageId != null).OrderBy(o => o.CreateTimeTicks).FirstOrDefault();
                if (firstMessage != null)
                {
                    return firstMessage.CreateTimeTicks;
                }
            }
            // 0 means no cursor: LoadOldMessages then asks the server without one.
            return 0;
        }
    }
}
