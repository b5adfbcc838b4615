/*
 * JSON helpers for the application's local files under the nativ and UP folders, and for picking
 * values out of server replies, all through Newtonsoft.Json. The generic serialize and deserialize
 * wrappers turn failures into null; some file loaders reuse them and others call JsonConvert
 * directly, so on bad input some methods return null while others throw. ReadAppConfig loads
 * nativ\config.json into AppConfig.Instance and then tests the main server by downloading
 * update.json. If that download fails, every configuration string containing the main URL is
 * rewritten to use the backup URL. DumpCustomConfig writes the custom configuration and then
 * raises OnCustomConfigUpdated.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// Shape of nativ\config.json; the lower-case property names become the JSON keys when
    /// DumpAppConfig writes the file.
    /// </summary>
    class NativSetting
    {
        public AppConfig config { get; set; }
        public GlobalSettingConfig setting { get; set; }
    }

    public class JsonHelper
    {
        /// <summary>
        /// 串行化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string SerializeAppData<T>(T val) where T : class
        {
            // Null input and a serializer exception both give null, so a caller cannot tell them
            // apart.
            if (val == null) return null;
            try
            {
                string serializedContent = JsonConvert.SerializeObject(val);
                return serializedContent;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 串行化, 非 ASCII 字符写成 \uXXXX 转义
        /// </summary>
        public static string SerializeAppDataEscapeNonAscii<T>(T val) where T : class
        {
            if (val == null) return null;
            try
            {
                return JsonConvert.SerializeObject(val, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 反串行化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonText"></param>
        /// <returns></returns>
        public static T DeserializeAppData<T>(string jsonText) where T : class
        {
            // Empty text returns null without logging, while a parse error is logged with its full
            // stack trace and also returns null.
            if (string.IsNullOrEmpty(jsonText)) return null;
            try
            {
                var entity = JsonConvert.DeserializeObject<T>(jsonText);
                return entity;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return null;
            }
        }

        #region 仅仅为测试一些网络功能

        /// <summary>
        /// 从Json文本中获取特定字段的值
        /// </summary>
        /// <param name="jsonText"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string DeserializeToSpecificField(string jsonText, string fieldName)
        {
            string val = "";
            if (string.IsNullOrEmpty(jsonText)) return null;
            try
            {
                JObject jsonResult = JsonConvert.DeserializeObject<JObject>(jsonText);
                // Expects the field under a top-level "data" object; a missing data object or a
                // missing field throws inside the try and gives null, as empty input does.
                val = ((object)jsonResult["data"][fieldName]).ToString();
            }
            catch
            {
                val = null;
            }
            return val;
        }

        /// <summary>
        /// 从Json文本中解析红家，平家数量 其名称必须固定为 上涨，下跌，
        /// </summary>
        /// <param name="jsonText"></param>
        public static Tuple<string, string, string> DeserializeRedGreenCount(string jsonText)
        {
            // Each count defaults to "-.-" and keeps that value when its category is absent or
            // parsing fails.
            string redCount = "-.-";
            string greenCount = "-.-";
            string blackCount = "-.-";
            if (!string.IsNullOrEmpty(jsonText))
            {
                try
                {
                    JObject jsonResult = JsonConvert.DeserializeObject<JObject>(jsonText);
                    foreach (var jsonVal in jsonResult.Properties())
                    {
                        // Only the "summary" property is read, as a list of entries with name and
                        // value; the loop stops after it.
                        if (jsonVal.Name == "summary")
                        {
                            foreach (var jToken in jsonVal.Value)
                            {
                                var classify = ((object)jToken["name"]).ToString();
                                var stkCount = ((object)jToken["value"]).ToString();
                                if (classify == "上涨")
                                {
                                    redCount = stkCount;
                                }
                                else if (classify == "下跌")
                                {
                                    greenCount = stkCount;
                                }
                                else if (classify == "平家")
                                {
                                    blackCount = stkCount;
                                }
                            }
                            break;
                        }
                    }
                }
                catch
                {
                }
            }

            // The tuple order is rise, flat, fall, which differs from the order the locals are
            // declared in.
            return Tuple.Create(redCount, blackCount, greenCount);
        }
        #endregion
        /// <summary>
        /// 读取Json文本中的object value
        /// </summary>
        /// <param name="jsonText"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string ReadJsonText(string jsonText, string key)
        {
            var val = string.Empty;
            using (JsonReader reader = new JsonTextReader(new StringReader(jsonText)))
            {
                Boolean skip = false;
                // The value of the token after the first token whose value equals key becomes the
                // result, so a matching property name or string value both trigger it; an object
                // or array in that position leaves the result empty.
                while (reader.Read())
                {
                    if (skip)
                    {
                        if (reader.Value != null)
                            val = reader.Value.ToString();
                        break;
                    }
                    if (reader.Value != null && reader.Value.ToString() == key)
                    {
                        skip = true;
                    }
                }
            }
            return val;
        }
        /// <summary>
        /// 读取App配置文件config.json
        /// </summary>
        public static void ReadAppConfig()
        {
            // This path is relative to the working directory, unlike the loaders below that build
            // theirs from the application base directory.
            var nativSetting = JsonConfigHelper.ReadConfig<NativSetting>(@"nativ\config.json");
            if (nativSetting != null)
            {
                // A missing config section leaves AppConfig.Instance as it was, and the server
                // test below still runs with those values.
                if (nativSetting.config != null) AppConfig.Instance.Init(nativSetting.config);
                // 主连接测试未通过 就把所有地址都替换为备用地址
                if (!ApiHttpRequest.HttpDownload(AppConfig.Instance.Update_ServerPath + "update.json", "nativ/checkConnect.json"))
                {
                    // Each property whose value text contains the main URL gets that part replaced
                    // by the backup URL; JallazoMainServerUrl itself is skipped and keeps the old
                    // address, and both URLs must be non-empty for any change.
                    var oldUrl = AppConfig.Instance.JallazoMainServerUrl;
                    var newUrl = AppConfig.Instance.JallazoBackServerUrl;
                    if (!string.IsNullOrEmpty(oldUrl) && !string.IsNullOrEmpty(newUrl))
                    {
                        PropertyInfo[] properties = typeof(AppConfig).GetProperties();
                        foreach (PropertyInfo property in properties)
                        {
                            string propertyValue = property.GetValue(AppConfig.Instance)?.ToString();
                            if (null != propertyValue && propertyValue.Contains(oldUrl) && property.Name != nameof(AppConfig.Instance.JallazoMainServerUrl))
                            {
                                property.SetValue(AppConfig.Instance, propertyValue.Replace(oldUrl, newUrl));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 导出App配置文件到Json文本
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public static bool DumpAppConfig()
        {
            try
            {
                // Only the config section is written; setting is serialized as null, replacing
                // whatever the file held there.
                var nativSetting = new NativSetting()
                {
                    config = AppConfig.Instance,
                    setting = null
                };
                JsonConfigHelper.WriteConfig<NativSetting>(nativSetting, @"nativ\config.json");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 用于客户端加密秘钥的读取
        /// </summary>
        /// <returns></returns>
        public static string GetRSAKey(string keyPath = @"nativ\rsa_PublicKey.pub")
        {
            // The first and last lines are dropped and the rest are joined with no separator; a
            // file of two lines or fewer yields an empty string.
            string[] keys = File.ReadAllLines(keyPath);
            string returnResult = "";
            for (int i = 1; i < keys.Length - 1; i++)
            {
                returnResult += keys[i];
            }
            return returnResult;
        }
        /// <summary>
        /// 加载用户列表 存储用户的Api路径信息 服务器API的基本配置信息 本地采用configHelper更新该信息
        /// 从软件启动 Api启动时更新到内存中
        /// </summary>
        /// <returns></returns>
        public static List<JallazoApiAccountData> LoadLocalApiAccounts()
        {
            var accountsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\accounts.json");

            string jsonText = string.Empty;
            // OpenOrCreate creates an empty file when none exists; that reads as empty text, which
            // is logged and returns null.
            using (var reader = new FileStream(accountsPath, FileMode.OpenOrCreate))
            {
                Encoding detectedCodepage = EncodingHelper.DetectEncodingByUDE(reader);
                using (var sr = new StreamReader(reader, detectedCodepage))
                {
                    jsonText = sr.ReadToEnd();
                }
            }

            if (string.IsNullOrEmpty(jsonText))
            {
                TraceHelper.Default.Error("加载用户登陆信息时，读入Json文本为空");
                return null;
            }

            // Malformed JSON throws here, since this call is not wrapped the way
            // DeserializeAppData is.
            var accountDatas = JsonConvert.DeserializeObject<List<JallazoApiAccountData>>(jsonText);
            return accountDatas;
        }
        /// <summary>
        /// 保存从内存中用户列表信息到本地文件中 一次更新 多次访问 和LoadLocalApiAccounts()对应使用
        /// </summary>
        /// <param name="accountDatas"></param>
        public static void SaveLocalApiAccounts(List<JallazoApiAccountData> accountDatas)
        {
            // The whole file is overwritten as UTF-8, and LoadLocalApiAccounts reads it back with
            // encoding detection.
            var appBaseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\accounts.json");
            var serializedStr = JsonConvert.SerializeObject(accountDatas);

            using (StreamWriter sw = new StreamWriter(appBaseDir, false, Encoding.UTF8))
            {
                sw.Write(serializedStr);
            }
        }

        /// <summary>
        /// 加载服务器API的基本配置信息 本地采用configHelper更新该信息
        /// </summary>
        /// <returns></returns>
        public static SkywayServerAddressData LoadSkywayServer()
        {
            var server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\server.json");
            // A null result from JsonConfigHelper.ReadConfig is logged and passed on as null.
            var result = JsonConfigHelper.ReadConfig<SkywayServerAddressData>(server);
            if (result == null)
            {
                TraceHelper.Default.Error("加载用户登陆信息时，读入Json文本为空");
                return null;
            }
            return result;
        }

        /// <summary>
        /// 加载服务器API的基本配置信息 本地采用configHelper更新该信息
        /// </summary>
        /// <returns></returns>
        public static SkywayServerNewAddressData LoadSkywayNewServer()
        {
            var server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\SkServer.json");
            var result = JsonConfigHelper.ReadConfig<SkywayServerNewAddressData>(server);
            if (result == null)
            {
                TraceHelper.Default.Error("加载用户后台配置信息时，读入Json文本为空");
                return null;
            }
            return result;
        }

        /// <summary>
        /// 加载本地日志
        /// </summary>
        /// <returns></returns>
        public static Queue<AppLogData> LoadLocalLogs(string logFileName)
        {
            Queue<AppLogData> logs = new Queue<AppLogData>();

            // A relative log name ends up under the application base directory.
            var logFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logFileName);
            if (!File.Exists(logFilePath))
            {
                // A missing file is created empty so later saves can append to it, and this first
                // load returns an empty queue.
                File.Create(logFilePath).Dispose();
                return logs;
            }
            using (StreamReader sr = new StreamReader(logFilePath, Encoding.UTF8))
            {
                var line = string.Empty;
                while ((line = sr.ReadLine()) != null)
                {
                    // Each line holds one JSON object; a line that deserializes to null, such as a
                    // blank one, is skipped, while a malformed line throws.
                    var log = JsonConvert.DeserializeObject<AppLogData>(line);
                    if (log != null) logs.Enqueue(log);
                }
            }
            return logs;
        }

        /// <summary>
        /// 保存到本地日志
        /// </summary>
        /// <param name="logQueue"></param>
        public static void SaveLocalLogs(string logFileName, AppLogData[] logQueue)
        {
            var logFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logFileName);
            if (!File.Exists(logFilePath))
            {
                File.Create(logFilePath).Dispose();
            }
            // Entries are appended one per line in the format LoadLocalLogs reads, keeping the
            // existing entries.
            using (StreamWriter sw = new StreamWriter(logFilePath, true, Encoding.UTF8))
            {
                foreach (var item in logQueue)
                {
                    var js = JsonConvert.SerializeObject(item);
                    sw.WriteLine(js);
                }
            }
        }

        public static List<QFOrderData> LoadLocalQFIIOrder()
        {
            // The path is relative to the working directory; a missing file is created empty, and
            // the method then returns null.
            using (var reader = new FileStream(@"nativ\qfrecord.json", FileMode.OpenOrCreate))
            {
                Encoding detectedCodepage = EncodingHelper.DetectEncodingByUDE(reader);
                using (var sr = new StreamReader(reader, detectedCodepage))
                {
                    var jsonContent = sr.ReadToEnd();
                    if (string.IsNullOrEmpty(jsonContent)) return null;
                    // Bad JSON is logged inside DeserializeAppData and gives null instead of
                    // throwing.
                    var qfDataSet = JsonHelper.DeserializeAppData<List<QFOrderData>>(jsonContent);
                    return qfDataSet;
                }
            }
        }

        public static void DumpQFIIOrderToLocal(List<QFOrderData> data)
        {
            // Opening the writer truncates the file, so null data, or data that fails to
            // serialize, leaves an empty file.
            using (StreamWriter sw = new StreamWriter(@"nativ\qfrecord.json", false, Encoding.UTF8))
            {

                if (data != null)
                {
                    var jsonCotnent = JsonHelper.SerializeAppData(data);
                    if (string.IsNullOrEmpty(jsonCotnent)) return;
                    sw.Write(jsonCotnent);
                }
            }
        }

        public static UpdateConfigData LoadUpdateConfig()
        {
            var updater = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"UP\updateServer.json");

            string jsonText = string.Empty;
            // StreamReader's default UTF-8 handling is used here rather than EncodingHelper; an
            // empty or newly created file deserializes to null.
            using (var reader = new FileStream(updater, FileMode.OpenOrCreate))
            {
                using (var sr = new StreamReader(reader))
                {
                    jsonText = sr.ReadToEnd();
                }
            }

            var updateData = JsonConvert.DeserializeObject<UpdateConfigData>(jsonText);
            return updateData;
        }
        public static void DumpConfigData(UpdateConfigData config)
        {
            // As in DumpQFIIOrderToLocal, the file is emptied on open; the path is relative to the
            // working directory, and the writer uses UTF-8 without a byte order mark.
            using (StreamWriter sw = new StreamWriter(@"UP\updateServer.json", false))
            {

                if (config != null)
                {
                    var jsonCotnent = JsonHelper.SerializeAppData(config);
                    if (string.IsNullOrEmpty(jsonCotnent)) return;
                    sw.Write(jsonCotnent);
                }
                sw.Close();
            }
        }

        /// <summary>
        /// 读取App个性化配置文件AppCustomConfig
        /// </summary>
        [Obsolete]
        public static void ReadCustomConfig()
        {
            var config = JsonConfigHelper.ReadConfig<AppCustomConfig>(@"nativ\customConfig.json");
            if (config != null)
            {
                AppCustomConfig.Instance.Init(config);
            }
        }

        /// <summary>
        /// 导出App个性化配置到本地
        /// </summary>
        /// <returns></returns>
        public static bool DumpCustomConfig()
        {
            try
            {
                // The singleton is saved first and listeners are notified afterwards, with the
                // config as sender and null event args; a write failure skips the event, and an
                // exception from a handler also returns false after the file is written.
                JsonConfigHelper.WriteConfig<AppCustomConfig>(Jallazo.Common.MetaData.AppCustomConfig.Instance, @"nativ\customConfig.json");
                OnCustomConfigUpdated?.Invoke(Jallazo.Common.MetaData.AppCustomConfig.Instance, null);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Raised only by DumpCustomConfig, after the file write; the event is static, so handlers
        /// stay attached until they unsubscribe.
        /// </summary>
        public static event EventHandler OnCustomConfigUpdated;
    }
}
