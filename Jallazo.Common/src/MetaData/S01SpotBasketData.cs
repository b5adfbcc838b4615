/*
 * Models a spot basket as a thread-safe dictionary of member stocks keyed by PrmKey, the security
 * id joined to the exchange id. Items arrive from stS01SpotBasket structs or as ready-made
 * S01SpotBasketItemData, and are changed through Merge, which inserts or replaces, AddItems, which
 * only inserts, DelItems, which removes, and UptItems, which only replaces. The basket is exported
 * either as an stS01SpotBasket array or as a GBasketData, each built from the current dictionary
 * values.
 */
using Jallazo.Common.structs;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    public class S01SpotBasketData
    {
        public string BasketName { get; set; }
        /// <summary>
        /// Keyed by PrmKey when filled through the constructors, Merge or the list form of
        /// AddItems; the dictionary forms of AddItems, DelItems and UptItems use the caller's own
        /// keys as given.
        /// </summary>
        public ConcurrentDictionary<string, S01SpotBasketItemData> BasketItems;//key: pmkey
        /// <summary>
        /// Returns a new list copied from the values each time it is read, so changes to the list
        /// never reach the basket; a null dictionary yields an empty list.
        /// </summary>
        public List<S01SpotBasketItemData> BasketMembers
        {
            get
            {
                if (this.BasketItems != null)
                    return this.BasketItems.Values.ToList();
                else return new List<S01SpotBasketItemData>();
            }
        }
        public int SourceTag;
        public int BasketType;
        public S01SpotBasketData()
        {
            this.BasketItems = new ConcurrentDictionary<string, S01SpotBasketItemData>();
        }
        /// <summary>
        /// Starts the basket with just one member, keyed by that member's PrmKey.
        /// </summary>
        public S01SpotBasketData(string bskName, stS01SpotBasket skBasketItem, bool etf = false)
        {
            this.BasketName = bskName;
            S01SpotBasketItemData skData = new S01SpotBasketItemData(skBasketItem);
            this.BasketItems = new ConcurrentDictionary<string, S01SpotBasketItemData>();
            this.BasketItems.TryAdd(skData.PrmKey, skData);
        }
        public S01SpotBasketData(string bskName, S01SpotBasketItemData basketItemData, bool etf = false)
        {
            this.BasketName = bskName;
            this.BasketItems = new ConcurrentDictionary<string, S01SpotBasketItemData>();
            this.BasketItems.TryAdd(basketItemData.PrmKey, basketItemData);
        }

        /// <summary>
        /// Inserts the item, or replaces an existing item with the same PrmKey.
        /// </summary>
        public void Merge(stS01SpotBasket data)
        {
            S01SpotBasketItemData pData = new S01SpotBasketItemData(data);
            this.BasketItems[pData.PrmKey] = pData;
        }
        public void Merge(S01SpotBasketItemData data)
        {
            this.BasketItems[data.PrmKey] = data;
        }

        /// <summary>
        /// TryAdd skips keys already present, so duplicates keep the existing item rather than the
        /// incoming one.
        /// </summary>
        public void AddItems(ConcurrentDictionary<string, S01SpotBasketItemData> items)
        {
            foreach (var pair in items)
            {
                try 
                {
                    this.BasketItems.TryAdd(pair.Key, pair.Value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keys each item by its own PrmKey; a second item with the same security and exchange is
        /// dropped.
        /// </summary>
        public void AddItems(List<S01SpotBasketItemData> items)
        {
            foreach (var pair in items)
            {
                this.BasketItems.TryAdd(pair.PrmKey, pair);
            }
        }
        /// <summary>
        /// Removes by the keys of items; keys not in the basket are ignored and the values of items
        /// are not used.
        /// </summary>
        public void DelItems(ConcurrentDictionary<string, S01SpotBasketItemData> items)
        {
            var pmKeys = items.Keys.ToList();
            foreach (var pmKey in pmKeys)
            {
                S01SpotBasketItemData data;
                this.BasketItems.TryRemove(pmKey, out data);
            }
        }
        /// <summary>
        /// Replaces only keys already in the basket; unknown keys are skipped rather than added.
        /// </summary>
        public void UptItems(ConcurrentDictionary<string, S01SpotBasketItemData> items)
        {
            foreach (var pair in items)
            {
                S01SpotBasketItemData data;
                if(this.BasketItems.TryGetValue(pair.Key, out data))
                {
                    this.BasketItems[pair.Key] = pair.Value;
                }
            }
        }
        /// <summary>
        /// Returns null, not an empty array, when the basket has no members; otherwise one struct
        /// per member carrying only id, exchange and volume.
        /// </summary>
        public stS01SpotBasket[] ToSkBasketAry()
        {
            stS01SpotBasket[] skBskItems = null;
            int skBskLen = 0;
            if (this.BasketItems.Count > 0)
            {
                skBskLen = this.BasketItems.Count;
                skBskItems = new stS01SpotBasket[skBskLen];
                int i = 0;
                foreach (var mem in this.BasketItems.Values)
                {
                    stS01SpotBasket item = new stS01SpotBasket();
                    item.sStockID = mem.SecurityId;
                    item.sExchange = mem.ExchangeId;
                    item.iVolume = mem.Volume;
                    skBskItems[i] = item;
                    i++;
                }
            }
            return skBskItems;
        }
        /// <summary>
        /// Every member is converted through ToGBasketItem, which also carries SecurityName.
        /// </summary>
        public GBasketData ToGBasket()
        {
            GBasketData ret = new GBasketData(this.BasketName);
            foreach (var mem in this.BasketItems.Values)
            {
                ret.BasketItems.Add(mem.ToGBasketItem());
            }
            return ret;
        }
    }

    public class S01SpotBasketItemData
    {
        public string SecurityId { get; set; }
        public string ExchangeId { get; set; }
        public int Volume { get; set; }
        public string SecurityName { get; set; }

        /// <summary>
        /// 计算获得
        /// </summary>
        public string PrmKey
        {
            get
            {
                return this.SecurityId + "." + this.ExchangeId;
            }
        }
        /// <summary>
        /// SecurityName is not set from the struct and stays null.
        /// </summary>
        public S01SpotBasketItemData(stS01SpotBasket item)
        {
            this.SecurityId = item.sStockID;
            this.ExchangeId = item.sExchange;
            this.Volume = item.iVolume;
        }

        public S01SpotBasketItemData()
        {
        }

        public GBasketItemData ToGBasketItem()
        {
            return new GBasketItemData { StockID = this.SecurityId, ExchangeID = this.ExchangeId, Volume = this.Volume, SecurityName = this.SecurityName };
        }
    }
}
