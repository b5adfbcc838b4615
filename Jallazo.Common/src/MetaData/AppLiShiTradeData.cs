/*
 * Turns one fill, from a TORA history-trade record or an AppCommonFillData, into a row for the
 * trade history list. Both constructors copy the same set of fields and fill the private exchange
 * and direction chars. ExchangeStr and DirectionStr translate those chars through
 * EnumTranslateHelper. DepartmentID is set to an empty string. The primary key pairs the trade id
 * with the raw exchange char.
 */
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
	public class AppLiShiTradeData
	{
		public int PageLocate;
		//成交编号
		public string TradeID;

		/// <summary>
		/// 主键
		/// </summary>
		public string PrmKey
		{
			get
			{
				// A char formats as itself, so TradeID "T1" with ExchangeID '2' yields "T1.2". The
				// key uses the raw char, not the translated exchange text.
				return string.Format("{0}.{1}", TradeID, ExchangeID);
			}
		}

		/// <summary>
		/// 证券代码
		/// </summary>
		public string SecurityID { get; set; }

		/// <summary>
		/// 证券名称
		/// </summary>
		public string SecurityName { get; set; }

		/// <summary>
		/// 交易所代码
		/// </summary>
		char ExchangeID;
		/// <summary>
		/// 交易所
		/// </summary>
		public string ExchangeStr
		{
			get
			{
				return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", ExchangeID);
			}
		}

		//买卖方向
		char DirectionID;
		/// <summary>
		/// 买卖方向
		/// </summary>
		public string DirectionStr
		{
			get
			{
				return EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", DirectionID);
			}
		}

		/// <summary>
		/// 成交量
		/// </summary>
		public int Volume { get; set; }

		/// <summary>
		/// 成交价格
		/// </summary>
		public double Price { get; set; }

		/// <summary>
		/// 交易日
		/// </summary>
		public string TradingDay { get; set; }

		/// <summary>
		/// 委托成交时间
		/// </summary>
		public string FillTime { get; set; }

		/// <summary>
		/// 平均价
		/// </summary>
		public double PriceAvg { get; set; }

		public AppLiShiTradeData(CTORATstpHistoryTradeField toraFill)
		{
			SecurityID = toraFill.SecurityID;
			ExchangeID = toraFill.ExchangeID;
			DirectionID = toraFill.Direction;
			Volume = toraFill.Volume;
			Price = toraFill.Price;
			// First set from the trade date, then replaced by toraFill.TradingDay below.
			// TradingDay ends as the source's trading day, while TradeDate keeps the trade date.
			TradingDay = toraFill.TradeDate;
			FillTime = toraFill.TradeTime;
			TradeID = toraFill.TradeID;
			// Only this constructor sets PageLocate, so rows built from AppCommonFillData keep 0.
			PageLocate = toraFill.PageLocate;
			AccountID = toraFill.AccountID;
			InvestorID = toraFill.InvestorID;
			ShareholderID = toraFill.ShareholderID;
			OrderRef = toraFill.OrderRef;
			OrderLocalID = toraFill.OrderLocalID;
			OrderSysID = toraFill.OrderSysID;
			TradeID = toraFill.TradeID;
			Direction = toraFill.Direction;
			OffsetFlag = toraFill.OffsetFlag;
			HedgeFlag = toraFill.HedgeFlag;
			ExchangeID = toraFill.ExchangeID;
			SecurityID = toraFill.SecurityID;
			Volume = toraFill.Volume;
			Price = toraFill.Price;
			// Set to an empty string rather than left null, the same for both sources.
			DepartmentID = string.Empty;
			TradingDay = toraFill.TradingDay;
			TradeDate = toraFill.TradeDate;
			TradeTime = toraFill.TradeTime;
		}

		public AppLiShiTradeData(AppCommonFillData toraFill)
		{
			SecurityID = toraFill.SecurityId;
			ExchangeID = toraFill.ExchangeId;
			DirectionID = toraFill.Direction;
			Volume = toraFill.FillAmount;
			// The explicit cast converts the fill price to double, and FillAmount feeds Volume.
			Price = (double)toraFill.FillPrice;
			TradingDay = toraFill.TradeDate;
			FillTime = toraFill.TradeTime;
			TradeID = toraFill.TradeId;
			AccountID = toraFill.AccountId;
			InvestorID = toraFill.InvestorId;
			ShareholderID = toraFill.ShareHolderId;
			OrderRef = toraFill.OrderRefId;
			OrderLocalID = toraFill.OrderLocalId;
			OrderSysID = toraFill.OrderSysId;
			TradeID = toraFill.TradeId;
			Direction = toraFill.Direction;
			OffsetFlag = toraFill.OffsetFlag;
			HedgeFlag = toraFill.HedgeFlag;
			ExchangeID = toraFill.ExchangeId;
			SecurityID = toraFill.SecurityId;
			Volume = toraFill.FillAmount;
			Price = (double)toraFill.FillPrice;
			DepartmentID = string.Empty;
			TradingDay = toraFill.TradingDay;
			TradeDate = toraFill.TradeDate;
			TradeTime = toraFill.TradeTime;

		}
		/// <summary>
		/// 成交时的投资者
		/// </summary>
		public string InvestorID;

		/// <summary>
		/// UserID, MarketID, ExchangeInstID, BusinessUnitID and ActualBrokerage are not filled by
		/// either constructor and keep their defaults unless a caller assigns them.
		/// </summary>
		public string UserID;
		/// <summary>
		/// 买卖方向
		/// </summary>
		public char Direction;
		public string OrderSysID;
		/// <summary>
		/// 市场
		/// </summary>
		public char MarketID;
		/// <summary>
		/// 股东账户
		/// </summary>
		public string ShareholderID;
		public string ExchangeInstID;
		public char OffsetFlag;
		public char HedgeFlag;
		public string TradeDate;
		public string TradeTime;
		public string OrderLocalID;
		public string BusinessUnitID;
		public string AccountID;
		public string OrderRef;
		public string DepartmentID;

		/// <summary>
		/// 佣金
		/// </summary>
		public double ActualBrokerage;
	}
}
