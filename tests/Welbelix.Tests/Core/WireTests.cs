/*
 * Pins the app's JSON wire format to what DataContractJsonSerializer produced. Request objects
 * written with JsonHelper.Options must match its output property by property, its text must read
 * back to the same values, and derived responses must survive a round trip. The last test sets
 * PassportClient against an HttpListener on a free loopback port that answers two requests in
 * order, and checks the path, JSON body and Cookie header of each call.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Welbelix.SAL;
using Xunit;

namespace Welbelix.Tests.Core
{
    /// <summary>
    /// The HTTP API's JSON: SAL.JsonHelper.Options must write and read what DataContractJsonSerializer did.
    /// </summary>
    public class WireTests
    {
        /// <summary>
        /// Reference output: what DataContractJsonSerializer writes for the object, as UTF-8 text.
        /// </summary>
        static string Dcjs<T>(T obj)
        {
            var stream = new MemoryStream();
            new DataContractJsonSerializer(typeof(T)).WriteObject(stream, obj);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Compares top-level properties by name and raw value text, ignoring their order, so
        /// values nested inside a property must match character for character.
        /// </summary>
        static void AssertSameJson(string expected, string actual)
        {
            var e = JsonDocument.Parse(expected).RootElement.EnumerateObject().ToDictionary(p => p.Name, p => p.Value.GetRawText());
            var a = JsonDocument.Parse(actual).RootElement.EnumerateObject().ToDictionary(p => p.Name, p => p.Value.GetRawText());
            Assert.Equal(e.OrderBy(p => p.Key), a.OrderBy(p => p.Key));
        }

        [Fact]
        public void DatesAndBytes_AreWrittenAndReadAsDcjsDoes()
        {
            var plan = new NewTimePlanRequest { party_id = "x1", time = new DateTime(2015, 6, 7, 18, 30, 0) };
            var upload = new UploadContactRequest { device_id = "d1", content = new byte[] { 1, 2, 250 } };
            // A UTC time is its own case, since DataContractJsonSerializer writes /Date(ms)/
            // without an offset for UTC and with a +hhmm offset for local times.
            var utc = new NewTimePlanRequest { party_id = "x2", time = new DateTime(2015, 6, 7, 10, 30, 0, DateTimeKind.Utc) };

            foreach (var (dcjs, stj) in new[] {
                (Dcjs(plan), JsonSerializer.Serialize(plan, JsonHelper.Options)),
                (Dcjs(utc), JsonSerializer.Serialize(utc, JsonHelper.Options)),
                (Dcjs(upload), JsonSerializer.Serialize(upload, JsonHelper.Options)) })
            {
                AssertSameJson(dcjs, stj);
            }
            // Bytes go out as a number array, as DataContractJsonSerializer writes them, not as
            // the base64 string System.Text.Json uses by default.
            Assert.Contains("\"content\":[1,2,250]", JsonSerializer.Serialize(upload, JsonHelper.Options));

            // Text written by DataContractJsonSerializer must read back to the same time and
            // bytes.
            Assert.Equal(plan.time, JsonSerializer.Deserialize<NewTimePlanRequest>(Dcjs(plan), JsonHelper.Options).time);
            Assert.Equal(utc.time, JsonSerializer.Deserialize<NewTimePlanRequest>(Dcjs(utc), JsonHelper.Options).time);
            Assert.Equal(upload.content, JsonSerializer.Deserialize<UploadContactRequest>(Dcjs(upload), JsonHelper.Options).content);
        }

        [Fact]
        public void Responses_DerivedFromBaseResponse_RoundTrip()
        {
            var profile = new ProfileResult { passport_id = "p1", nickname = "张三", birthday = new DateTime(1990, 5, 6) };
            var back = JsonSerializer.Deserialize<GetProfileResponse>(
                JsonSerializer.Serialize(new GetProfileResponse { message = "success", profile = profile }, JsonHelper.Options), JsonHelper.Options);
            Assert.Equal("success", back.message);
            Assert.Equal("张三", back.profile.nickname);
            Assert.Equal(profile.birthday, back.profile.birthday);
            // A null birthday reads as null instead of failing.
            Assert.Null(JsonSerializer.Deserialize<ProfileResult>("{\"birthday\":null}", JsonHelper.Options).birthday);
            // The milliseconds in /Date(...)/ count from the Unix epoch in UTC and +0800 only
            // records the writer's offset, so converted to UTC the value is midnight on 1 January
            // 2000 whatever the local zone.
            Assert.Equal(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                JsonSerializer.Deserialize<ProfileResult>("{\"birthday\":\"\\/Date(946684800000+0800)\\/\"}", JsonHelper.Options).birthday.Value.ToUniversalTime());
        }

        [Fact]
        public async Task Client_PostsAndGetsJsonWithTokenCookie()
        {
            // Port 0 lets the system pick a free port, which is read and then released for
            // HttpListener to use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                var client = new PassportClient("http://127.0.0.1:" + port + "/");
                string body = null, cookie = null, path = null;
                // The server side answers exactly two requests, login and then profile, and keeps
                // the last path, Cookie header and body for the asserts after each call.
                var serve = Task.Run(async () =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var ctx = await listener.GetContextAsync();
                        path = ctx.Request.Url.AbsolutePath;
                        cookie = ctx.Request.Headers["Cookie"];
                        body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        var reply = i == 0 ? "{\"message\":\"success\",\"passport_id\":\"p1\",\"token\":\"t-1\",\"timeout\":30}"
                                           : "{\"message\":\"success\",\"profile\":{\"passport_id\":\"p1\",\"nickname\":\"张三\"}}";
                        var bytes = Encoding.UTF8.GetBytes(reply);
                        ctx.Response.ContentType = "application/json;charset=utf-8";
                        await ctx.Response.OutputStream.WriteAsync(bytes);
                        ctx.Response.Close();
                    }
                });

                var login = await client.LoginAsync(new LoginRequest { mobile = "13800000000", password = "pw" });
                Assert.Equal("/Passport/Login", path);
                Assert.Equal("13800000000", JsonDocument.Parse(body).RootElement.GetProperty("mobile").GetString());
                // No token has been set yet, so the login goes without a Cookie header.
                Assert.Null(cookie);
                Assert.Equal("t-1", login.Data.token);

                // The token goes into the Cookie header as it stands, with no name before it, as
                // the assert on the next request shows.
                client.Cookie = login.Data.token;
                var profile = await client.GetProfileAsync("p1");
                // Awaiting the server task makes sure it finished and brings out any exception it
                // threw.
                await serve;
                Assert.Equal("/Passport/GetProfile", path);
                Assert.Equal("t-1", cookie);
                Assert.Equal("张三", profile.Data.profile.nickname);
            }
            finally
            {
                // Stopped in finally so the port is freed even when an assert fails.
                listener.Stop();
            }
        }
    }
}
