/*
 * Turns a transfer-position file into TransferPositionDataItem records, one per valid row. A
 * ".csv" file is read line by line and any other extension goes through the Excel reader, then
 * each line is split on commas into a "code.market" field and a volume. A bad row is logged with
 * its 1-based row number and skipped. A line without a comma aborts the whole load with a message.
 * The partial UserGMarketManage also holds two string-keyed UserGMarket dictionaries, and
 * CSVUserData stores column positions parsed from a string array.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        #region 读取posttransfer
        /// <summary>
        /// Returns null with erroMsg set when the file yields no lines or parsing throws; otherwise
        /// it returns a list, possibly empty, alongside the per-row logs.
        /// </summary>
        public List<TransferPositionDataItem> LoadPostTransferFromLocalFile(AppAssetType assetType, string fileName, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            erroMsg = "";
            errorLogs = new List<ErrorLoadFileLog>();
            IFormatProvider ifp = new CultureInfo("zh-CN", true);//防止转换时区格式错误datetime.TryParse("2018.4.13",itp)
            List<string> fileTextAllLines = null;
            string ex = Path.GetExtension(fileName);
            // The extension comparison is case-sensitive, so ".CSV" is sent to the Excel reader.
            switch (ex)
            {
                case ".csv":
                    fileTextAllLines = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    fileTextAllLines = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out _);
                    break;
            }

            if (fileTextAllLines == null || fileTextAllLines.Count <= 0)
            {
                erroMsg = "文件已经被打开或数据为空.";
                return null;
            }

            List<TransferPositionDataItem> items = new List<TransferPositionDataItem>();
            try
            {
                for (int i = 0; i < fileTextAllLines.Count; i++)
                {
                    string st = fileTextAllLines[i];
                    if (string.IsNullOrEmpty(st.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    // A row made only of commas, such as ",,", is logged as blank like a truly
                    // empty line.
                    string a = (st.Replace(",", "")).Trim();
                    if (string.IsNullOrEmpty(a))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    // A line with no comma throws, which the catch turns into a failure of the
                    // whole file, discarding rows already parsed.
                    string[] ss = st.Split(',');
                    if (ss.Length == 1)
                    {
                        throw new Exception("格式有误");
                    }

                    var item = new TransferPositionDataItem()
                    {
                    };

                    var stock = ss[0];
                    if (string.IsNullOrEmpty(stock))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "请填入股票代码"));
                        continue;
                    }
                    else
                    {
                        // Exactly one dot is required: "600000.SH" gives code "600000" and suffix
                        // "SH", while "600000" or "a.b.c" is logged and skipped.
                        var codes = stock.Split('.');
                        if (codes.Length != 2)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, stock + "格式有误"));
                            continue;
                        }

                        string code = codes[0];
                        char exchangeId = '\0';
                        // The suffix is uppercased, so "sh" is accepted along with the Chinese
                        // market names; an unknown suffix leaves exchangeId as '\0'.
                        switch (codes[1].ToUpper())
                        {
                            case "SH":
                            case "上海":
                                exchangeId = '1';
                                break;
                            case "SZ":
                            case "深圳":
                                exchangeId = '2';
                                break;
                            case "北京":
                            case "BJ":
                                exchangeId = '4';
                                break;
                        }

                        item.SecurityID = code;
                        item.ExchangeID = exchangeId;

                        // Normal assets are checked against ordinary securities and credit assets
                        // against credit securities; any other asset type skips the existence
                        // check.
                        if (assetType == AppAssetType.NormalAsset)
                        {
                            var inst = PresenterHelper.FindSecurity(code + "." + DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)exchangeId));
                            if (inst == null)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, code + "代码或市场有误"));
                                continue;
                            }

                        }
                        else if (assetType == AppAssetType.CreditAsset)
                        {
                            var inst = PresenterHelper.FindCreditSecurity(code + "." + DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)exchangeId));
                            if (inst == null)
                            {
                                errorLogs.Add(new ErrorLoadFileLog(i + 1, code + "代码或市场有误"));
                                continue;
                            }
                        }

                        var vl = ss[1];
                        int va = 0;
                        // A failed parse leaves va at 0, so "600000.SH,abc" and "600000.SH,-5"
                        // both log "600000数量有误". Columns after the second are ignored.
                        int.TryParse(vl, out va);
                        if (va <= 0)
                        {
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, code + "数量有误"));
                            continue;
                        }
                        else
                        {
                            item.ExeVolume = va;
                        }
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex1)
            {
                erroMsg = "读文件出错:" + ex1.Message;
                return null;
            }

            return items;
        }
        #endregion
        private Dictionary<string, UserGMarket> UserMarketList = new Dictionary<string, UserGMarket>();

        private Dictionary<string, UserGMarket> GUserBasket =
            new Dictionary<string, UserGMarket>();

        public UserGMarketManage()
        {
        }
    }

    /// <summary>
    /// Holds column positions and a name read from a definition row rather than the trade values
    /// themselves.
    /// </summary>
    public class CSVUserData
    {
        public int StockIdIndex { get; set; }
        public int volumeIndex { get; set; }

        public int DirectionIndex { get; set; }

        public int SunfaTypeIndex { get; set; }

        public string Name { get; set; }

        public int InverstorId { get; set; }

        public int ShareHolderId { get; set; }

        public CSVUserData()
        {

        }
        /// <summary>
        /// tempS must have at least five elements, with elements 1 to 4 integer text, or int.Parse
        /// and indexing throw. InverstorId and ShareHolderId are always set to 4 and 5 whatever the
        /// input.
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
