/*
 * Keeps trade-right log entries in an encrypted file under nativ, one AES-encrypted line of twelve
 * comma-separated fields per entry, and reads back only today's entries. Reading parses each line
 * and, if any entry is from another day, starts a background task that deletes the file and
 * rewrites today's entries through WriteTradeRightLog. Writing appends under a static lock, and
 * both methods depend on the same path and field order.
 */
using System.IO;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Text;

namespace Jallazo.Common.Utility
{
    public class TradeRightLogger
    {
        static readonly object obj = new object();

        public static List<TradeRightLog> ReadTradeRightLog()
        {
            List<TradeRightLog> logs = new List<TradeRightLog>();
            var today = DateTime.Now.ToString("yyyyMMdd");
            // Any error while reading or parsing, such as a failed decryption or a non-numeric
            // asset type, is swallowed, and entries parsed before it are still returned.
            try
            {
                if (File.Exists(Path.GetFullPath("nativ\\tradeRightLog.csv")))
                {
                    using (StreamReader sr = File.OpenText("nativ\\tradeRightLog.csv"))
                    {
                        string str = "";
                        while ((str = sr.ReadLine()) != null)
                        {
                            var decStr = AESCoder.decrypt(str);
                            var parts = decStr.Split(',');
                            // Lines with fewer than twelve fields are skipped; fields beyond the
                            // twelfth are ignored.
                            if (parts.Length < 12)
                                continue;
                            logs.Add(new TradeRightLog()
                            {
                                AssetType = (AppAssetType)int.Parse(parts[0]),
                                AccountId = parts[1],
                                SecurityId = parts[2],
                                SecurityName = parts[3],
                                ExchangeId = parts[4],
                                ExchangeChn = parts[5],
                                ServerId = parts[6],
                                UpdateDate = parts[7],
                                UpdateTime = parts[8],
                                Description = parts[9],
                                Direction = parts[10],
                                OrderFuncType = parts[11]
                            });
                        }
                    }
                    //清理非当天数据
                    Task.Run(()=> {
                        // Runs after the reader has closed the file; e.g. 3 entries from yesterday
                        // and 2 from today leave a file holding the 2.
                        if (logs.Any(x => x.UpdateDate != today))
                        {
                            File.Delete("nativ/tradeRightLog.csv");
                            WriteTradeRightLog(logs.FindAll(x => x.UpdateDate == today));
                        }
                    });
                }
            }
            catch { }
            // Filtered again so the caller gets only today's entries whether or not the cleanup
            // has finished.
            var res= logs.FindAll(x => x.UpdateDate == today);
            return res;
        }

        public static void WriteTradeRightLog(List<TradeRightLog> logs)
        {
            lock (obj)
            {
                StringBuilder sb = null;
                // Commas in SecurityName and Description become full-width commas so those fields
                // cannot split a line on reading; the lazy sequence is consumed by AppendAllLines
                // inside the lock, which creates the file if absent.
                var enc = logs.Select(x =>
                {
                    sb = new StringBuilder();
                    sb.Append($"{(int)x.AssetType},");
                    sb.Append(x.AccountId + ",");
                    sb.Append(x.SecurityId + ",");
                    sb.Append(x.SecurityName?.Replace(",", "，") + ",");
                    sb.Append(x.ExchangeId + ",");
                    sb.Append(x.ExchangeChn + ",");
                    sb.Append(x.ServerId + ",");
                    sb.Append(x.UpdateDate + ",");
                    sb.Append(x.UpdateTime + ",");
                    sb.Append(x.Description?.Replace(",", "，") + ",");
                    sb.Append(x.Direction + ",");
                    sb.Append(x.OrderFuncType ?? "");
                    return AESCoder.encrypt(sb.ToString());
                });
                File.AppendAllLines("nativ\\tradeRightLog.csv", enc);
            }
        }
    }
}
