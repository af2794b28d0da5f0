namespace Welbelix.BL {
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Text;

    /// <summary>
    /// Json helper.
    /// </summary>
    public class JsonHelper {
        /// <summary>
        /// Gets the json from the specified object.
        /// </summary>
        /// <returns>The json.</returns>
        /// <param name="obj">Object.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static string GetJson<T>(T obj) {
            try {
                //将对象T 序列化成json格式
                DataContractJsonSerializer ser = new DataContractJsonSerializer(obj.GetType());
                using (MemoryStream stream = new MemoryStream()) {
                    ser.WriteObject(stream, obj);
                    // The output is decoded as UTF-8, the encoding that DataContractJsonSerializer
                    // writes by default.
                    string jsonString = Encoding.UTF8.GetString(stream.ToArray());
                    return jsonString;
                }
            }
            catch (Exception) {
            }
            // Null means serialization failed. Any exception is swallowed here.
            return null;
        }

        /// <summary>
        /// Parses from json.
        /// </summary>
        /// <returns>The from json.</returns>
        /// <param name="szJson">Sz json.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static T ParseFromJson<T>(string szJson) {
            try {
                //将json字符串反序列化成 类型为T的对象
                T obj = Activator.CreateInstance<T>();
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(szJson))) {
                    DataContractJsonSerializer dcjs = new DataContractJsonSerializer(obj.GetType());
                    return (T)dcjs.ReadObject(ms);
                }
            }
            catch (Exception) {
            }
            // Returns default(T) for a null string, malformed JSON or a type that cannot be built,
            // so callers cannot tell these cases apart from a JSON null.
            return default(T);
        }
    }
}
