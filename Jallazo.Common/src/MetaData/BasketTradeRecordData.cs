namespace Jallazo.Common.MetaData
{
/// <summary>
/// 提交服务器的数据体
/// </summary>
public class BasketCreditTradeRecordDataForSave {

	/// <summary>
	/// 内存结构
	/// </summary>
	public System.Collections.Generic.List<BasketCreditTradeRecordDataSave> recordDataList {get;set;} = new System.Collections.Generic.List<BasketCreditTradeRecordDataSave>();

	/// <summary>
	/// 当天资金账号
	/// </summary>
	public string inverstroid { get; set; }
	
	/// <summary>
	/// 日期 YYYYMMDD
	/// </summary>
	public string bskDate { get; set; }
	/// <summary>
	/// Flag that the extend-day data has been read; only the flag itself is shown.
	/// </summary>
	public bool ExtendDataReadReady {get;set;}
	
}
/// <summary>
/// 篮子交易记录数据
/// </summary>
public class BasketCreditTradeRecordDataSave {
		/// <summary>
		/// 篮子交易记录ID
		/// </summary>
		public string BasketRecordID{get;set;}
	/// <summary>
	/// Integer ID kept alongside the string BasketRecordID; the two differ only in letter case.
	/// </summary>
	public int basketRecordID { get; set; }
	/// <summary>
	/// 篮子交易记录名称
	/// </summary>
	public string BasketName{get;set;}

	/// <summary>
	/// 柜台服务器ID
	/// </summary>
	public string ServerId{get;set;}

		/// <summary>
		/// 延期标识
		/// </summary>
		public bool ExtendDayFlag{get;set;}

		/// <summary>
		/// 是否选中
		/// </summary>
		public bool ExeSelected{get;set;}

/// <summary>
/// Direction and price type of the whole basket.
/// </summary>
public  ApiCreditDirectionType directionType{get;set;}
public  MonitorPriceType priceType{get;set;}
/// <summary>
/// 篮子交易执行策略
/// </summary>
public  BasketTradePolicyType tradePolicyType{get;set;}

/// <summary>
/// 交易方式
/// </summary>
public TradeMethodType tradeMethodType{get;set;}


/// <summary>
/// 篮子交易状态
/// </summary>
public BasketTradeRecordDataStatus tradeStatusType {get;set;}

	/// <summary>
	/// 子委托列表
	/// </summary>
	public System.Collections.Generic.List<BasketCreditChildOrderRecordDataSave> ChildOrderRecords{get;set;} = new System.Collections.Generic.List<BasketCreditChildOrderRecordDataSave>();

	/// <summary>
	/// 自动交易类型
	/// </summary>
	public BasketSmartType SmartType { get; set; } = BasketSmartType.None;

	/// <summary>
	/// 是否显示给用户
	/// </summary>
	public bool ShowToUser {get;set;} = true;
}

/// <summary>
/// 篮子交易子委托记录数据
/// </summary>
public class BasketCreditChildOrderRecordDataSave  {
	/// <summary>
	/// 证券代码
	/// </summary>
	public  string SecurityID{get;set;}
	/// <summary>
	/// 证券名称
	/// </summary>
	public  string SecurityName{get;set;}
	/// <summary>
	/// 交易所ID
	/// </summary>
	public  string ExchangeID{get;set;}
	public  TradeMethodType ExetradeMethodType{get;set;}
	/// <summary>
	/// 委托数量
	/// </summary>
	public  int exeVolume{get;set;}
/// <summary>
/// Kept separate from exeVolume, the volume to order.
/// </summary>
public  int ExcuteVolume{get;set;}
	//成交权重
	public  int weightVolume{get;set;}
	/// <summary>
	/// 委托价格
	/// </summary>
	public  double exePrice{get;set;}
	/// <summary>
	/// 最小价格变动单位
	/// </summary>
	public int PriceTick{get;set;}
	/// <summary>
	/// 投资者账号
	/// </summary>
	public  string investorID{get;set;}
	/// <summary>
	/// 股东账号
	/// </summary>
	public  string shareholderID{get;set;}
	/// <summary>
	///交易方向
	/// </summary>
	public  char Direction { set; get; }
	/// <summary>
	/// Policy per child order, which may differ from the basket's tradePolicyType.
	/// </summary>
	public  BasketTradePolicyType PolicyType{get;set;}

	/// <summary>
	/// 单笔最小数量
	/// </summary>
	public  int SingleMinVol{get;set;}
	/// <summary>
	/// 单笔最大数量
	/// </summary>
	public  int SingleMaxVol{get;set;}
	/// <summary>
	/// 单笔记录最小数量
	/// </summary>
	public  int SingleRecordMinVol{ set;get;}
	/// <summary>
	/// 单笔记录最大数量
	/// </summary>
	public  int SingleRecordMaxVol{get;set;}
	
		/// <summary>
		/// 篮子交易记录ID
		/// </summary>
		public  string BasketRcdId { get; set; }

        /// <summary>
        /// Price source for the child order, defaulting to the last price.
        /// </summary>
        public MonitorPriceType priceTypeEnum = MonitorPriceType.LastPrice;
		public BTRStrategySetting childStragetSetting { get; set; } = new BTRStrategySetting();

	/// <summary>
	/// 自动交易类型
	/// </summary>
	public BasketSmartType SmartType { get; set; } = BasketSmartType.None;
}
}
