/*
 * Reads a transfer-position list from a local file and turns each row into a
 * TransferPositionDataItem holding security code, exchange and volume. A .csv file is read as
 * plain lines, and any other extension goes through the spreadsheet reader. Rows that fail a check
 * are skipped and logged in errorLogs with their 1-based row number, while a row without a comma
 * or any exception drops the whole result and returns null with a message. CSVUserData describes a
 * row layout as column indexes, and CSVList holds such layouts in a static dictionary shared by
 * all instances.
 */
#region Using Directives

using System;


using System.Collections.Generic;

using System.Linq;


using System.IO;





using System.Net.Sockets;




using System.Globalization;



using System.Windows.Forms;


using Jallazo.Common;

using Jallazo.WorkingFlow;

using Jallazo.Common.MetaData;

using Jallazo.Common.structs;

using Jallazo.Common.Utility;

using Jallazo.Common.RequestResponse;
#endregion

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// Shared instance created once when the type is first used.
        /// </summary>
        public static readonly UserGMarketManage DefaultGMarket = new UserGMarketManage();
        public static Dictionary<string, CSVUserData> CSVList = new Dictionary<string, CSVUserData>();
        #region Fields
        private Dictionary<string, UserGMarket> UserMarketList = new Dictionary<string, UserGMarket>();
        private Dictionary<string, UserGMarket> GUserBasket = new Dictionary<string, UserGMarket>();



        #endregion

        #region 導入用戶O圖赢h程
        /// <summary>
        /// Returns null when the file yields no lines or any exception occurs; otherwise returns
        /// the valid rows, possibly none, with rejected rows described in errorLogs.
        /// </summary>
        public List<TransferPositionDataItem> LoadPostTransferFromLocalFile(AppAssetType assetType, string fileName, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            IFormatProvider fmt = new CultureInfo("zh-CN", true);
            List<string> lines = null;
            string extName = Path.GetExtension(fileName);
            switch (extName)
            {
                case ".csv":
                    {
                        lines = SwBaseDataHelper.ReadFileAllLines(fileName);
                    }
                    break;
                default:
                    {
                        string msg;
                        // The reader's message is discarded; failure shows only through a null or
                        // empty list and the generic erroMsg below.
                        lines = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out msg);
                    }
                    break;
            }
            if (lines == null || lines.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }

            List<TransferPositionDataItem> rtn = new List<TransferPositionDataItem>();
            try
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    string txt = lines[i];
                    // Whitespace-only lines are logged as empty and skipped.
                    if (string.IsNullOrEmpty(txt.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // Lines holding only commas and spaces, such as ", ,", count as empty too.
                    string formatTxt = txt.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(formatTxt)) //検查空行
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // The original line is split, so tmp[0] is the code and tmp[1] the volume;
                    // extra columns are ignored.
                    string[] tmp = txt.Split(',');
                    // This throw lands in the catch below and discards every row already parsed.
                    if (tmp.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }
                    TransferPositionDataItem item = new TransferPositionDataItem();

                    #region 解析Securityid
                    string securityid = tmp[0];
                    if (string.IsNullOrEmpty(securityid))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                        continue;
                    }
                    // The code must be exactly "code.market", e.g. "123456.SZ" gives ["123456",
                    // "SZ"]; "123456" or "1.2.3" is logged and skipped.
                    string[] sIDs = securityid.Split('.');
                    if (sIDs.Length != 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, securityid + "格式有误"));
                        continue;
                    }
                    string securityID = sIDs[0];

                    char exchid = '\0';
                    // ToUpper lets "sz" match; an unrecognised market leaves exchid as '\0', which
                    // is still used in the lookup below.
                    switch (sIDs[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            exchid = DefGlobal.CHAR_EXCHANGE_SH;
                            break;
                        case "SZ":
                        case "深圳":
                            exchid = DefGlobal.CHAR_EXCHANGE_SZ;
                            break;
                        case "BJ":
                        case "北京":
                            exchid = DefGlobal.CHAR_EXCHANGE_BJ;
                            break;
                        default:
                            break;
                    }
                    item.SecurityID = securityID;
                    item.ExchangeID = exchid;
                    // The lookup uses the stock or credit security table by asset type; other
                    // asset types skip this check.
                    if (assetType == AppAssetType.StockAsset)
                    {
                        AppInstrumentData appInstrumentData = PresenterHelper.FindSecurity(securityID + "." + DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)exchid));
                        if (appInstrumentData == null)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "代码或市场有误"));
                            continue;
                        }
                    }
                    else if (assetType == AppAssetType.CreditAsset)
                    {
                        var appInstrumentData = PresenterHelper.FindCreditSecurity(securityID + "." + DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)exchid));
                        if (appInstrumentData == null)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "代码或市场有误"));
                            continue;
                        }
                    }
                    #endregion
                    #region 解析数量
                    string svol = tmp[1];
                    int ivol = 0;
                    // A failed parse leaves 0, so text, "1.5", zero and negative values all end up
                    // logged as a bad volume.
                    Int32.TryParse(svol, out ivol);
                    if (ivol <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, securityID + "数量有误"));
                        continue;
                    }
                    item.ExeVolume = ivol;
                    #endregion

                    // Only rows that pass every check reach the result.
                    rtn.Add(item);
                }//for
            }
            catch (Exception e)
            {
                erroMsg = "读文件出错:" + e.Message;
                return null;
            }
            return rtn;

        }

        #endregion
    }



    /// <summary>
    /// Names a row layout and holds the zero-based column positions of its fields.
    /// </summary>
    public class CSVUserData
    {
        public string Name
        {
            get;
            set;
        }
        public int StockIdIndex
        {
            get;
            set;
        }
        public int volumeIndex
        {
            get;
            set;
        }
        public int DirectionIndex
        {
            get;
            set;
        }
        public int SunfaTypeIndex
        {
            get;
            set;
        }
        public int InverstorId
        {
            get;
            set;
        }
        public int ShareHolderId
        {
            get;
            set;
        }
        public CSVUserData()
        {
        }

        /// <summary>
        /// tempS needs at least five entries, a name then four integers; int.Parse throws on
        /// non-numbers and a short array throws on indexing. The last two indexes are fixed at 4
        /// and 5 rather than read from tempS.
        /// </summary>
        public CSVUserData(string[] tempS, bool MoreInverstor = false)
        {
            Name = tempS[0];
            StockIdIndex = int.Parse(tempS[1]);
            volumeIndex = int.Parse(tempS[2]);
            DirectionIndex = int.Parse(tempS[3]);
            SunfaTypeIndex = int.Parse(tempS[4]);
            InverstorId = 4;
            ShareHolderId = 5;
        }
    }
}
