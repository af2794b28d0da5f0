/*
 * Binds chat messages to Android list rows with seven layouts. Text, voice and location rows each
 * come in a sent and a received form, chosen by whether the message's PassportId equals the
 * signed-in passport, and a tips row takes any other tag. Messages enter through LoadMessages,
 * which merges them into MessagesList by ID or MessageId, then orders them and marks which rows
 * show a timestamp. GetView inflates or recycles a row and stores a ViewHolder in its Tag, and the
 * click handlers read that holder back to resend, open a profile or location screen, or play a
 * voice clip. Playback goes through one shared VoicePlayer, with currentHolder and currentVoiceId
 * tracking which row shows the playing animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Text;
using Android.Content;
using Android.Text.Style;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Welbelix.BL;
using Welbelix.SAL;

namespace Welbelix.Adapters
{
    public class MessageAdapter : BaseAdapter<MessageModel>
    {
        /// <summary>
        /// Activity used to inflate layouts, load images, show errors and start other activities.
        /// </summary>
        protected Activity context;

        /// <summary>
        /// Backing list for Count, the indexer and every row; SortMessageList replaces it with a
        /// new sorted list, so any reference to the old list held elsewhere stops seeing updates
        /// after a load.
        /// </summary>
        public IList<MessageModel> MessagesList = new List<MessageModel>();
        /// <summary>
        /// Caches the photo URL per PassportId, so ProfileManager is queried at most once for each
        /// passport that has a profile.
        /// </summary>
        private Dictionary<string, string> userphotos = new Dictionary<string, string>();
        /// <summary>
        /// Time of the last message that got a visible timestamp while SortMessageList walks the
        /// list.
        /// </summary>
        private DateTime lasttime;
        /// <summary>
        /// A message must be more than this many minutes after the last shown timestamp to show its
        /// own.
        /// </summary>
        private const int min_interval_minuties = 1;

        /// <summary>
        /// Items are merged and sorted before the player is created; the Completion handler is
        /// wired once here for the adapter's lifetime.
        /// </summary>
        public MessageAdapter(Activity context, IList<Message> items)
        {
            this.context = context;
            LoadMessages(items);

            player = new VoicePlayer(context);
            player.Completion += OnPlayCompletion;
        }

        /// <summary>
        /// Must cover every value GetItemViewType returns, 0 through 6, so ListView keeps a
        /// separate recycle pool per layout and never hands GetView a row inflated from another
        /// layout.
        /// </summary>
        public override int ViewTypeCount
        {
            get { return 7; }
        }

        public override int Count
        {
            get { return MessagesList.Count; }
        }

        public override MessageModel this[int index] 
        {
            get { return MessagesList[index]; }
        }

        /// <summary>
        /// Releases the shared VoicePlayer; setting it to null makes a second Dispose skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && player != null)
            {
                player.Dispose();
                player = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Merges a batch and re-sorts once at the end; a null batch leaves the list and the
        /// timestamp flags untouched. Neither this method nor AddToMessageList calls
        /// NotifyDataSetChanged.
        /// </summary>
        public void LoadMessages(IList<Message> messages)
        {
            if (messages != null)
            {
                foreach (var message in messages)
                {
                    AddToMessageList(message);
                }

                SortMessageList();
            }
        }

        /// <summary>
        /// Deduplicates by database ID when it is positive, otherwise by MessageId; a message with
        /// neither is always appended. A match keeps its existing object and takes only the new
        /// time, read, sending and failed flags, so other fields such as content stay as first
        /// loaded. Called alone, this does not re-sort or set ShowHeader, so a new entry sits at
        /// the end with ShowHeader false until the next LoadMessages.
        /// </summary>
        public void AddToMessageList(Message item)
        {
            if (MessagesList == null)
            {
                MessagesList = new List<MessageModel>();
            }

            MessageModel found = null;
            if (item.ID > 0)
            {
                found = MessagesList.Where(o => o.Message.ID == item.ID).FirstOrDefault();
            }
            else if(!string.IsNullOrEmpty(item.MessageId))
            {
                found = MessagesList.Where(o => o.Message.MessageId == item.MessageId).FirstOrDefault();
            }
            if (found != null)
            {
                found.Message.CreateTimeTicks = item.CreateTimeTicks;
                found.Message.IsRead = item.IsRead;
                found.Message.IsSending = item.IsSending;
                found.Message.SendFailed = item.SendFailed;
            }
            else
            {
                var model = new MessageModel(item);
                MessagesList.Add(model);
            }
        }

        /// <summary>
        /// Orders by PartyIndex, not by time, then marks timestamp rows. Because lasttime starts at
        /// DateTime's default, the first item shows its header for any real date. Each later item
        /// is compared with the last shown timestamp, not with the previous message: for 10:00,
        /// 10:00:30 and 10:01:30 the flags are shown, hidden, shown, since 10:01:30 is 1.5 minutes
        /// after 10:00.
        /// </summary>
        private void SortMessageList()
        {
            lasttime = new DateTime();
            if (MessagesList != null && MessagesList.Count > 0)
            {
                MessagesList = MessagesList.OrderBy(o => o.Message.PartyIndex).ToList();

                foreach (var item in MessagesList)
                {
                    if ((item.Message.CreateTime - lasttime).TotalMinutes > min_interval_minuties)
                    {
                        item.ShowHeader = true;
                        lasttime = item.Message.CreateTime;
                    }
                    else
                    {
                        item.ShowHeader = false;
                    }
                }
            }
        }

        /// <summary>
        /// The row position doubles as the ID, so IDs shift whenever the list is re-sorted.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The type picks the layout; a recycled convertView comes from the same type's pool,
            // so its stored holder matches this layout.
            int type = GetItemViewType(position);

            ViewHolder holder = null;
            // Views and click handlers are set up only on first inflation. Each handler is
            // attached once per row and later finds the bound message through the sender's Tag,
            // not through the position.
            if (convertView == null)
            {
                if (type == 1)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.SenderMessageItem, parent, false);
                }
                else if (type == 2)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.ReceiverMessageItem, parent, false);
                }
                else if (type == 3)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.SenderVoiceItem, parent, false);
                }
                else if (type == 4)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.ReceiverVoiceItem, parent, false);
                }
                else if (type == 5)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.SenderLocationItem, parent, false);
                }
                else if (type == 6)
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.ReceiverLocationItem, parent, false);
                }
                else
                {
                    convertView = context.LayoutInflater.Inflate(Resource.Layout.PartyMessageTipsItem, parent, false);
                }

                // Lookups return null for IDs a layout lacks, which is why the handler wiring
                // below and several bindings check for null.
                holder = new ViewHolder();
                holder.MessageContent = convertView.FindViewById<TextView>(Resource.Id.content);
                holder.Head = convertView.FindViewById<ImageView>(Resource.Id.head);
                holder.Time = convertView.FindViewById<TextView>(Resource.Id.time);
                holder.Tips = convertView.FindViewById<TextView>(Resource.Id.tips);
                holder.Sending = convertView.FindViewById<ProgressBar>(Resource.Id.sendinggif);
                holder.VoiceLength = convertView.FindViewById<TextView>(Resource.Id.voice_length);
                holder.Voice = convertView.FindViewById<ImageView>(Resource.Id.voice);
                holder.UnReadVoice = convertView.FindViewById<ImageView>(Resource.Id.unread);
                holder.Location = convertView.FindViewById<TextView>(Resource.Id.location);
                holder.Resend = convertView.FindViewById<ImageButton>(Resource.Id.resend);

                if (holder.Resend != null)
                {
                    holder.Resend.Click += OnResendMessage;
                }
                if (holder.Head != null)
                {
                    holder.Head.Click += UserHead_Click;
                }
                if (holder.Voice != null)
                {
                    holder.Voice.Click += Voice_Click;
                }
                if (holder.Location != null)
                {
                    holder.Location.Click += Location_Click;
                }

                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }

            // Binding runs on every call, for new and recycled rows alike, so each visible field
            // and each Tag a click handler reads must be set again here.
            var msg = MessagesList[position];
            if (msg != null && msg.Message != null)
            {
                // Any exception while binding is logged and the row is still returned, possibly
                // showing stale content from its previous use.
                try
                {
                    // Keeps the current message on the holder so the click handlers and the async
                    // voice download can tell which message the row shows now.
                    holder.Message = msg.Message;
                    if (msg.IsSender)
                    {
                        if (holder.Sending != null)
                        {
                            holder.Sending.Visibility = msg.Message.IsSending ? ViewStates.Visible : ViewStates.Gone;
                        }
                        // The resend button shows only for a failed send that is not currently
                        // being retried.
                        if (holder.Resend != null)
                        {
                            holder.Resend.Tag = holder;
                            holder.Resend.Visibility = msg.Message.SendFailed && !msg.Message.IsSending ? ViewStates.Visible : ViewStates.Gone;
                        }
                    }
                    // Text is computed once for all tags; the voice branch ignores it and parses
                    // the JSON content instead.
                    var txt = MessageManager.GetMessageContent(msg.Message);
                    if (msg.Message.Tag == "im")
                    {
                        holder.Time.Text = PartyTimeFormatHelper.ToPartyTimeFormat(msg.Message.CreateTime);
                        holder.Time.Visibility = msg.ShowHeader ? ViewStates.Visible : ViewStates.Gone;

                        if (!string.IsNullOrEmpty(txt))
                        {
                            var spannableString = SmileUtils.getSmiledText(context, txt);

                            holder.MessageContent.SetText(spannableString, TextView.BufferType.Spannable);
                        }

                        if (!string.IsNullOrEmpty(msg.Message.PassportId))
                        {
                            DisplayUserPhoto(msg.Message.PassportId, holder);
                        }
                    }
                    else if (msg.Message.Tag == "v")
                    {
                        holder.Time.Text = PartyTimeFormatHelper.ToPartyTimeFormat(msg.Message.CreateTime);
                        holder.Time.Visibility = msg.ShowHeader ? ViewStates.Visible : ViewStates.Gone;
                        if (holder.UnReadVoice != null)
                        {
                            holder.UnReadVoice.Visibility = msg.Message.IsRead ? ViewStates.Gone : ViewStates.Visible;
                        }
                        if (!string.IsNullOrEmpty(msg.Message.PassportId))
                        {
                            DisplayUserPhoto(msg.Message.PassportId, holder);
                        }
                        // Parse failures are logged without leaving the branch, so Voice.Tag below
                        // is still set and the row stays clickable.
                        try
                        {
                            VoiceMessage voice = BL.JsonHelper.ParseFromJson<VoiceMessage>(msg.Message.Content);
                            if (voice != null)
                            {
                                // Shows the clip length followed by a double-quote mark.
                                holder.VoiceLength.Text = voice.len.ToString() + "\"";
                            }

                            // Restores the animation on a recycled row: only the row bound to
                            // currentVoiceId animates, and only while the player is playing; every
                            // other voice row gets the static icon.
                            if (currentVoiceId == holder.Message.ID)
                            {
                                if (player.IsPlaying)
                                {
                                    StartVoiceAnimation(holder);
                                }
                                else
                                {
                                    StopVoiceAnimation(holder);
                                }
                            }
                            else
                            {
                                StopVoiceAnimation(holder);
                            }
                        }
                        catch (Exception ex)
                        {
                            Android.Util.Log.Debug("WeParty", ex.Message);
                        }

                        holder.Voice.Tag = holder;
                    }
                    else if (msg.Message.Tag == "ls")
                    {
                        holder.Time.Text = PartyTimeFormatHelper.ToPartyTimeFormat(msg.Message.CreateTime);
                        holder.Time.Visibility = msg.ShowHeader ? ViewStates.Visible : ViewStates.Gone;
                        if (!string.IsNullOrEmpty(msg.Message.PassportId))
                        {
                            DisplayUserPhoto(msg.Message.PassportId, holder);
                        }
                        try
                        {
                            holder.Location.Text = txt;
                        }
                        catch (Exception ex)
                        {
                            Android.Util.Log.Debug("WeParty", ex.Message);
                        }

                        holder.Location.Tag = holder;
                    }
                    else
                    {
                        // Any tag other than im, v or ls is shown as a tips row with only the text
                        // and the time.
                        holder.Tips.Text = txt;
                        holder.Time.Text = PartyTimeFormatHelper.ToPartyTimeFormat(msg.Message.CreateTime);
                        holder.Time.Visibility = msg.ShowHeader ? ViewStates.Visible : ViewStates.Gone;
                    }
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Debug("WeParty", ex.Message);
                }

                // Set outside the try, so avatar clicks still find the holder when binding threw
                // part-way.
                if (holder.Head != null)
                {
                    holder.Head.Tag = holder;
                }
            }

            return convertView;
        }

        /// <summary>
        /// Swaps the resend button for the progress bar before retrying; if RetrySend throws, the
        /// error is shown but the buttons stay as set here until the row is bound again.
        /// </summary>
        private void OnResendMessage(object sender, EventArgs e)
        {
            ViewHolder holder = (sender as View).Tag as ViewHolder;
            if (holder != null && holder.Message != null)
            {
                try
                {
                    holder.Resend.Visibility = ViewStates.Gone;
                    holder.Sending.Visibility = ViewStates.Visible;
                    MessageManager.RetrySend(holder.Message);
                }
                catch (Exception ex)
                {
                    NotifyHelper.NotifyError(context, ex.Message);
                }
            }          
        }

        /// <summary>
        /// Odd types are the signed-in user's own im, v and ls messages and the next even type is
        /// everyone else's; unknown tags map to 0, the tips layout. Unlike MessageModel.IsSender,
        /// this reads the passport on every call.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var model = MessagesList[position];
            if (model.Message.Tag == "im")
            {
                if (model.Message.PassportId == PassportManager.GetPassportId())
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
            else if (model.Message.Tag == "v")
            {
                if (model.Message.PassportId == PassportManager.GetPassportId())
                {
                    return 3;
                }
                else
                {
                    return 4;
                }
            }
            else if (model.Message.Tag == "ls")
            {
                if (model.Message.PassportId == PassportManager.GetPassportId())
                {
                    return 5;
                }
                else
                {
                    return 6;
                }
            }

            return 0;
        }

        /// <summary>
        /// The profile lookup runs only on a cache miss, and a null profile is not cached, so it is
        /// retried on every bind. Without a cached URL the head shows the passport_m placeholder,
        /// which is also passed to ImageHelper.LoadImage.
        /// </summary>
        private void DisplayUserPhoto(string passportId, ViewHolder holder)
        {
            if (!userphotos.ContainsKey(passportId))
            {
                var profile = ProfileManager.GetProfile(passportId);
                if (profile != null)
                {
                    userphotos.Add(passportId, profile.PhotoUrl);
                }
            }
            if (holder != null && userphotos.ContainsKey(passportId))
            {
                ImageHelper.LoadImage(context, holder.Head, userphotos[passportId], Resource.Drawable.passport_m);
            }
            else
            {
                holder.Head.SetImageResource(Resource.Drawable.passport_m);
            }
        }

        /// <summary>
        /// Opens the sender's profile, passing PassportId as friend_id; the holder comes from the
        /// Tag set in GetView.
        /// </summary>
        private void UserHead_Click(object sender, EventArgs e)
        {
            ViewHolder holder = (sender as View).Tag as ViewHolder;
            if (holder != null && holder.Message != null && !string.IsNullOrEmpty(holder.Message.PassportId))
            {
                Intent intent = new Intent(context, typeof(FriendProfileActivity));
                intent.PutExtra("friend_id", holder.Message.PassportId);
                context.StartActivity(intent);
            }
        }

        /// <summary>
        /// Only ls messages with a MessageId open the location screen, and only when their party is
        /// found with a positive ID.
        /// </summary>
        private void Location_Click(object sender, EventArgs e)
        {
            ViewHolder holder = (sender as View).Tag as ViewHolder;
            if (holder != null && holder.Message != null && 
                holder.Message.Tag == "ls" &&
                !string.IsNullOrEmpty(holder.Message.MessageId))
            {
                var party = PartyManager.GetParty(holder.Message.PartyId);
                if (party != null && party.ID > 0)
                {
                    Intent intent = new Intent(context, typeof(PartyLocationActivity));
                    intent.PutExtra("party_id", party.ID.ToString());
                    intent.PutExtra("message_id", holder.Message.MessageId);
                    context.StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// Stops whatever is playing, animates this row, downloads the clip and then plays it.
        /// currentHolder is set before the await so OnPlayCompletion targets this row, while
        /// currentVoiceId changes only once playback starts. The message is captured before the
        /// await because scrolling may rebind the holder to another message during the download;
        /// the unread badge is hidden only if the holder still shows that message, but the read
        /// flag is saved either way.
        /// </summary>
        private async void Voice_Click(object sender, EventArgs e)
        {
            ViewHolder holder = (sender as View).Tag as ViewHolder;
            if (holder != null && holder.Message != null && holder.Message != null)
            {
                if (holder.Message.Tag == "v")
                {
                    try
                    {
                        player.Stop();

                        VoiceMessage voice = BL.JsonHelper.ParseFromJson<VoiceMessage>(holder.Message.Content);
                        if (voice != null)
                        {
                            currentHolder = holder;
                            StartVoiceAnimation(holder);
                            var message = holder.Message;

                            string filepath = await MessageManager.DownloadVoiceFile(voice.url);
                            if (!string.IsNullOrEmpty(filepath))
                            {
                                player.PlayVoice(filepath);
                                currentVoiceId = message.ID;

                                if (!message.IsRead)
                                {
                                    message.IsRead = true;
                                    MessageManager.SaveMessage(message);
                                    if (holder.Message == message)
                                    {
                                        holder.UnReadVoice.Visibility = ViewStates.Gone;
                                    }
                                }
                            }
                            else
                            {
                                // A null or empty path means no file came back; the user gets an
                                // error and the row returns to the static icon.
                                NotifyHelper.NotifyError(context, "未能加载音频文件！");
                                StopVoiceAnimation(holder);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        StopVoiceAnimation(holder);
                        Android.Util.Log.Debug("Weparty", ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the icon of the row that last started playback; if that row was recycled in the
        /// meantime, StopVoiceAnimation picks the icon from the message it holds now.
        /// </summary>
        private void OnPlayCompletion(object sender, EventArgs e)
        {
            if (currentHolder != null)
            {
                try
                {
                    StopVoiceAnimation(currentHolder);
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Debug("Weparty", ex.Message);
                }
            }
            
        }

        /// <summary>
        /// Own messages get playvoice_0p and others ease_adj_voice, matching the sent and received
        /// layouts.
        /// </summary>
        private void StopVoiceAnimation(ViewHolder holder)
        {
            if (holder != null && holder.Message != null)
            {
                if (holder.Message.PassportId == PassportManager.GetPassportId())
                {
                    holder.Voice.SetImageResource(Resource.Drawable.playvoice_0p);
                }
                else
                {
                    holder.Voice.SetImageResource(Resource.Drawable.ease_adj_voice);
                }
            }
        }

        /// <summary>
        /// The chosen drawable is cast to AnimationDrawable and started; a drawable of any other
        /// kind would make the cast throw, and every caller wraps this call in a try.
        /// </summary>
        private void StartVoiceAnimation(ViewHolder holder)
        {
            if (holder != null && holder.Message != null)
            {
                if (holder.Message.PassportId == PassportManager.GetPassportId())
                {
                    holder.Voice.SetImageResource(Resource.Animation.voice_from_icon);
                }
                else
                {
                    holder.Voice.SetImageResource(Resource.Animation.voice_to_icon);
                }

                var animation = (AnimationDrawable)holder.Voice.Drawable;
                animation.Start();
            }
        }
        

        /// <summary>
        /// Extends Java.Lang.Object so it can be stored in View.Tag. Fields for views that a given
        /// layout lacks stay null.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public TextView VoiceLength;
            public ProgressBar Sending;
            public ImageView Head;
            public TextView Time;
            public TextView MessageContent;
            public TextView Tips;
            public Message Message;
            public ImageView Voice;
            public ImageView UnReadVoice;
            public TextView Location;
            public ImageButton Resend;
        }
        /// <summary>
        /// Shared by every row, so only one clip plays at a time.
        /// </summary>
        VoicePlayer player;
        /// <summary>
        /// ID of the message whose clip last started playing; GetView compares against it to decide
        /// which recycled row animates.
        /// </summary>
        int currentVoiceId = 0;
        /// <summary>
        /// Row whose animation OnPlayCompletion resets.
        /// </summary>
        ViewHolder currentHolder = null;
    }
}
