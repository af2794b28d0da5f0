using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Welbelix.BL;
using Welbelix.Tests.Server;
using Xunit;

namespace Welbelix.Tests.Device
{
    /// <summary>The base of the jobs typed on phone stand-ins (a data folder each, under one root) against the API server in this process.</summary>
    [Collection("Server")]
    public abstract class PhoneTests : IDisposable
    {
        protected readonly ServerFixture f;
        protected readonly string root = Path.Combine(Path.GetTempPath(), "wb-phones-" + Guid.NewGuid().ToString("N"));
        readonly string db = Welbelix.DL.Database.Path, home = Environment.GetEnvironmentVariable("HOME");

        protected PhoneTests(ServerFixture fixture) { f = fixture; }

        public void Dispose()
        {
            Restore();
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        /// <summary>Back to the fixture's database, for the managers the set-ups call.</summary>
        protected void Restore()
        {
            Welbelix.DL.Database.Path = db;
            Environment.SetEnvironmentVariable("HOME", home);
        }

        /// <summary>Starts the phone kept in folder `name` and logs `mobile` in (when not null); the phones run one at a time.</summary>
        protected AndroidDevice.Device Phone(string name, string mobile)
        {
            var phone = new AndroidDevice.Device();
            phone.Start(Path.Combine(root, name));
            if (mobile != null) Assert.StartsWith("== MainActivity", Run(phone, "type txtUserName " + mobile, "type txtPassword pw" + mobile + "\\n", "wait"));
            return phone;
        }

        protected static string Run(AndroidDevice.Device phone, params string[] commands)
        {
            string screen = null;
            foreach (var c in commands) Assert.False((screen = phone.Run(c)).StartsWith("! "), screen);
            return screen;
        }

        /// <summary>The row number the list shows before `text`.</summary>
        protected static int Row(string screen, string text) => int.Parse(screen.Split('\n').First(l => l.Contains(text)).Trim().Split(']')[0].TrimStart('['));

        /// <summary>Two new users, Amy and Ben, and Amy's party that Ben joined (see ServerFixture.PartyOfTwo): their mobiles, Ben's id
        /// and the party.</summary>
        protected async Task<(string A, string B, string BId, Party Party)> PartyOfTwo(string name, DateTime? begin = null, string venue = null, params string[] plans)
        {
            Restore();
            var a = await f.NewUser("Amy"); var b = await f.NewUser("Ben");
            var bId = PassportManager.GetPassportId();
            return (a, b, bId, await f.PartyOfTwo(a, b, name, begin, venue, plans));
        }
    }
}
