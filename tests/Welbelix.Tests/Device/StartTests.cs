using System.Threading.Tasks;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Device
{
    /// <summary>The app on the phone stand-in, against the API server in this process: start, log in, home tabs.</summary>
    public class StartTests : PhoneTests
    {
        public StartTests(ServerFixture fixture) : base(fixture) { }

        [Fact]
        public async Task StartAndLogIn()
        {
            var mobile = await f.NewUser("Dan");
            using (var phone = new AndroidDevice.Device())
            {
                var screen = phone.Start(root);
                Assert.StartsWith("== LoginActivity", screen);
                Assert.Contains("txtUserName EditText", screen);
                phone.Run("type txtUserName " + mobile);
                phone.Run("type txtPassword pw" + mobile);
                phone.Run("tap btnLogin");
                // Only the screen returned by "wait" is checked, after the login tap has been
                // handled.
                screen = phone.Run("wait");
                Assert.StartsWith("== MainActivity [tab PartyActivity]", screen);
            }
        }
    }
}
