using Jallazo.Common.Utility;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    #region 数据类

    /// <summary>
    /// Most money fields here mean different things for buy and sell baskets, so any calculation
    /// must check the basket direction before reading them. Every number starts at 0, so an
    /// unfilled record reads as no predicted funds and no weight.
    /// </summary>
    public class CreditRunPositionBasketData : BasketCreditTradeRecordData
    {
        /// <summary>
        /// 指定节点的调仓篮子
        /// </summary>
        public CreditRunPositionBasketData(string serverId) : base(serverId)
        {
        }

        /// <summary>
        /// 买的方篮子使用：预计资金占用，卖方篮子使用：预计转为资金数量
        /// </summary>
        public double PredictBuyMoney { get; set; } = 0;

        /// <summary>
        /// 买方篮子使用：预计提取资金数量  ，卖方篮子使用：预计归还资金
        /// </summary>
        public double PredictSellMoney { get; set; } = 0;

        /// <summary>
        /// 加权权重
        /// </summary>
        public double WeightVolume { get; set; } = 0;

        /// <summary>
        /// 买方篮子使用：资金 ，卖方篮子使用：持仓市值
        /// </summary>
        public double Money { get; set; } = 0;

        /// <summary>
        /// 买方篮子使用：加上预计成交之后资金 ， 卖方篮子使用：卖方再券商持仓预计 
        /// </summary>
        public double NewMoney { get; set; } = 0;

        /// <summary>
        /// 卖方篮子使用：进行中的头寸数据
        /// </summary>
        public string MyPositon { get; set; }

        /// <summary>
        ///  保持 百分之百时候使用持仓数量
        /// </summary>
        public double PositonPercent { get; set; } = 0;

        /// <summary>
        /// Starts at 0 like the other predictions, so a record that was never calculated shows no
        /// difference rather than a stale one.
        /// </summary>
        public double PredictMoneyDiff { get; set; } = 0;


        /// <summary>
        /// 资金利用率
        /// </summary>
        public double UtilizationRate { get; set; } = 0;

    }

    /// <summary>
    /// Per-stock row for a credit basket with live prices and fill counts. When the row has only
    /// one direction, BuyExcuteVolume alone holds the filled quantity and SellExcuteVolume stays 0.
    /// </summary>
    public class CreditRunPotionChildData : BasketCreditChildOrderRecordData
    {
        /// <summary>
        /// PotionStatusStr has no setter and is rebuilt from this enum's description on every read,
        /// so change this value rather than the string; grids bound to it show the new text only
        /// when they re-read the row.
        /// </summary>
        public RunPositionStatus PotionStatus { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string PotionStatusStr { get { return DescriptionHelper.GetEnumFieldDescription(this.PotionStatus); } }

        /// <summary>
        /// 最新价格
        /// </summary>
        public double LastPrice { get; set; }
        /// <summary>
        /// 涨幅
        /// </summary>
        public double PriceUpDownPercent { get; set; }

        /// <summary>
        /// 开盘价
        /// </summary>
        public double OpenPrice { get; set; }

        /// <summary>
        /// 昨收盘
        /// </summary>
        public double PreClosePrice { get; set; }

        /// <summary>
        /// 预计成交金额
        /// </summary>
        public double PredictMoney { get; set; }

        /// <summary>
        /// 最新持仓市价
        /// </summary>
        public double Money { get; set; }

        /// <summary>
        /// 人工选择标记
        /// </summary>
        public bool IsManualSelected { get; set; } = false;

        /// <summary>
        /// 目标持仓，前台计算，解决固定金额和固定比例的错乱问题
        /// </summary>
        public string TargetVolume { get; set; }

        /// <summary>
        ///  选择出来的持仓底仓，用于外部数据前台显示
        /// </summary>
        public int BaseVolume { get; set; }

        /// <summary>
        /// 用于界面显示的委托价格
        /// </summary>
        public double CalcPrice { get; set; }

        /// <summary>
        ///  多方向成交数量，否则就是成交数量
        /// </summary>
        public int BuyExcuteVolume { get; set; } = 0;

        /// <summary>
        ///  空方向成交数量
        /// </summary>
        public int SellExcuteVolume { get; set; } = 0;
    }
    #endregion

    #region 从数据库加载的类型

    /// <summary>
    /// Groups saved basket records under one pair of the two string keys below.
    /// </summary>
    public class BasketTradeRecordDataForSave
    {
        public string inverstroid { get; set; }
        public string bskDate { get; set; }

        /// <summary>
        /// Starts as an empty list so a new instance can be appended to at once; the public setter
        /// can still replace it with null.
        /// </summary>
        public List<BasketTradeRecordDataSave> recordDataList { get; set; } = new List<BasketTradeRecordDataSave>();
    }

    /// <summary>
    /// BasketRecordID and basketRecordID differ only in letter case, one a string and one an int,
    /// so any case-insensitive mapping (JSON settings, data binding, database columns) may treat
    /// them as one name; keep them distinct when adding serialization.
    /// </summary>
    public class BasketTradeRecordDataSave
    {

        /// <summary>
        /// 篮子UUID
        /// </summary>
        public string BasketRecordID { get; set; }

        /// <summary>
        /// 下单器中输出指定的ID值，保存数据库的时候需要转换为BasketRecordUUID
        /// </summary>
        public int basketRecordID { get; set; }

        /// <summary>
        /// 篮子名称
        /// </summary>
        public string BasketName { get; set; }

        /// <summary>
        /// 服务器ID
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 出现在执行记录表里面
        /// </summary>
        public bool ExeSelected { get; set; } = false;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public ApiToraDirectionType directionType { get; set; }

        /// <summary>
        /// 监控价格
        /// </summary>
        public MonitorPriceType priceType { get; set; }

        /// <summary>
        /// 交易策略
        /// </summary>
        public BasketTradePolicyType tradePolicyType { get; set; }

        /// <summary>
        /// 交易方式
        /// </summary>
        public TradeMethodType tradeMethodType { get; set; }

        /// <summary>
        /// 交易状态
        /// </summary>
        public BasketTradeRecordDataStatus tradeStatusType { get; set; }

        /// <summary>
        /// 算法是否要求继续执行
        /// </summary>
        public bool ExtendFlag { get; set; } = false;

        /// <summary>
        /// 本次交易的具体子单
        /// </summary>
        public List<BasketChildOrderRecordDataSave> ChildOrderRecords { get; set; } = new List<BasketChildOrderRecordDataSave>();

        /// <summary>
        /// 主页面显示用，添加组合的时候如果是对冲的时候需要判断
        /// </summary>
        public bool ShowToUser { get; set; } = true;
    }

    /// <summary>
    /// 篮子子单,添加内
    /// </summary>
    public class BasketChildOrderRecordDataSave
    {
        /// <summary>
        /// 要交易的证券ID
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }


        /// <summary>
        /// 要交易的证券所属交易所
        /// </summary>
        public string ExchangeID { get; set; }


        /// <summary>
        /// 交易方式
        /// </summary>
        public TradeMethodType ExetradeMethodType { get; set; }


        /// <summary>
        /// 执行数量
        /// </summary>
        public int exeVolume { get; set; }

        /// <summary>
        /// 已入列数量
        /// </summary>
        public int ExcuteVolume { get; set; }

        /// <summary>
        /// 单位权重
        /// </summary>
        public int weightVolume { get; set; }

        /// <summary>
        /// 执行价格
        /// </summary>
        public double exePrice { get; set; }

        /// <summary>
        /// 监控价格
        /// </summary>
        public MonitorPriceType priceTypeEnum = MonitorPriceType.LastPrice;

        /// <summary>
        /// 策略组参数,继承至NodeSelectdData，由界面设置
        /// </summary>
        public BTRStrategySetting childStragetSetting { get; set; } = null;

        /// <summary>
        /// 最小申报单位
        /// </summary>
        public int PriceTick { get; set; } = 0;

        /// <summary>
        /// 投资者账号
        /// </summary>
        public string investorID { get; set; }

        /// <summary>
        /// 股东卡号
        /// </summary>
        public string shareholderID { get; set; }


        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }

        /// <summary>
        /// 继续执行方向
        /// </summary>
        public BasketTradePolicyType PolicyType { get; set; }

        /// <summary>
        /// 单笔交易数量限制
        /// </summary>
        public int SingleMinVol { get; set; }

        /// <summary>
        /// 单笔交易数量限制
        /// </summary>
        public int SingleMaxVol { get; set; } = 0;

        /// <summary>
        /// 子单数量平均值限制
        /// </summary>
        public int SingleRecordMinVol { get; set; }

        /// <summary>
        /// 子单数量平均值限制
        /// </summary>
        public int SingleRecordMaxVol { get; set; } = 0;

        /// <summary>
        /// 父单记录ID
        /// </summary>
        public string BaseketRecodId { get; set; }
    }
    #endregion
}
