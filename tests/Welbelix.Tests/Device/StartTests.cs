using System;
using System.IO;
using System.Threading.Tasks;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Device
{
    /// <summary>The app on the phone stand-in, against the API server in this process: start, log in, home tabs.</summary>
    [Collection("Server")]
    public class StartTests
    {
        readonly ServerFixture f;
        public StartTests(ServerFixture fixture) { f = fixture; }

        [Fact]
        public async Task StartAndLogIn()
        {
            var mobile = await f.NewUser("Dan");
            var db = Welbelix.DL.Database.Path;
            var home = Environment.GetEnvironmentVariable("HOME");
            var folder = Path.Combine(Path.GetTempPath(), "wb-device-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var phone = new AndroidDevice.Device())
                {
                    var screen = phone.Start(folder);
                    Assert.StartsWith("== LoginActivity", screen);
                    Assert.Contains("txtUserName EditText", screen);
                    phone.Run("type txtUserName " + mobile);
                    phone.Run("type txtPassword pw" + mobile);
                    phone.Run("tap btnLogin");
                    screen = phone.Run("wait");
                    Assert.StartsWith("== MainActivity [tab PartyActivity]", screen);
                }
            }
            finally
            {
                Welbelix.DL.Database.Path = db;
                Environment.SetEnvironmentVariable("HOME", home);
                Directory.Delete(folder, true);
            }
        }
    }
}
