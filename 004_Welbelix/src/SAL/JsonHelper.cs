/*
 * Sends GET and POST calls to a JSON HTTP service and turns each reply into a ResponseResult,
 * throwing when the call fails or the server reports failure. The public extension methods on
 * BaseClient pass the client's Cookie to private overloads. These build an HttpWebRequest through
 * BuildWebRequestAsync, write a body for POST through WriteOjbectAsync, and deserialize the
 * response stream with the shared Options. A WebException becomes Message and Status through
 * GetErrorInfo and GetErrorStatus, and CheckResponse then judges every result before it is
 * returned.
 */
using System;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.IO;
using Welbelix.SAL;
using System.Threading.Tasks;

namespace Welbelix.SAL
{
    public static class JsonHelper
    {
        public static string LoginUrl { get; set; }

        /// <summary>
        /// The wire format (the one DataContractJsonSerializer used): property names as declared,
        /// dates as "\/Date(ms+zzzz)\/", byte[] as an array of numbers. The server stand-in uses it too.
        /// </summary>
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Converters = { new DateConverter(), new BytesConverter() } };

        /// <summary>
        /// Reads and writes DateTime as the escaped "\/Date(...)\/" string, counting milliseconds
        /// from the Unix epoch.
        /// </summary>
        private class DateConverter : JsonConverter<DateTime>
        {
            private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // "/Date(ms)/" is UTC; "/Date(ms+hhmm)/" is read as local time, as DCJS does.
            public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                string s = reader.GetString();
                // The reader has already unescaped "\/" to "/". Cutting the first 6 characters
                // ("/Date(") and the last 2 (")/") turns "/Date(1500000000000+0800)/" into
                // "1500000000000+0800".
                s = s.Substring(6, s.Length - 8);
                // A sign at index 0 belongs to a negative millisecond count (a date before 1970),
                // so only a sign after position 0 counts as a zone suffix. For example, "-1000"
                // gives sign 0 and is read as UTC.
                int sign = Math.Max(s.LastIndexOf('+'), s.LastIndexOf('-'));
                // Only the digits before the suffix are parsed. The suffix digits themselves are
                // ignored, and the local machine's zone decides the returned local time.
                var utc = Epoch.AddMilliseconds(long.Parse(sign > 0 ? s.Substring(0, sign) : s));
                return sign > 0 ? utc.ToLocalTime() : utc;
            }

            public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
            {
                // Local and Unspecified values are first converted to UTC, so the count is always
                // UTC-based. For example, 1970-01-01 00:00:01 UTC gives 1000.
                long ms = ((value.Kind == DateTimeKind.Utc ? value : value.ToUniversalTime()).Ticks - Epoch.Ticks) / TimeSpan.TicksPerMillisecond;
                var offset = TimeZoneInfo.Local.GetUtcOffset(value);
                // The "hhmm" format prints the offset without a sign, so the sign is added by
                // hand; an offset of -05:00 becomes "-0500". UTC values get no suffix, which
                // matches Read returning UTC when no suffix is present.
                string zone = value.Kind == DateTimeKind.Utc ? "" : (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString("hhmm");
                // Raw output keeps the "\/" escape exactly as written. WriteStringValue would
                // escape the backslash itself.
                writer.WriteRawValue("\"\\/Date(" + ms + zone + ")\\/\"");
            }
        }

        /// <summary>
        /// Maps byte[] to a JSON array of numbers instead of the default base64 string; for
        /// example, {1, 255} is written as [1,255].
        /// </summary>
        private class BytesConverter : JsonConverter<byte[]>
        {
            public override byte[] Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                var bytes = new List<byte>();
                // The reader starts on the StartArray token and advances through each element
                // until EndArray. An empty array "[]" yields an empty array.
                while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                {
                    // GetByte throws when an element is not a number in the range 0 to 255.
                    bytes.Add(reader.GetByte());
                }
                return bytes.ToArray();
            }

