/*
 * Drives the chat input bar of an activity. It looks up existing views by id and switches between
 * typing, press-to-speak and an emoticon grid by toggling their visibility. Text and recorded
 * voice are sent through MessageManager for the given party. The constructor must run after the
 * activity's layout is in place, since every field comes from FindViewById. The visibility of
 * btn_set_mode_keyboard doubles as the mode flag: when it is visible the bar is in voice mode, and
 * the emoticon click and text-change handlers read it. Owners subscribe to OnInput to hear about
 * mode toggles and call Dispose to release the recorder.
 */
#region

using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Text;
using GestureDetector = Android.Views.GestureDetector;
using Android.Graphics;
using Welbelix.Helpers;
using System.IO;
using Welbelix.BL;

    #endregion

    namespace Welbelix
    {
        /// <summary>
        /// Owns no views of its own; every field points into the activity's layout, so two
        /// instances on one activity would attach duplicate handlers to the same views.
        /// </summary>
        public class TalkToolBar : IDisposable
        {
            private RelativeLayout edittext_layout;
            private LinearLayout more;
            private LinearLayout btn_press_to_speak;
            private LinearLayout ll_btn_container;
            private LinearLayout ll_face_container;

            private Button btn_set_mode_voice;
            private Button btn_set_mode_keyboard;
            private ImageView iv_emoticons_normal;
            private ImageView iv_emoticons_checked;
            private PasteEditText mEditTextContent;

            private RelativeLayout recordingContainer;
            private TextView recordingHint;
            private VoiceRecorder recorder;

            private ImageView micImage;
            /// <summary>
            /// Volume frames shown in micImage while recording; OnVolumeChanged indexes this array
            /// directly with the volume the recorder reports.
            /// </summary>
            private Drawable[] micImages;

            private View buttonSend;

            /// <summary>
            /// The 34 emoticon names built by getExpressionRes(35), which getGridChildView splits
            /// across two grid pages.
            /// </summary>
            private List<string> reslist;

            private ViewPager expressionViewpager;
            private LinearLayout expressionContainer;

            private Activity context;

            /// <summary>
            /// Target conversation. SendMessage needs a non-null party with a non-empty PartyId,
            /// while voice messages are sent with the party as it is.
            /// </summary>
            private Party party;

            /// <summary>
            /// Raised after each of the four mode buttons has changed the layout, not on typing or
            /// sending.
            /// </summary>
            public event EventHandler OnInput;

            public TalkToolBar(Activity context, Party party)
            {
                this.context = context;
                this.party = party;

                edittext_layout = context.FindViewById<RelativeLayout>(Resource.Id.edittext_layout);
                more = context.FindViewById<LinearLayout>(Resource.Id.ll_more);
                btn_press_to_speak = context.FindViewById<LinearLayout>(Resource.Id.btn_press_to_speak);
                ll_btn_container = context.FindViewById<LinearLayout>(Resource.Id.ll_btn_container);
                ll_face_container = context.FindViewById<LinearLayout>(Resource.Id.ll_face_container);
                iv_emoticons_normal = context.FindViewById<ImageView>(Resource.Id.iv_emoticons_normal);
                iv_emoticons_checked = context.FindViewById<ImageView>(Resource.Id.iv_emoticons_checked);

                btn_set_mode_voice = context.FindViewById<Button>(Resource.Id.btn_set_mode_voice);
                btn_set_mode_keyboard = context.FindViewById<Button>(Resource.Id.btn_set_mode_keyboard);
                // The cast requires the et_sendmessage view to be a PasteEditText; otherwise the
                // constructor throws InvalidCastException.
                mEditTextContent = (PasteEditText)context.FindViewById<EditText>(Resource.Id.et_sendmessage);

                recordingContainer = context.FindViewById<RelativeLayout>(Resource.Id.recording_container);
                // Stays hidden until a press on the speak button shows it.
                recordingContainer.Visibility = ViewStates.Gone;
                recordingHint = context.FindViewById<TextView>(Resource.Id.recording_hint);

                micImage = context.FindViewById<ImageView>(Resource.Id.mic_image);

                buttonSend = context.FindViewById(Resource.Id.btn_send);

                expressionViewpager = context.FindViewById<ViewPager>(Resource.Id.vPager);
                // Uses the same id as ll_face_container, so both fields reference one view and
                // either one toggles it.
                expressionContainer = context.FindViewById<LinearLayout>(Resource.Id.ll_face_container);

                // Fourteen volume frames; the recorder below is built with as many levels, so every
                // volume it reports can index this array.
                micImages = new Drawable[]{
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_01),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_02),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_03),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_04),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_05),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_06),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_07),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_08),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_09),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_10),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_11),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_12),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_13),
                    context.Resources.GetDrawable(Resource.Drawable.record_animate_14)
                };

                btn_press_to_speak.Touch += SpeakTouched;
                btn_set_mode_voice.Click += (object sender, EventArgs e) =>{ setModeVoice(); FireOnInput(); };
                btn_set_mode_keyboard.Click += (object sender, EventArgs e) =>{ setModeKeyboard(); FireOnInput(); };
                iv_emoticons_normal.Click += (object sender, EventArgs e) =>{ ShowEmotions(); FireOnInput(); };
                iv_emoticons_checked.Click += (object sender, EventArgs e) =>{ HideEmotions(); FireOnInput(); };
                buttonSend.Click += Send_Click;
                mEditTextContent.TextChanged += Input_TextChanged;
                mEditTextContent.Touch += Input_Touched;

                recorder = new VoiceRecorder(micImages.Length);
                recorder.OnVolumeChanged += OnVolumeChanged;

                // reslist must be filled before getGridChildView runs, because that method slices
                // it into pages: 34 names give 20 on the first page and 14 on the second.
                reslist = getExpressionRes(35);
                List<View> views = new List<View>();

                var gview1 = getGridChildView(1);
                var gview2 = getGridChildView(2);
                views.Add(gview1);
                views.Add(gview2);

                // Each page also carries a trailing delete entry, so the two pages hold 21 and 15
                // items.
                expressionViewpager.Adapter = new ExpressionPagerAdapter(views);
            }

            /// <summary>
            /// Skips raising when there are no subscribers, and passes a fresh EventArgs each time.
            /// </summary>
            void FireOnInput()
            {
                if (OnInput != null)
                    OnInput(this, new EventArgs());
            }

            /// <summary>
            /// Releases the recorder and clears the field, so a second call does nothing.
            /// </summary>
            public void Dispose()
            {
                if (recorder != null)
                {
                    recorder.Dispose();
                    recorder = null;
                }
            }

            /// <summary>
            /// Posts the frame change to the UI thread, where views must be touched whatever thread
            /// raised the event. e.Volume must lie between 0 and 13 to index micImages.
            /// </summary>
            private void OnVolumeChanged(object sender, VoiceRecorder.VolumeEventArgs e)
            {
                context.RunOnUiThread(() =>
                    {
                        Log.Debug("demo", "volume:" + e.Volume);
                        micImage.SetImageDrawable(micImages[e.Volume]);
                    });
            }

            /// <summary>
            /// Collapses the extra panel and both of its containers and resets the emoticon toggle
            /// to its unchecked icon, without changing text or voice mode.
            /// </summary>
            public void HideBottomPanel()
            {
                more.Visibility = ViewStates.Gone;
                iv_emoticons_normal.Visibility = ViewStates.Visible;
                iv_emoticons_checked.Visibility = ViewStates.Invisible;
                expressionContainer.Visibility = ViewStates.Gone;
                ll_btn_container.Visibility = ViewStates.Gone;
            }

            /// <summary>
            /// Builds getSum names of the form "ee_" plus the number, skipping 31. For getSum 35
            /// that gives ee_1 to ee_30 and ee_32 to ee_35, 34 names in all. A getSum of zero or
            /// less gives an empty list.
            /// </summary>
            public List<string> getExpressionRes(int getSum)
            {
                List<string> reslist_getvalue = new List<string>();
                for (int x = 1; x <= getSum; x++)
                {
                    if (x != 31)
                    {
                        string filename = "ee_" + x;

                        reslist_getvalue.Add(filename);
                    }

                }
                return reslist_getvalue;

            }

            /// <summary>
            /// Inflates one emoticon page. Page 1 takes the first 20 names of reslist, page 2 takes
            /// all names after those, and any other number gets only the delete entry. Every grid
            /// shares EmotionItem_Click.
            /// </summary>
            private View getGridChildView(int i)
            {
                View convertView = context.LayoutInflater.Inflate(Resource.Layout.expression_gridview, null);
                var gridview = (ExpandGridView)convertView.FindViewById<GridView>(Resource.Id.gridview);
                List<string> list = new List<string>();

                if (i == 1)
                {
                    list.AddRange(reslist.Take(20).ToList());
                }
                else if (i == 2)
                {
                    list.AddRange(reslist.Skip(20).ToList());
                }

                // Every page ends with this entry, which EmotionItem_Click treats as a backspace
                // rather than an emoticon.
                list.Add("delete_expression");

                ExpressionAdapter expressionAdapter = new ExpressionAdapter(context, 1, list);

                gridview.Adapter = expressionAdapter;
                gridview.ItemClick += EmotionItem_Click;

                return convertView;
            }

            /// <summary>
            /// Inserts the tapped emoticon, or deletes before the cursor, but only while the bar is
            /// not in voice mode. Any exception is caught, and the tap then has no effect.
            /// </summary>
            private void EmotionItem_Click(object sender, AdapterView.ItemClickEventArgs e)
            {
                var adapter = ((sender as GridView).Adapter as ExpressionAdapter);
                var item = adapter.GetItem(e.Position);

                try
                {
                    if (btn_set_mode_keyboard.Visibility != ViewStates.Visible)
                    {
                        if (item != "delete_expression")
                        {
                            // Looks up a static SmileUtils field whose name equals the item; an
                            // item with no such field yields null and inserts nothing.
                            var value = GetModelValue(item, typeof(SmileUtils));
                            if (!string.IsNullOrEmpty(value))
                            {
                                // A negative SelectionStart means there is no cursor, so the text
                                // is appended instead of inserted.
                                if (mEditTextContent.SelectionStart >= 0)
                                {
                                    mEditTextContent.EditableText.Insert(mEditTextContent.SelectionStart, SmileUtils.getSmiledText(context, value));
                                }
                                else
                                {
                                    mEditTextContent.Append(SmileUtils.getSmiledText(context, value));
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(mEditTextContent.Text))
                            {
                                // Deletes a whole emoticon token when the text from the last '['
                                // before the cursor up to the cursor is a SmileUtils key, and
                                // otherwise deletes one character. Example: text ab[xy with the
                                // cursor at 5 gives tmp 2 and obj [xy. A known key removes
                                // positions 2 to 5 and leaves ab; otherwise only y goes.
                                int selectionStart = mEditTextContent.SelectionStart;
                                // A cursor at the very start has nothing behind it, so nothing is
                                // deleted.
                                if (selectionStart > 0)
                                {
                                    string body = mEditTextContent.Text;
                                    string before = body.Substring(0, selectionStart);
                                    int tmp = before.LastIndexOf("[");
                                    if (tmp != -1)
                                    {
                                        string obj = before.Substring(tmp, selectionStart - tmp);
                                        if (SmileUtils.containsKey(obj))
                                        {
                                            mEditTextContent.EditableText.Delete(tmp, selectionStart);
                                        }
                                        else
                                        {
                                            mEditTextContent.EditableText.Delete(selectionStart - 1, selectionStart);
                                        }
                                    }
                                    else
                                    {
                                        mEditTextContent.EditableText.Delete(selectionStart - 1, selectionStart);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Reads a public static field of Ts by name through reflection and returns its string
            /// form. A missing field, an instance field, a null value or an empty string all end as
            /// null: each either throws into the catch or converts to empty.
            /// </summary>
            public string GetModelValue(string FieldName, Type Ts)
            {
                try
                {
                    var fieldinfo = Ts.GetField(FieldName);
                    var result = fieldinfo.GetValue(null);
                    var returnvalue = Convert.ToString(result);
                    if (string.IsNullOrEmpty(returnvalue))
                    {
                        return null;
                    }
                    return returnvalue;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Handles the press-to-speak gesture: down starts recording, move updates the hint,
            /// and up stops and may send. Touch events arrive on the UI thread, so RunOnUiThread
            /// runs the action at once and e.Handled is set before the handler returns. The
            /// framework reads that value as the listener's result.
            /// </summary>
            private void SpeakTouched(object sender, View.TouchEventArgs e)
            {
                context.RunOnUiThread(() =>
                    {
                        switch (e.Event.Action)
                        {
                            case MotionEventActions.Down:
                                // If the recorder fails to start, the press state and overlay are
                                // reverted and a toast is shown.
                                try
                                {
                                    btn_press_to_speak.Pressed = true;
                                    recordingContainer.Visibility = ViewStates.Visible;
                                    recordingHint.SetText(Resource.String.release_to_send);
                                    recordingHint.SetBackgroundColor(Android.Graphics.Color.Transparent);
                                    recorder.StartRecorder();
                                }
                                catch (System.Exception ex)
                                {
                                    btn_press_to_speak.Pressed = false;
                                    recordingContainer.Visibility = ViewStates.Gone;
                                    Toast.MakeText(context, Resource.String.recoding_fail, ToastLength.Short).Show();
                                    e.Handled = false;
                                }
                                e.Handled = true;
                                break;

                            case MotionEventActions.Move:
                                // Y is relative to the button, so a negative value means the
                                // finger has slid above its top edge, and the hint switches to
                                // release-to-cancel.
                                if (e.Event.GetY() < 0)
                                {
                                    recordingHint.SetText(Resource.String.release_to_cancel);

                                    recordingHint.SetBackgroundResource(Resource.Drawable.recording_text_hint_bg);
                                }
                                else
                                {
                                    recordingHint.SetText(Resource.String.release_to_send);
                                    recordingHint.SetBackgroundColor(Android.Graphics.Color.Transparent);
                                }
                                e.Handled = true;
                                break;

                            case MotionEventActions.Up:
                                btn_press_to_speak.Pressed = false;
                                recordingContainer.Visibility = ViewStates.Gone;

                                // Releasing above the button discards the recording: it is stopped
                                // and nothing is sent.
                                if (e.Event.GetY() < 0)
                                {
                                    recorder.StopRecorder();
                                }
                                else
                                {
                                    try
                                    {
                                        recorder.StopRecorder();
                                        Log.Debug("WeParty", "Record file length:" + recorder.Length);
                                        // A voice message goes out only when the recorder reports
                                        // a positive length and its file exists. The send is
                                        // started without awaiting it, with the party and the
                                        // length passed along.
                                        if (recorder.Length > 0)
                                        {
                                            var fileName = recorder.GetRecorderFile();
                                            if (File.Exists(fileName))
                                            {
                                                Welbelix.BL.MessageManager.SendVoiceMessageAsync(party, fileName, recorder.Length);
                                            }
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // Shown when stopping or starting the send throws
                                        // synchronously.
                                        Toast.MakeText(context, "发送失败，请检测服务器是否连接", ToastLength.Short).Show();
                                    }
                                }
                                e.Handled = true;
                                break;

                            // Any other action, cancel among them, is reported as unhandled.
                            default:
                                e.Handled = false;
                                break;
                        }
                    });
            }

            /// <summary>
            /// Switches to voice mode. It hides the text field and keyboard, shows the
            /// keyboard-switch button that other handlers test as the voice-mode flag, and resets
            /// the emoticon icons and panels.
            /// </summary>
            private void setModeVoice()
            {
                edittext_layout.Visibility = ViewStates.Gone;
                KeyboardHelper.HideKeyboard(mEditTextContent.WindowToken, context);
                more.Visibility = ViewStates.Gone;

                btn_set_mode_voice.Visibility = ViewStates.Gone;
                btn_set_mode_keyboard.Visibility = ViewStates.Visible;

                btn_press_to_speak.Visibility = ViewStates.Visible;
                iv_emoticons_normal.Visibility = ViewStates.Visible;
                iv_emoticons_checked.Visibility = ViewStates.Invisible;
                ll_btn_container.Visibility = ViewStates.Visible;
                ll_face_container.Visibility = ViewStates.Gone;
            }

            /// <summary>
            /// button发送消息
            /// </summary>
            private void Send_Click(object sender, EventArgs e)
            {
                SendMessage();
            }

            /// <summary>
            /// Shows the send button in place of the voice switch while there is text. When the
            /// text empties, the voice switch comes back only if the bar is not in voice mode; in
            /// voice mode nothing changes.
            /// </summary>
            private void Input_TextChanged(object sender, TextChangedEventArgs e)
            {
                if (!string.IsNullOrEmpty(mEditTextContent.Text))
                {
                    btn_set_mode_voice.Visibility = ViewStates.Gone;
                    buttonSend.Visibility = ViewStates.Visible;
                }
                else
                {
                    if (btn_set_mode_keyboard.Visibility != ViewStates.Visible)
                    {
                        btn_set_mode_voice.Visibility = ViewStates.Visible;
                        buttonSend.Visibility = ViewStates.Gone;
                    }
                }
            }

            /// <summary>
            /// Sends the typed text to the party's id and clears the field. Clearing fires
            /// Input_TextChanged, which swaps the send button back. Empty text, a null party or an
            /// empty PartyId make it do nothing. A synchronous exception is shown through
            /// NotifyHelper, and the text is kept.
            /// </summary>
            private void SendMessage()
            {
                if (!string.IsNullOrEmpty(mEditTextContent.Text) && party != null && !string.IsNullOrEmpty(party.PartyId))
                {
                    try
                    {
                        Welbelix.BL.MessageManager.SendIMMessageAsync(party.PartyId, mEditTextContent.Text);
                        mEditTextContent.Text = null;
                    }
                    catch (Exception ex)
                    {
                        NotifyHelper.NotifyError(context, ex.Message, null);
                    }
                }
            }

            /// <summary>
            /// Switches to text mode and focuses the field. It hides the extra panel but leaves the
            /// emoticon icons as they were.
            /// </summary>
            private void setModeKeyboard()
            {
                edittext_layout.Visibility = ViewStates.Visible;
                more.Visibility = ViewStates.Gone;
                btn_set_mode_keyboard.Visibility = ViewStates.Gone;

                btn_set_mode_voice.Visibility = ViewStates.Visible;
                mEditTextContent.RequestFocus();
                btn_press_to_speak.Visibility = ViewStates.Gone;
            }

            /// <summary>
            /// Hides the soft keyboard before opening the panel, then shows the emoticon grid and
            /// hides the button row.
            /// </summary>
            private void ShowEmotions()
            {
                KeyboardHelper.HideKeyboard(context);

                more.Visibility = ViewStates.Visible;

                iv_emoticons_normal.Visibility = ViewStates.Invisible;
                iv_emoticons_checked.Visibility = ViewStates.Visible;

                ll_btn_container.Visibility = ViewStates.Gone;
                ll_face_container.Visibility = ViewStates.Visible;
            }

            /// <summary>
            /// Undoes ShowEmotions and also collapses the whole extra panel.
            /// </summary>
            private void HideEmotions()
            {
                iv_emoticons_normal.Visibility = ViewStates.Visible;
                iv_emoticons_checked.Visibility = ViewStates.Invisible;

                ll_btn_container.Visibility = ViewStates.Visible;
                ll_face_container.Visibility = ViewStates.Gone;
                more.Visibility = ViewStates.Gone;
            }

            /// <summary>
            /// A press inside the text field closes the emoticon panel and focuses the field.
            /// Leaving Handled false lets the EditText still process the touch itself.
            /// </summary>
            private void Input_Touched(object sender, View.TouchEventArgs e)
            {
                if (e.Event.Action == MotionEventActions.Down)
                {
                    HideEmotions();
                    mEditTextContent.RequestFocus();
                }

                e.Handled = false;
            }
        }
    }
