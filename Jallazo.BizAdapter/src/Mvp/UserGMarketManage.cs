/*
 * Manages user baskets and the orders built from them. A default instance holds a position model,
 * and two dictionaries are shared across the process: basket markets by name, and named CSV column
 * layouts. Basket rows are turned into order lines by comparing each target volume with current
 * stock or credit holdings. Column layouts are saved as colon-separated lines in nativ\csv.txt
 * under the application directory. Imported basket files are parsed into futures items, stock
 * baskets or one basket trade record with child orders. Problems come back as an out error
 * message, and some parsers also return logs with 1-based row numbers; Init must run before any
 * method that reads positions.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
     
        //文件路径
        private string FileName;

        /// <summary>
        /// Source of stock and credit holdings for the conversion methods. Init assigns it on the
        /// default instance, so those methods depend on Init having run first.
        /// </summary>
        public PositionModel mPositionModel;

        //导入股票价格方式
        public StockOrderPriceTypeHelper stkOPTHelper { get { return StockOrderPriceTypeHelper.Instance; } }

        public CreditOrderPriceTypeHelper crtOPTHelper { get { return CreditOrderPriceTypeHelper.Instance; } }

        //默认导入管理
        public static readonly UserGMarketManage DefaultGMarket = new UserGMarketManage();

        /// <summary>
        /// Named column-index layouts, keyed by layout name and shared across the process.
        /// LoadLocalUserData fills it, SaveLocalUserData(int[], string) and DelCSVDataByName change
        /// it, and its count supplies the number in default layout names.
        /// </summary>
        public static Dictionary<string, CSVUserData> CSVList = new Dictionary<string, CSVUserData>();

        //初始化
        public static void Init()
        {



            // Creates a new model each time it is called, so a repeated Init replaces the model
            // the default instance was using.
            DefaultGMarket.mPositionModel = new PositionModel();

        }



        /// <summary>
        /// 
        /// 获取Basket数据内容
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>

        public static UserGMarket GetUserMarket(string name)
        {
            // Looks up the basket held under the name and returns null when it is absent rather
            // than throwing, so callers must check the result.
            if (DefaultGMarket.UserMarketList.ContainsKey(name))
            {
                return DefaultGMarket.UserMarketList[name];
            }
            else
                return null;
        }


        /// <summary>
        /// Same lookup pattern as GetUserMarket but over the GUserBasket store, which AppendData
        /// fills; returns null for an unknown name.
        /// </summary>
        public static UserGMarket GetUserGMarket(string name)
        {
            if (DefaultGMarket.GUserBasket.ContainsKey(name))
            {
                return DefaultGMarket.GUserBasket[name];
            }
            else
                return null;
        }

        //获取Market数据
        public static void AppendData(string key, UserGMarket Market)
        {
            // The first add wins: a second AppendData with an existing key is ignored and does not
            // replace the stored market.
            if (!DefaultGMarket.GUserBasket.ContainsKey(key))
            {
                DefaultGMarket.GUserBasket.Add(key, Market);
            }
        }


        /// <summary>
        /// 数据克隆
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static List<UserGMarketData> CloneList(UserGMarket user)
        {
            // Builds a new list in the same order as user.GList. Each row is cloned, so edits to
            // the returned rows leave the originals alone.
            List<UserGMarketData> newList = new List<UserGMarketData>();
            for (int i = 0; i < user.GList.Count; i++)
            {

                // GetUserDataList in volume mode writes straight into the list it receives, so
                // passing it this cloned list keeps the stored rows unchanged.
                UserGMarketData data = user.GList[i].Clone();

                newList.Add(data);
            }



            return newList;
        }

        public static List<AppCommonPositionData> GetPostionList()
        {
            // Returns the stock holdings from the model created by Init. GetUserDataList and
            // GetComDataByS05Data make the same call for their position matching.
            return DefaultGMarket.mPositionModel.GetToraPositions(true);
        }






        /// <summary>
        /// Works out the order volume for each row in one of two ways. In volume mode every row is
        /// a buy of its own Volume. In value mode each target Volume is compared with the current
        /// holding, and the row buys or sells the difference. The direction parameter does not
        /// affect the result.
        /// </summary>
        public static List<UserGMarketData> GetUserDataList(bool isVolumeType, List<UserGMarketData> user, int dircetion)
        {

            int isBuy = dircetion; //0为买入 1卖出
            //按数量，
            if (isVolumeType)
            {
                // Volume mode changes the caller's rows in place and returns the same list object,
                // so no copy is made here.
                for (int n = 0; n < user.Count; n++)
                {
                    user[n].Direction = "买入";
                    user[n].GVolume = user[n].Volume;

                }
                return user;
            }
            else  //按市值
            {
                // Value mode clones every row, so the caller's rows are left untouched and a new
                // list is returned.
                List<UserGMarketData> newList = new List<UserGMarketData>();
                //获取持仓
                List<AppCommonPositionData> newPosList = DefaultGMarket.mPositionModel.GetToraPositions(true);

                // Rows are matched to holdings by security id and exchange string, so a row whose
                // exchange text differs from the position's ExchangeIdStr is treated as having no
                // holding.
                for (int j = 0; j < user.Count; j++)
                {
                    //克隆数据
                    UserGMarketData newData = user[j].Clone();

                    //假设 有持仓，找到持仓
                    AppCommonPositionData findPos = newPosList.Find(x => x.SecurityID == newData.SecurityId && x.ExchangeIdStr == newData.ExchangeId);

                    if (findPos != null)
                    {
                        newData.GVolume = Math.Min(newData.Volume, findPos.Position);

                        newData.Postion = findPos.Position;

                        // Holding minus target gives the trade. With a holding of 1000 and a
                        // target of 300 this is 700, so the row sells 700. With a holding of 200
                        // and a target of 500 it is -300, so the row buys 300.
                        int guderVol = findPos.Position - newData.Volume;

                        // A negative difference means the target is above the holding, so the
                        // shortfall is bought.
                        if (guderVol < 0)       //目标量大于持仓  买入
                        {
                            newData.Direction = "买入";
                            newData.GVolume = Math.Abs(guderVol);

                        }
                        else    //正常  卖出
                        {
                            // A difference of zero also falls here, giving a sell of 0 when the
                            // holding already equals the target.
                            newData.Direction = "卖出";
                            newData.GVolume = Math.Abs(guderVol);

                        }



                    }
                    else  //如果无持仓 备买入
                    {
                        // With no matching holding the whole target is bought from a position of
                        // zero.
                        newData.Direction = "买入";
                        newData.Postion = 0;
                        newData.GVolume = newData.Volume;
                    }

                    newList.Add(newData);






                }



                return newList;

            }
        }






        /// <summary>
        /// Loads saved column layouts into CSVList. Each line must hold exactly five
        /// colon-separated fields: a name followed by four indexes. The list is not cleared first,
        /// so entries already present stay.
        /// </summary>
        public static void LoadLocalUserData()
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");


            // A missing file is not an error; CSVList is simply left as it was.
            if (!File.Exists(fileName))
            {

                return;
            }

            using (StreamReader sr = new StreamReader(fileName, AppConstantString.SystemEncoding))

            {
                string readData = string.Empty;
                while ((readData = sr.ReadLine()) != null)
                {
                    // A line with more or fewer than five fields is skipped without notice, so a
                    // layout name containing a colon cannot be read back.
                    string[] splitData = readData.Split(':');

                    if (splitData.Length == 5)
                    {
                        CSVUserData d = new CSVUserData(splitData, false);

                        // Duplicate names keep their first occurrence, and the same holds for
                        // names already loaded by an earlier call.
                        if (!CSVList.ContainsKey(d.Name))
                        {
                            CSVList.Add(d.Name, d);
                        }




                    }

                }
                sr.Close();

            }

        }

        /// <summary>
        /// Appends one layout line with a generated name. The four indexes are written in the order
        /// stock id, volume, direction and SunfaTypeIndex, which is the order the loader reads
        /// back. dataList must hold at least four values.
        /// </summary>
        public static void SaveLocalUserData(int[] dataList)
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");

            // With two layouts loaded the generated name is 本地格式3. CSVList is not updated here, so
            // the number only moves on after the file is reloaded.
            string defaultName = string.Format("本地格式{0}", CSVList.Count + 1);

            string data = string.Format("{0}:{1}:{2}:{3}:{4}", defaultName, dataList[0], dataList[1], dataList[2], dataList[3]);

            // Opens in append mode, so earlier lines in the file are kept and this line goes at
            // the end.
            StreamWriter writer = new StreamWriter(fileName, true, AppConstantString.SystemEncoding);

            writer.WriteLine(data);

            writer.Close();


        }

        /// <summary>
        /// Updates the named layout, or adds it if absent, and then writes the whole CSVList back
        /// over the file. This keeps the file in step with memory, including deletions made through
        /// DelCSVDataByName.
        /// </summary>
        public static void SaveLocalUserData(int[] dataList, string name)
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");

            // An existing name is changed in place, so the stored CSVUserData object that callers
            // may already hold sees the new indexes.
            if (CSVList.ContainsKey(name))
            {
                CSVList[name].StockIdIndex = dataList[0];
                CSVList[name].volumeIndex = dataList[1];
                CSVList[name].DirectionIndex = dataList[2];
                CSVList[name].SunfaTypeIndex = dataList[3];
            }
            else
            {
                CSVUserData d = new CSVUserData();
                d.StockIdIndex = dataList[0];
                d.volumeIndex = dataList[1];
                d.DirectionIndex = dataList[2];
                d.SunfaTypeIndex = dataList[3];
                d.Name = name;

                CSVList.Add(name, d);

            }

            // Every layout becomes one name:stock:volume:direction:SunfaTypeIndex line, the
            // five-field shape LoadLocalUserData accepts.
            StringBuilder Allstr = new StringBuilder();


            foreach (CSVUserData item in CSVList.Values)
            {
                string data = "";

                data += string.Format("{0}:{1}:{2}:{3}:{4}", item.Name, item.StockIdIndex, item.volumeIndex, item.DirectionIndex, item.SunfaTypeIndex);

                Allstr.AppendLine(data);
            }

            // The old file is deleted first. Opening an existing file with OpenOrCreate does not
            // truncate it, so shorter new content would otherwise leave old bytes at the end.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }


            using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs, Encoding.UTF8))
                {
                    writer.Write(Allstr.ToString());
                    writer.Close();
                }
                fs.Close();
            }

        }

        //设置本地数据
        public static void SetLocalUserData(int[] dataList)
        {
            // Does the same as SaveLocalUserData(int[]): it appends one line named from
            // CSVList.Count + 1 and leaves CSVList itself unchanged.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\csv.txt");

            string defaultName = string.Format("本地格式{0}", CSVList.Count + 1);

            string data = string.Format("{0}:{1}:{2}:{3}:{4}", defaultName, dataList[0], dataList[1], dataList[2], dataList[3]);

            StreamWriter writer = new StreamWriter(fileName, true, AppConstantString.SystemEncoding);

            writer.WriteLine(data);

            writer.Close();


        }

        /// <summary>
        /// Returns the named layout, or null when no layout has that name.
        /// </summary>
        public static CSVUserData GetCSVDataByName(string name)
        {


            if (CSVList.ContainsKey(name))
            {
                return CSVList[name];
            }
            else
            {

                return null;
            }
        }


        /// <summary>
        /// Removes the layout from memory only. The file keeps the entry until
        /// SaveLocalUserData(int[], string) rewrites it, and LoadLocalUserData would bring it back.
        /// </summary>
        public static void DelCSVDataByName(string name)
        {
            if (CSVList.ContainsKey(name))
            {

                CSVList.Remove(name);
            }

        }

        /// <summary>
        /// Turns each combined order into an order row and sizes it against available holdings.
        /// isStock picks stock positions; otherwise credit positions are used. A sell is capped at
        /// the available holding and a buy keeps its full target. Output order matches input order.
        /// </summary>
        public List<UserGMarketData> GetComDataByS05Data(List<S05CombOrderData> dataList, bool isStock = true)
        {


            List<UserGMarketData> newList = new List<UserGMarketData>();


            for (int i = 0; i < dataList.Count; i++)
            {

                S05CombOrderData d = dataList[i];

                UserGMarketData newData = new UserGMarketData();

                newData.SecurityId = d.szSecurityID;
                newData.ExchangeId = d.ExchangeID;
                newData.Direction = d.DirectionStr;
                newData.Direction_Lc = d.DirectionStr;
                newData.SuanFa = d.SuanFaMing;
                // Volume holds the requested target, while GVolume, set below, is the amount
                // actually placed after the holdings check.
                newData.Volume = d.iTarget;

                if (isStock)
                {

                    // Positions are fetched again for every input row, so each row sees the
                    // model's holdings as they are at that moment.
                    List<AppCommonPositionData> newPosList = DefaultGMarket.mPositionModel.GetToraPositions(true);

                    if (newPosList != null)
                    {
                        string sId = newData.SecurityId;
                        char exId = '\0';

                        // Maps exchange names to the single-character ids that positions carry.
                        // SSE gives '1', SZSE gives '2' and BSE gives '4'. Any other name leaves
                        // '\0'. ExchangeId must not be null, because ToUpper is called on it.
                        switch (newData.ExchangeId.ToUpper())
                        {
                            case "SSE":
                                exId = '1';
                                break;
                            case "SZSE":
                                exId = '2';
                                break;
                            case "BSE":
                                exId = '4';
                                break;

                        }


                        AppCommonPositionData findPos = newPosList.Find(x => x.SecurityID == sId && x.ExchangeId == exId);

                        if (findPos != null)
                        {
                            // AvailablePosition is used here, not the total position, so only the
                            // quantity free to trade limits a sell.
                            newData.Postion = findPos.AvailablePosition;

                            // Only the exact text 卖出 counts as a sell; any other direction text is
                            // sized as a buy.
                            if (newData.Direction == "卖出")
                            {


                                // A sell of 500 against 300 available is placed as 300. A sell of
                                // 200 against 300 available stays 200.
                                int minVolume = Math.Min(newData.Postion, newData.Volume);
                                newData.GVolume = minVolume;

                            }
                            else
                            {
                                newData.GVolume = newData.Volume;
                            }
                        }
                        else //无持仓
                        {
                            // With no matching holding a sell is placed as 0 while a buy keeps its
                            // target.
                            newData.Postion = 0;

                            if (newData.Direction == "卖出")
                            {
                                newData.GVolume = 0;

                            }
                            else
                            {
                                newData.GVolume = newData.Volume;
                            }


                        }



                    }
                    else  //无持仓成功
                    {
                        // A null position list is handled the same as having no matching holding.
                        newData.Postion = 0;
                        if (newData.Direction == "卖出")
                        {
                            newData.GVolume = 0;

                        }
                        else
                        {
                            newData.GVolume = newData.Volume;
                        }
                    }
                }//股票下单
                else   //信用下单
                {

                    // The credit branch repeats the stock sizing exactly but reads
                    // GetCreditPositions and matches on the credit position's ExchangeID field.
                    List<AppCreditPositionData> newPosList = DefaultGMarket.mPositionModel.GetCreditPositions(true);


                    if (newPosList != null)
                    {
                        string sId = newData.SecurityId;
                        char exId = '\0';

                        switch (newData.ExchangeId.ToUpper())
                        {
                            case "SSE":
                                exId = '1';
                                break;
                            case "SZSE":
                                exId = '2';
                                break;
                            case "BSE":
                                exId = '4';
                                break;

                        }

                        AppCreditPositionData findPos = newPosList.Find(x => x.SecurityID == sId && x.ExchangeID == exId);

                        if (findPos != null)
                        {
                            newData.Postion = findPos.AvailablePosition;

                            if (newData.Direction == "卖出")
                            {


                                int minVolume = Math.Min(newData.Postion, newData.Volume);
                                newData.GVolume = minVolume;

                            }
                            else
                            {
                                newData.GVolume = newData.Volume;
                            }
                        }
                        else //无持仓
                        {
                            newData.Postion = 0;

                            if (newData.Direction == "卖出")
                            {
                                newData.GVolume = 0;

                            }
                            else
                            {
                                newData.GVolume = newData.Volume;
                            }


                        }



                    }
                    else  //无持仓成功
                    {
                        newData.Postion = 0;
                        if (newData.Direction == "卖出")
                        {
                            newData.GVolume = 0;

                        }
                        else
                        {
                            newData.GVolume = newData.Volume;
                        }
                    }
                }

                // The investor and shareholder ids are copied only when non-empty, so blank values
                // never overwrite what the new row already holds.
                if (!string.IsNullOrEmpty(d.InvestorID))
                {
                    newData.InverstroId = d.InvestorID;
                }


                if (!string.IsNullOrEmpty(d.ShareHolderID))
                {
                    newData.ShareHolderId = d.ShareHolderID;
                }
                
               

                newList.Add(newData);



            }

             

            return newList;
        }

        /// <summary>
        /// Reads a futures basket file and returns one item per valid row. Bad rows are logged and
        /// skipped, so one bad row does not stop the import. A null result means the file could not
        /// be read or an exception stopped parsing. Row numbers in errorLogs are 1-based.
        /// </summary>
        public List<GBasketItemData> ImportInstFut(
         string fileName,
         string name,
         out string erroMsg,
         out List<ErrorLoadFileLog> errorLogs)
        {

            errorLogs = new List<ErrorLoadFileLog>();
            List<GBasketItemData> dataItemList = new List<GBasketItemData>();
            IFormatProvider format = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> readDataList = null;
            var extension = Path.GetExtension(fileName);
            // Only an exact lowercase ".csv" extension takes the plain-text reader. Any other
            // extension, including ".CSV", goes through ReadFileLinesForExcel.
            switch (extension)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break;
            }

            if (readDataList == null)
            {
                erroMsg = "数据为空或文件被占用";
                return null;
            }

            try
            {

                for (int i = 0; i < readDataList.Count; i++)
                {
                    string dataStr = readDataList[i];
                    // There are two blank checks: the first catches whitespace-only lines, and the
                    // second, after commas are removed, catches lines such as ",,," that are only
                    // empty cells.
                    if (string.IsNullOrEmpty(dataStr.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var newDataStr = dataStr.Replace(",", "").Trim();

                    if (string.IsNullOrEmpty(newDataStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    // The original line is split, not the comma-stripped copy. Field 0 is the
                    // contract code and field 1 the volume.
                    var dataArray = dataStr.Split(',');

                    //代码部分

                    var id = dataArray[0];

                    string inst_id = "";//期货魔种

                    // A code such as AB01.X is cut at its first dot, leaving AB01. A code with no
                    // dot is used as it is.
                    if (id.Contains('.'))//带市场类型
                    {


                        var temp = id.Split('.');
                        inst_id = temp[0];

                    }
                    else
                    {
                        inst_id = id;
                    }


                    //找到股票数据
                    var fullList = PresenterHelper.GetLkSecurity(default(AppAssetType)).ToList();
                    var findData = fullList.Find(x => x.SecurityId == inst_id);
                    if (findData == null)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "未找到[" + id + "]对应的期货合约"));
                        continue;
                    }




                    if (dataArray.Length < 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量缺失"));
                        continue;
                    }
                    var volumeStr = dataArray[1];




                    // The volume must parse as a whole number. "10.5" fails here and is logged
                    // with the message about whole numbers.
                    if (!int.TryParse(volumeStr, out int volume))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "权重数量应为整数"));
                        continue;
                    }


                    // Zero and negative volumes parse but are rejected, so every returned item has
                    // a volume of at least 1.
                    if (volume <= 0)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量只能为正整数"));
                        continue;
                    }

                    GBasketItemData dataItem = new GBasketItemData();

                    dataItem.StockID = findData.SecurityId;
                    dataItem.SecurityName = findData.SecurityName;
                    dataItem.ExchangeID = findData.ExchangeId;
                    // The contract multiplier is copied from the matched security, so later value
                    // calculations do not need to look it up again.
                    dataItem.Fut_Multipler = findData.VolumeMultiple;
                    dataItem.Volume = volume;

                    dataItemList.Add(dataItem);






                }

            }
            catch (Exception ex)
            {
                // Rows already added are discarded when an exception occurs. errorLogs still holds
                // the entries logged before the failure.
                TraceHelper.Default.Error("读取一篮子股票出错：" + ex.Message);

                erroMsg = ex.Message ?? "";
                return null;
            }

            return dataItemList;

        }

        /// <summary>
        /// Reads a stock basket file into a private GBasketData named after the name argument. Each
        /// valid row is stored through SetGbasketData with exchange, code and volume. Errors are
        /// logged per row in the same way as ImportInstFut.
        /// </summary>
        public GBasketData LoadGBasketData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
        {
            errorLogs = new List<ErrorLoadFileLog>();
            GBasketData data = new GBasketData(name);
            data.BasketType = "private";
            IFormatProvider format = new CultureInfo("zh-CN", true);
            erroMsg = "";

            List<string> readDataList = null;
            var extension = Path.GetExtension(fileName);
            switch (extension)
            {
                case ".csv":
                    readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
                    break;
                default:
                    readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName);
                    break;
            }            

            if (readDataList == null)
            {
                erroMsg = "数据为空或文件被占用";
                return null;
            }
                
            try
            {
 
                for (int i = 0; i < readDataList.Count; i++)
                {
                    string dataStr = readDataList[i];
                    if (string.IsNullOrEmpty(dataStr.Trim()))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var newDataStr = dataStr.Replace(",", "").Trim();

                    if (string.IsNullOrEmpty(newDataStr))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var dataArray = dataStr.Split(',');

                    var id = dataArray[0];

                    // The code must carry an exchange suffix after a dot. A row like 123456.SH is
                    // split into 123456 and SH, and a bare 123456 is logged as a format error.
                    var temp = id.Split('.');

                    if (temp.Length <= 1)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码格式出错"));
                        continue;
                    }
                    var newStockId = temp[0];
                    char newExchangeId = '\0';
                    // The suffix is upper-cased, so sh and SH are treated alike. SH and 上海 map to
                    // SSE, SZ and 深圳 to SZSE, and BJ and 北京 to BSE. An unrecognised suffix leaves
                    // '\0', which is still cast and passed on below.
                    switch (temp[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            newExchangeId = AppTradeUtils.ExchangeID2ApiToraExchangeID(ApiTradeSuantype.Stock,"SSE");
                            break;
                        case "SZ":
                        case "深圳":
                            newExchangeId = AppTradeUtils.ExchangeID2ApiToraExchangeID(ApiTradeSuantype.Stock, "SZSE");
                            break;
                        case "BJ"://北交所
                        case "北京":
                            newExchangeId = AppTradeUtils.ExchangeID2ApiToraExchangeID(ApiTradeSuantype.Stock, "BSE");
                            break;
                    }


                    if (dataArray.Length < 2)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量缺失"));
                        continue;
                    }
                    var volumeStr = dataArray[1];

                    // The volume must be a whole number; unlike ImportInstFut, zero and negative
                    // values are accepted here.
                    if (!int.TryParse(volumeStr, out int volume))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "权重数量应为整数"));
                        continue;
                    }
                    // The exchange char is cast to TTORATstpExchangeIDType and its enum
                    // description is stored as the exchange text, so the basket keeps the
                    // descriptive form rather than the raw char.
                    data.SetGbasketData(Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)newExchangeId), newStockId, volume);
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("读取一篮子股票出错：" + ex.Message);
                erroMsg = ex.Message?? "";
                return null;
            }                 

            return data;
        }

        /// <summary>
        /// Reads a trade policy from text. 金额 gives Value and 权重 gives Weights, and 金额 is checked
        /// first, so it wins when both appear. Null, empty or unmatched text gives All.
        /// </summary>
        private BasketTradePolicyType GetBasketTradePolicyType(string dataStr)
        {
            var type = BasketTradePolicyType.All;
            if (!string.IsNullOrEmpty(dataStr))
            {
                if (dataStr.Contains("金额"))
                {
                    type = BasketTradePolicyType.Value;
                }
                else if (dataStr.Contains("权重"))
                {
                    type = BasketTradePolicyType.Weights;
                }

            }

            return type;
        }

        /// <summary>
        /// Finds the first field containing 浮动 and parses the text after its first two characters
        /// as the price tick. "浮动3" gives 3 and true, while "价格浮动5" tries to parse "浮动5" and
        /// returns false. Without such a field the result is false and priceTick is 0.
        /// </summary>
        private bool GetBasketPriceTick(string[] dataStr, out int priceTick, out bool cntEro)
        {
            priceTick = 0;
            cntEro = false;
            for(int i =0;i<dataStr.Length;i++)
            {
                if(dataStr[i].Contains("浮动"))
                {
                    try
                    {
                        return int.TryParse(dataStr[i].Substring(2), out priceTick);
                    }
                    catch(Exception ex)
                    {
                        cntEro = true;
                        return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// 读取下单篮子T型账户
        /// </summary>
        /// <param name="readDataList"></param>
        /// <param name="name"></param>
        /// <param name="erroMsg"></param>
        /// <returns></returns>
        public BasketTradeRecordData LoadStandBasketData(List<string> readDataList, string name, out string erroMsg)
        {

            // Builds one basket trade record in which every input row becomes a child order.
            // Fields are code.exchange, trade type, direction, price type, price and count,
            // followed by optional investor id and shareholder id.
            erroMsg = "";

            try
            {
                BasketTradeRecordData data = null;

                // Parent-level fields are assigned again on every row below, so after the loop
                // they hold the values of the last row.
                data = new BasketTradeRecordData();

                data.ChildOrderRecords = new List<BasketChildOrderRecordData>();


                //数据校验
                bool isAlgo = false;
                bool isGen = false;

                // An empty readDataList skips the loop and returns a record with no child orders.
                for (int i = 0; i < readDataList.Count; i++)
                {

                    string readStr = readDataList[i];

                    var readStrArray = readStr.Split(',');

                    // Investor and shareholder ids come from fields 6 and 7 when the row is long
                    // enough; otherwise they are empty strings.
                    string investorId = readStrArray.Length >= 7 ? readStrArray[6] : "";

                    string shareHolderId = readStrArray.Length >= 8 ? readStrArray[7] : "";

                    var newCode = readStrArray[0];

                    // Only a completely empty code is rejected here, and a code made of spaces
                    // passes. The message thrown is replaced by the generic one in the outer
                    // catch.
                    if (newCode == "")
                    {
                        throw new Exception("股票代码" + newCode + "为空");
                    }

                    // The part before the first dot is the stock id. A code without a dot makes
                    // the [1] index below throw, which ends up as the generic format error.
                    var stockId = newCode.Split('.')[0];

                    char apiToraExchangeIdType = 'Z';

                    // Same suffix mapping as LoadGBasketData, but an unknown suffix throws instead
                    // of carrying on with a default.
                    switch (newCode.Split('.')[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            apiToraExchangeIdType = AppTradeUtils.ExchangeID2ApiToraExchangeID(ApiTradeSuantype.Stock, "SSE");
                            break;
                        case "SZ":
                        case "深圳":
                            apiToraExchangeIdType = AppTradeUtils.ExchangeID2ApiToraExchangeID(ApiTradeSuantype.Stock, "SZSE");
                            break;
                        case "BJ":
                        case "北京":
                            apiToraExchangeIdType = AppTradeUtils.ExchangeID2ApiToraExchangeID(ApiTradeSuantype.Stock, "BSE");
                            break;
                        default:
                            throw new Exception("股票代码" + newCode + "的交易所无法识别");
                    }



                    //交易类型  

                    var tradeStr = readStrArray[1];

                    //数类型

                    TradeMethodType newTradeMethod = TradeMethodType.UnKnown;

                    // Only the exact words 算法 and 普通 are accepted. Any other text returns null
                    // with a specific message, not through the catch.
                    if (tradeStr == "算法")
                    {
                        newTradeMethod = TradeMethodType.Algo;
                    }
                    else if (tradeStr == "普通")
                    {
                        newTradeMethod = TradeMethodType.General;
                    }
                    else
                    {
                        erroMsg = "交易类型[" + tradeStr + "]无法识别";
                        return null;
                    }



                    //交易方向

                    var directionStr = readStrArray[2];

                    // An empty direction defaults to buy ('0'). 买入 or 买 also give '0', and 卖出 or 卖
                    // give '1'.
                    char directionType = '0'; //默认买入

                    if (!string.IsNullOrEmpty(directionStr))
                    {
                        if (directionStr == "买入" || directionStr == "买")
                        {
                            directionType = '0';
                        }
                        else if (directionStr == "卖出" || directionStr=="卖")
                        {
                            directionType = '1';
                        }
                        else
                        {
                            erroMsg = string.Format("交易方向{0}无法识别", directionStr);
                            return null;
                        }
                    }



                    char priceType = default;

                    MonitorPriceType apiToraPriceType = MonitorPriceType.ScsaTable_OrderType_Limit;

                    double orderPrice = 0;








                    // Algo rows only fill the char priceType. apiToraPriceType stays Limit and
                    // orderPrice stays 0, because the price field is not read for them.
                    if (newTradeMethod == TradeMethodType.Algo) //算法
                    {
                        isAlgo = true;

                        var priceTypeStr = readStrArray[3];


                        // An empty algo price type becomes '0', as 市价 and the 五档转撤销 forms do.
                        if (string.IsNullOrEmpty(priceTypeStr))
                        {
                            priceType = '0';

                        }
                        else
                        {

                            switch (priceTypeStr)
                            {
                                case "对手价一":
                                case "对手价1":
                                    priceType = '1';

                                    break;
                                case "对手价二":
                                case "对手价2":
                                    priceType = '2';

                                    break;
                                case "对手价三":
                                case "对手价3":
                                    priceType = '3';

                                    break;
                                case "对手价四":
                                case "对手价4":
                                    priceType = '4';

                                    break;
                                case "对手价五":
                                case "对手价5":
                                    priceType = '5';

                                    break;
                                case "市价":
                                case "最优五档转撤销":
                                case "五档转撤销":
                                    priceType = '0';


                                    break;
                                case "本方价一":
                                case "本方价1":
                                    priceType = '6';


                                    break;
                                case "本方价二":
                                case "本方价2":
                                    priceType = '7';

                                    break;
                                case "本方价三":
                                case "本方价3":
                                    priceType = '8';

                                    break;
                                case "本方价四":
                                case "本方价4":
                                    priceType = '9';

                                    break;
                                case "本方价五":
                                case "本方价5":
                                    priceType = '0';


                                    break;
                                case "五档转限价":
                                case "最优五档转限价":
                                    priceType = 'd';


                                    break;
                                case "本方最优":
                                    priceType = 'f';


                                    break;
                                case "对手方最优":
                                    priceType = 'e';


                                    break;
                                case "最新价":
                                    priceType = 'b';


                                    break;
                                default:

                                    erroMsg = "算法价格类型" + priceTypeStr + "无法识别";

                                    return null;
                            }
                        }
                    }
                    else if (newTradeMethod == TradeMethodType.General) //普通
                    {
                        isGen = true;

                        var priceTypeStr = readStrArray[3];

                        // An empty general price type means Limit. The price field below is read
                        // only when a price type is given.
                        if (string.IsNullOrEmpty(priceTypeStr))
                        {
                            apiToraPriceType = MonitorPriceType.ScsaTable_OrderType_Limit;

                        }
                        else
                        {
                            switch (priceTypeStr)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":

                                    apiToraPriceType = MonitorPriceType.ScsaTable_OrderType_Limit;

                                    break;
                                case "五档转限价":
                                case "最优五档成交转限价":
                                    apiToraPriceType = MonitorPriceType.OrderType_Limit_IOC;

                                    break;
                                case "买一价":
                                    apiToraPriceType = MonitorPriceType.BuyPrice1;

                                    break;
                                case "买二价":
                                    apiToraPriceType = MonitorPriceType.BuyPrice2;

                                    break;
                                case "买三价":
                                    apiToraPriceType = MonitorPriceType.BuyPrice3;

                                    break;
                                case "买四价":
                                    apiToraPriceType = MonitorPriceType.BuyPrice4;

                                    break;
                                case "买五价":
                                    apiToraPriceType = MonitorPriceType.BuyPrice5;

                                    break;
                                case "最新价":
                                    apiToraPriceType = MonitorPriceType.OrderType_NewPrice;

                                    break;
                                case "卖一价":
                                    apiToraPriceType = MonitorPriceType.SellPrice1;



                                    break;
                                case "卖二价":
                                    apiToraPriceType = MonitorPriceType.SellPrice2;



                                    break;
                                case "卖三价":
                                    apiToraPriceType = MonitorPriceType.SellPrice3;


                                    break;
                                case "卖四价":
                                    apiToraPriceType = MonitorPriceType.SellPrice4;


                                    break;
                                case "卖五价":
                                    apiToraPriceType = MonitorPriceType.SellPrice5;



                                    break;
                                case "自定义":
                                    apiToraPriceType = MonitorPriceType.Customer;



                                    break;
                                case "涨停价":
                                    apiToraPriceType = MonitorPriceType.OrderType_Limit_RisingMin;



                                    break;
                                case "跌停价":
                                    apiToraPriceType = MonitorPriceType.OrderType_Limit_DropMin;



                                    break;
                                case "本方最优":
                                    apiToraPriceType = MonitorPriceType.OrderType_Selfprice;



                                    break;
                                case "对手方最优":
                                    apiToraPriceType = MonitorPriceType.OrderType_Oppoprice;


                                    break;
                                case "立即成交转撤销":
                                    apiToraPriceType = MonitorPriceType.OrderType_Limit_FAK;



                                    break;
                                case "全额成交转撤销":
                                    apiToraPriceType = MonitorPriceType.OrderType_Limit_FOK;



                                    break;
                                default:
                                    erroMsg = "价格类型[" + priceTypeStr + "]无法识别";

                                    return null;

                            }

                            // The price field is read only for the self-best, opposite-best, Limit
                            // and Limit_IOC types, or for Customer when the exchange is SSE. For
                            // every other type a price given in the file is ignored and orderPrice
                            // stays 0.
                            var priceStr = readStrArray[4];


                            if (!string.IsNullOrEmpty(priceStr))
                            {


                                if (
                                apiToraPriceType == MonitorPriceType.OrderType_Selfprice ||
                                apiToraPriceType == MonitorPriceType.OrderType_Oppoprice ||
                                apiToraPriceType == MonitorPriceType.ScsaTable_OrderType_Limit ||
                                apiToraPriceType == MonitorPriceType.OrderType_Limit_IOC ||
                                (apiToraExchangeIdType == (char)TTORATstpExchangeIDType.SSE &&
                                 apiToraPriceType == MonitorPriceType.Customer))
                                {
                                    if (double.TryParse(priceStr, out double orderPriceTemp))
                                    {
                                        orderPrice = orderPriceTemp;
                                    }
                                    else
                                    {
                                        erroMsg = "价格[" + priceStr + "]无法识别";

                                        return null;

                                    }

                                }



                            }
                            else
                            {
                                // Customer with no price is rejected whatever the exchange.
                                // Customer with a price on a non-SSE exchange passes but keeps
                                // orderPrice at 0.
                                if (apiToraPriceType == MonitorPriceType.Customer)
                                {
                                    erroMsg = "自定义价格请填入具体价格";

                                    return null;
                                }





                            }

                        }
                    }

                    var countStr = readStrArray[5];

                    int orderCount = 0;

                    // The count is parsed as a double and cast to int, which drops the fraction,
                    // so "100.9" becomes 100. A row with fewer than six fields throws here and
                    // ends in the generic error.
                    if (double.TryParse(countStr, out double newOrderCount))
                    {
                        orderCount = (int)newOrderCount;
                    }
                    else
                    {
                        erroMsg = "委托数量" + countStr + "无法识别";

                        return null;

                    }


                    data.priceType = apiToraPriceType;
                    // The parent's direction is always Buy; the direction parsed from the row is
                    // carried only on each child order.
                    data.directionType = ApiToraDirectionType.Buy;
                    data.tradePolicyType = BasketTradePolicyType.Need;
                    data.tradeStatusType = BasketTradeRecordDataStatus.New;
                    data.tradeMethodType = newTradeMethod;
                    // A new GBasketData named from the name argument is created on every row, so
                    // only the last one stays on the record.
                    data.targetBasket = new GBasketData(name);
                    //inner数据，真实数据在childrecd找
                    data.StandTwapBSK = true;



                    #region 子委托数据

                    // Each child is linked to the parent record and starts as 新建 with the same
                    // count for both its weight volume and its execution volume.
                    BasketChildOrderRecordData child = new BasketChildOrderRecordData(data);
                    child.weightVolume = orderCount;
                    child.exeVolume = orderCount;
                    child.SecurityID = stockId;
                    child.ExchangeID = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)apiToraExchangeIdType);
                    child.ExeStatus = "新建";
                    child.isLoadBasketData = true;

                    child.priceTypeEnum = apiToraPriceType;

                    child.Direction = directionType;
                    child.exePrice = orderPrice;

                    child.ExetradeMethodType = newTradeMethod;







                    if (newTradeMethod == TradeMethodType.Algo)
                    {
                        // Algo rows also get a TWAP combined order built from the row. It is
                        // attached to the child, and the record's strategySetting is rebuilt from
                        // it, so the last algo row sets the parent's strategy.
                        S05CombOrderData orderData = new S05CombOrderData();

                        data.tradeMethodType = TradeMethodType.Algo;
                        orderData.szSecurityID = stockId;
                        orderData.iExchangeID = apiToraExchangeIdType;
                        orderData.iDirection = directionType;
                        orderData.InvestorID = investorId;
                        orderData.ShareHolderID = shareHolderId;
                        orderData.iTarget = orderCount;
                        // The command id is the record's basketRecordID, which ties every
                        // generated order to this one record.
                        orderData.iCommand = data.basketRecordID;
                        orderData.SuanFaMing = "TWAP";
                        GenS05CombOrderDataCS(orderData, true);
                        // The times are set after GenS05CombOrderDataCS, so these values are the
                        // ones left on the order. The window opens 5 minutes from now and closes
                        // 10 minutes from now; at 14:00:00 that gives 140500 and 141000. Near
                        // midnight the times wrap, so 23:58 gives 000300.
                        orderData.szStartTime = DateTime.Now.AddMinutes(5).ToString("HHmmss");
                        orderData.szEndTime = DateTime.Now.AddMinutes(10).ToString("HHmmss");
                        orderData.iInterTime = 30;
                        orderData.PriceType = priceType;
                        orderData.iPriceType = (STYOrderPriceType)priceType;
                        orderData.Priority = 'a';
                        child.orgPolicyOrder = orderData;

                        BTRStrategySetting strategySetting = new BTRStrategySetting(orderData);

                        child.childStragetSetting = strategySetting;
                        child.parentBasket = data;
                        data.strategySetting = new BTRStrategySetting(orderData);
                        data.strategySetting.PriceType = '开';
                        // This replaces the Algo method set on the child above, so every algo
                        // child ends up marked as Twap.
                        child.ExetradeMethodType = TradeMethodType.Twap;
                    }


                    data.ChildOrderRecords.Add(child);

                    #endregion



                }

                // Rows are checked for mixing only after all of them are parsed. A file that has
                // both algo and general rows is rejected as a whole with a specific message.
                if (isGen && isAlgo)
                {
                    erroMsg = "篮子不支持算法和普通混合策略，请修改";
                    return null;
                }

                data.InitTime = DateTime.Now.ToString("HHmmss");



                return data;
            }
            catch (Exception ex)
            {
                // Any exception gives this generic message and discards the original one,
                // including the messages thrown for empty codes and unknown exchanges.
                erroMsg = "加载出错，请检查篮子格式";
                return null;
            }

        }




    }
}