            public override void Write(Utf8JsonWriter writer, byte[] value, JsonSerializerOptions options)
            {
                writer.WriteStartArray();
                foreach (var b in value)
                {
                    writer.WriteNumberValue(b);
                }
                writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Rest方式请求JSON格式数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <returns></returns>
        public static async Task<ResponseResult<T>> GetRESTAsync<T>(this BaseClient client, string url)
        {
            // The client's Cookie is what carries its session on this request.
            return await GetRESTAsync<T>(url, client.Cookie);
        }

        private static async Task<ResponseResult<T>> GetRESTAsync<T>(string url, string cookie = null)
        {
            ResponseResult<T> response_result = new ResponseResult<T>();
            try
            {
                // Appends an "rd" query value: "a/b" becomes "a/b?rd=123", and "a/b?x=1" becomes
                // "a/b?x=1&rd=123". Repeated GETs to the same address therefore use differing
                // URLs.
                AddRandomUrl(ref url);
                ResponseResult<WebRequest> req_result = await BuildWebRequestAsync(url, "GET", cookie);
                WebRequest request = req_result.GetData();
                // HttpWebRequest raises WebException for error HTTP statuses, so reaching this
                // block means the server answered successfully.
                using (WebResponse response = await request.GetResponseAsync())
                {
                    Stream stream = response.GetResponseStream();
                    // Any JsonException from a body that does not fit T is not caught here and
                    // leaves the method directly.
                    T obj = JsonSerializer.Deserialize<T>(stream, Options);
                    response_result.Data = obj;
                    response_result.Status = (int)HttpStatusCode.OK;
                }
            }
            catch (WebException ex)
            {
                if (ex != null)
                {
                    // Status becomes the HTTP code, or 0 when no HTTP response exists. Since 0 is
                    // not 200, CheckResponse then throws.
                    response_result.Message = ex.GetErrorInfo();
                    response_result.Status = (int)ex.GetErrorStatus();
                }
                else
                {
                    response_result.Message = ex.Message;
                }
            }

            // CheckResponse throws on any failure, so a returned result has Status 200.
            CheckResponse(response_result);
            return response_result;
        }

        private static void AddRandomUrl(ref string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                var random = new Random(DateTime.Now.Millisecond);
                if (url.Contains("?"))
                {
                    url = url + "&rd=" + random.Next().ToString();
                }
                else
                {
                    url = url + "?rd=" + random.Next().ToString();
                }
            }
        }

        /// <summary>
        /// Post方式请求JSON格式数据
        /// </summary>
        /// <typeparam name="T">发送的对象类型</typeparam>
        /// <typeparam name="ReturnType">返回的对象类型,基本类型</typeparam>
        /// <param name="url">Url</param>
        /// <param name="obj">要传递的值</param>
        /// <param name="cookie">页面，当外部有请求着传递时，传递进来。</param>
        /// <returns>返回请求结果</returns>
        public static async Task<ResponseResult<ReturnType>> PostRESTAsync<T, ReturnType>(this BaseClient client, string url, T obj, string cookie = null)
        {
            // The client's Cookie is what gets forwarded as the request cookie.
            return await PostRESTAsync<T, ReturnType>(url, obj, client.Cookie);
        }

