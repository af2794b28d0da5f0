/*
 * Drives the app's account screens by sending text commands to an AndroidDevice.Device and
 * matching the screen text it returns, then checks the in-process server's store for the result.
 * Every phone in a test starts on the base class's root folder, so opening a second one after
 * disposing the first restarts the same phone and shows whether the session survived. The store is
 * read under a lock on itself, and SMS codes are taken from it to finish the verification steps.
 * Mobile numbers come from a shared counter, so each call gets a new one.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.Tests.Device;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Account
{
    /// <summary>The account jobs, typed on the phone stand-in against the API server in this process.</summary>
    public class AccountTests : PhoneTests
    {
        /// <summary>
        /// Shared by all tests of the class and only changed through Interlocked, so two calls at
        /// the same time never get the same number.
        /// </summary>
        static int mobiles;

        public AccountTests(ServerFixture fixture) : base(fixture) { }

        /// <summary>
        /// Gives 137 followed by the count padded to eight digits, so the first call yields
        /// 13700000001, an 11-digit number.
        /// </summary>
        static string NewMobile() => "137" + Interlocked.Increment(ref mobiles).ToString("D8");

        /// <summary>
        /// The code the server stored for this mobile, so it is only read after the send command
        /// has been run for it.
        /// </summary>
        string Code(string mobile) { lock (f.Store) return f.Store.SmsCodes[mobile]; }

        Welbelix.ApiServer.Account Find(string mobile, string email = null, string source = null, string uid = null)
        {
            // Looks an account up in the server's store by mobile, email, or third-party source
            // and uid, with the unused ones left null, under the same lock as Code.
            lock (f.Store) return f.Store.FindAccount(mobile, email, source, uid);
        }

        /// <summary>Starts the phone on this test's root folder (the same phone again after a restart).</summary>
        AndroidDevice.Device Phone(out string screen)
        {
            var phone = new AndroidDevice.Device();
            // Start returns the first screen's text, and phones started on the same root share
            // what the app stored, which the restart checks rely on.
            screen = phone.Start(root);
            return phone;
        }

        /// <summary>Runs the commands, a refused one ("! ...") included.</summary>
        static new string Run(AndroidDevice.Device phone, params string[] commands)
        {
            // Only the last command's screen is returned (null for no commands), so assertions see
            // the state after all of them.
            string screen = null;
            foreach (var c in commands) screen = phone.Run(c);
            return screen;
        }

        [Fact]
        public async Task LogInRefusesEmptyAndWrongPasswordAndRestoresTheSession()
        {
            var mobile = await f.NewUser("Eve");
            using (var phone = Phone(out var screen))
            {
                Assert.StartsWith("== LoginActivity", screen);
                // The doubled backslash puts the two characters \ and n into the command, and an
                // empty password sent this way brings the empty-field toast.
                Assert.Contains("toast: 请输入账号和密码", Run(phone, "type txtUserName " + mobile, "type txtPassword \\n"));
                screen = Run(phone, "type txtPassword wrong\\n");
                Assert.StartsWith("== LoginActivity", screen);
                Assert.Contains("toast: 账号或密码错误", screen);
                // NewUser's password is pw followed by the mobile, and a good login lands on
                // MainActivity with its party tab.
                Assert.StartsWith("== MainActivity [tab PartyActivity]", Run(phone, "type txtPassword pw" + mobile + "\\n"));
            }
            // A new phone on the same root opens straight on MainActivity, so the login was kept
            // across the restart.
            using (Phone(out var screen))
                Assert.StartsWith("== MainActivity", screen);
        }

        [Fact]
        public void ThirdPartySignUpThenSignIn()
        {
            using var phone = Phone(out _);
            Assert.StartsWith("== RegisterInfoActivity", Run(phone, "tap btnQQ"));
            Assert.NotNull(Find(null, null, "qqspace", File.ReadAllText(Path.Combine(root, "Documents", "sharesdk_QZone.id")).Trim()));
            Assert.StartsWith("== MainActivity", Run(phone, "type AccountName Quinn", "tap completeButton"));
            Assert.Contains("txt_account TextView \"QQ登陆\"", Run(phone, "tap TabButton3"));
            Assert.StartsWith("== LoginActivity", Run(phone, "tap logout", "dialog 确定"));
            // Signing in again reuses the saved id, so the existing account is found and
            // MainActivity opens without the profile form.
            Assert.StartsWith("== MainActivity", Run(phone, "tap btnQQ"));
        }

        [Fact]
        public void RegisterByMobileRefusesAWrongCode()
        {
            var mobile = NewMobile();
            using var phone = Phone(out _);
            Run(phone, "tap btnRegister", "type mobileTextView " + mobile, "tap sendCodeButton");
            // A wrong code keeps panel1 on screen with the failure toast, and the real code is
            // then read from the store.
            var screen = Run(phone, "type codeTextView 000000", "tap verifyMobileButton");
            Assert.Contains("toast: 验证失败，请检查验证码是否正确", screen);
            Assert.Contains("panel1", screen);
            Assert.Contains("passwordTextView", Run(phone, "type codeTextView " + Code(mobile), "tap verifyMobileButton"));
            Run(phone, "type passwordTextView abc12345", "type repeatTextView abc12345", "tap confirmButton");
            // After the passwords are confirmed, another tap on confirmButton shows the mobile as
            // the login account.
            Assert.Contains("您的登陆账号是" + mobile, Run(phone, "tap confirmButton"));
            Assert.StartsWith("== RegisterInfoActivity", Run(phone, "tap RegisterCompleteButton"));
            Assert.NotNull(Find(mobile));
        }

        [Fact]
        public void RegisterByEmailAndCompleteTheProfile()
        {
            // A random 8-character local part keeps each run's email new.
            var email = Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            using var phone = Phone(out _);
            Run(phone, "tap btnRegister", "tap registerByEmail", "type emailEditText " + email, "type passwordEditText secret123", "type repeatEditText secret123");
            Assert.StartsWith("== RegisterInfoActivity", Run(phone, "tap confirmButton"));
            Run(phone, "type AccountName Rita", "check react_genderFemale", "tap birthday", "dialog 1990-05-17", "dialog 确定");
            var screen = Run(phone, "tap photochange");
            // The photo tap sends a chooser intent and no picture comes back, so imagePhoto prints
            // with nothing after its type and the stored photo_url stays empty.
            Assert.Contains("intent: Intent { android.intent.action.CHOOSER", screen);
            Assert.Contains("imagePhoto ImageView\n", screen);
            Assert.StartsWith("== MainActivity", Run(phone, "tap completeButton"));
            var p = Find(null, email).P;
            // Compared as one tuple, with the birthday cut to its date so any time part is
            // ignored.
            Assert.Equal(("Rita", "female", new DateTime(1990, 5, 17)), (p.nickname, p.sex, p.birthday.Value.Date));
            Assert.True(string.IsNullOrEmpty(p.photo_url));
        }

        [Fact]
        public async Task ResetAForgottenPasswordThenLogIn()
        {
            var mobile = await f.NewUser("Fay");
            using var phone = Phone(out _);
            Run(phone, "tap txtFindPassword", "type FindPasswordPhone1 " + mobile, "tap FindPasswordSendButton");
            Run(phone, "type FindPasswordCode " + Code(mobile), "tap FindPasswordVerifyButton", "type FindPasswordText1 reset1234", "type FindPasswordText2 reset1234");
            Assert.StartsWith("== LoginActivity", Run(phone, "tap FindPasswordSaveButton"));
            Assert.StartsWith("== MainActivity", Run(phone, "type txtUserName " + mobile, "type txtPassword reset1234\\n"));
        }

        [Fact]
        public async Task PersonalTabEditsTheAccountAndLogsOut()
        {
            var email = Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            var mobile = NewMobile();
            // The account is made through PassportManager rather than typed, and a non-empty
            // result is required before the phone logs in with it.
            Assert.False(string.IsNullOrEmpty(await PassportManager.RegisterByEmail(email, "secret123")));
            using (var phone = Phone(out _))
            {
                Run(phone, "type txtUserName " + email, "type txtPassword secret123\\n", "tap TabButton3");
                Assert.Contains("txt_nick TextView \"Gus\"", Run(phone, "tap txt_nick", "type ChangeNicknameText Gus", "tap rightbutton"));
                Run(phone, "check female", "tap txt_birthday", "dialog 1991-06-18", "dialog 确定");
                Assert.Contains("toast: 密码修改成功", Run(phone, "tap txt_password", "type ChangePasswordOldPassword secret123",
                    "type ChangePasswordNewPassword secret456", "type ChangePasswordRepeatPassword secret456", "tap ChangePasswordButton"));
                Run(phone, "tap bind_mobile", "type diff_edit_mobile " + mobile, "tap diff_mobile_send_submit");
                // Binding a mobile is refused for a wrong code and accepted for the one in the
                // store, and the confirm dialog then shows the new mobile on the tab.
                Assert.Contains("toast: 验证失败,请重新验证", Run(phone, "type diff_edit_code 000000", "tap diff_btn_mobilecode"));
                Assert.Contains("已经成功绑定手机号", Run(phone, "type diff_edit_code " + Code(mobile), "tap diff_btn_mobilecode"));
                Assert.Contains("txt_mobile TextView \"" + mobile + "\"", Run(phone, "dialog 确定"));
                Assert.StartsWith("== LoginActivity", Run(phone, "tap logout", "dialog 确定"));
            }
            // After logout a restart stays on LoginActivity, so the session was dropped.
            using (Phone(out var screen))
                Assert.StartsWith("== LoginActivity", screen);
            var a = Find(null, email);
            // Every edit made on the Personal tab reached the server: nickname, sex, birthday
            // date, new password and bound mobile.
            Assert.Equal(("Gus", "female", new DateTime(1991, 6, 18), "secret456", mobile), (a.P.nickname, a.P.sex, a.P.birthday.Value.Date, a.Password, a.Mobile));
        }
    }
}
