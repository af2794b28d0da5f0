/*
 * Lets the party owner tick members in the inherited member list and remove them after a confirm
 * dialog. OnCreate turns the title bar's right button into the remove action. PopulateData lets
 * the base fill the list, then switches the adapter to check boxes and hides the owner's own row.
 * Remove_Click sends the ticked IDs to PartyMemberManager.RemoveMembers; when that reports
 * success, it clears the ticks and calls PopulateData again.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;

using Welbelix.BL;

namespace Welbelix
{
    /// <summary>
    /// The owner removes the checked members (not himself) from the party in "party_id".
    /// </summary>
    [Activity(Label = "PartyMemberEditActivity", Theme = "@style/custom_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PartyMemberEditActivity : PartyMemberActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetTitle("管理聚会成员");
            rightButton.Text = "移除";
            rightButton.Visibility = ViewStates.Visible;
            rightButton.Click += Remove_Click;
        }

        protected override void PopulateData()
        {
            base.PopulateData();
            // The base may leave adapter null; the check-box mode is then simply not set.
            if (adapter != null)
            {
                adapter.ShowChecked = true;
                // The row whose member ID equals the party's PassportId, the owner's own, is left
                // out, so he can't tick and remove himself.
                adapter.ExceptMemberId = party.PassportId;
                adapter.NotifyDataSetChanged();
            }
        }

        private void Remove_Click(object sender, EventArgs e)
        {
            if (adapter == null || adapter.SelectedMemberIds.Count == 0)
            {
                NotifyHelper.NotifyError(this, "请选择要移除的成员");
                return;
            }
            new AlertDialog.Builder(this).SetTitle("警告").SetMessage("您是否要将选中的成员移出聚会？")
                .SetPositiveButton("确认", async (s, a) => {
                    try
                    {
                        if (await PartyMemberManager.RemoveMembers(party, adapter.SelectedMemberIds.ToArray()))
                        {
                            adapter.SelectedMemberIds.Clear();
                            NotifyHelper.NotifySuccess(this, "已移除");
                            PopulateData();
                        }
                        else
                            NotifyHelper.NotifyError(this, "操作失败，请稍后重试");
                    }
                    catch (Exception ex)
                    {
                        NotifyHelper.NotifyError(this, ex.Message);
                    }
                })
                .SetNegativeButton("放弃", (s, a) => { })
                .Show();
        }
    }
}