        private static async Task<ResponseResult<ReturnType>> PostRESTAsync<T, ReturnType>(string url, T obj, string cookie = null)
        {
            ResponseResult<ReturnType> response_result = new ResponseResult<ReturnType>();
            try
            {
                ResponseResult<WebRequest> req_result = await BuildWebRequestAsync(url, "POST", cookie);
                WebRequest request = req_result.GetData();
                await WriteOjbectAsync(request, obj);
                var webResponse = await request.GetResponseAsync();

                using (var response = webResponse)
                {
                    // When Set-Cookie carries ".ASPXAUTH", the header is split on ';' and ',' and
                    // the first piece naming it is kept; ".ASPXAUTH=abc; path=/" gives
                    // ".ASPXAUTH=abc".
                    cookie = response.Headers["Set-Cookie"];
                    if (cookie != null && cookie.Contains(".ASPXAUTH"))
                    {
                        string[] cookies = cookie.Split(';', ',');

                        foreach (string item in cookies)
                        {
                            if (item.Contains(".ASPXAUTH"))
                            {
                                cookie = item;
                                break;
                            }
                        }
                    }

                    ReturnType data = GetReturnObject<ReturnType>(response);
                    response_result.Data = data;
                    response_result.Status = (int)HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {
                if (ex is WebException)
                {
                    response_result.Message = ((WebException)ex).GetErrorInfo();
                    response_result.Status = (int)((WebException)ex).GetErrorStatus();
                }
                else
                {
                    response_result.Message = ex.Message;
                }
            }
            CheckResponse(response_result);
            return response_result;
        }

        /// <summary>
        /// 检查返回结果是否成功，如果不成功，抛出异常
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="response_result"></param>
        private static void CheckResponse<T>(ResponseResult<T> response_result)
        {
            // A BaseResponse payload passes only when its message is exactly "success". Other
            // payloads pass unless Message is set. Any non-200 Status throws the fixed text rather
            // than Message.
            if (response_result.Status == (int)HttpStatusCode.OK)
            {
                //检查返回值
                if (response_result.Data is BaseResponse)
                {
                    var msg = (response_result.Data as BaseResponse);
                    // The != comparison is ordinal and case-sensitive, so "Success" or a null
                    // message also throws ResponseFailedException.
                    if (msg.message != "success")
                    {
                        throw new ResponseFailedException(msg.message);
                    }
                }
                else if (!string.IsNullOrEmpty(response_result.Message))
                {
                    throw new Exception(response_result.Message);
                }
            }
            else
            {
                throw new Exception("无法连接到服务器");
            }
        }

        /// <summary>
        /// 将指定对象写入请求流
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="request"></param>
        /// <param name="obj"></param>
        private static async Task WriteOjbectAsync<T>(WebRequest request, T obj)
        {
            // A byte[] body is sent as is with a text/plain type, which replaces the JSON content
            // type set by BuildWebRequestAsync.
            if (typeof(T) == typeof(byte[]))
            {
                request.ContentType = "text/plain";
                byte[] buffer = obj as byte[];
                // HttpWebRequest needs ContentLength before the request stream is opened.
                request.ContentLength = buffer.Length;
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(buffer, 0, buffer.Length);
                }
            }
            else
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // The object is serialized into memory first, so the whole payload exists
                    // before the request stream opens.
                    JsonSerializer.Serialize(stream, obj, Options);
                    byte[] postData = stream.ToArray();
                    using (Stream reqStream = await request.GetRequestStreamAsync())
                    {
                        reqStream.Write(postData, 0, postData.Length);
                    }
                }
            }
        }

        private static async Task<ResponseResult<WebRequest>> BuildWebRequestAsync(this string url, string method, string cookie = null)
        {
            ResponseResult<WebRequest> result = new ResponseResult<WebRequest>();

            // The cast holds for http and https addresses. Other schemes throw here, as does a
            // malformed URL, and these exceptions reach the caller's catch block; the GET path
            // lets them escape because it catches only WebException.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            if (method == "POST")
            {
                // Only POST sends a body, so only POST gets a content type.
                request.ContentType = "application/json;charset=utf-8";
            }
            request.Accept = "application/json;charset=utf-8";
            request.Method = method;
            result.Data = request;

            // A null or empty cookie sends no Cookie header.
            if (!string.IsNullOrEmpty(cookie))
            {
                request.Headers["Cookie"] = cookie;
            }
            // The builder itself never reports failure; any problem surfaces as an exception.
            result.Status = (int)HttpStatusCode.OK;
            return result;
        }

        private static T GetReturnObject<T>(WebResponse response)
        {
            string cookies = response.Headers["Set-Cookie"];

            // Disposing the stream closes the reply body once it has been deserialized.
            using (Stream stream = response.GetResponseStream())
            {
                T obj = JsonSerializer.Deserialize<T>(stream, Options);
                return obj;
            }
        }

        /// <summary>
        /// HTTP请求错误信息
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static HttpStatusCode GetErrorStatus(this WebException ex)
        {
            // A failure without an HTTP reply, such as a name-resolution error, has no response
            // and maps to 0.
            HttpWebResponse response = ex.Response as HttpWebResponse;
            if (response != null)
            {
                return response.StatusCode;
            }

            //预定义的错误
            return (HttpStatusCode)0;
        }

        /// <summary>
        /// Uses the same mapping for a response object passed in directly: null gives 0.
        /// </summary>
        public static HttpStatusCode GetHttpStatusCode(HttpWebResponse res)
        {
            if (res != null)
            {
                return res.StatusCode;
            }
            //预定义的错误
            return (HttpStatusCode)0;
        }

        public static string GetErrorInfo(this WebException ex)
        {
            HttpWebResponse response = ex.Response as HttpWebResponse;
            try
            {
                if (response != null)
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        // The error body must be a JSON string literal; "\"Not found\"" yields Not
                        // found. Any other body makes Deserialize throw, and that exception leaves
                        // the method.
                        var error_info = JsonSerializer.Deserialize<string>(stream, Options);
                        return error_info;
                    }
                }
                // With no HTTP reply, the exception's own message is the error text.
                return (ex.Message);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
