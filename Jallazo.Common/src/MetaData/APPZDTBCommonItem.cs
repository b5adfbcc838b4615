namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 火流星涨停板/跌停板列表的一行: 服务端的一项 (ZDTBCommonItem) 加上界面刷新的行情 (买一/卖一, 成交, 涨跌幅)
    /// </summary>
    public class APPZDTBCommonItem
    {
        public string sysCode { get; set; }
        public string exId { get; set; }
        public string name { get; set; }
        public string id { get; set; }
        public string days { get; set; }
        public double turnoverRate { get; set; }
        public double intervalTurnoverRate { get; set; }

        /// <summary>
        /// 最新价
        /// </summary>
        public double price { get; set; }
        public double bidPrice { get; set; }
        public int bidVolume { get; set; }
        public double askPrice { get; set; }
        public int askVolume { get; set; }

        /// <summary>
        /// 买一额 = 买一价 × 买一量
        /// </summary>
        public double bidAmount => bidPrice * bidVolume;

        /// <summary>
        /// 卖一额 = 卖一价 × 卖一量
        /// </summary>
        public double askAmount => askPrice * askVolume;

        /// <summary>
        /// 成交量
        /// </summary>
        public int volume { get; set; }

        /// <summary>
        /// 成交额 (行情的显示文字)
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 涨跌幅的显示文字; DPriceUpDownPercent 为其数值, 供着色与排序
        /// </summary>
        public string PriceUpDownPercent { get; set; }
        public double DPriceUpDownPercent { get; set; }

        public APPZDTBCommonItem(ZDTBCommonItem item)
        {
            sysCode = item.sysCode;
            exId = item.exId;
            name = item.name;
            id = item.id;
            days = item.days;
            turnoverRate = item.turnoverRate;
            intervalTurnoverRate = item.intervalTurnoverRate;
            price = item.price;
        }
    }
}
