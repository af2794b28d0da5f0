/*
 * Hosts the three tab activities once a login exists, ties the layout's own tab buttons to the
 * TabHost, and starts the push work and two background services. It then handles a message ID
 * passed in the launching intent. OnResume starts the token-timeout check each time the screen
 * comes back. OpenMessage reads the stored message and its party to choose between switching tabs
 * and starting a party screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// The home screen: the parties, friends and personal tabs. Without a login it opens LoginActivity.
    /// A notification opens it with "message_id" (the local Message.ID).
    /// </summary>
    [Activity(Label = "Welbelix", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : TabActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The login check runs before SetContentView, so without a login no tabs or services
            // start. Finish removes this screen, so the back key does not return to an empty home.
            if (!PassportManager.IsLogin())
            {
                StartActivity(typeof(LoginActivity));
                Finish();
                return;
            }
            SetContentView(Resource.Layout.Main);
            AddTab("party", "聚会", typeof(PartyActivity));
            AddTab("friend", "好友", typeof(FriendActivity));
            AddTab("personal", "我", typeof(PersonalActivity));
            var buttons = new[] { Resource.Id.TabButton1, Resource.Id.TabButton2, Resource.Id.TabButton3 };
            for (int i = 0; i < buttons.Length; i++)
            {
                // The loop index is copied into a local so each click handler keeps its own tab
                // number (0, 1 or 2) instead of sharing the loop variable, which would end at 3.
                int tab = i;
                FindViewById<View>(buttons[i]).Click += (sender, e) => TabHost.CurrentTab = tab;
            }

            this.StartPushWork();
            StartService(new Intent(this, typeof(com.welbelix.app.PushService)));
            StartService(new Intent(this, typeof(com.welbelix.app.AlertService)));
            // A launch without the extra passes 0, and OpenMessage returns at once whenever
            // GetMessage finds nothing for the ID.
            OpenMessage(Intent.GetIntExtra("message_id", 0));
        }

        protected override void OnResume()
        {
            base.OnResume();
            this.StartCheckTokenTimeout();
        }

        private void AddTab(string tag, string label, Type activity)
        {
            TabHost.AddTab(TabHost.NewTabSpec(tag).SetIndicator(label).SetContent(new Intent(this, activity)));
        }

        /// <summary>
        /// A friend message shows the friends tab; a party message opens the party's talk (im, voice) or details.
        /// </summary>
        private void OpenMessage(int messageId)
        {
            var message = MessageManager.GetMessage(messageId);
            if (message == null)
                return;
            if (message.Tag == "friend" || message.Tag == "fdrequest")
            {
                // Index 1 is the friends tab, the second one added above.
                TabHost.CurrentTab = 1;
                return;
            }
            var party = string.IsNullOrEmpty(message.PartyId) ? null : PartyManager.GetParty(message.PartyId);
            if (party != null)
            {
                // Tags "im" and "v" open the talk screen and every other party tag opens the
                // details screen; both get the party's local ID as a string. A party message whose
                // party is not stored locally opens nothing.
                var intent = new Intent(this, message.Tag == "im" || message.Tag == "v" ? typeof(PartyTalkActivity) : typeof(PartyDetailActivity));
                intent.PutExtra("party_id", party.ID.ToString());
                StartActivity(intent);
            }
        }
    }
}
