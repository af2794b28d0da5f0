/*
 * Lets the user choose which tags apply to one friend and saves them as a comma-joined string.
 * OnCreate builds the candidate list by merging four built-in tags, the tags already used across
 * friends and, when a friend_id extra is given, that friend's own tags, which also become the
 * first selection. OnResume hands the list to a FriendTagAdapter through PopulateData, which
 * creates the adapter once and afterwards only swaps its Tags. The add-tag dialog grows
 * default_tags and the adapter's selection, and SaveClick reads that selection back after a
 * confirmation.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

using Welbelix.BL;
using Welbelix.Adapters;
namespace Welbelix
{
    [Activity(Label = "FriendTagActivity", Theme = "@style/custom_title",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]			
    public class FriendTagActivity : TitledActivity
    {
        ListView listview;
        FriendTagAdapter adapter;

        ImageButton save;
        Friend friend;

        RelativeLayout loadingPanel;
        TextView introTextView;

        /// <summary>
        /// Candidate tags shown by the adapter; OnCreate merges more tags into it and SaveTag
        /// appends to it.
        /// </summary>
        string[] default_tags ={"家人","同事","同学","驴友"};
        /// <summary>
        /// Stays null when there is no friend_id or the friend has no tags, and reaches the adapter
        /// only when the adapter is first built.
        /// </summary>
        string[] selected_tags;
        
        Button addtag;
        View tagview;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.RequestFeature(WindowFeatures.IndeterminateProgress);         
            SetContentView(Resource.Layout.FriendTag);
            Window.SetFeatureInt(WindowFeatures.IndeterminateProgress, Resource.Layout.TitleBar);
            SetTitle("设定好友标记");
            
            listview = FindViewById<ListView>(Resource.Id.friendTagListView);
            
            loadingPanel = FindViewById<RelativeLayout>(Resource.Id.loadingPanel);
            loadingPanel.Visibility = ViewStates.Gone;
            introTextView = FindViewById<TextView>(Resource.Id.introTextView);

            addtag = FindViewById<Button>(Resource.Id.addtag);
            addtag.Click+=AddNewTag;
            
            save = FindViewById<ImageButton>(Resource.Id.buttonSave);
            save.Click+=SaveClick;
            save.SetImageResource(Resource.Drawable.yes);
            
            //与默认标记与公共标记合并
            default_tags = TagHelper.CombineTags(default_tags,FriendManager.GetAllFriendTags());
            
            //如果是修改好友资料，则讲好友原来的标记与默认标记、公共标记合并
            string friendId = Intent.GetStringExtra("friend_id");
            if(!string.IsNullOrEmpty(friendId))
            {
                friend = FriendManager.GetFriend(PassportManager.GetPassportId(),friendId);
                if(!string.IsNullOrEmpty(friend.Tags))
                {
                    // Tags are stored joined by commas, so splitting on ',' restores the list,
                    // e.g. "a,b" gives two entries.
                    selected_tags = friend.Tags.Split(',');
                    default_tags = TagHelper.CombineTags(default_tags,selected_tags);
                }
            }
        }
        
        private void AddNewTag(object sender,System.EventArgs e)
        {
            // The inflated view is kept in a field so SaveTag can read its text box once the
            // dialog's positive button is pressed.
            tagview = this.LayoutInflater.Inflate(Resource.Layout.TagInput,null);
            var dialog = new AlertDialog.Builder(this)
                .SetTitle("新标签")
                .SetView(tagview)
                .SetPositiveButton("确定",SaveTag)
                .SetNegativeButton("取消",CancelSaveTag)
                .Create();

            dialog.Show();
        }
        
        void SaveTag(object sender,DialogClickEventArgs e)
        {
            // Nothing happens until PopulateData has created the adapter.
            if(tagview != null && adapter != null)
            {
                var editText = tagview.FindViewById<TextView>(Resource.Id.tagInput);
                string newtag = editText.Text;
                // A comma is refused because saved tags are joined and later split on commas; an
                // empty entry is ignored.
                if(!string.IsNullOrEmpty(newtag) && !newtag.Contains(","))
                {
                    newtag = newtag.Trim();
                    
                    var tmp = new List<string>();
                    tmp.AddRange(default_tags);
                    
                    // A tag already in the list is neither added again nor selected; a new one is
                    // listed, pre-selected, and the list is redrawn.
                    if(!tmp.Contains(newtag))
                    {
                        tmp.Add(newtag);
                        adapter.SelectedTags.Add(newtag);

                        default_tags = tmp.ToArray();
                    
                        PopulateData();
                    }
                }
            }
        }
        
        void CancelSaveTag(object sender,DialogClickEventArgs e)
        {
            
        }
        
        private async void SaveClick(object sender,System.EventArgs e)
        {
            // The dialog buttons complete this task so the handler can await the user's answer;
            // TrySetResult keeps a second completion from throwing.
            var confirm = new System.Threading.Tasks.TaskCompletionSource<bool>();
            new AlertDialog.Builder(this)
                .SetMessage("确定要修改好友标记吗？")
                .SetPositiveButton("确定", (s, a) => confirm.TrySetResult(true))
                .SetNegativeButton("取消", (s, a) => confirm.TrySetResult(false))
                .Show();
            var result = await confirm.Task;
            if(result)
            {
                string selectedtags = string.Empty;
                foreach(var tag in adapter.SelectedTags)
                {
                    selectedtags = selectedtags + tag + ",";
                }
                // Each tag is followed by a comma, so tags a and b build "a,b," and the trims
                // leave "a,b"; with no selection the result is an empty string.
                selectedtags = selectedtags.Trim().Trim(',');

                // The local object is updated before the await, so it changes even if SetTags
                // throws.
                friend.Tags = selectedtags;
                await FriendManager.SetTags(friend,selectedtags);
                
                NotifyHelper.NotifySuccess(this,"修改标记成功！");
                this.Finish();
            }
        }
        
        protected override void OnResume()
        {
            base.OnResume();
            
            PopulateData();
            save.Visibility = ViewStates.Visible;
        }

        private void PopulateData()
        {
            // The first call builds the adapter with the current selection; later calls replace
            // only Tags and redraw, leaving the adapter's own selection as it is.
            RunOnUiThread(() => {

                    if(this.adapter == null)
                    {
                        this.adapter = new FriendTagAdapter(this,default_tags,selected_tags);
                        this.listview.Adapter = this.adapter;
                    }
                    else
                    {
                        this.adapter.Tags = default_tags;
                        this.adapter.NotifyDataSetChanged();
                    }
                }
            );
        }
    }
}
