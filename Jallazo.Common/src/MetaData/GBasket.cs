/*
 * Models baskets of securities as lists of items keyed by stock and exchange: a fuller item type
 * carries price, direction and selection state, and a lighter user item type carries only the
 * basic fields. Baskets add items by matching stock and exchange, overwriting only the volume of a
 * match, and remove items whose primary key appears in a given list. Baskets convert to a
 * stGSpotBasket array or to an S01SpotBasketData for other layers. GBasketData can also produce a
 * GBasketDataUser copy through CloneUser. Small account and token holders sit at the end.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 通过CSP下载的G篮子中的item member，相交
    /// </summary>
    public class GBasketItemData : AbsMetaData
    {
        public int CheckFlag { get; set; } = 1;

        public string ExchangeID { get; set; }

        public string StockID { get; set; }

        public int Volume { get; set; }

        public string SecurityName { get; set; }

        public string ExecutePrice { get; set; }

        public int ExecuteVolume { get; set; }

        public string InvestorId { get; set; }

        public string ShareHolderId { get; set; }

        public string LastPrice { get; set; }
        public double LastPrice_D { get; set; }
        public double Money { get; set; }
        public string CreditQuotaType { get; set; }
        //导入篮子的行号、备注、市场类型
        public long ID { get; set; }
        public string Remark { get; set; }
        public string MarketType { get; set; }

        public string PriceTypeStr
        {
            get
            {
                // Reads the description of the current priceType, which starts as LastPrice and
                // changes only through UpdatePriceType.
                return DescriptionHelper.GetEnumFieldDescription(priceType);
            }
        }

        public string ExchangeIdStr
        {
            get
            {
                // Two-step translation: ExchangeID is first resolved to an enum under the
                // "ToraExchangeId" table, and that enum is then rendered through the
                // "ToraMarketId" table.
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraMarketId", EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID));
            }
        }

        /// <summary>
        /// Same format as GetPrimaryKey, e.g. StockID "600000" and ExchangeID "1" give "600000.1";
        /// a null part concatenates as empty, so a null StockID yields ".1".
        /// </summary>
        public string PrmKey
        {
            get { return StockID + "." + ExchangeID; }
        }
        protected override string GetPrimaryKey()
        {
            return StockID + "." + ExchangeID;
        }

        /// <summary>
        /// The setter is private, so UpdatePriceType is the only way to change this after
        /// construction.
        /// </summary>
        public MonitorPriceType priceType { get; private set; } = MonitorPriceType.LastPrice;
        
        public string CalcPriceType { get; set; }
        public double CalcPercent { get; set; }
        public double CalcPrice { get; set; }
        public int Fut_Multipler;
        /// <summary>
        /// Recomputed on every read from the current CalcPrice and Volume, e.g. 10.5 * 200 = 2100.
        /// </summary>
        public double CalcAmount{
            get { return CalcPrice * Volume; }
        }

        public int LiveVolume { get; set; }
        /// <summary>
        /// 委托的 买卖方向 0,1
        /// </summary>
        public char Direction { get; set; }
        /// <summary>
        /// 买卖方向的中文说明
        /// </summary>
        public string DirectionStr
        {
            // The char is cast straight to TTORATstpDirectionType, so Direction must hold a
            // character defined in that enum for the description lookup to find a field.
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)this.Direction); }
        }

        public int PriceTicks { get; set; }

        /// <summary>
        /// Defaults differ: IsSelected starts true while IsBasketSelected starts false.
        /// </summary>
        public bool IsSelected{get; set; } = true;

        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsBasketSelected { get; set; } = false;

        public GBasketItemData()
        {
        }

        /// <summary>
        /// Only exchange, stock and volume come from the struct; every other property keeps its
        /// default.
        /// </summary>
        public GBasketItemData(stGSpotBasket basket)
        {
            this.ExchangeID = basket.sExchange;
            this.StockID = basket.sStockID;
            this.Volume = basket.iVolume;
        }

        /// <summary>
        /// Copies only exchange, stock, volume and name; price settings, direction and selection
        /// flags revert to their defaults (priceType LastPrice, CheckFlag 1, IsSelected true).
        /// </summary>
        public GBasketItemData Clone()
        {
            return new GBasketItemData()
            {
                ExchangeID = this.ExchangeID,
                StockID = this.StockID,
                Volume = this.Volume,
                SecurityName = this.SecurityName
            };
        }

        /// <summary>
        /// Carries over the same four fields; Direction is not copied because this type holds it as
        /// a char and the user type holds it as a string.
        /// </summary>
        public GBasketItemUserData CloneUser()
        {
            return new GBasketItemUserData()
            {
                ExchangeID = this.ExchangeID,
                StockID = this.StockID,
                Volume = this.Volume,
                SecurityName = this.SecurityName
            };
        }

        /// <summary>
        /// Overwrites volume, unlike GBasketData.SetGbasketData, which adds to an existing item's
        /// volume.
        /// </summary>
        public void SetGbasketData(string exchangeId, string stockId, int volume)
        {
            StockID = stockId;
            ExchangeID = exchangeId;
            Volume = volume;
        }

        public void UpdatePriceType(MonitorPriceType monitorPriceType)
        {
            priceType = monitorPriceType;
        }

        /// <summary>
        /// Round-trips only the three struct fields, so anything set after construction is dropped.
        /// </summary>
        public stGSpotBasket ToGBasket()
        {
            return new stGSpotBasket()
            {
                sExchange = this.ExchangeID,
                sStockID = this.StockID,
                iVolume = this.Volume,
            };
        }

        public S01SpotBasketItemData ToSpotBasketItem()
        {
            return new S01SpotBasketItemData() {
                SecurityId = this.StockID,
                ExchangeId = this.ExchangeID,
                Volume = this.Volume,
            };
        }
    }
    /// <summary>
    /// 通过CSP下载的G篮子中的item member，相交
    /// </summary>
    public class GBasketItemUserData : AbsMetaData
    {
        /// <summary>
        /// Lighter counterpart of GBasketItemData with the same primary key format, so items of
        /// both types line up by key.
        /// </summary>
        public string ExchangeID { get; set; }

        public string StockID { get; set; }

        public int Volume { get; set; }

        public string SecurityName { get; set; }

        /// <summary>
        /// 委托的买卖方向 1买 2卖
        /// </summary>
        public string Direction{ get; set; }

        public string ExchangeIdStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraMarketId", EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID));
            }
        }

        public string PrmKey
        {
            get { return StockID + "." + ExchangeID; }
        }
        /// <summary>
        /// Matches PrmKey, so keyed lookups inside and outside AbsMetaData use the same string.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return StockID + "." + ExchangeID;
        }

        public GBasketItemUserData()
        {
        }

        public GBasketItemUserData(stGSpotBasket basket)
        {
            this.ExchangeID = basket.sExchange;
            this.StockID = basket.sStockID;
            this.Volume = basket.iVolume;
        }

        public GBasketItemUserData Clone()
        {
            return new GBasketItemUserData()
            {
                ExchangeID = this.ExchangeID,
                StockID = this.StockID,
                Volume = this.Volume,
                SecurityName = this.SecurityName
            };
        }

        public stGSpotBasket ToGBasket()
        {
            return new stGSpotBasket()
            {
                sExchange = this.ExchangeID,
                sStockID = this.StockID,
                iVolume = this.Volume,
            };
        }

        public S01SpotBasketItemData ToSpotBasketItem()
        {
            return new S01SpotBasketItemData()
            {
                SecurityId = this.StockID,
                ExchangeId = this.ExchangeID,
                Volume = this.Volume,
            };
        }
    }
    /// <summary>
    /// 通过CSP下载的G篮子，用于Gui绘制
    /// </summary>
    public class GBasketDataUser
    {
        /// <summary>
        /// Set to an empty list by the constructor; AddItems, DelItems and the converters assume it
        /// is not null.
        /// </summary>
        public List<GBasketItemUserData> BasketItems { get; set; }

        public UserGMarket UserBasket { get; set; } = null;

        public string BasketName;

        public string BasketType;

        public GBasketDataUser(string name)
        {
            this.BasketName = name;
            this.BasketItems = new List<GBasketItemUserData>();
        }

        public void AddItems(List<GBasketItemUserData> items)
        {
            foreach (var itm in items)
            {
                // Upsert: a matching item only gets its Volume overwritten, and other fields of
                // the incoming item are ignored. New items are stored by reference, so if the
                // input holds the same stock twice, the second one's volume is written onto the
                // first input object.
                var cur = this.BasketItems.Find(x => x.StockID == itm.StockID && x.ExchangeID == itm.ExchangeID);
                if (cur != null)
                    cur.Volume = itm.Volume;
                else
                    this.BasketItems.Add(itm);
            }
        }
        public void DelItems(List<GBasketItemUserData> items)
        {
            // Walks backwards so that RemoveAt does not shift items that have not been visited
            // yet.
            for (int i = BasketItems.Count - 1; i >= 0; i--)
            {
                // FindAll never returns null, so the Count check alone decides removal; each
                // basket item is compared against the whole input list.
                List<GBasketItemUserData> match = items.FindAll(x => x.PrmKey == BasketItems[i].PrmKey).ToList();
                if (match != null && match.Count > 0)
                {
                    BasketItems.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Only the name and item copies carry over; BasketType and UserBasket stay at their
        /// defaults in the copy.
        /// </summary>
        public GBasketDataUser Clone()
        {

            var baskNew = new GBasketDataUser(this.BasketName);
            foreach (var bask in this.BasketItems)
            {
                baskNew.BasketItems.Add(bask.Clone());
            }
            return baskNew;
        }

        public stGSpotBasket[] ToBasketItemAry()
        {
            // Snapshot to an array first, so the result keeps list order and has exactly one entry
            // per item.
            var itmAry = this.BasketItems.ToArray();
            var basketItamAry = new stGSpotBasket[itmAry.Length];
            for (int i = 0; i < itmAry.Length; i++)
            {
                basketItamAry[i] = itmAry[i].ToGBasket();
            }
            return basketItamAry;
        }

        public S01SpotBasketData ToSpotBasketData()
        {
            // TryAdd keeps the first item for a key, so a later item whose converted PrmKey
            // repeats one already added is skipped.
            ConcurrentDictionary<string, S01SpotBasketItemData> items = new ConcurrentDictionary<string, S01SpotBasketItemData>();
            foreach (var bask in this.BasketItems) {
                var item = bask.ToSpotBasketItem();
                items.TryAdd(item.PrmKey, item);
            }

            var basket = new S01SpotBasketData();
            basket.BasketName = this.BasketName;
            // Always 0, regardless of the string BasketType held here.
            basket.BasketType = 0;
            basket.AddItems(items);
            return basket;
        }
    }
    /// <summary>
    /// 通过CSP下载的G篮子，用于Gui绘制
    /// </summary>
    public class GBasketData
    {
        public List<GBasketItemData> BasketItems { get; set; }

        public UserGMarket UserBasket { get; set; } = null;

        public string BasketName;

        public string BasketType;

        // 品种篮子: 以品种名称命名, 成分为空
        public GBasketData(BaseData_product product) : this(product.productName)
        {
        }

        public GBasketData(string name)
        {
            this.BasketName = name;
            // The 100 is an initial capacity, not a limit on the number of items.
            this.BasketItems = new List<GBasketItemData>(100);
        }

        public void AddItems(List<GBasketItemData> items)
        {
            foreach (var itm in items)
            {
                var cur = this.BasketItems.Find(x => x.StockID == itm.StockID && x.ExchangeID== itm.ExchangeID);
                if (cur != null)
                    cur.Volume = itm.Volume;
                else
                    this.BasketItems.Add(itm);
            }
        }
        public void DelItems(List<GBasketItemData> items)
        {
            for (int i = BasketItems.Count - 1; i >= 0; i--)
            {
                List<GBasketItemData> match = items.FindAll(x => x.PrmKey == BasketItems[i].PrmKey).ToList();
                if (match != null && match.Count > 0)
                {
                    BasketItems.RemoveAt(i);
                }
            }
        }
        public void SetGbasketData(string exchangeId, string stockId, int volume)
        {
            // Accumulates rather than replaces: an existing item with 100 plus a call with 50
            // becomes 150; otherwise a new item is appended.
            var findstg = BasketItems.Find(x => x.ExchangeID == exchangeId && x.StockID == stockId);
            if (findstg != null)
            {
                findstg.Volume += volume;
            }
            else
            {
                var itm = new GBasketItemData();
                itm.SetGbasketData(exchangeId, stockId, volume);
                this.BasketItems.Add(itm);
            }
        }
        /// <summary>
        /// Copies BasketType but not UserBasket; the items are reset copies made by
        /// GBasketItemData.Clone.
        /// </summary>
        public GBasketData Clone()
        {

            var baskNew = new GBasketData(this.BasketName);
            baskNew.BasketType = this.BasketType;
            foreach (var bask in this.BasketItems)
            {
                baskNew.BasketItems.Add(bask.Clone());
            }
            return baskNew;
        }

        /// <summary>
        /// Produces the user-side basket from the same items; BasketType and UserBasket are not
        /// carried into it.
        /// </summary>
        public GBasketDataUser CloneUser()
        {
            var baskNew = new GBasketDataUser(this.BasketName);
            foreach (var bask in this.BasketItems)
            {
                baskNew.BasketItems.Add(bask.CloneUser());
            }
            return baskNew;
        }

        public stGSpotBasket[] ToBasketItemAry()
        {
            var itmAry = this.BasketItems.ToArray();
            var basketItamAry = new stGSpotBasket[itmAry.Length];
            for (int i = 0; i < itmAry.Length; i++)
            {
                // Each element goes through ToGBasket, so only exchange, stock and volume reach
                // the struct array.
                basketItamAry[i] = itmAry[i].ToGBasket();
            }
            return basketItamAry;
        }

        public S01SpotBasketData ToSpotBasketData()
        {
            ConcurrentDictionary<string, S01SpotBasketItemData> items = new ConcurrentDictionary<string, S01SpotBasketItemData>();
            foreach (var bask in this.BasketItems)
            {
                var item = bask.ToSpotBasketItem();
                // Same first-wins rule on duplicate keys as in GBasketDataUser.ToSpotBasketData.
                items.TryAdd(item.PrmKey, item);
            }

            var basket = new S01SpotBasketData();
            basket.BasketName = this.BasketName;
            basket.BasketType = 0;
            basket.AddItems(items);
            return basket;
        }
    }

   

    /// <summary>
    /// Plain property holders with no behaviour; NSightOpenAccountRsp nests one of these under
    /// response.
    /// </summary>
    public class NSightAccountData
    {
        public string password { get; set; }
        public string id { get; set; }
        public string account { get; set; }
        public string userID { get; set; }
    }
    public class NSightOpenAccountRsp
    {
        public string code { get; set; }
        public string kind { get; set; }
        public NSightAccountData response { get; set; }
    }

    public class NSightUserTokenData
    {

        public string userId { get; set; }
        public string token { get; set; }
        public string investorId { get; set; }

        /// <summary>
        /// Assigns the three values positionally, in the order user id, token, investor id.
        /// </summary>
        public NSightUserTokenData(string ID, string tk, string ivId)
        {
            userId = ID;
            token = tk;
            investorId = ivId;
        }
    }

}
