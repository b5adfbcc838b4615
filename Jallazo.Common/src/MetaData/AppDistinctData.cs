/*
 * Holds per-account settings objects for the trading client that persist as UTF-8 JSON under a
 * relative "nativ" folder, plus ETF order and trade row models and converters that turn fund quote
 * cells into display strings. Each settings class exposes one static Cfg instance. Load reads the
 * current account's file and copies the parsed values onto that instance, while Dump overwrites
 * the file with the instance serialized. The private path helper creates the folder and builds the
 * file name from the logged-in investor ID or from the current stock or credit node's trade
 * account, so that identity must be set before either call. LockPriceConfig also chooses its file
 * by market and order direction. The ETF order view collects child orders and recomputes a
 * progress percentage on every merge.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 证券篮子列表显隐配置
    /// </summary>
    public class BasketCellShowConfig
    {
        /// <summary>
        /// Single shared instance. The constructor is private, so every caller reads and writes
        /// this one object, and Load and Dump move its state to and from disk.
        /// </summary>
        public readonly static BasketCellShowConfig Cfg = new BasketCellShowConfig();
        /// <summary>
        /// Visibility per column key for the basket list. Load replaces this dictionary object with
        /// the deserialized one instead of merging keys into it.
        /// </summary>
        public Dictionary<string, bool> CellShow { get; set; }
        /// <summary>
        /// Width per column key. It is stored next to CellShow and replaced together with it on
        /// Load.
        /// </summary>
        public Dictionary<string, int> CellSize { get; set; }

        /// <summary>
        /// The same pair of maps for the child rows of the list. It is saved and loaded with the
        /// parent maps in one JSON document.
        /// </summary>
        public Dictionary<string, bool> CellChildShow { get; set; }
        public Dictionary<string, int> CellChildSize { get; set; }

        /// <summary>
        /// Starts with empty maps so lookups work before Load runs or when no file exists yet.
        /// </summary>
        private BasketCellShowConfig()
        {
            CellShow = new Dictionary<string, bool>();
            CellSize = new Dictionary<string, int>();
            CellChildShow = new Dictionary<string, bool>();
            CellChildSize = new Dictionary<string, int>();
        }

        /// <summary>
        /// Reads the current stock investor's file and, when it parses to a non-null object, swaps
        /// in all four maps from it. A missing file or empty content leaves the maps in memory
        /// untouched, so after a switch to an account with no file the earlier account's settings
        /// remain.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if( File.Exists(path))
            {
                using( var fs = new FileStream(path,FileMode.Open))
                using(var sr = new StreamReader(fs,Encoding.UTF8))
                {
                    var content = sr.ReadToEnd();
                    if( string.IsNullOrEmpty( content)==false )
                    {
                        // Deserialization yields a separate instance. Only its maps are taken, so
                        // the static Cfg stays the object all callers hold.
                        var o = JsonHelper.DeserializeAppData<BasketCellShowConfig>(content);
                        if(o!=null)
                        {
                            CellShow = o.CellShow;
                            CellSize = o.CellSize;

                            CellChildSize = o.CellChildSize;
                            CellChildShow = o.CellChildShow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the whole object and replaces any earlier file content with it.
        /// </summary>
        public void Dump()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path) == false)
            {
                // The stream returned by File.Create is closed at once so the file is not held
                // open when the writer below opens it.
                File.Create(path).Close();
            }

            // Append is false, so an existing file is truncated and rewritten. Encoding.UTF8
            // writes a byte-order mark, which the UTF-8 StreamReader in Load recognises and skips.
            using (var sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var data = JsonHelper.SerializeAppData(this);
                sw.Write(data);
            }
        }

        /// <summary>
        /// Creates the folder if needed and returns a path relative to the process working
        /// directory. It runs from both Load and Dump, so even a read creates the folder.
        /// </summary>
        private string getSmartBuyPath()
        {
            if (Directory.Exists("nativ/BasketCell/") == false)
            {
                Directory.CreateDirectory("nativ/BasketCell/");
            }
            // The file is named after the logged-in stock investor ID. Example: investor ID X1
            // gives nativ/BasketCell/X1.json.
            return "nativ/BasketCell/" + Global.LoginedStockInvestorID  + ".json";
        }
    }

    /// <summary>
    /// 证券篮子-证券列表显隐配置
    /// </summary>
    public class CreditBasketCellShowConfig
    {
        /// <summary>
        /// Credit-account counterpart of BasketCellShowConfig, with the same four maps and the same
        /// Load and Dump behaviour, stored in its own folder.
        /// </summary>
        public readonly static CreditBasketCellShowConfig Cfg = new CreditBasketCellShowConfig();
        public Dictionary<string, bool> CellShow { get; set; }
        public Dictionary<string, int> CellSize { get; set; }

        public Dictionary<string,bool> CellChildShow { get; set; }
        public Dictionary<string, int> CellChildSize { get; set; }

        /// <summary>
        /// Empty maps let the credit basket list read sizes and visibility before any file has been
        /// loaded.
        /// </summary>
        private CreditBasketCellShowConfig()
        {
            CellShow = new Dictionary<string, bool>();
            CellSize = new Dictionary<string, int>();
            CellChildShow = new Dictionary<string, bool>();
            CellChildSize = new Dictionary<string, int>();
        }
        /// <summary>
        /// Takes all four maps from the file only when the file exists, is non-empty and
        /// deserializes to a non-null object. Otherwise the maps in memory stay as they are.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if( File.Exists(path))
            {
                using( var fs = new FileStream(path,FileMode.Open))
                using(var sr = new StreamReader(fs,Encoding.UTF8))
                {
                    var content = sr.ReadToEnd();
                    if( string.IsNullOrEmpty( content)==false )
                    {
                        var o = JsonHelper.DeserializeAppData<CreditBasketCellShowConfig>(content);
                        if(o!=null)
                        {
                            CellShow = o.CellShow;
                            CellSize = o.CellSize;

                            CellChildSize = o.CellChildSize;
                            CellChildShow = o.CellChildShow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same create-then-overwrite sequence as the stock version, so the file always
        /// holds exactly the last dumped state.
        /// </summary>
        public void Dump()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path) == false)
            {
                File.Create(path).Close();
            }

            using (var sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var data = JsonHelper.SerializeAppData(this);
                sw.Write(data);
            }
        }

        /// <summary>
        /// Side effect: the folder is created whenever a path is asked for, including during Load.
        /// </summary>
        private string getSmartBuyPath()
        {
            if (Directory.Exists("nativ/CreditBasketCell/") == false)
            {
                Directory.CreateDirectory("nativ/CreditBasketCell/");
            }
            // Keyed by the logged-in credit investor ID. Stock and credit list settings therefore
            // sit in different folders under different IDs and never share a file.
            return "nativ/CreditBasketCell/" + Global.LoginedCreditInvestorID + ".json";
        }
    }
    /// <summary>
    /// 智能模式切换 
    /// </summary>
    public class CreditSmartBuyConfig
    {
        /// <summary>
        /// Shared instance holding the smart-buy switches for the current credit node's trade
        /// account.
        /// </summary>
        public readonly static CreditSmartBuyConfig Cfg = new CreditSmartBuyConfig();

        /// <summary>
        /// 是否启动智能买入 0 or 1
        /// </summary>
        public bool EnableSmartBuy { get; set; }

        /// <summary>
        /// 智能买入类型
        /// </summary>
        public int SmartBuyType { get; set; }

        /// <summary>
        /// 是否启动篮子交易智能买入 0 or 1
        /// </summary>
        public bool BasketEnableSmartBuy { get; set; }

        /// <summary>
        /// 篮子智能买入类型
        /// </summary>
        public int BasketSmartBuyType { get; set; }

        /// <summary>
        /// Defaults are everything off and type 0. Reset restores exactly these values.
        /// </summary>
        private CreditSmartBuyConfig()
        {
            EnableSmartBuy = false;
            SmartBuyType = 0;
            BasketEnableSmartBuy = false;
            BasketSmartBuyType = 0;
        }

        /// <summary>
        /// Load does not call Reset. To get defaults for an account that has no file, call Reset
        /// before Load.
        /// </summary>
        public void Reset()
        {
            EnableSmartBuy = false;
            SmartBuyType = 0;
            BasketEnableSmartBuy = false;
            BasketSmartBuyType = 0;
        }

        /// <summary>
        /// Writes all four switches as JSON. The file is created first if absent, then truncated
        /// and rewritten.
        /// </summary>
        public void Dump()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path) == false)
            {
                File.Create(path).Close();
            }

            using (var sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var data = JsonHelper.SerializeAppData(this);
                sw.Write(data);
            }
        }

        /// <summary>
        /// Copies the four fields one by one from a deserialized instance. An absent or empty file
        /// leaves the current values unchanged.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if( File.Exists(path))
            {
                using( var fs = new FileStream(path,FileMode.Open))
                using(var sr = new StreamReader(fs,Encoding.UTF8))
                {
                    var content = sr.ReadToEnd();
                    if( string.IsNullOrEmpty( content)==false )
                    {
                        var o = JsonHelper.DeserializeAppData<CreditSmartBuyConfig>(content);
                        if(o!=null)
                        {
                            EnableSmartBuy = o.EnableSmartBuy;
                            SmartBuyType = o.SmartBuyType;
                            BasketEnableSmartBuy = o.BasketEnableSmartBuy;
                            BasketSmartBuyType = o.BasketSmartBuyType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates nativ/smartbuy/ on demand. This folder is shared with LockPriceConfig, whose
        /// file names carry a _pricelock suffix and so do not collide with the plain account-named
        /// file used here.
        /// </summary>
        private string getSmartBuyPath()
        {
            if (Directory.Exists("nativ/smartbuy/") == false)
            {
                Directory.CreateDirectory("nativ/smartbuy/");
            }
            // Reads MtpNodeManger.Dft.CurCRTNode.tradeAccount with no null check, so a current
            // credit node must exist before Load or Dump is called.
            return "nativ/smartbuy/" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + ".json";
        }
    }

    public class CreditBasketTradeConfig
    {
        /// <summary>
        /// Shared instance for credit basket trading options. By default the basket is cleared and
        /// not saved or loaded.
        /// </summary>
        public readonly static CreditBasketTradeConfig Cfg = new CreditBasketTradeConfig();

        /// <summary>
        /// 是否清空证券篮子
        /// </summary>
        public bool BasketEmpty { get; set; }

        /// <summary>
        /// 是否保存和加载证券篮子
        /// </summary>
        public bool SaveLoadBasket { get; set; }

        /// <summary>
        /// These defaults stay in effect until Load finds a non-empty file that deserializes to an
        /// object.
        /// </summary>
        private CreditBasketTradeConfig()
        {
            BasketEmpty = true;
            SaveLoadBasket = false;
        }

        /// <summary>
        /// Persists both flags for the current credit node's account, overwriting the previous
        /// file.
        /// </summary>
        public void Dump()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path) == false)
            {
                File.Create(path).Close();
            }

            using (var sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var data = JsonHelper.SerializeAppData(this);
                sw.Write(data);
            }
        }

        /// <summary>
        /// Copies BasketEmpty and SaveLoadBasket from the file when it holds content. Otherwise the
        /// defaults or earlier values remain.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if( File.Exists(path))
            {
                using( var fs = new FileStream(path,FileMode.Open))
                using(var sr = new StreamReader(fs,Encoding.UTF8))
                {
                    var content = sr.ReadToEnd();
                    if( string.IsNullOrEmpty( content)==false )
                    {
                        var o = JsonHelper.DeserializeAppData<CreditBasketTradeConfig>(content);
                        if(o!=null)
                        {
                            BasketEmpty = o.BasketEmpty;
                            SaveLoadBasket = o.SaveLoadBasket;
                        }
                    }
                }
            }
        }

        private string getSmartBuyPath()
        {
            if (Directory.Exists("nativ/CreditBasketTrade/") == false)
            {
                Directory.CreateDirectory("nativ/CreditBasketTrade/");
            }
            // Named after the current credit node's trade account, which must be set before Load
            // or Dump.
            return "nativ/CreditBasketTrade/" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + ".json";
        }
    }

    /// <summary>
    /// 沽空证券篮子交易配置
    /// </summary>
    public class BasketTradeConfig
    {
        /// <summary>
        /// Shared instance for stock-side basket trading options, with the same flags and defaults
        /// as the credit version.
        /// </summary>
        public readonly static BasketTradeConfig Cfg = new BasketTradeConfig();

        /// <summary>
        /// 是否清空证券篮子
        /// </summary>
        public bool BasketEmpty { get; set; }

        /// <summary>
        /// 是否保存和加载证券篮子
        /// </summary>
        public bool SaveLoadBasket { get; set; }

        /// <summary>
        /// Clears the basket by default and does not persist it.
        /// </summary>
        private BasketTradeConfig()
        {
            BasketEmpty = true;
            SaveLoadBasket = false;
        }

        /// <summary>
        /// Same create-then-overwrite sequence as the other settings classes.
        /// </summary>
        public void Dump()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path) == false)
            {
                File.Create(path).Close();
            }

            using (var sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var data = JsonHelper.SerializeAppData(this);
                sw.Write(data);
            }
        }

        /// <summary>
        /// Only a non-empty file that deserializes to an object replaces the two flags.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if( File.Exists(path))
            {
                using( var fs = new FileStream(path,FileMode.Open))
                using(var sr = new StreamReader(fs,Encoding.UTF8))
                {
                    var content = sr.ReadToEnd();
                    if( string.IsNullOrEmpty( content)==false )
                    {
                        var o = JsonHelper.DeserializeAppData<BasketTradeConfig>(content);
                        if(o!=null)
                        {
                            BasketEmpty = o.BasketEmpty;
                            SaveLoadBasket = o.SaveLoadBasket;
                        }
                    }
                }
            }
        }

        private string getSmartBuyPath()
        {
            if (Directory.Exists("nativ/BasketTrade/") == false)
            {
                Directory.CreateDirectory("nativ/BasketTrade/");
            }
            // Uses CurSTKNode instead of CurCRTNode, so stock and credit basket options are stored
            // per account in separate folders.
            return "nativ/BasketTrade/" + MtpNodeManger.Dft.CurSTKNode.tradeAccount + ".json";
        }
    }

    /// <summary>
    /// 沽空交易价格锁定配置
    /// </summary>
    public class LockPriceConfig
    {
        /// <summary>
        /// Shared instance whose three fields describe price locking for one market and one side at
        /// a time. Load and Dump take the market and direction, and the same object is reused for
        /// every pair.
        /// </summary>
        public readonly static LockPriceConfig Cfg = new LockPriceConfig();

        /// <summary>
        /// 是否使用价格锁定最新价
        /// </summary>
        public bool EnableLockPrice { get; set; }

        /// <summary>
        /// 价格类型索引
        /// </summary>
        public int PriceTypeIndex { get; set; }

        /// <summary>
        /// 最小变动价格跳数
        /// </summary>
        public int FloatTicks { get; set; }

        /// <summary>
        /// Defaults are locking off, price type index 0 and 0 ticks.
        /// </summary>
        private LockPriceConfig()
        {
            EnableLockPrice = false;
            PriceTypeIndex = 0;
            FloatTicks = 0;
        }

        /// <summary>
        /// Load calls this first, so values from a previously loaded market or direction never
        /// carry over when the new file is missing or empty.
        /// </summary>
        public void Reset()
        {
            EnableLockPrice = false;
            PriceTypeIndex = 0;
            FloatTicks = 0;
        }

        /// <summary>
        /// Saves the current fields to the file chosen by market and direction. The same pair
        /// should be used as for the Load that filled them, or the settings land in another side's
        /// file.
        /// </summary>
        public void Dump(AppAssetType market,  TTORATstpDirectionType directionType)
        {
            var path = getSmartBuyPath(market, directionType);
            // An empty path means no file applies to this market and direction. An error is logged
            // and nothing is written.
            if(path=="")
            {
                TraceHelper.Default.Error("保存价格锁定配置出错，文件地址为空");
                return;
            }

            if (File.Exists(path) == false)
            {
                File.Create(path).Close();
            }

            using (var sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                var data = JsonHelper.SerializeAppData(this);
                sw.Write(data);
            }
        }

        /// <summary>
        /// Resets to defaults, then fills from the file for this market and direction if one exists
        /// with content.
        /// </summary>
        public void Load(AppAssetType market, TTORATstpDirectionType directionType)
        {
            this.Reset();
            var path = getSmartBuyPath(market, directionType);
            // With no applicable file the object keeps the defaults just set by Reset.
            if (path == "")
            {
                TraceHelper.Default.Error("加载价格锁定配置出错，文件地址为空");
                return;
            }
            if (File.Exists(path) )
            {
                using (var fs = new FileStream(path, FileMode.Open))
                using (var sr = new StreamReader(fs, Encoding.UTF8))
                {
                    var content = sr.ReadToEnd();
                    if (string.IsNullOrEmpty(content) == false)
                    {
                        var o = JsonHelper.DeserializeAppData<LockPriceConfig>(content);
                        if (o != null)
                        {
                            this.EnableLockPrice = o.EnableLockPrice;
                            this.PriceTypeIndex = o.PriceTypeIndex;
                            this.FloatTicks = o.FloatTicks;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps market and direction to a file under nativ/smartbuy/. An _s_ or _c_ tag separates
        /// stock from credit, and _0 or _1 separates buy from sell.
        /// </summary>
        private string getSmartBuyPath(AppAssetType market,TTORATstpDirectionType directionType)
        {
            if (Directory.Exists("nativ/smartbuy/") == false)
            {
                Directory.CreateDirectory("nativ/smartbuy/");
            }
            // The empty string is the "no file" result that Dump and Load check for. It stays
            // empty when the market is neither stock nor credit, when the matching node is null,
            // or when the direction matches no case.
            string tradeAccount = "";
            if (market == AppAssetType.AssetType_Stock
                &&MtpNodeManger.Dft.CurSTKNode!=null )
            {
                // For the stock market only plain Buy (file _0) and Sell (file _1) have a file.
                switch(directionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        tradeAccount= "nativ/smartbuy//" + MtpNodeManger.Dft.CurSTKNode.tradeAccount + @"_s_pricelock_0.json";
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        tradeAccount= "nativ/smartbuy//" + MtpNodeManger.Dft.CurSTKNode.tradeAccount + @"_s_pricelock_1.json";
                        break;
                }
            }
            else if (market == AppAssetType.AssetType_Credit
                && MtpNodeManger.Dft.CurCRTNode != null)
            {
                // For the credit market, CreditBuy shares the file with Buy and CreditSell shares
                // it with Sell, so credit and plain orders on one side use the same lock settings.
                switch(directionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_CreditBuy:
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        tradeAccount= "nativ/smartbuy//" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + @"_c_pricelock_0.json";
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_CreditSell:
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        // Example: market Credit, direction CreditSell and trade account A1 give
                        // nativ/smartbuy//A1_c_pricelock_1.json.
                        tradeAccount= "nativ/smartbuy//" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + @"_c_pricelock_1.json";
                        break;
                }
            }
            return tradeAccount;
        }
    }

    #region ETF交易的配置 

    /// <summary>
    /// ETF交易价格锁定配置
    /// </summary>
    public class ETFTradeConfig
    {
        /// <summary>
        /// 是否使用价格锁定最新价
        /// </summary>
        public bool EnableLockPrice { get; set; }

        /// <summary>
        /// 价格类型索引
        /// </summary>
        public int PriceTypeIndex { get; set; }

        /// <summary>
        /// 最小变动价格跳数
        /// </summary>
        public int FloatTicks { get; set; }
    }

    /// <summary>
    /// application mt-layer active column order view [for ui binding]<br />
    /// (ETF申购赎回，单笔补单都可用)
    /// </summary>
    public class ETFMtLayerOrderData
    {
        /// <summary>
        /// column field token
        /// </summary>
        public string OrderKey;
        /// <summary>
        /// [calculate] node id of node has join in credits equity trade
        /// </summary>
        public string NodeID { get;  set; }

        /// <summary>
        /// [from] stock investor id
        /// </summary>
        public string ShareholderID { get;  set; }

        /// <summary>
        /// [from] about stock code id
        /// </summary>
        public string ETFCodeID { get;  set; }

        /// <summary>
        /// [calculate]
        /// </summary>
        public string ETFName { get;  set; }

        /// <summary>
        /// [from] action title text of operator
        /// </summary>
        public string ActionTx { get;  set; }

        /// <summary>
        /// [from] order time 
        /// </summary>
        public string OrderTime { get;  set; }

        /// <summary>
        /// [calculate] charge task percentage
        /// </summary>
        public string Process { get;  set; }

        /// <summary>
        /// [calculate] child value list
        /// </summary>
        public List<AppToraOrderData> Orders { get;  set; }

        /// <summary>
        /// Appends one child order and recomputes Process from every child collected so far, so the
        /// figure always reflects all merges to date.
        /// </summary>
        public void Merge(AppToraOrderData data)
        {
            if(Orders==null)
            {
                // The list is created on the first merge with room for 100 orders and grows beyond
                // that as needed.
                Orders = new List<AppToraOrderData>(100);
            }
            Orders.Add(data);

            // Requested volume counts each DispPrmKey once, using VolumeTotalOriginal from that
            // key's row with the earliest InsertComparTime, so later rows for the same key do not
            // inflate the total.
            int iord_total = Orders.GroupBy(i=>i.DispPrmKey)
                                    .Select(g=>g.OrderBy(i=>i.InsertComparTime).First())
                                    .Sum(i=>i.VolumeTotalOriginal);
            // Traded volume takes, for each DispPrmKey, the largest running figure among its rows,
            // so repeats of the same key are not counted twice.
            var traded_total = Orders.GroupBy(i=>i.DispPrmKey).Sum(g => g.Max(x => x.VolumeTraded));
            // Progress is truncated, not rounded. Example: 2 rows share one DispPrmKey, the
            // earlier one has VolumeTotalOriginal 1000, and the rows report running traded 300 and 666, so 666 /
            // 1000 * 100 = 66.6, shown as "66%".
            var px = (int)((double)traded_total / (double)iord_total * 100d);
            
            // Stored as text such as 66% for binding. Merge is the only place in this class that
            // sets it.
            this.Process = px.ToString() + "%";
        }
    }

    /// <summary>
    /// application mt-layer active column order view [for ui binding]<br/>
    /// (ETF申购赎回，单笔补单都可用)
    /// </summary>
    public class ETFMtLayerTradeData
    {
        /// <summary>
        /// column field token
        /// </summary>
        public string OrderKey;
        /// <summary>
        /// [calculate] node id of node has join in credits equity trade
        /// </summary>
        public string NodeID { get;  set; }

        /// <summary>
        /// [from] stock investor id
        /// </summary>
        public string ShareholderID { get;  set; }

        /// <summary>
        /// [from] code id
        /// </summary>
        public string ETFCodeID { get;  set; }

        /// <summary>
        /// [UserData]<br/>
        /// this column use for UI binding
        /// </summary>
        public string ETFName { get;  set; }

        /// <summary>
        /// [from] order operator title text
        /// </summary>
        public string ActionTx { get;  set; }

        /// <summary>
        /// [from] order time(trade)
        /// </summary>
        public string OrderTime { get;  set; }

        /// <summary>
        /// [calculate] child value list
        /// </summary>
        public List<AppCommonFillData> Orders { get;  set; }

        /// <summary>
        /// Unlike the order view, this only appends the fill and derives no totals or progress.
        /// </summary>
        public void Merge(AppCommonFillData data)
        {
            if(Orders==null)
            {
                // The list is created on the first merge with an initial capacity of 100.
                Orders = new List<AppCommonFillData>(100);
            }
            Orders.Add(data); 
        }
    }

    #endregion
    
    /// <summary>
    /// 集思录复权因子行情
    /// </summary>
    public class JiSiLuData
    {
        /// <summary>
        /// Top-level quote payload: a page value and the list of rows. Each row's cell is converted
        /// by one of the FromJiSiLuCell methods below.
        /// </summary>
        public string page { get; set; }
        public List<JiSiLu_row_Item> rows { get; set; }
    }


    public class JiSiLu_row_Item
    {
        /// <summary>
        /// Row identifier kept next to the raw cell.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// Maps field names to raw values of any type. Values become strings only through a
        /// FromJiSiLuCell conversion.
        /// </summary>
        public Dictionary<String, Object> cell { get; set; }
    }

    /// <summary>
    /// String-only view of one fund row, with every property as text ready for display.
    /// </summary>
    public class JiSiLu_cell_europe
    {
        public string fund_id { get; set; }
        public string fund_nm { get; set; }
        public string price { get; set; }
        public string increase_rt { get; set; }
        public string volume { get; set; }
        public string amount { get; set; }
        public string amount_incr { get; set; }
        public string fund_nav { get; set; }
        public string nav_dt { get; set; }
        public string estimate_value { get; set; }
        public string est_val_dt { get; set; }
        public string discount_rt { get; set; }
        public string index_nm { get; set; }
        public string ref_increase_rt { get; set; }
        public string mt_fee { get; set; }
        public string issuer_nm { get; set; }

        /// <summary>
        /// Returns null for a null cell. Otherwise it walks every entry, matches keys exactly by
        /// case-sensitive string comparison, and ignores unknown keys. Fields whose key is absent
        /// from the cell stay null.
        /// </summary>
        public static JiSiLu_cell_europe FromJiSiLuCell(Dictionary<String, Object> cell)
        {
            if (cell == null)
                return null;
            JiSiLu_cell_europe model = new JiSiLu_cell_europe();
            foreach (var item in cell)
            {
                // A null value is shown as "--" rather than left empty.
                var value = "--";
                if (item.Value != null)
                {
                    value = item.Value.ToString();
                }
                switch (item.Key)
                {
                    case "fund_id":
                        model.fund_id = value.ToString();
                        break;
                    case "fund_nm":
                        model.fund_nm = value.ToString();
                        break;
                    case "price":
                        model.price = value.ToString();
                        break;
                    case "increase_rt":
                        model.increase_rt = value.ToString();
                        break;
                    case "volume":
                        model.volume = value.ToString();
                        break;
                    case "amount":
                        model.amount = value.ToString();
                        break;
                    case "amount_incr":
                        model.amount_incr = value.ToString();
                        break;
                    case "fund_nav":
                        model.fund_nav = value.ToString();
                        break;
                    case "nav_dt":
                        model.nav_dt = value.ToString();
                        break;
                    case "estimate_value":
                        model.estimate_value = value.ToString();
                        break;
                    case "est_val_dt":
                        model.est_val_dt = value.ToString();
                        break;
                    case "discount_rt":
                        model.discount_rt = value.ToString();
                        break;
                    case "index_nm":
                        model.index_nm = value.ToString();
                        break;
                    case "ref_increase_rt":
                        model.ref_increase_rt = value.ToString();
                        break;
                    case "mt_fee":
                        // Only mt_fee gets a percent sign in this view. The suffix is added even
                        // to the placeholder, giving "--%".
                        model.mt_fee = value.ToString()+"%";
                        break;
                    case "issuer_nm":
                        model.issuer_nm = value.ToString();
                        break;
                }
            }
            return model;
        }
    }

    /// <summary>
    /// Like the view above but without est_val_dt, and with apply_fee and redeem_fee added.
    /// </summary>
    public class JiSiLu_cell_asia
    {
        public string fund_id { get; set; }
        public string fund_nm { get; set; }
        public string price { get; set; }
        public string increase_rt { get; set; }
        public string volume { get; set; }
        public string amount { get; set; }
        public string amount_incr { get; set; }
        public string fund_nav { get; set; }
        public string nav_dt { get; set; }
        public string estimate_value { get; set; }
        public string discount_rt { get; set; }
        public string index_nm { get; set; }
        public string ref_increase_rt { get; set; }
        public string apply_fee { get; set; }
        public string redeem_fee { get; set; }
        public string mt_fee { get; set; }
        public string issuer_nm { get; set; }
        /// <summary>
        /// Same conversion rules as the view above: null cell gives null, null values give "--",
        /// unknown keys are skipped, and absent keys leave null.
        /// </summary>
        public static JiSiLu_cell_asia FromJiSiLuCell(Dictionary<String, Object> cell)
        {
            if (cell == null)
                return null;
            JiSiLu_cell_asia model = new JiSiLu_cell_asia();
            foreach (var item in cell)
            {

                // Placeholder for null values, so a missing figure appears as "--" in the grid.
                var value = "--";
                if (item.Value != null)
                {
                    value = item.Value.ToString();
                }
                switch (item.Key)
                {
                    case "fund_id":
                        model.fund_id = value.ToString();
                        break;
                    case "fund_nm":
                        model.fund_nm = value.ToString();
                        break;
                    case "price":
                        model.price = value.ToString();
                        break;
                    case "increase_rt":
                        model.increase_rt = value.ToString();
                        break;
                    case "volume":
                        model.volume = value.ToString();
                        break;
                    case "amount":
                        model.amount = value.ToString();
                        break;
                    case "amount_incr":
                        model.amount_incr = value.ToString();
                        break;
                    case "fund_nav":
                        model.fund_nav = value.ToString();
                        break;
                    case "nav_dt":
                        model.nav_dt = value.ToString();
                        break;
                    case "estimate_value":
                        model.estimate_value = value.ToString();
                        break;
                    case "discount_rt":
                        model.discount_rt = value.ToString();
                        break;
                    case "index_nm":
                        model.index_nm = value.ToString();
                        break;
                    case "ref_increase_rt":
                        model.ref_increase_rt = value.ToString();
                        break;
                    case "apply_fee":
                        model.apply_fee = value.ToString();
                        break;
                    case "redeem_fee":
                        model.redeem_fee = value.ToString();
                        break;
                    case "mt_fee":
                        // As in the view above, mt_fee alone gets "%". The two fee fields are
                        // copied without a suffix.
                        model.mt_fee = value.ToString()+"%";
                        break;
                    case "issuer_nm":
                        model.issuer_nm = value.ToString();
                        break;
                }
            }
            return model;
        }
    }
    //指数etf
    public class JiSiLu_cell_indexEtf
    {
        /// <summary>
        /// View of an index ETF row, with creation unit and share-change fields in addition to the
        /// common price fields.
        /// </summary>
        public string fund_id { get; set; }
        public string fund_nm { get; set; }
        public string price { get; set; }
        public string increase_rt { get; set; }
        public string volume { get; set; }
        public string index_nm { get; set; }
        public string index_increase_rt { get; set; }
        public string estimate_value { get; set; }
        public string fund_nav { get; set; }
        public string nav_dt { get; set; }
        public string creation_unit { get; set; }
        public string fee { get; set; }
        public string amount { get; set; }
        public string unit_incr { get; set; }
        public string unit_total { get; set; }
        public string issuer_nm { get; set; }
        /// <summary>
        /// Applies the shared conversion rules. Here increase_rt, index_increase_rt and fee receive
        /// a percent sign.
        /// </summary>
        public static JiSiLu_cell_indexEtf FromJiSiLuCell(Dictionary<String, Object> cell)
        {
            if (cell == null)
                return null;
            JiSiLu_cell_indexEtf model = new JiSiLu_cell_indexEtf();
            foreach (var item in cell)
            {
                var value = "--";
                if (item.Value != null)
                {
                    value = item.Value.ToString();
                }
                switch (item.Key)
                {
                    case "fund_id":
                        model.fund_id = value.ToString();
                        break;
                    case "fund_nm":
                        model.fund_nm = value.ToString();
                        break;
                    case "price":
                        model.price = value.ToString();
                        break;
                    case "increase_rt":
                        // Example: a value whose ToString() is 1.25 becomes "1.25%", and a null
                        // value becomes "--%".
                        model.increase_rt = value.ToString()+"%";
                        break;
                    case "volume":
                        model.volume = value.ToString();
                        break;
                    case "index_nm":
                        model.index_nm = value.ToString();
                        break;
                    case "index_increase_rt":
                        model.index_increase_rt = value.ToString()+"%";
                        break;
                    case "estimate_value":
                        model.estimate_value = value.ToString();
                        break;
                    case "fund_nav":
                        model.fund_nav = value.ToString();
                        break;
                    case "nav_dt":
                        model.nav_dt = value.ToString();
                        break;
                    case "creation_unit":
                        model.creation_unit = value.ToString();
                        break;
                    case "fee":
                        // The fee value is suffixed with "%" like the rate fields, unlike the fee
                        // fields in the asia view.
                        model.fee = value.ToString()+"%";
                        break;
                    case "amount":
                        model.amount = value.ToString();
                        break;
                    case "unit_incr":
                        model.unit_incr = value.ToString();
                        break;
                    case "unit_total":
                        model.unit_total = value.ToString();
                        break;
                    case "issuer_nm":
                        model.issuer_nm = value.ToString();
                        break;
                }
            }
            return model;
        }
    }
    //商品etf

    public class JiSiLu_cell_goldEtf
    {
        /// <summary>
        /// View of a commodity ETF row. It has the index ETF fields except that discount_rt takes
        /// the place of fee.
        /// </summary>
        public string fund_id { get; set; }
        public string fund_nm { get; set; }
        public string price { get; set; }
        public string increase_rt { get; set; }
        public string volume { get; set; }
        public string index_nm { get; set; }
        public string index_increase_rt { get; set; }
        public string estimate_value { get; set; }
        public string fund_nav { get; set; }
        public string nav_dt { get; set; }
        public string creation_unit { get; set; }
        public string discount_rt { get; set; }
        public string amount { get; set; }
        public string unit_incr { get; set; }
        public string unit_total { get; set; }
        public string issuer_nm { get; set; }

        /// <summary>
        /// Percent sign on increase_rt, index_increase_rt and discount_rt. The remaining fields,
        /// including estimate_value and fund_nav, are copied as text unchanged.
        /// </summary>
        public static JiSiLu_cell_goldEtf FromJiSiLuCell(Dictionary<String, Object> cell)
        {
            if (cell == null)
                return null;
            JiSiLu_cell_goldEtf model = new JiSiLu_cell_goldEtf();
            foreach (var item in cell)
            {
                var value = "--";
                if (item.Value != null)
                {
                    value = item.Value.ToString();
                }
                switch (item.Key)
                {
                    case "fund_id":
                        model.fund_id = value.ToString();
                        break;
                    case "fund_nm":
                        model.fund_nm = value.ToString();
                        break;
                    case "price":
                        model.price = value.ToString();
                        break;
                    case "increase_rt":
                        model.increase_rt = value.ToString()+"%";
                        break;
                    case "volume":
                        model.volume = value.ToString();
                        break;
                    case "index_nm":
                        model.index_nm = value.ToString();
                        break;
                    case "index_increase_rt":
                        model.index_increase_rt = value.ToString()+"%";
                        break;
                    case "discount_rt":
                        // Unlike the europe and asia views, discount_rt here gets "%" appended.
                        model.discount_rt = value.ToString()+"%";
                        break;
                    case "estimate_value":
                        model.estimate_value = value.ToString();
                        break;
                    case "fund_nav":
                        model.fund_nav = value.ToString();
                        break;
                    case "nav_dt":
                        model.nav_dt = value.ToString();
                        break;
                    case "creation_unit":
                        model.creation_unit = value.ToString();
                        break;
                    case "amount":
                        model.amount = value.ToString();
                        break;
                    case "unit_incr":
                        model.unit_incr = value.ToString();
                        break;
                    case "unit_total":
                        model.unit_total = value.ToString();
                        break;
                    case "issuer_nm":
                        model.issuer_nm = value.ToString();
                        break;
                }
            }
            return model;
        }
    }
    public class JiSiLu_cell_moneyEtf
    {

        /// <summary>
        /// View of a money fund row, with yield fields over several periods.
        /// </summary>
        public string fund_id { get; set; }
        public string fund_nm { get; set; }
        public string fund_type { get; set; }
        public string price { get; set; }
        public string increase_rt { get; set; }
        public string volume { get; set; }
        public string profit_dt { get; set; }
        public string profit_rt { get; set; }
        public string profit_rt2 { get; set; }
        public string profit_rt7 { get; set; }
        public string profit_rt_1m { get; set; }
        public string profit_rt_1y { get; set; }
        public string unit_change { get; set; }
        public string unit_total { get; set; }
        public string issuer_nm { get; set; }

        /// <summary>
        /// Null cell gives null. Otherwise increase_rt and every profit_rt field get "%", while
        /// profit_dt, unit_change and unit_total are copied unchanged.
        /// </summary>
        public static JiSiLu_cell_moneyEtf FromJiSiLuCell(Dictionary<String, Object> cell)
        {
            if (cell == null)
                return null;
            JiSiLu_cell_moneyEtf model = new JiSiLu_cell_moneyEtf();
            foreach (var item in cell)
            {
                // Null values turn into "--" before any suffix is added, so the yield fields show
                // "--%" when the source has no value.
                var value = "--";
                if (item.Value!=null)
                {
                    value = item.Value.ToString();
                }
                switch (item.Key)
                {
                    case "fund_id":
                        model.fund_id = value.ToString();
                        break;
                    case "fund_nm":
                        model.fund_nm = value.ToString();
                        break;
                    case "fund_type":
                        model.fund_type = value.ToString();
                        break;
                    case "price":
                        model.price = value.ToString();
                        break;
                    case "increase_rt":
                        model.increase_rt = value.ToString()+"%";
                        break;
                    case "volume":
                        model.volume = value.ToString();
                        break;
                    case "profit_dt":
                        model.profit_dt = value.ToString();
                        break;
                    case "profit_rt":
                        model.profit_rt = value.ToString()+"%";
                        break;
                    case "profit_rt2":
                        model.profit_rt2 = value.ToString()+"%";
                        break;
                    case "profit_rt7":
                        model.profit_rt7 = value.ToString()+"%";
                        break;
                    case "profit_rt_1m":
                        model.profit_rt_1m = value.ToString()+"%";
                        break;
                    case "profit_rt_1y":
                        model.profit_rt_1y = value.ToString()+"%";
                        break;
                    case "unit_change":
                        model.unit_change = value.ToString();
                        break;
                    case "unit_total":
                        model.unit_total = value.ToString();
                        break;
                    case "issuer_nm":
                        model.issuer_nm = value.ToString();
                        break;
                }
            }
            // The model carries only the keys that were present. Callers should expect null for
            // fields the source row lacked.
            return model;
        }
    }
}
