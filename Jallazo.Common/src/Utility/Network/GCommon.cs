/*
 * Static helpers for the networking code: millisecond and second Unix timestamps, format checks
 * for times and YYYYMMDD days, string keys for trades and instrument/trading-day pairs, JSON deep
 * copies of lists, marshaling between byte arrays and structs, and HTTP file download. The format
 * checks build on one another: IsNumeric backs the time and day checks, and NextDays only moves
 * days that IsStandardDayYYYYMMDD accepts. No member keeps state between calls, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Jallazo.Common.Utility.Network.Fields;

namespace Jallazo.Common.Utility.Network
{
    //公用函数
    class GCommon
    {
        #region 日志
        /// <summary>
        /// Builds a hex dump: the buffer length, then each byte as two hex digits. The loop stops
        /// after index 60, that is 61 bytes, and appends a "......" marker. For example, {0x01,
        /// 0xAB} gives "02 01 AB ".
        /// </summary>
        public static void LOG(byte[] buff, int i = 0)
        {
            string s = buff.Length.ToString("X2") + " ";
            for (int j = 0; j < buff.Length; j++)
            {
                s += buff[j].ToString("X2") + " ";
                if (j >= 60)
                {
                    s += "......";
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 得到一个字符串内出现给定子串的次数
        /// </summary>
        /// <param name="str"></param>
        /// <param name="substring"></param>
        /// <returns></returns>
        public static int SubStringCount(string str, string substring)
        {
            // Counts non-overlapping matches by removing them all and dividing the length lost by
            // the substring length. For example, "ababa" with "aba" becomes "ba": (5 - 2) / 3 = 1.
            // An empty substring passes Contains, and then Replace throws.
            if (!str.Contains(substring)) return 0;
            string strReplaced = str.Replace(substring, "");
            return (str.Length - strReplaced.Length) / substring.Length;
        }

        #region 把当前时间转换为时间戳
        /// <summary>
        ///     把当前时间转换为时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp()
        {
            // Milliseconds since the Unix epoch. The epoch DateTime has no Kind, and subtraction
            // ignores Kind, so UtcNow supplies the UTC offset. Convert.ToInt64 rounds the
            // fractional milliseconds to the nearest whole number rather than truncating.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
        }

        /// <summary>
        ///     把当前时间转换为时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp_Seconds()
        {
            // The same as GetTimeStamp, but in whole seconds, rounded to the nearest second.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }
        /// <summary>
        /// 把北京时间的任意时间 转换为时间戳
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="min"></param>
        /// <param name="sec"></param>
        /// <returns></returns>
        public static long GetTimeStamp_BJ(int year, int month, int day, int hour, int min, int sec, int millisecond = 0)
        {
            // The parts are read as Beijing time (UTC+8). Subtracting 8 hours turns them into UTC
            // before the epoch is taken off, so 08:00:00 on the epoch day gives 0. Invalid parts
            // make the DateTime constructor throw.
            return
                Convert.ToInt64(
                        (new DateTime(year, month, day, hour, min, sec, millisecond).AddHours(-8) - new DateTime(1970, 1, 1, 0, 0, 0, 0))
                            .TotalMilliseconds);
        }
        /// <summary>
        /// 把任意时间 转换为时间戳
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="min"></param>
        /// <param name="sec"></param>
        /// <returns></returns>
        public static long GetTimeStamp(int year, int month, int day, int hour, int min, int sec,int millisecond=0)
        {
            // No offset is applied here, so the parts are treated as UTC.
            return Convert.ToInt64((new DateTime(year, month, day, hour, min, sec, millisecond) - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
        }
        #endregion
        #region 判断是否等于0
        /// <summary>
        ///     判断两个浮点数是否相等
        /// </summary>
        /// <param name="a">第一个数</param>
        /// <param name="b">第二个数</param>
        /// <returns></returns>
        public static bool IsEqual(double a, double b) { return (Math.Abs(a - b) <= 0.000001); }
        /// <summary>
        ///     判断浮点数是否等于0
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool IsZero(double a) { return (Math.Abs(a) <= 0.000001); }
        #endregion
        #region 判断字符串是否是全由数字组成
        /// <summary>
        ///     判断字符串是否是全由数字组成
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNumeric(string str)
        {
            // Only ASCII '0' to '9' count as digits. Signs, spaces and decimal points fail, and so
            // do null and empty strings.
            if (string.IsNullOrEmpty(str)) return false;
            char[] temparray = new char[str.Length];
            char[] ctemp = str.ToCharArray();
            for (int i = 0; i < str.Length; i++)
            {
                if (ctemp[i] < '0' || ctemp[i] > '9')
                    return false;
            }
            return true;
        }
        #endregion
        #region 检测一个字符串是否是hh:mm:ss的标准时间格式
        /// <summary>
        ///     检测一个字符串是否是hh:mm:ss的标准时间格式。
        /// </summary>
        /// <param name="sTime">时间字符串。</param>
        /// <returns></returns>
        public static bool IsStandardTime(string sTime)
        {
            // The string must be exactly eight characters with colons at indexes 2 and 5, so each
            // of the three parts has two characters, and each part must be digits. Only layout and
            // digits are checked, not hour, minute or second ranges. A null string throws on
            // Length.
            if (sTime.Length != 8 || SubStringCount(sTime, ":")!=2 || sTime[2] != ':' || sTime[5] != ':')
                return false;

            string[] s = sTime.Split(':');

            foreach (string t in s)
            {
                if (!IsNumeric(t)) return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 生成标准化的成交键值
        /// </summary>
        /// <param name="exchangeid"></param>
        /// <param name="direction"></param>
        /// <param name="tradeid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GenerateKey_Trade(string exchangeid, string direction, string tradeid, eSysType type)
        {
            // The enum contributes its name through ToString. For example, a type value named X
            // with "E", "B" and "9" gives "X_E_B_9".
            return type + "_" + exchangeid + "_" + direction + "_" + tradeid;
        }

        #region 判断是否是标准格式日期YYYYMMDD
        /// <summary>
        ///     判断是否是标准格式日期YYYYMMDD
        /// </summary>
        /// <param name="sDay">日期</param>
        /// <returns></returns>
        public static bool IsStandardDayYYYYMMDD(string sDay)
        {
            if (sDay.Length != 8 || !IsNumeric(sDay))
                return false;
            int iMonth = int.Parse(sDay.Substring(4, 2));
            int iDay = int.Parse(sDay.Substring(6, 2));
            // The day is checked only against 1 to 31, not against the month's length or leap
            // years, and the year is not checked at all.
            return (iMonth >= 1 && iMonth <= 12 && iDay >= 1 && iDay <= 31);

        }
        #endregion
        #region 判断是否是标准格式的时间 HH:mm
        /// <summary>
        ///     判断是否是标准格式的时间 HH:mm
        /// </summary>
        /// <param name="sTime">日期字符串</param>
        /// <returns></returns>
        public static bool IsStandardTimeHHMM(string sTime)
        {
            // Same as IsStandardTime, but for a five-character "HH:mm" with one colon at index 2.
            // Ranges are not checked.
            if (sTime.Length != 5 || SubStringCount(sTime,":")!=1 || sTime[2] != ':')
                return false;

            string[] s = sTime.Split(':');

            foreach (string t in s)
            {
                if (!IsNumeric(t)) return false;
            }

            return true;
        }
        #endregion
        #region 获得下一天
        /// <summary>
        ///     获得下一天
        /// </summary>
        /// <param name="day"></param>
        /// <param name="add"></param>
        /// <returns></returns>
        public static string NextDays(string day, int add = 1)
        {

            // Input that fails the day check comes back unchanged. A day that passes it but does
            // not exist makes the DateTime constructor below throw.
            if (!IsStandardDayYYYYMMDD(day))
                return day;
            DateTime l_day = new DateTime(int.Parse(day.Substring(0, 4)), int.Parse(day.Substring(4, 2)), int.Parse(day.Substring(6, 2)));
            // AddDays handles month and year rollover, and a negative add moves backwards.
            l_day = l_day.AddDays(add);
            return l_day.ToString("yyyyMMdd");
        }
        #endregion

        /// <summary>
        /// 对 {String} 进行两位精度
        /// </summary>
        public static string ToDouble(string aaa)
        {
            string str = string.Empty;
            // Accepts a non-negative integer without leading zeros ("0" or "123"), a decimal with
            // a non-zero integer part ("12." or "12.345"), or "0." followed by digits that include
            // a non-zero one. Anything else, including negatives, "012" and "0.00", falls back to
            // "0.00". For example, "3.14159" gives "3.14".
            if ((!string.IsNullOrEmpty(aaa)) && (Regex.IsMatch(aaa, @"^([1-9]\d*|0)$") || Regex.IsMatch(aaa, @"^([1-9]\d*\.\d*|0\.\d*[1-9]\d*)$")))
            {
                str = Convert.ToDecimal(aaa).ToString("F2");
            }
            else
            {
                str = "0.00";
            }
            return str;

        }

        #region 生成标准化的联合键值
        /// <summary>
        ///     生成标准化的联合键值
        /// </summary>
        /// <param name="instrumentID">合约代码</param>
        /// <param name="TradingDay">交易日</param>
        /// <returns></returns>
        public static string GenerateKey_InstrumentAndTradingDay(string instrumentID, int TradingDay)
        {
            // Produces the same shape as the string overload, so ("AB", 7) and ("AB", "7") both
            // give "AB_7".
            return string.Format("{0}_{1}", instrumentID, TradingDay);
        }

        /// <summary>
        ///     生成标准化的联合键值
        /// </summary>
        /// <param name="instrumentID">合约代码</param>
        /// <param name="TradingDay">交易日</param>
        /// <returns></returns>
        public static string GenerateKey_InstrumentAndTradingDay(string instrumentID, string TradingDay)
        {
            return instrumentID + "_" + TradingDay;
        }
        #endregion

        #region 深度拷贝List
        /// <summary>
        ///     深度拷贝List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="List"></param>
        /// <returns></returns>
        public static List<T> List_Clone<T>(Object List)

        {
            // The argument must be a List<T>, or a class derived from it; otherwise the result is
            // null. The copy is a JSON round trip, so only members that Json.NET serializes and
            // deserializes carry over, and the result shares no object references with the source.
            List<T> source = List as List<T>;
            if (source == null) return null;
            string json = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<List<T>>(json);
        }
        #endregion

        /// <summary>
        /// GetMarketType
        /// </summary>
        /// <param name="instrumentID">合约代码</param>
        public static eMarketType GetMarketType(string instrumentID)
        {
            // The check ignores case and looks for ".SH" or ".SZ" anywhere in the code, so
            // "ABC.sz" counts as STOCK. Any other code is CTP, and a null code throws.
            return (instrumentID.ToUpper().Contains(".SH") || instrumentID.ToUpper().Contains(".SZ")) ? eMarketType.STOCK : eMarketType.CTP;
        }

        public static string GetDllPath()
        {
            // This is the folder of the assembly that holds GCommon, not necessarily the folder of
            // the running executable.
            return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        public static void StringToList(string sArray,ref List<string> list,char sep=',')
        {
            // Pieces are added to the caller's list, skipping empty ones, so "a,,b," adds "a" and
            // "b". Pieces are not trimmed, and the list must not be null.
            foreach (string s in sArray.Split(sep))
            {
                if(!string.IsNullOrEmpty(s))
                    list.Add(s);
            }
        }

        #region ByteToStructure(字节数组转结构体)
        /// <summary>
        /// 字节数组转结构体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataBuffer"></param>
        /// <returns></returns>
        public static T ByteToStructure<T>(byte[] dataBuffer, out bool success) 
        {
            object structure = null;
            // SizeOf runs before the try, so a type without a marshaling layout throws to the
            // caller instead of setting success to false.
            int size = Marshal.SizeOf(typeof(T));
            IntPtr allocIntPtr = Marshal.AllocHGlobal(size);
            success = true;
            try
            {
                // Exactly size bytes are copied from the start of the buffer, and any extra bytes
                // are ignored. A null or shorter buffer throws here, which sets success to false
                // and returns default(T). The unmanaged block is freed in every case.
                Marshal.Copy(dataBuffer, 0, allocIntPtr, size);
                structure = Marshal.PtrToStructure(allocIntPtr, typeof(T));
            }
            catch (Exception ex)
            {
                success = false;
            }
            finally
            {
                Marshal.FreeHGlobal(allocIntPtr);
            }
            return structure == null ? default(T) : (T)structure;
        }

        #endregion
        #region StructureToByte(结构体转字节数组)
        /// <summary>
        /// 结构体转字节数组
        /// </summary>
        /// <param name="structObj">要转换的结构体</param>
        /// <returns>转换后的byte数组</returns>
        public static byte[] StructureToByte<T>(T structure,out bool success)
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] bytes = new byte[size];
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            success = true;
            try
            {
                // fDeleteOld is false because the newly allocated block holds no earlier structure
                // whose contents would need releasing.
                Marshal.StructureToPtr(structure, structPtr, false);

                Marshal.Copy(structPtr, bytes, 0, size);

            }
            catch (Exception ex)
            {
                success = false;
            }
            finally
            {
                Marshal.FreeHGlobal(structPtr);
            }
            // The array is returned even on failure, still full length and zero-filled, so callers
            // must check success.
            return bytes;
        }

        #endregion

        public static bool DownloadFile(string URL, string filename)
        {
            Stream so = null;
            Stream st = null;
            HttpWebResponse myrep = null;
            try
            {
                HttpWebRequest myreq = (HttpWebRequest)HttpWebRequest.Create(URL);
                myrep = (HttpWebResponse)myreq.GetResponse();
                st = myrep.GetResponseStream();
                // FileMode.Create creates the file or truncates an existing one before any data
                // arrives. The body is then copied in 1 KB chunks until Read returns 0.
                so = new FileStream(filename, FileMode.Create);
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, (int)by.Length);
                while (osize > 0)
                {
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, (int)by.Length);
                }
                so.Close();
                st.Close();
                myrep.Close();
                myreq.Abort();
                return true;
            }
            catch (Exception e)
            {
                // Any failure returns false. This includes a bad URL, a WebException that
                // GetResponse throws for error status codes, and I/O errors. A file created before
                // the failure stays on disk with whatever was written.
                return false;
            }
            finally
            {
                if (so != null) so.Close();
                if (st != null) st.Close();
                if (myrep != null) myrep.Close();
            }
        }
    }
}
