/*
 * Plain data classes for saving basket trade records, with no logic of their own. The outer
 * container groups records under the inverstroid and bskDate strings. Each record carries its
 * settings and a list of child orders. A separate class maps strings to lists of basket IDs.
 */
using System.Collections.Generic;
using Jallazo.Common.Utility;

using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class BasketCTPTradeRecordDataForSave
    {
        public string inverstroid { get; set; }
        public string bskDate { get; set; }
        public List<BasketCTPTradeRecordSaveData> recordDataList { get; set; } = new List<BasketCTPTradeRecordSaveData>();

    }

    //数据文件结构
    public class BasketCTPTradeRecordSaveData
    {
        /// <summary>
        /// BasketRecordID (string) and basketRecordID (int) are separate properties that differ
        /// only in case, and both are kept.
        /// </summary>
        public string BasketRecordID { get; set; }
        public int basketRecordID { get; set; }
        public string BasketName { get; set; }

        public string ServerId { get; set; }
        public ApiCTPDirectionType directionType { get; set; }
        public MonitorPriceType priceType { get; set; }

        /// <summary>
        /// Defaults to Normal when it is not set.
        /// </summary>
        public TradeMethodType tradeMethodType { get; set; } = TradeMethodType.Normal;
        public BasketTradePolicyType tradePolicyType { get; set; }
        public BasketTradeRecordDataStatus tradeStatusType { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new record never has null ChildOrderRecords.
        /// </summary>
        public List<BasketCTPChildOrderRecordDataSave> ChildOrderRecords { get; set; } = new List<BasketCTPChildOrderRecordDataSave>();
    }

    public class BasketCTPChildOrderRecordDataSave
    {
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }

        public string ExchangeID { get; set; }
        public int exeVolume { get; set; }

        public int ExcuteVolume { get; set; }

        public int weightVolume { get; set; }
        public double exePrice { get; set; }

        public int PriceTick { get; set; }

        /// <summary>
        /// A public field, not a property, and it defaults to LastPrice.
        /// </summary>
        public MonitorPriceType priceTypeEnum = MonitorPriceType.LastPrice;

        public string investorID { get; set; }

        public string shareholderID { get; set; }

        public char Direction { get; set; }

        /// <summary>
        /// Defaults to Normal, like tradeMethodType on the parent record.
        /// </summary>
        public TradeMethodType ExetradeMethodType { get; set; } = TradeMethodType.Normal;

        public BasketTradePolicyType PolicyType { get; set; }

        public char Hedge { get; set; }

        public string BasketId { get; set; }


    }

    

    public class BasketCTPTradeBasketIdData
    {
        public string inverstroid { get; set; }
        public string bskDate { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public Dictionary<string, List<string>> BasketList { get; set; }
    }
}
