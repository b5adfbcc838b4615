/*
 * Two process-wide settings singletons, each saved as UTF-8 JSON in a file named after the current
 * trade account: BasketCalcVolumeConfig holds a price type plus buy and sell ratios, and
 * BasketShowConfig holds display switches and sort choices for basket views. Load copies stored
 * values onto the shared instance when the file has content that deserializes, and falls back to
 * Reset only when the file is missing. Dump replaces the file's content with the instance. Paths
 * are relative, so they resolve against the working directory, and each path helper creates its
 * directory as a side effect.
 */
using System.Text;
using System.IO;

using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class BasketCalcVolumeConfig
    {
        /// <summary>
        /// The private constructor makes this field the only instance, so Load, Reset and Dump all
        /// act on state that every caller shares.
        /// </summary>
        public static readonly BasketCalcVolumeConfig Cfg = new BasketCalcVolumeConfig();
        private BasketCalcVolumeConfig()
        {
            // These defaults duplicate Reset; keep both in step, because a missing file goes
            // through Reset while a fresh process starts from these.
            PriceType = MonitorPriceType.PreClosePrice;
            PriceBuyRadio = 10;
            PriceSellRadio = -10;
        }

        public MonitorPriceType PriceType { get; set; }
        public double PriceBuyRadio { get; set; }
        public double PriceSellRadio { get; set; }

        public void Reset()
        {
            this.PriceType = MonitorPriceType.PreClosePrice;
            this.PriceBuyRadio = 10;
            this.PriceSellRadio = -10;
        }

        /// <summary>
        /// A type other than stock or credit gets a null path, and the method returns without
        /// writing.
        /// </summary>
        public void Dump(AppAssetType type = AppAssetType.AssetType_Stock)
        {
            var path = getSmartBuyPath(type);
            if (string.IsNullOrEmpty(path)) return;
            if (!File.Exists(path))
            {
                // File.Create hands back an open stream; closing it at once releases the handle
                // before the StreamWriter opens the same path.
                File.Create(path).Close();
            }

            // Append is false, so the file is truncated and afterwards holds only this
            // serialization.
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                var txt = JsonHelper.SerializeAppData(this);
                writer.Write(txt);
            }
        }

        public void Load(AppAssetType type= AppAssetType.AssetType_Stock)
        {
            var path = getSmartBuyPath(type);
            if (string.IsNullOrEmpty(path))return;
            if (File.Exists(path))
            {
                using (FileStream fileStream = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader reader = new StreamReader(fileStream, Encoding.UTF8))
                    {

                        var text = reader.ReadToEnd();
                        // An empty file leaves the current values in place rather than resetting
                        // them; only a missing file triggers Reset.
                        if (!string.IsNullOrEmpty(text))
                        {
                            var c = JsonHelper.DeserializeAppData<BasketCalcVolumeConfig>(text);
                            // A null deserialization result likewise leaves the current values
                            // unchanged.
                            if (c != null)
                            {
                                this.PriceBuyRadio = c.PriceBuyRadio;
                                this.PriceSellRadio = c.PriceSellRadio;
                                this.PriceType = c.PriceType;
                            }
                        }
                    }
                }
            }
            else {
                // Reset here also overwrites anything set on the shared instance before Load ran.
                this.Reset();
            }
        }

        /// <summary>
        /// Stock maps to nativ/BasketTrade/ with the current stock node's trade account, and credit
        /// maps to nativ/CreditBasketTrade/ with the current credit node's account; for example,
        /// stock account A1 gives nativ/BasketTrade/A1.json. Any other type returns null, which
        /// both Load and Dump check, and the directory is created before the path is returned.
        /// </summary>
        private string getSmartBuyPath(AppAssetType type = AppAssetType.AssetType_Stock)
        {
            if (type == AppAssetType.AssetType_Stock)
            {
                if (!Directory.Exists("nativ/BasketTrade/"))
                {
                    Directory.CreateDirectory("nativ/BasketTrade/");
                }
            }
            else if (type == AppAssetType.AssetType_Credit)
            {
                if (!Directory.Exists("nativ/CreditBasketTrade/"))
                {
                    Directory.CreateDirectory("nativ/CreditBasketTrade/");
                }
            }
            if (type == AppAssetType.AssetType_Stock)
            {
                return "nativ/BasketTrade/" + MtpNodeManger.Dft.CurSTKNode.tradeAccount + ".json";
            }
            else if (type == AppAssetType.AssetType_Credit)
            {
                return "nativ/CreditBasketTrade/" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + ".json";
            }
            return null;
        }
    }
    /// <summary>
    /// Display switches for stock, credit and futures basket views, persisted with the same
    /// singleton, Load and Dump pattern as BasketCalcVolumeConfig.
    /// </summary>
    public class BasketShowConfig
    {
        public static readonly BasketShowConfig Cfg = new BasketShowConfig();
        /// <summary>
        /// Every switch defaults to true except the two credit leg switches, and both sort values
        /// default to 1; Reset repeats exactly these values.
        /// </summary>
        private BasketShowConfig()
        {
            ShowSTKArg = true;
            ShowSTKETF = true;
            ShowSTKHolding = true;
            ShowCRTArg = true;
            ShowCRTETF = true;
            ShowCRTHolding = true;
            ShowCRTRQFZ = false;
            ShowCRTRZFZ = false;
            ShowCTPETF = true;
            ShowCTPHolding = true;
            ShowSTKSort = 1;
            ShowCRTSort = 1;
        }
        //股票是否展示ETF
        public bool ShowSTKETF { get; set; }
        //股票是否展示套利
        public bool ShowSTKArg { get; set; }
        //股票是否展示现货
        public bool ShowSTKHolding { get; set; }
        //股票篮子展示排序
        public int ShowSTKSort { get; set; }

        //信用是否展示信用ETF
        public bool ShowCRTETF { get; set; }
        //信用是否展示信用套利
        public bool ShowCRTArg { get; set; }
        //信用是否展示信用现货
        public bool ShowCRTHolding { get; set; }
        //信用是否自动展示融资腿
        public bool ShowCRTRZFZ { get; set; }
        //信用是否自动展示融券腿
        public bool ShowCRTRQFZ { get; set; }
        //信用篮子展示排序
        public int ShowCRTSort { get; set; }

        //期货是否展示期货ETF
        public bool ShowCTPETF { get; set; }
        //期货是否展示期货现货
        public bool ShowCTPHolding { get; set; }

        public void Reset()
        {
            ShowSTKArg = true;
            ShowSTKETF = true;
            ShowSTKHolding = true;
            ShowCRTArg = true;
            ShowCRTETF = true;
            ShowCRTHolding = true;
            ShowCRTRQFZ = false;
            ShowCRTRZFZ = false;
            ShowCTPETF = true;
            ShowCTPHolding = true;
            ShowSTKSort = 1;
            ShowCRTSort = 1;
        }

        /// <summary>
        /// No null check is needed before File.Exists, because this class's getSmartBuyPath always
        /// returns a path.
        /// </summary>
        public void Dump(AppAssetType type = AppAssetType.AssetType_Stock)
        {
            var path = getSmartBuyPath(type);
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }

            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                var txt = JsonHelper.SerializeAppData(this);
                writer.Write(txt);
            }
        }

        public void Load(AppAssetType type = AppAssetType.AssetType_Stock)
        {
            var path = getSmartBuyPath(type);
            if (File.Exists(path))
            {
                using (FileStream fileStream = new FileStream(path, FileMode.Open))
                {
                    using (StreamReader reader = new StreamReader(fileStream, Encoding.UTF8))
                    {

                        var text = reader.ReadToEnd();
                        // As in BasketCalcVolumeConfig.Load, empty content or a null
                        // deserialization result keeps the current values; otherwise all twelve
                        // properties are copied.
                        if (!string.IsNullOrEmpty(text))
                        {
                            var c = JsonHelper.DeserializeAppData<BasketShowConfig>(text);
                            if (c != null)
                            {
                                this.ShowSTKArg = c.ShowSTKArg;
                                this.ShowSTKETF = c.ShowSTKETF;
                                this.ShowSTKHolding = c.ShowSTKHolding;
                                this.ShowCRTArg = c.ShowCRTArg;
                                this.ShowCRTETF = c.ShowCRTETF;
                                this.ShowCRTHolding = c.ShowCRTHolding;
                                this.ShowCRTRQFZ = c.ShowCRTRQFZ;
                                this.ShowCRTRZFZ = c.ShowCRTRZFZ;
                                this.ShowCTPETF = c.ShowCTPETF;
                                this.ShowCTPHolding = c.ShowCTPHolding;
                                this.ShowSTKSort = c.ShowSTKSort;
                                this.ShowCRTSort = c.ShowCRTSort;
                            }
                        }
                    }
                }
            }
            else
            {
                this.Reset();
            }
        }

        /// <summary>
        /// All asset types share nativ/BasketShow/. Stock and credit use their current node's trade
        /// account, and every other type falls back to the last CTP node's account, so futures
        /// account F9 gives nativ/BasketShow/F9.json. Because the directory is shared, a stock
        /// account and a credit account with the same id read and write one file.
        /// </summary>
        private string getSmartBuyPath(AppAssetType type = AppAssetType.AssetType_Stock)
        {
            if (!Directory.Exists("nativ/BasketShow/"))
            {
                Directory.CreateDirectory("nativ/BasketShow/");
            }
            if (type == AppAssetType.AssetType_Stock)
            {
                return "nativ/BasketShow/" + MtpNodeManger.Dft.CurSTKNode.tradeAccount + ".json";
            }
            else if (type == AppAssetType.AssetType_Credit)
            {
                return "nativ/BasketShow/" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + ".json";
            }
            return "nativ/BasketShow/" + MtpNodeManger.Dft.LastCTPNode.tradeAccount + ".json";
        }
    }
}
