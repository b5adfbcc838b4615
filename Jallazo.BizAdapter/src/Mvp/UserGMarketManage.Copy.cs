/*
 * Manages per-user basket data. It looks up user lists in the shared DefaultGMarket dictionaries
 * and turns target volumes into buy or sell quantities against the holdings from
 * DefaultGMarket.mPositionModel. It keeps named column layouts in the CSVList dictionary, mirrored
 * in nativ\csv.txt, and parses basket files into futures items, a GBasketData or a
 * BasketTradeRecordData with child orders. Init must run before any method that reads positions,
 * because they dereference DefaultGMarket.mPositionModel. LoadLocalUserData fills CSVList from the
 * file; the save methods either append one auto-named line or rewrite the whole file from CSVList.
 * The import methods read CSV text or Excel rows through SwBaseDataHelper and report failures
 * through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{

    /// <summary>
    /// 个人标的管理
    /// </summary>
    public partial class UserGMarketManage
    {
        private string FileName = "";//用户个人数据目录
        public PositionModel mPositionModel = null;//持仓数据

        /// <summary>
        /// Shortcut to the shared stock price-type helper; each read returns
        /// StockOrderPriceTypeHelper.Instance rather than a value held by this object.
        /// </summary>
        public StockOrderPriceTypeHelper stkOPTHelper
        {
            get
            {
                return StockOrderPriceTypeHelper.Instance;
            }
        }
        /// <summary>
        /// Same pattern for the credit price-type helper: each read returns
        /// CreditOrderPriceTypeHelper.Instance.
        /// </summary>
        public CreditOrderPriceTypeHelper crtOPTHelper
        {
            get
            {
                return CreditOrderPriceTypeHelper.Instance;
            }
        }

        /// <summary>
        /// Creates the shared position model that GetPostionList, GetUserDataList and
        /// GetComDataByS05Data read, so it must run before any of them. Calling it again replaces
        /// the model reference.
        /// </summary>
        public static void Init()
        {
            DefaultGMarket.mPositionModel = new PositionModel();
        }
        /// <summary>
        /// 得到一个用户的个人列表
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static UserGMarket GetUserMarket(string name)
        {
            // Reads UserMarketList, while GetUserGMarket reads the separate GUserBasket
            // dictionary, so a name found by one may be missing from the other. An unknown name
            // gives null, not an exception.
            if (DefaultGMarket.UserMarketList.ContainsKey(name))
            {
                return DefaultGMarket.UserMarketList[name];
            }
            return null;
        }
        /// <summary>
        /// 行情等赋值使用
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static UserGMarket GetUserGMarket(string name)
        {
            if (DefaultGMarket.GUserBasket.ContainsKey(name))
            {
                return DefaultGMarket.GUserBasket[name];
            }
            return null;
        }
        /// <summary>
        /// 增加一个数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="Market"></param>
        public static void AppendData(string key, UserGMarket Market)
        {
            // Only the first market added under a key is kept; a later call with the same key is
            // ignored rather than replacing the entry.
            if (!DefaultGMarket.GUserBasket.ContainsKey(key))
            {
                DefaultGMarket.GUserBasket.Add(key, Market);
            }
        }

        /// <summary>
        /// 得到一个克隆的List
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static List<UserGMarketData> CloneList(UserGMarket user)
        {
            // Builds a new list of Clone() results, so adding or removing entries in the result
            // leaves user.GList unchanged.
            List<UserGMarketData> result = new List<UserGMarketData>();
            for (int i = 0; i < user.GList.Count; i++)
            {
                var tmp = user.GList[i].Clone();
                result.Add(tmp);
            }
            return result;
        }
        /// <summary>
        /// 得到用户持仓的情况
        /// </summary>
        /// <returns></returns>
        public static List<AppCommonPositionData> GetPostionList()
        {
            // Passes true to GetToraPositions, the same argument GetUserDataList and
            // GetComDataByS05Data use, so all three read positions through the same call.
            return DefaultGMarket.mPositionModel.GetToraPositions(true);
        }
        /// <summary>
        /// 根据持仓得到数据
        /// </summary>
        /// <param name="user">个人标的</param>
        /// <param name="dircetion">方向</param>
        /// <returns></returns>
        public static List<UserGMarketData> GetUserDataList(bool isVolumeType, List<UserGMarketData> user, int dircetion)
        {
            int direction = dircetion;
            // In volume mode the caller's list is changed in place and returned: every row becomes
            // a buy of its full Volume, and positions are not read.
            if (isVolumeType)
            {
                for (int i = 0; i < user.Count; i++)
                {
                    user[i].Direction = "买入";//成交量的时候  止取买入
                    user[i].GVolume = user[i].Volume;
                }
                return user;
            }
            else
            {
                // Otherwise each row is cloned, so the caller's list keeps its original values,
                // and only the clone gets the position-based direction and quantity.
                var tmpResult = new List<UserGMarketData>();
                var positionList = DefaultGMarket.mPositionModel.GetToraPositions(true);
                for (int i = 0; i < user.Count; i++)
                {
                    var tmp = user[i].Clone();
                    // Positions are matched on SecurityID and the exchange as text
                    // (ExchangeIdStr), unlike GetComDataByS05Data, which maps the exchange to a
                    // character code.
                    var hasone = positionList.Find((x) => { return x.SecurityID == tmp.SecurityId && x.ExchangeIdStr == tmp.ExchangeId; });
                    if (hasone != null)
                    {
                        tmp.GVolume = Math.Min(tmp.Volume, hasone.Position);
                        tmp.Postion = hasone.Position;
                        // The order is the difference between holding and target: holding 300 with
                        // target 500 gives -200, a buy of 200; holding 800 with target 500 gives
                        // 300, a sell of 300; equal values give a sell of 0.
                        int result = hasone.Position - tmp.Volume;
                        if (result < 0)
                        {
                            tmp.Direction = "买入";
                            tmp.GVolume = Math.Abs(result);
                        }
                        else
                        {
                            tmp.Direction = "卖出";
                            tmp.GVolume = Math.Abs(result);
                        }
                    }
                    else
                    {
                        // With no matching position the whole target is bought and the recorded
                        // position is zero.
                        tmp.Direction = "买入";
                        tmp.Postion = 0;
                        tmp.GVolume = tmp.Volume;
                    }
                    tmpResult.Add(tmp);
                }
                return tmpResult;
            }

        }

        /// <summary>
        /// 加载本地用户数据
        /// </summary>
        public static void LoadLocalUserData()
        {
            // The path is relative to the application base directory, and every method here that
            // touches layouts uses this same nativ\csv.txt file.
            var Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");
            // A missing file leaves CSVList as it is and reports nothing.
            if (!File.Exists(Path))
            {
                return;
            }
            // The file is read with AppConstantString.SystemEncoding, the same encoding the append
            // methods and NextLocalFormatName use.
            using (StreamReader reader = new StreamReader(Path, AppConstantString.SystemEncoding))
            {
                var dataString = string.Empty;
                while ((dataString = reader.ReadLine()) != null)
                {
                    // Each line is name:stock column:volume column:direction column:algorithm
                    // column; a line with any other field count is skipped without notice.
                    var setData = dataString.Split(':');
                    if (setData.Length == 5)
                    {
                        CSVUserData temp = new CSVUserData(setData, false);
                        // When a name repeats, the first line wins, and names already in CSVList
                        // are not overwritten from the file.
                        if (!CSVList.ContainsKey(temp.Name))
                        {
                            CSVList.Add(temp.Name, temp);
                        }
                    }
                }
                reader.Close();
            }
        }
        /// <summary>
        /// 保存本地数据
        /// </summary>
        /// <param name="dataList"></param>
        public static void SaveLocalUserData(int[] dataList)
        {
            var Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");
            // The new name is numbered from the current count, moving past any name already in
            // the list or the file, so the loader does not skip it as a duplicate.
            var Name = NextLocalFormatName(Path);
            // dataList must hold at least four indexes, and only the first four are written. The
            // line is appended to the file but CSVList is not updated, so GetCSVDataByName cannot
            // see the new name until LoadLocalUserData runs again.
            var Context = string.Format("{0}:{1}:{2}:{3}:{4}", Name, dataList[0], dataList[1], dataList[2], dataList[3]);
            // Append mode keeps the existing lines and creates the file when it does not exist
            // yet.
            StreamWriter writer = new StreamWriter(Path, true, AppConstantString.SystemEncoding);
            writer.WriteLine(Context);
            writer.Close();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="name"></param>
        public static void SaveLocalUserData(int[] dataList, string name)
        {
            var Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");
            // An existing entry is updated in place; otherwise a new entry is added under name, so
            // each name appears once in CSVList and in the rewritten file.
            if (CSVList.ContainsKey(name))
            {
                CSVList[name].StockIdIndex = dataList[0];
                CSVList[name].volumeIndex = dataList[1];
                CSVList[name].DirectionIndex = dataList[2];
                CSVList[name].SunfaTypeIndex = dataList[3];
            }
            else
            {
                CSVUserData td = new CSVUserData();
                td.StockIdIndex = dataList[0];
                td.volumeIndex = dataList[1];
                td.DirectionIndex = dataList[2];
                td.SunfaTypeIndex = dataList[3];
                td.Name = name;
                CSVList.Add(name, td);
            }
            // The whole file is rebuilt from CSVList, so entries removed by DelCSVDataByName
            // disappear from disk here, and lines appended to the file but never loaded into
            // CSVList are lost.
            StringBuilder builder = new StringBuilder();
            foreach (var item in CSVList.Values)
            {
                //类似于本地格式1:0:1:2:3
                string innerContext = "";
                innerContext += string.Format("{0}:{1}:{2}:{3}:{4}", item.Name, item.StockIdIndex, item.volumeIndex, item.DirectionIndex,item.SunfaTypeIndex);
                builder.AppendLine(innerContext);
            }
            #region 先重写再写
            // The old file is deleted first because FileMode.OpenOrCreate does not truncate;
            // without the delete, a shorter rewrite would leave the tail of the old content
            // behind.
            if (File.Exists(Path))
            {
                File.Delete(Path);
            }
            using (FileStream fs = new FileStream(Path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs, System.Text.Encoding.UTF8))
                {
                    writer.Write(builder.ToString());
                    writer.Close();
                }
                fs.Close();
            }
            #endregion
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dataList"></param>
        public static void SetLocalUserData(int[] dataList)
        {
            // Behaves like SaveLocalUserData(int[]): it takes the next free name and appends one
            // line without touching CSVList.
            var Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");
            var Name = NextLocalFormatName(Path);
            var Context = string.Format("{0}:{1}:{2}:{3}:{4}", Name, dataList[0], dataList[1], dataList[2], dataList[3]);
            StreamWriter writer = new StreamWriter(Path, true, AppConstantString.SystemEncoding);
            writer.WriteLine(Context);
            writer.Close();
        }

        private static string NextLocalFormatName(string path)
        {
            // Taken names are the keys of CSVList plus the first field of every line in the file,
            // so lines appended since the last load are counted too.
            var used = new HashSet<string>(CSVList.Keys);
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path, AppConstantString.SystemEncoding))
                {
                    used.Add(line.Split(':')[0]);
                }
            }
            // Counting starts at CSVList.Count + 1 and moves up until a name is free. With two
            // entries in CSVList and 本地格式3 already in the file, 3 is taken, so the result is
            // 本地格式4.
            int n = CSVList.Count + 1;
            while (used.Contains(string.Format("本地格式{0}", n)))
            {
                n++;
            }
            return string.Format("本地格式{0}", n);
        }

        /// <summary>
        /// 根据名字得到本地数据
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static CSVUserData GetCSVDataByName(string name)
        {
            // Returns the stored entry itself, which is a reference type, so changing its fields
            // changes CSVList. An unknown name gives null.
            if (CSVList.ContainsKey(name))
            {
                return CSVList[name];
            }
            return null;
        }

        /// <summary>
        /// 根据名字删除
        /// </summary>
        /// <param name="name"></param>
        public static void DelCSVDataByName(string name)
        {
            // Removes the entry from memory only; the file keeps the line until
            // SaveLocalUserData(int[], string) rewrites it from CSVList. An unknown name is
            // ignored.
            if (CSVList.ContainsKey(name))
            {
                CSVList.Remove(name);
            }
        }
        /// <summary>
        /// 得到一个数据的UserGMarket
        /// </summary>
        /// <returns></returns>
        public List<UserGMarketData> GetComDataByS05Data(List<S05CombOrderData> dataList, bool isStock = true)
        {
            // Converts S05 combined order records into UserGMarketData rows, using each record's
            // iTarget as the target volume and the available position to limit sells.
            var result = new List<UserGMarketData>();
            for (int i = 0; i < dataList.Count; i++)
            {
                S05CombOrderData data = dataList[i];
                UserGMarketData temp = new UserGMarketData();
                temp.SecurityId = data.szSecurityID;
                temp.ExchangeId = data.ExchangeID;
                temp.Direction = data.DirectionStr;
                temp.Direction_Lc = data.DirectionStr;
                temp.SuanFa = data.SuanFaMing;
                temp.Volume = data.iTarget;
                // isStock selects the ordinary position list; false reads credit positions
                // instead, and both branches apply the same rules.
                if (isStock)
                {
                    var positionList = DefaultGMarket.mPositionModel.GetToraPositions(true);
                    if (positionList != null)
                    {
                        var sId = temp.SecurityId;
                        char exId = '\0';
                        // Positions store the exchange as one character, so the text code is
                        // mapped: SSE to '1', SZSE to '2', BSE to '4'. Any other code leaves '\0',
                        // which matches no position and is handled as having none.
                        switch (temp.ExchangeId.ToUpper())
                        {
                            case "SSE": exId = '1'; break;
                            case "SZSE": exId = '2'; break;
                            case "BSE": exId = '4'; break;
                        }

                        var tora_PositionData = positionList.Find(x => x.SecurityID == sId && x.ExchangeId == exId);
                        if (tora_PositionData != null)
                        {
                            // The available position, not the total, is used. A sell is capped by
                            // it, so 300 available with a target of 500 gives 300; a buy keeps its
                            // full target.
                            temp.Postion = tora_PositionData.AvailablePosition;
                            if (temp.Direction == "卖出")
                            {
                                var v = Math.Min(temp.Postion, temp.Volume);
                                temp.GVolume = v;
                            }
                            else
                            {
                                temp.GVolume = temp.Volume;
                            }
                        }
                        else
                        {
                            // Without a matching position a sell becomes 0 and a buy keeps its
                            // target, and a null position list is treated the same way.
                            temp.Postion = 0;
                            if (temp.Direction == "卖出")
                            {
                                temp.GVolume = 0;
                            }
                            else
                            {
                                temp.GVolume = temp.Volume;
                            }
                        }
                    }
                    else
                    {
                        temp.Postion = 0;
                        if (temp.Direction == "卖出")
                        {
                            temp.GVolume = 0;
                        }
                        else
                        {
                            temp.GVolume = temp.Volume;
                        }
                    }
                }
                else
                {
                    // Credit positions are matched on their ExchangeID field with the same
                    // character mapping and the same sell and buy rules.
                    var creditList = DefaultGMarket.mPositionModel.GetCreditPositions(true);
                    if (creditList != null)
                    {
                        var sId = temp.SecurityId;
                        char exId = '\0';
                        switch (temp.ExchangeId.ToUpper())
                        {
                            case "SSE": exId = '1'; break;
                            case "SZSE": exId = '2'; break;
                            case "BSE": exId = '4'; break;
                        }
                        var creditPosition = creditList.Find(x => x.SecurityID == sId && x.ExchangeID == exId);
                        if (creditPosition != null)
                        {
                            temp.Postion = creditPosition.AvailablePosition;
                            if (temp.Direction == "卖出")
                            {
                                var v = Math.Min(temp.Postion, temp.Volume);
                                temp.GVolume = v;
                            }
                            else
                            {
                                temp.GVolume = temp.Volume;
                            }
                        }
                        else
                        {
                            temp.Postion = 0;
                            if (temp.Direction == "卖出")
                            {
                                temp.GVolume = 0;
                            }
                            else
                            {
                                temp.GVolume = temp.Volume;
                            }
                        }
                    }
                    else
                    {
                        temp.Postion = 0;
                        if (temp.Direction == "卖出")
                        {
                            temp.GVolume = 0;
                        }
                        else
                        {
                            temp.GVolume = temp.Volume;
                        }
                    }
                }

                //赋值账户
                if (!string.IsNullOrEmpty(data.InvestorID))
                {
                    // Account ids are copied only when present, so an empty value in the record
                    // leaves the row's own default in place.
                    temp.InverstroId = data.InvestorID;
                }
                if (!string.IsNullOrEmpty(data.ShareHolderID))
                {
                    temp.ShareHolderId = data.ShareHolderID;
                }
                result.Add(temp);
            }
            return result;
        }

        /// <summary>
        /// 导入期货篮子
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="name">一篮子</param>
        /// <param name="erroMsg">异常时显示的错误信息</param>
        /// <param name="errorLogs">错误行数记录</param>
        /// <returns></returns>
        public List<GBasketItemData> ImportInstFut(string fileName, string name, out string erroMsg,out List<ErrorLoadFileLog> errorLogs)
        {
            // errorLogs is created before anything is read, so callers get a list, never null,
            // even on an early return.
            errorLogs = new List<ErrorLoadFileLog>();
            var allDataList = new List<GBasketItemData>();
            IFormatProvider chineseFormat = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<String> stockList = null;
            var extStr = System.IO.Path.GetExtension(fileName);
            // ".csv" is matched case-sensitively; any other extension, including ".CSV", goes
            // through the Excel reader.
            switch (extStr)
            {
                case ".csv":
                    stockList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default: stockList = SwBaseDataHelper.ReadFileLinesForExcel(fileName); break;
            }
            // A null line list ends the import with this message and a null result, whereas a bad
            // row below is logged and skipped.
            if (stockList == null)
            {
                erroMsg = "数据为空或文件被占用";
                return null;
            }
            try
            {
                for (var j = 0; j < stockList.Count; j++)
                {
                    var temp = stockList[j];
                    // Row numbers in the log are 1-based (j + 1). A row that is blank, or holds
                    // only commas such as ",,", counts as empty.
                    if (string.IsNullOrEmpty(temp.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j+1,"空行"));
                        continue;
                    }
                    var emptyStr = temp.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(emptyStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "空行"));
                        continue;
                    }
                    var singleDada = temp.Split(',');
                    var fullsecurity = singleDada[0];
                    var inst_id = "";
                    // Only the part before the first dot is looked up, so for a code like abc.X
                    // only abc is used. The exchange then comes from the matched contract, not
                    // from the suffix.
                    if (fullsecurity.Contains('.'))
                    {
                        var sData = fullsecurity.Split('.');
                        inst_id = sData[0];
                    }
                    else
                    {
                        inst_id = fullsecurity;
                    }
                    // The futures contract list is fetched again for every row, and the first
                    // contract with an equal SecurityId is taken.
                    var instList = PresenterHelper.GetLkSecurity(AppAssetType.FUT).ToList();
                    var inst = instList.Find(x => x.SecurityId == inst_id);
                    if (inst == null)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "未找到[" + fullsecurity + "]对应的期货合约"));
                        continue;
                    }
                    var volumeStr = string.Empty;
                    // A missing second column, a non-integer, or a value of zero or less each log
                    // the row and skip it, while the remaining rows still load.
                    if (singleDada.Length < 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "委托数量缺失"));
                        continue;
                    }
                    else
                        volumeStr = singleDada[1];
                    int volume;
                    if (!int.TryParse(volumeStr, out volume))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "权重数量应为整数"));
                        continue;
                    }
                    if (volume <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "委托数量只能为正整数"));
                        continue;
                    }
                    // The contract supplies id, name, exchange and volume multiple; only the
                    // volume comes from the file.
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = inst.SecurityId;
                    item.SecurityName = inst.SecurityName;
                    item.ExchangeID = inst.ExchangeId;
                    item.Fut_Multipler = inst.VolumeMultiple;
                    item.Volume = volume;
                    allDataList.Add(item);
                }
                return allDataList;
            }
            catch (Exception e)
            {
                // An exception ends the whole import: it is traced, its message is returned, and
                // rows already parsed are dropped, while errorLogs keeps the rows logged so far.
                TraceHelper.Default.Error("读取一篮子股票出错：" + e.Message);
                erroMsg = e.Message ?? "";
                return null;
            }
        }

        /// <summary>
        /// 从本地获取数据
        /// </summary>
        public GBasketData LoadGBasketData(String fileName, string name, out string erroMsg, out  List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            // The basket is marked private and filled row by row through SetGbasketData.
            var result = new GBasketData(name);
            result.BasketType = "private";
            IFormatProvider chineseFormat = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<String> stockList = null;
            var extStr = System.IO.Path.GetExtension(fileName);
            switch (extStr)
            {
                case ".csv":
                    stockList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default: stockList = SwBaseDataHelper.ReadFileLinesForExcel(fileName); break;
            }
            if (stockList == null)
            {
                erroMsg = "数据为空或文件被占用";
                return null;
            }
            try
            {
                for (var j = 0; j < stockList.Count; j++)
                {
                    var temp = stockList[j];
                    if (string.IsNullOrEmpty(temp.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j+1,"空行"));
                        continue;
                    }
                    var emptyStr = temp.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(emptyStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "空行"));
                        continue;
                    }
                    var singleDada = temp.Split(',');
                    var fullsecurity = singleDada[0];
                    // Unlike ImportInstFut, the code must carry a dot-separated exchange suffix; a
                    // bare code is logged as a format error.
                    var dada = fullsecurity.Split('.');
                    if (dada.Length <= 1)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "股票代码格式出错"));
                        continue;
                    }
                    var securityID = dada[0];
                    var extype = default(TTORATstpExchangeIDType);
                    // SH, SZ and BJ are matched case-insensitively, along with their Chinese
                    // names. An unknown suffix is not logged, and extype keeps the enum's default
                    // value.
                    switch (dada[1].ToUpper())
                    {
                        case "SH": extype = TTORATstpExchangeIDType.Shanghai; break;
                        case "上海": extype = TTORATstpExchangeIDType.Shanghai; break;
                        case "SZ": extype = TTORATstpExchangeIDType.Shenzhen; break;
                        case "深圳": extype = TTORATstpExchangeIDType.Shenzhen; break;
                        case "北京": extype = TTORATstpExchangeIDType.Beijing; break;
                        case "BJ": extype = TTORATstpExchangeIDType.Beijing; break;
                    }
                    var volumeStr = string.Empty;
                    if (singleDada.Length < 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "委托数量缺失"));
                        continue;
                    }
                    else
                        volumeStr = singleDada[1];
                    // Here the volume only has to parse as an integer; no range check follows
                    // before it is stored.
                    int volume;
                    if (!int.TryParse(volumeStr, out volume))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(j + 1, "权重数量应为整数"));
                        continue;
                    }
                    // The exchange is passed as the enum field's description text, not as the enum
                    // value.
                    result.SetGbasketData(extype.GetEnumFieldDescription(), securityID, volume);
                }
                return result;
            }
            catch (Exception e)
            {
                // As in ImportInstFut, an exception drops the partly filled basket and returns
                // null with the exception message.
                TraceHelper.Default.Error("读取一篮子股票出错：" + e.Message);
                erroMsg = e.Message ?? "";
                return null;
            }
        }

        /// <summary>
        /// Empty or unmatched text gives PolicyBySelCopy. 金额 is tested before 权重, so text
        /// containing both gives PolicyByMoney.
        /// </summary>
        private BasketTradePolicyType GetBasketTradePolicyType(String dataStr)
        {
            var type = BasketTradePolicyType.PolicyBySelCopy;
            if (!string.IsNullOrEmpty(dataStr))
            {
                if (dataStr.Contains("金额"))
                {
                    type = BasketTradePolicyType.PolicyByMoney;
                }
                else if (dataStr.Contains("权重"))
                {
                    type = BasketTradePolicyType.PolicyByWeight;
                }
            }
            return type;
        }
        /// <summary>
        /// Finds the first field containing 浮动 and parses the text after its first two characters.
        /// A field 浮动5 gives priceTick 5 and true, while 价格浮动5 leaves 浮动5 to parse and returns
        /// false. With no such field the result is false and priceTick is 0.
        /// </summary>
        private bool GetBasketPriceTick(String[] dataStr, out int priceTick, out bool cntEro)
        {
            priceTick = 0;
            cntEro = false;
            for (var i = 0; i < dataStr.Length; i++)
            {
                if (dataStr[i].Contains("浮动"))
                {
                    try
                    {
                        return int.TryParse(dataStr[i].Substring(2), out priceTick);
                    }
                    catch (Exception)
                    {
                        cntEro = true;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 导入标准格式的篮子
        /// </summary>
        /// <param name="readDataList"></param>
        /// <param name="name"></param>
        /// <param name="erroMsg"></param>
        /// <returns></returns>
        public BasketTradeRecordData LoadStandBasketData(List<string> readDataList, string name, out string erroMsg)
        {
            erroMsg = "";
            try
            {
                BasketTradeRecordData addInfo = null;

                // One parent record is built for the whole list, and each row adds one child to
                // ChildOrderRecords.
                addInfo = new BasketTradeRecordData();
                addInfo.ChildOrderRecords = new List<BasketChildOrderRecordData>();

                // These flags record which kinds of rows appeared, for the mixed-basket check
                // after the loop.
                bool hasTwap = false;
                bool hasNotTwap = false;
                // Each row's columns are code.suffix, trade type, direction, price type, price and
                // volume, with optional investor and shareholder codes in the seventh and eighth
                // columns.
                for (int listIndex = 0; listIndex < readDataList.Count; listIndex++)
                {
                    string pStr = readDataList[listIndex];
                    var subStrArray = pStr.Split(',');
                    string iclientCode = (subStrArray.Length >= 7) ? subStrArray[6] : "";//投资者账户码
                    string sclientCode = (subStrArray.Length >= 8) ? subStrArray[7] : "";//股东账户码
                    string secuID = subStrArray[0];
                    // An empty code, a code without a dot, or an unrecognised suffix throws, but
                    // the outer catch replaces that message with the general format error.
                    if (secuID == "")
                    {
                        throw new Exception("股票代码" + secuID + "为空");
                    }
                    string secuID_num = secuID.Split('.')[0];
                    char exeChID = 'Z';
                    switch (secuID.Split('.')[1].ToUpper())
                    {
                        case "SH": exeChID = '1'; break;
                        case "上海": exeChID = '1'; break;
                        case "SZ": exeChID = '2'; break;
                        case "深圳": exeChID = '2'; break;
                        case "北京": exeChID = '4'; break;
                        case "BJ": exeChID = '4'; break;
                        default:
                            throw new Exception("股票代码" + secuID + "的交易所无法识别");
                    }
                    // Only 算法 and 普通 are accepted; any other text ends the load with a message
                    // naming the type.
                    string typeStr = subStrArray[1];
                    TradeMethodType t_method = TradeMethodType.NormalTrade;
                    if (typeStr == "算法")
                    {
                        t_method = TradeMethodType.AlgoTrade;
                    }
                    else if (typeStr == "普通")
                    {
                        t_method = TradeMethodType.NormalTrade;
                    }
                    else
                    {
                        erroMsg = "交易类型[" + typeStr + "]无法识别";
                        return null;
                    }

                    string dirStr = subStrArray[2];
                    // An empty direction keeps '0' and loads as a buy; '1' marks a sell.
                    char dirChar = '0';
                    if (!string.IsNullOrEmpty(dirStr))
                    {

                        if (dirStr == "买入" || dirStr == "买")
                        {
                            dirChar = '0';
                        }
                        else if (dirStr == "卖出" || dirStr == "卖")
                        {
                            dirChar = '1';
                        }
                        else
                        {
                            erroMsg = "交易方向" + dirStr + "无法识别";

                            return null;
                        }
                    }

                    // These are the defaults when the price-type column is empty: 'a' for
                    // algorithm rows and NoLimitPrice for normal rows.
                    char pType = 'a';
                    MonitorPriceType tempMonitorPriceType = MonitorPriceType.NoLimitPrice;//股票价格类型，传入MonitorWindow的价格类型
                    double exePrice = 0;
                    if (t_method == TradeMethodType.AlgoTrade)
                    {
                        hasTwap = true;
                        string twapPType = subStrArray[3];
                        if (!string.IsNullOrEmpty(twapPType))
                        {
                            // Algorithm price types accept Chinese numerals or digits, so 对手价一 and
                            // 对手价1 both map to '1', and several market-order names all map to 'a'.
                            switch (twapPType)
                            {
                                case "对手价一":
                                case "对手价1":
                                    pType = '1';
                                    break;
                                case "对手价二":
                                case "对手价2":
                                    pType = '2';
                                    break;
                                case "对手价三":
                                case "对手价3":
                                    pType = '3';
                                    break;
                                case "对手价四":
                                case "对手价4":
                                    pType = '4';
                                    break;
                                case "对手价五":
                                case "对手价5":
                                    pType = '5';
                                    break;
                                case "市价":
                                case "最优五档转撤销":
                                case "五档转撤销":
                                    pType = 'a';
                                    break;
                                case "本方价一":
                                case "本方价1":
                                    pType = '6';
                                    break;
                                case "本方价二":
                                case "本方价2":
                                    pType = '7';
                                    break;
                                case "本方价三":
                                case "本方价3":
                                    pType = '8';
                                    break;
                                case "本方价四":
                                case "本方价4":
                                    pType = '9';
                                    break;
                                case "本方价五":
                                case "本方价5":
                                    pType = '0';
                                    break;
                                case "五档转限价":
                                case "最优五档转限价":
                                    pType = 'd';
                                    break;
                                case "本方最优":
                                    pType = 'f';
                                    break;
                                case "对手方最优":
                                    pType = 'e';
                                    break;
                                case "最新价":
                                    pType = 'b';
                                    break;
                                case "组合":
                                    pType = 'h';
                                    break;
                                default:
                                    erroMsg = "算法价格类型"
                                        + twapPType
                                        + "无法识别";
                                    return null;
                            }
                        };
                    }
                    else if (t_method == TradeMethodType.NormalTrade)
                    {
                        hasNotTwap = true;
                        string priceType = subStrArray[3];
                        if (!string.IsNullOrEmpty(priceType))
                        {
                            switch (priceType)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":
                                    tempMonitorPriceType = MonitorPriceType.STK_C5;
                                    break;
                                case "五档转限价":
                                case "最优五档成交转限价":
                                    tempMonitorPriceType = MonitorPriceType.STK_CL5;
                                    break;
                                case "买一价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BB1;
                                    break;
                                case "买二价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BB2;
                                    break;
                                case "买三价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BB3;
                                    break;
                                case "买四价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BB4;
                                    break;
                                case "买五价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BB5;
                                    break;
                                case "最新价":
                                    tempMonitorPriceType = MonitorPriceType.STK_NEWP;
                                    break;
                                case "卖一价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BS1;
                                    break;
                                case "卖二价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BS2;
                                    break;
                                case "卖三价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BS3;
                                    break;
                                case "卖四价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BS4;
                                    break;
                                case "卖五价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BS5;
                                    break;
                                case "自定义":
                                    tempMonitorPriceType = MonitorPriceType.STK_DEF;
                                    break;
                                case "涨停价":
                                    tempMonitorPriceType = MonitorPriceType.STK_BUYP;
                                    break;
                                case "跌停价":
                                    tempMonitorPriceType = MonitorPriceType.STK_SELLP;
                                    break;
                                case "本方最优":
                                    tempMonitorPriceType = MonitorPriceType.STK_MB;
                                    break;
                                case "对手方最优":
                                    tempMonitorPriceType = MonitorPriceType.STK_MS;
                                    break;
                                case "立即成交转撤销":
                                    tempMonitorPriceType = MonitorPriceType.STK_CC;
                                    break;
                                case "全额成交转撤销":
                                    tempMonitorPriceType = MonitorPriceType.STK_AC;
                                    break;
                                default:
                                    erroMsg = "价格类型[" + priceType
                                        + "]无法识别";
                                    return null;
                            }
                        };

                        string priceStr = subStrArray[4];
                        if (!string.IsNullOrEmpty(priceStr))
                        {
                            // The && binds first: the price column is read for the five-level,
                            // best-own or best-counterparty types only on exchange '1', or for a
                            // custom price on any exchange. In every other case the price text is
                            // ignored and exePrice stays 0.
                            if ((tempMonitorPriceType == MonitorPriceType.STK_CL5
                                || tempMonitorPriceType == MonitorPriceType.STK_C5
                                || tempMonitorPriceType == MonitorPriceType.STK_MB
                                || tempMonitorPriceType == MonitorPriceType.STK_MS)
                                && (exeChID == '1') || tempMonitorPriceType == MonitorPriceType.STK_DEF)
                            {
                                double tempPrice;
                                if (double.TryParse(priceStr, out tempPrice))
                                {

                                    exePrice = tempPrice;
                                }
                                else
                                {
                                    erroMsg = "价格[" + priceStr
                                           + "]无法识别";
                                    return null;
                                }
                            }
                        }
                        else
                        {
                            // An empty price is an error only for a custom price.
                            if (tempMonitorPriceType == MonitorPriceType.STK_DEF)
                            {
                                erroMsg = "自定义价格请填入具体价格";
                                return null;
                            }
                        }
                    }
                    string volumeStr = subStrArray[5];
                    int volume = 0;
                    double dtemp;
                    // The volume is parsed as a decimal and truncated, so 150.9 becomes 150.
                    if (double.TryParse(volumeStr, out dtemp))
                    {
                        volume = (int)dtemp;
                    }
                    else
                    {
                        erroMsg = "委托数量" + volumeStr + "无法识别";
                        return null;
                    }

                    // These parent fields are assigned on every row, so after the loop they hold
                    // the last row's values, and targetBasket is replaced by a new GBasketData
                    // each time.
                    addInfo.priceType = tempMonitorPriceType;
                    addInfo.directionType = ApiToraDirectionType.Nothing;
                    addInfo.tradePolicyType = BasketTradePolicyType.Nothing;
                    addInfo.tradeStatusType = BasketTradeRecordDataStatus.ONTEST;
                    addInfo.tradeMethodType = t_method;
                    addInfo.targetBasket = new GBasketData(name);
                    addInfo.StandTwapBSK = true;

                    // Each child links back to the parent and starts with status 新建, and both
                    // weightVolume and exeVolume get the file volume.
                    BasketChildOrderRecordData twapNewData = new BasketChildOrderRecordData(addInfo);
                    twapNewData.weightVolume = volume;
                    twapNewData.exeVolume = volume;
                    twapNewData.SecurityID = secuID_num;
                    // exeChID is '1', '2' or '4' by this point and is stored as the exchange
                    // enum's description text.
                    twapNewData.ExchangeID = ((TTORATstpExchangeIDType)exeChID).GetEnumFieldDescription();
                    twapNewData.ExeStatus = "新建";
                    twapNewData.isLoadBasketData = true;

                    twapNewData.priceTypeEnum = tempMonitorPriceType;
                    twapNewData.Direction = dirChar;
                    twapNewData.exePrice = exePrice;
                    twapNewData.ExetradeMethodType = t_method;

                    if (t_method == TradeMethodType.AlgoTrade)  //新建twapS05策略子单
                    {
                        S05CombOrderData twapS05Data = new S05CombOrderData();
                        addInfo.tradeMethodType = TradeMethodType.AlgoTrade;  //母单至少其中一个子单是twap，那么母单也要设置为twap，异常单回撤时，检查所有子单，但异常子单可能不含twapS05子单。

                        twapS05Data.szSecurityID = secuID_num;
                        twapS05Data.iExchangeID = exeChID;
                        twapS05Data.iDirection = dirChar;
                        twapS05Data.InvestorID = iclientCode;
                        twapS05Data.ShareHolderID = sclientCode;
                        twapS05Data.iTarget = volume;

                        // When neither code is given, exchange '1' takes the first Shanghai
                        // investor id and every other exchange the first Shenzhen one; an empty id
                        // list throws and ends in the general error.
                        if (string.IsNullOrEmpty(twapS05Data.InvestorID) && string.IsNullOrEmpty(twapS05Data.ShareHolderID))
                        {
                            if (exeChID == '1')
                                twapS05Data.InvestorID = FundAccountInfo.ShangHaiInvestIds.ToArray()[0];
                            else
                                twapS05Data.InvestorID = FundAccountInfo.ShenZhenInvestIds.ToArray()[0];
                        }
                        // The report type is looked up by investor id first, then by shareholder
                        // id; when neither key is found, iReportType is left unchanged.
                        if (!string.IsNullOrEmpty(twapS05Data.InvestorID) && GProject.ReportTypeDic.ContainsKey(twapS05Data.InvestorID))
                        {
                            twapS05Data.iReportType = GProject.ReportTypeDic[twapS05Data.InvestorID].iReportType;
                        }
                        else if (!string.IsNullOrEmpty(twapS05Data.ShareHolderID) && GProject.ReportTypeDic.ContainsKey(twapS05Data.ShareHolderID))
                        {
                            twapS05Data.iReportType = GProject.ReportTypeDic[twapS05Data.ShareHolderID].iReportType;
                        }

                        // The parent's basketRecordID is used as the command value, which ties the
                        // strategy order to this basket.
                        twapS05Data.iCommand = addInfo.basketRecordID;
                        twapS05Data.SuanFaMing = SuanFaEngin.VWAPFENBI.GetEnumFieldDescription();
                        GenS05CombOrderDataCS(twapS05Data, true);
                        // The strategy window is fixed at five to ten minutes after loading,
                        // written as HHmmss, and the row's algorithm price type is stored both as
                        // a char and as STYOrderPriceType.
                        twapS05Data.szStartTime = DateTime.Now.AddMinutes(5.0).ToString("HHmmss");
                        twapS05Data.szEndTime = DateTime.Now.AddMinutes(10).ToString("HHmmss");
                        twapS05Data.iInterTime = 30;   //默认30秒执行间隔
                        twapS05Data.PriceType = pType;
                        twapS05Data.iPriceType = (STYOrderPriceType)pType;
                        twapS05Data.Priority = SelectTWAPPriority.OWN.GetEnumFieldObjectValue<char>();
                        twapNewData.orgPolicyOrder = twapS05Data;

                        // The child and the parent each get their own BTRStrategySetting built
                        // from the same S05 record, and the parent's price method is then set to
                        // MULTI.
                        BTRStrategySetting strategySetting = new BTRStrategySetting(twapS05Data);
                        twapNewData.childStragetSetting = strategySetting;
                        twapNewData.parentBasket = addInfo;
                        addInfo.strategySetting = new BTRStrategySetting(twapS05Data);
                        addInfo.strategySetting.PriceType = SelectTWAPPriceMethod.MULTI.GetEnumFieldObjectValue<char>();
                        // After the strategy is attached, the child's own trade method is set to
                        // None, while the parent keeps AlgoTrade.
                        twapNewData.ExetradeMethodType = TradeMethodType.None;
                    }
                    addInfo.ChildOrderRecords.Add(twapNewData);
                }
                // Mixing is rejected only after every row has parsed, so an earlier row error is
                // reported before this one.
                if (hasNotTwap && hasTwap)
                {
                    erroMsg = "篮子不支持算法和普通混合策略，请修改";
                    return null;
                }
                // InitTime is the load time as HHmmss, the same format as the strategy window.
                addInfo.InitTime = DateTime.Now.ToString("HHmmss");
                return addInfo;
            }
            catch (Exception)
            {
                // Any exception, including those thrown above for bad codes, gives this one
                // message; the exception text is not kept.
                erroMsg = "加载出错，请检查篮子格式";
                return null;
            }
        }
    }
}
