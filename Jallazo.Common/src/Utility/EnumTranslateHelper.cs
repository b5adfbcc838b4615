/*
 * Singleton holding two lookup tables that map a type name to its code-to-text pairs, one keyed by
 * single characters and one by strings. LoadEnumData fills both from files under the nativ folder
 * beside the application. Each file is read with a detected encoding, passed through
 * AESCoder.decrypt and parsed as JSON. Until a load succeeds the tables are empty, and every
 * lookup falls back to an empty string, '\0' or an empty list. The lookups translate a code to its
 * text, a text back to its character code, or list all texts of a type.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 枚举映射帮助器
    /// </summary>
    public class EnumTranslateHelper
    {
        // 采用枚举数据文件
        // 主键类型名称 子项为具体枚举值
        private string EnumDataPath;

        /// <summary>
        /// Type name to (character code → display text); LoadEnumData replaces it as a whole rather
        /// than merging into it.
        /// </summary>
        private Dictionary<string, Dictionary<char, string>> EnumDataMap;


        // 采用枚举数据文件
        // 主键类型名称 子项为具体枚举值
        private string StrEnumDataPath;

        /// <summary>
        /// Same shape as EnumDataMap but keyed by string codes; filled from the second file.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> StrEnumDataMap;

        /// <summary>
        /// Only One Instance
        /// </summary>
        private EnumTranslateHelper()
        {
            EnumDataMap = new Dictionary<string, Dictionary<char, string>>();
            // Built from the application base directory, so the result does not depend on the
            // current working directory.
            EnumDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\enumdata.json");

            StrEnumDataMap = new Dictionary<string, Dictionary<string, string>>();
            StrEnumDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\strenumdata.json");
        }

        /// <summary>
        /// Created when the class is first used; the constructor only sets paths and empty maps, so
        /// LoadEnumData must run before any lookup returns text.
        /// </summary>
        public static readonly EnumTranslateHelper Instance = new EnumTranslateHelper();

        /// <summary>
        /// 加载枚举类型映射表
        /// </summary>
        /// <returns></returns>
        public bool LoadEnumData()
        {
            #region 加载Char和String的类型映射表

            var strJsonContent = string.Empty;
            using (var reader = new FileStream(EnumDataPath, FileMode.Open))
            {
                // The file content is expected to be encrypted text; whatever decrypt returns must
                // be the JSON of the whole table.
                var detectedCodepage = EncodingHelper.DetectEncodingByUDE(reader);
                using (var sr = new StreamReader(reader, detectedCodepage))
                {
                    var encryptedContent = sr.ReadToEnd();
                    strJsonContent = AESCoder.decrypt(encryptedContent);
                }
            }
            // An empty decrypt result, or an empty table from the first file, returns false before
            // the second file is read and leaves both maps untouched; a missing file throws out of
            // the method, since FileMode.Open is outside any try.
            if (string.IsNullOrEmpty(strJsonContent)) return false;

            var deserializeResult = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<char, string>>>(strJsonContent);
            if (deserializeResult.Count <= 0)
                return false;

            EnumDataMap.Clear();
            // The character map is swapped in before the second file is read, so a failure on the
            // second file leaves a new character map beside the old string map.
            EnumDataMap = deserializeResult;
            #endregion

            #region 加载String和String的类型映射表
            strJsonContent = string.Empty;
            using (var reader = new FileStream(StrEnumDataPath, FileMode.Open))
            {
                var detectedCodepage = EncodingHelper.DetectEncodingByUDE(reader);
                using (var sr = new StreamReader(reader, detectedCodepage))
                {
                    var encryptedContent = sr.ReadToEnd();
                    strJsonContent = AESCoder.decrypt(encryptedContent);
                }
            }
            if (string.IsNullOrEmpty(strJsonContent)) return false;

            var deserializeStrResult = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(strJsonContent);
            if (deserializeStrResult.Count <= 0)
                return false;

            StrEnumDataMap.Clear();
            StrEnumDataMap = deserializeStrResult;
            #endregion


            return true;
        }

        /// <summary>
        /// 获得枚举值映射文本
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetValueByEnum(string typeName, char key)
        {
            var value = string.Empty;
            Dictionary<char, string> enumDictionary;
            if (EnumDataMap.TryGetValue(typeName, out enumDictionary))
            {
                if (enumDictionary.TryGetValue(key, out value))
                {
                    return value;
                }
            }
            // A failed inner TryGetValue sets value to null, and the ?? turns every miss, unknown
            // type or unknown key, into an empty string.
            return value ?? string.Empty;
        }

        /// <summary>
        /// 获得枚举值映射文本(枚举值为字符串)
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetValueByEnum(string typeName, string key)
        {
            var value = string.Empty;
            Dictionary<string, string> enumDictionary;
            if (StrEnumDataMap.TryGetValue(typeName, out enumDictionary))
            {
                if (enumDictionary.TryGetValue(key, out value))
                {
                    return value;
                }
            }
            return value ?? string.Empty;
        }

        /// <summary>
        /// 获得枚举值映射文本
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public char GetEnumByValue(string typeName, string value)
        {
            var target = '\0';
            Dictionary<char, string> enumDictionary;
            if (EnumDataMap.TryGetValue(typeName, out enumDictionary))
            {
                // Scans the type's pairs in the dictionary's enumeration order for the first text
                // equal to value under culture-sensitive string.Compare; with no match,
                // FirstOrDefault yields a default pair whose Key is '\0', so '\0' means not found.
                target = enumDictionary.FirstOrDefault(x => string.Compare(x.Value, value) == 0).Key;
            }
            return target;
        }
        /// <summary>
        /// 同上, 代码按 T 返回 (char 或以字符编码的枚举)
        /// </summary>
        public T GetEnumByValue<T>(string typeName, string value)
        {
            char target = GetEnumByValue(typeName, value);
            // For an enum T the character's numeric code becomes the enum value, e.g. 'A' gives
            // the member with value 65; otherwise T must be char, because unboxing the boxed char
            // as any other type throws InvalidCastException.
            return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), target) : (T)(object)target;
        }
        /// <summary>
        /// 获得枚举值文本
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public List<string> GetValueListByEnum(string typeName)
        {
            var prds = new List<string>();
            Dictionary<char, string> enumDictionary;

            if (EnumDataMap.TryGetValue(typeName, out enumDictionary))
            {
                // Texts come out in the dictionary's enumeration order; an unknown type yields an
                // empty list, not null.
                prds.AddRange(enumDictionary.Values.ToArray());
            }
            return prds;
        }
    }
}
