/*
 * Keeps basket display, volume and credit auto-buy settings in per-class singletons reached
 * through a static readonly Cfg, and stores each as a JSON file in a folder under the relative
 * nativ path. Each class derives its file name from a login or node account in Global or
 * MtpNodeManger.Dft, creating the folder if needed. Dump overwrites the file with JsonHelper's
 * text, and Load copies the parsed values back into the singleton. The file a call touches
 * therefore depends on which account is current at that moment. When the file is missing, some
 * Load methods reset to defaults and others keep the current values.
 */
using System.IO;
using System.Text;
using Jallazo.Common.Utility;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Holds a price basis and separate buy and sell ratios; the defaults are
    /// MonitorPriceType.PreClosePrice with 10 for buys and -10 for sells.
    /// </summary>
    public class BasketCalcVolumeConfig
    {
        public MonitorPriceType PriceType { get; set; }

        public double PriceBuyRadio { get; set; }

        public double PriceSellRadio { get; set; }

        /// <summary>
        /// The constructor is private, so code outside the class reaches these settings only
        /// through this shared instance.
        /// </summary>
        static public readonly BasketCalcVolumeConfig Cfg = new BasketCalcVolumeConfig();

        private BasketCalcVolumeConfig()
        {
            this.PriceType = MonitorPriceType.PreClosePrice;
            this.PriceBuyRadio = 10;
            this.PriceSellRadio = -10;
        }

        /// <summary>
        /// Sets the same values as the constructor; Load calls it when the file is missing, so the
        /// two must stay in step.
        /// </summary>
        public void Reset()
        {
            this.PriceType = MonitorPriceType.PreClosePrice;
            this.PriceBuyRadio = 10;
            this.PriceSellRadio = -10;
        }

        //保存配置文件
        public void Dump(Trade.Model.AppAssetType type = Trade.Model.AppAssetType.AssetType_Stock)
        {
            // A null path, returned for asset types other than stock and credit, makes Dump write
            // nothing.
            string path = getSmartBuyPath(type);
            if (string.IsNullOrEmpty(path))
                return;
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            // Passing append as false truncates earlier content, so the file holds only the new
            // JSON.
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                string info = JsonHelper.SerializeAppData<BasketCalcVolumeConfig>(this);
                sw.Write(info);
            }
        }

        //读取配置文件
        public void Load(Trade.Model.AppAssetType type = Trade.Model.AppAssetType.AssetType_Stock)
        {
            var path = getSmartBuyPath(type);
            // Uses the same null-path early return as Dump, so for other asset types Load leaves
            // the singleton unchanged and does not reset it.
            if (string.IsNullOrEmpty(path))
                return;
            if (File.Exists(path))
            {
                // Only a non-empty file that parses to a non-null object changes the three
                // settings; otherwise the current values stay.
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string info = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(info))
                        {
                            var show = JsonHelper.DeserializeAppData<BasketCalcVolumeConfig>(info);
                            if (show != null)
                            {
                                this.PriceBuyRadio = show.PriceBuyRadio;
                                this.PriceSellRadio = show.PriceSellRadio;
                                this.PriceType = show.PriceType;
                            }
                        }
                    }
                }
            }
            else
            {
                // A missing file restores defaults, so values loaded for an earlier account do not
                // carry over.
                Reset();
            }
        }

        //配置文件获取目录
        private string getSmartBuyPath(Trade.Model.AppAssetType type = Trade.Model.AppAssetType.AssetType_Stock)
        {
            // Stock and credit get separate folders, created on demand, and the file is named
            // after the trade account of the current stock or credit node in MtpNodeManger.Dft.
            if (type == Trade.Model.AppAssetType.AssetType_Stock)
            {
                if (!Directory.Exists("nativ\\BasketTrade\\"))
                {
                    Directory.CreateDirectory("nativ\\BasketTrade\\");
                }
            }
            else if (type == Trade.Model.AppAssetType.AssetType_Credit)
            {
                if (!Directory.Exists("nativ\\CreditBasketTrade\\"))
                {
                    Directory.CreateDirectory("nativ\\CreditBasketTrade\\");
                }
            }

            if (type == Trade.Model.AppAssetType.AssetType_Stock)
                return $"nativ\\BasketTrade\\{MtpNodeManger.Dft.CurSTKNode.tradeAccount}.json";
            else if (type == Trade.Model.AppAssetType.AssetType_Credit)
                return $"nativ\\CreditBasketTrade\\{MtpNodeManger.Dft.CurCRTNode.tradeAccount}.json";
            // Other asset types get null, which Dump and Load treat as nothing to do.
            return null;
        }
    }

    /// <summary>
    /// Show flags and a sort value per section, with the STK, CRT and CTP prefixes grouping them.
    /// </summary>
    public class BasketShowConfig
    {
        public bool ShowSTKETF { get; set; }

        public bool ShowSTKArg { get; set; }

        public bool ShowSTKHolding { get; set; }
        public int ShowSTKSort { get; set; }

        public bool ShowCRTETF { get; set; }

        public bool ShowCRTArg { get; set; }

        public bool ShowCRTHolding { get; set; }

        public bool ShowCRTRZFZ { get; set; }

        public bool ShowCRTRQFZ { get; set; }
        public int ShowCRTSort { get; set; }

        public bool ShowCTPETF { get; set; }

        public bool ShowCTPHolding { get; set; }

        static public readonly BasketShowConfig Cfg = new BasketShowConfig();

        /// <summary>
        /// Defaults: every show flag is true except ShowCRTRQFZ and ShowCRTRZFZ, and both sort
        /// values are 1.
        /// </summary>
        private BasketShowConfig()
        {
            this.ShowSTKArg = true;
            this.ShowSTKETF = true;
            this.ShowSTKHolding = true;

            this.ShowCRTArg = true;
            this.ShowCRTETF = true;
            this.ShowCRTHolding = true;
            this.ShowCRTRQFZ = false;
            this.ShowCRTRZFZ = false;

            this.ShowCTPETF = true;
            this.ShowCTPHolding = true;
            this.ShowSTKSort = 1;
            this.ShowCRTSort = 1;
        }

        /// <summary>
        /// Same values as the constructor; Load falls back to this when the file is missing.
        /// </summary>
        public void Reset()
        {
            this.ShowSTKArg = true;
            this.ShowSTKETF = true;
            this.ShowSTKHolding = true;

            this.ShowCRTArg = true;
            this.ShowCRTETF = true;
            this.ShowCRTHolding = true;
            this.ShowCRTRQFZ = false;
            this.ShowCRTRZFZ = false;

            this.ShowCTPETF = true;
            this.ShowCTPHolding = true;
            this.ShowSTKSort = 1;
            this.ShowCRTSort = 1;
        }

        //保存配置文件
        public void Dump(Trade.Model.AppAssetType type = Trade.Model.AppAssetType.AssetType_Stock)
        {
            // No null check is made here; this class's path method returns a string on every
            // branch.
            string path = getSmartBuyPath(type);
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                string info = JsonHelper.SerializeAppData<BasketShowConfig>(this);
                sw.Write(info);
            }
        }

        //读取配置文件
        public void Load(Trade.Model.AppAssetType type = Trade.Model.AppAssetType.AssetType_Stock)
        {
            var path = getSmartBuyPath(type);
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string info = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(info))
                        {
                            var show = JsonHelper.DeserializeAppData<BasketShowConfig>(info);
                            if (show != null)
                            {
                                // Copies all twelve properties, so a property added to the class
                                // must also be added here or its stored value is ignored on load.
                                this.ShowSTKArg = show.ShowSTKArg;
                                this.ShowSTKETF = show.ShowSTKETF;
                                this.ShowSTKHolding = show.ShowSTKHolding;

                                this.ShowCRTArg = show.ShowCRTArg;
                                this.ShowCRTETF = show.ShowCRTETF;
                                this.ShowCRTHolding = show.ShowCRTHolding;
                                this.ShowCRTRQFZ = show.ShowCRTRQFZ;
                                this.ShowCRTRZFZ = show.ShowCRTRZFZ;

                                this.ShowCTPETF = show.ShowCTPETF;
                                this.ShowCTPHolding = show.ShowCTPHolding;
                                this.ShowSTKSort = show.ShowSTKSort;
                                this.ShowCRTSort = show.ShowCRTSort;
                            }
                        }
                    }
                }
            }
            else
            {
                Reset();
            }
        }

        //配置文件获取目录
        private string getSmartBuyPath(Trade.Model.AppAssetType type = Trade.Model.AppAssetType.AssetType_Stock)
        {
            // All asset types share one folder: stock and credit files use the logged-in account
            // ids in Global, and any other type uses the trade account of
            // MtpNodeManger.Dft.LastCTPNode.
            if (!Directory.Exists("nativ\\BasketShow\\"))
            {
                Directory.CreateDirectory("nativ\\BasketShow\\");
            }
            if (type == Trade.Model.AppAssetType.AssetType_Stock)
                return $"nativ\\BasketShow\\{Global.LoginedStockAccountId}.json";
            else if (type == Trade.Model.AppAssetType.AssetType_Credit)
                return $"nativ\\BasketShow\\{Global.LoginedCreditAccountId}.json";
            else
                return $"nativ\\BasketShow\\{MtpNodeManger.Dft.LastCTPNode.tradeAccount}.json";
        }
    }

    /// <summary>
    /// String-keyed show flags and sizes for cells and child cells; the maps start empty and there
    /// is no Reset.
    /// </summary>
    public class BasketCellShowConfig
    {
        public Dictionary<string, bool> CellShow { get; set; }

        public Dictionary<string, int> CellSize { get; set; }

        public Dictionary<string, bool> CellChildShow { get; set; }

        public Dictionary<string, int> CellChildSize { get; set; }

        /// <summary>
        /// Shared instance; Load swaps its maps, so a reference kept to an old map no longer
        /// reflects the settings afterwards.
        /// </summary>
        static public readonly BasketCellShowConfig Cfg = new BasketCellShowConfig();

        private BasketCellShowConfig()
        {
            this.CellShow = new Dictionary<string, bool>();
            this.CellSize = new Dictionary<string, int>();
            this.CellChildShow = new Dictionary<string, bool>();
            this.CellChildSize = new Dictionary<string, int>();
        }

        /// <summary>
        /// A missing or empty file leaves the current maps as they are.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string info = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(info))
                        {
                            var show = JsonHelper.DeserializeAppData<BasketCellShowConfig>(info);
                            if (show != null)
                            {
                                // The parsed maps replace the current ones by reference, so keys
                                // absent from the file are gone after loading.
                                this.CellShow = show.CellShow;
                                this.CellSize = show.CellSize;
                                this.CellChildSize = show.CellChildSize;
                                this.CellChildShow = show.CellChildShow;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the four maps in full; entries removed from a map before this call are gone from
        /// the file afterwards.
        /// </summary>
        public void Dump()
        {
            string path = getSmartBuyPath();
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                string info = JsonHelper.SerializeAppData<BasketCellShowConfig>(this);
                sw.Write(info);
            }
        }

        /// <summary>
        /// Creates the folder on demand and names the file after Global.LoginedStockInvestorID, so
        /// each stock investor keeps separate cell settings.
        /// </summary>
        private string getSmartBuyPath()
        {
            if (!Directory.Exists("nativ\\BasketCell\\"))
            {
                Directory.CreateDirectory("nativ\\BasketCell\\");
            }
            return $"nativ\\BasketCell\\{Global.LoginedStockInvestorID}.json";
        }
    }

    /// <summary>
    /// Same layout and Load and Dump behaviour as BasketCellShowConfig, but kept in its own folder
    /// per credit investor id, so stock and credit cell settings do not overwrite each other.
    /// </summary>
    public class CreditBasketCellShowConfig
    {
        public Dictionary<string, bool> CellShow { get; set; }

        public Dictionary<string, int> CellSize { get; set; }

        public Dictionary<string, bool> CellChildShow { get; set; }

        public Dictionary<string, int> CellChildSize { get; set; }

        static public readonly CreditBasketCellShowConfig Cfg = new CreditBasketCellShowConfig();

        private CreditBasketCellShowConfig()
        {
            this.CellShow = new Dictionary<string, bool>();
            this.CellSize = new Dictionary<string, int>();
            this.CellChildShow = new Dictionary<string, bool>();
            this.CellChildSize = new Dictionary<string, int>();
        }

        /// <summary>
        /// As in the stock version, a missing file keeps the current maps and a parsed file
        /// replaces them whole.
        /// </summary>
        public void Load()
        {
            var path = getSmartBuyPath();
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string info = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(info))
                        {
                            var show = JsonHelper.DeserializeAppData<CreditBasketCellShowConfig>(info);
                            if (show != null)
                            {
                                this.CellShow = show.CellShow;
                                this.CellSize = show.CellSize;
                                this.CellChildSize = show.CellChildSize;
                                this.CellChildShow = show.CellChildShow;
                            }
                        }
                    }
                }
            }
        }

        public void Dump()
        {
            string path = getSmartBuyPath();
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                string info = JsonHelper.SerializeAppData<CreditBasketCellShowConfig>(this);
                sw.Write(info);
            }
        }

        private string getSmartBuyPath()
        {
            if (!Directory.Exists("nativ\\CreditBasketCell\\"))
            {
                Directory.CreateDirectory("nativ\\CreditBasketCell\\");
            }
            return $"nativ\\CreditBasketCell\\{Global.LoginedCreditInvestorID}.json";
        }
    }

    /// <summary>
    /// 融资融券自动买入配置
    /// </summary>
    public class CreditSmartBuyConfig
    {
        /// <summary>
        /// Two flag-and-type pairs, one plain and one with the Basket prefix; all start false and
        /// 0.
        /// </summary>
        public bool EnableSmartBuy { get; set; }

        public int SmartBuyType { get; set; }

        public bool BasketEnableSmartBuy { get; set; }

        public int BasketSmartBuyType { get; set; }

        static public readonly CreditSmartBuyConfig Cfg = new CreditSmartBuyConfig();

        private CreditSmartBuyConfig()
        {
            EnableSmartBuy = false;
            SmartBuyType = 0;
            BasketEnableSmartBuy = false;
            BasketSmartBuyType = 0;
        }

        /// <summary>
        /// Restores the constructor defaults; unlike the basket classes, Load never calls it.
        /// </summary>
        public void Reset()
        {
            EnableSmartBuy = false;
            SmartBuyType = 0;
            BasketEnableSmartBuy = false;
            BasketSmartBuyType = 0;
        }

        //保存配置文件
        public void Dump()
        {
            // Overwrites the whole file with the serialized singleton.
            string path = getSmartBuyPath();
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
            {
                string info = JsonHelper.SerializeAppData<CreditSmartBuyConfig>(this);
                sw.Write(info);
            }
        }

        //读取配置文件
        public void Load()
        {
            var path = getSmartBuyPath();
            // A missing file keeps the current values; only a non-empty file that parses to a
            // non-null object changes them.
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string info = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(info))
                        {
                            var smartBuy = JsonHelper.DeserializeAppData<CreditSmartBuyConfig>(info);
                            if (smartBuy != null)
                            {
                                this.EnableSmartBuy = smartBuy.EnableSmartBuy;
                                this.SmartBuyType = smartBuy.SmartBuyType;
                                this.BasketEnableSmartBuy = smartBuy.BasketEnableSmartBuy;
                                this.BasketSmartBuyType = smartBuy.BasketSmartBuyType;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The folder is shared by all credit accounts; only the file name changes.
        /// </summary>
        private string getSmartBuyPath()
        {
            if (!Directory.Exists("nativ\\smartbuy\\"))
            {
                Directory.CreateDirectory("nativ\\smartbuy\\");
            }
            // When Global.IsCRTMultiNode is true the file is named after the logged-in credit
            // account id, otherwise after the current credit node's trade account, so that flag
            // decides which file is read and written.
            if (Global.IsCRTMultiNode)
            {
                return $"nativ\\smartbuy\\{Global.LoginedCreditAccountId}.json";
            }
            return $"nativ\\smartbuy\\{MtpNodeManger.Dft.CurCRTNode.tradeAccount}.json";
        }
    }
}
