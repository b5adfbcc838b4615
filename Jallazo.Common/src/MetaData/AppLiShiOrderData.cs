/*
 * Turns one order, either a live TORA order or a history-order record, into a display row for the
 * order history list. Each constructor first fills the private raw codes behind DirectionStr and
 * StatusStr, plus the display price. It then copies the full set of public order fields. Some
 * fields are set twice, and the later assignment is the one that stays. The string properties
 * translate the raw chars through EnumTranslateHelper lookup tables for exchange, direction and
 * order status.
 */
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
	public class AppLiShiOrderData
	{
		/// <summary>
		/// Paging position from the history query. Only the history-record constructor sets it, so
		/// rows from AppToraOrderData keep 0.
		/// </summary>
		public int PageLocate;

		/// <summary>
		/// 证券代码
		/// </summary>
		public string SecurityID { get; set; }

		//交易所代码
		public char ExchangeID;

		/// <summary>
		/// 交易所代码
		/// </summary>
		public string ExchangeStr
		{
			get
			{
				// The stored char is looked up in the "ToraExchangeId" table, and PrmKey builds on
				// this text.
				return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", (char)ExchangeID);
			}
		}

		/// <summary>
		/// 证券名称
		/// </summary>
		public string SecurityName { get; set; }

		//买卖方向
		private char DirectionID;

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
		/// 委托数量
		/// </summary>
		public int Volume { get; set; }

		/// <summary>
		/// 成交数量
		/// </summary>
		public int FillVolume { get; set; }

		/// <summary>
		/// 委托价格
		/// </summary>
		private double Price;

		/// <summary>
		/// 价格
		/// </summary>
		public string PriceStr { get; set; }

		/// <summary>
		/// 状态
		/// </summary>
		private char StatusID;
		/// <summary>
		/// 状态
		/// </summary>
		public string StatusStr
		{
			get
			{
				// Status codes are read against the "CtpOrderStatus" table, while exchange and
				// direction use the Tora tables.
				return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderStatus", StatusID);
			}
		}

		/// <summary>
		/// 交易日
		/// </summary>
		public string TradingDay { get; set; }

		/// <summary>
		/// 委托时间
		/// </summary>
		public string InsertTime { get; set; }

		public AppLiShiOrderData(AppToraOrderData pField)
		{
			SecurityID = pField.SecurityID;
			ExchangeID = pField.ExchangeID;
			DirectionID = pField.Direction;
			Volume = pField.VolumeTotalOriginal;
			FillVolume = pField.VolumeTraded;
			// The explicit cast turns the source's limit price into double. The same cast appears
			// again for LimitPrice, Turnover and RtnFloatInfo.
			Price = (double)pField.LimitPrice;
			// Only OrderPriceType '2' shows the limit price as text, using default double
			// formatting such as "10.5". Every other price type shows the fixed label 市价.
			if (pField.OrderPriceType == '2')
			{
				PriceStr = Price.ToString();
			}
			else
			{
				PriceStr = "市价";
			}
			StatusID = pField.OrderStatus;
			// Set from the insert date here, but overwritten by pField.TradingDay further down, so
			// the row's TradingDay ends as the source's trading day.
			TradingDay = pField.InsertDate;
			InsertTime = pField.InsertTime;
            OrderPriceType = pField.OrderPriceType;
            Direction = pField.Direction;
            // Offset and hedge flags are copied only when non-empty, so an empty source value
            // leaves the field null.
            if (!string.IsNullOrEmpty(pField.OffsetFlagStr))
                CombOffsetFlag = pField.OffsetFlagStr;
            if (!string.IsNullOrEmpty(pField.HedgeFlagStr))
                CombHedgeFlag = pField.HedgeFlagStr;
            TimeCondition = pField.TimeCondition;
            VolumeCondition = pField.VolumeCondition;
            ForceCloseReason = pField.ForceCloseReason;
            ExchangeID = pField.ExchangeID;
			Operway = pField.Operway;
			CondCheck = pField.CondCheck;
			OrderSubmitStatus = pField.OrderSubmitStatus;
			OrderStatus = pField.OrderStatus;
			OrderType = pField.OrderType;
			InvestorID = pField.InvestorID;
			SecurityID = pField.SecurityID;
			OrderRef = pField.OrderRef;
			UserID = pField.UserID;
			LimitPrice = (double)pField.LimitPrice;
			VolumeTotalOriginal = pField.VolumeTotalOriginal;
			MinVolume = pField.MinVolume;
			RequestID = pField.RequestID;
			OrderLocalID = pField.OrderLocalID;
			ShareholderID = pField.ShareholderID;
			ExchangeInstID = pField.ExchangeInstID;
			TraderID = pField.TraderID;
            TradingDay = pField.TradingDay;
            OrderSysID = pField.OrderSysID;
            VolumeTraded = pField.VolumeTraded;
            // Remaining volume is derived rather than copied, e.g. 1000 ordered with 300 traded
            // gives 700.
            VolumeTotal = pField.VolumeTotalOriginal - pField.VolumeTraded;
			InsertDate = pField.InsertDate;
			InsertTime = pField.InsertTime;
			SecurityName = pField.SecurityName;
			CancelTime = pField.CancelTime;
			ActiveTraderID = pField.ActiveTraderID;
			FrontID = pField.FrontID;
			SessionID = pField.SessionID;
			UserProductInfo = pField.UserProductInfo;
			StatusMsg = pField.StatusMsg;
			UserForceClose = pField.UserForceClose;
			ActiveUserID = pField.ActiveUserID;
			BusinessUnitID = pField.BusinessUnitID;
			AccountID = pField.AccountID;
			IPAddress = pField.IPAddress;
			MacAddress = pField.MacAddress;
			SInfo = pField.SInfo;
			IInfo = pField.IInfo;
			TransfereePbuID = pField.TransfereePbuID;
			DepartmentID = pField.DepartmentID;
			IsCacheOrder = pField.IsCacheOrder;
			Turnover = (double)pField.Turnover;
			RtnFloatInfo = (double)pField.RtnFloatInfo;
			RtnIntInfo = pField.RtnIntInfo;
		}
		/// <summary>
		/// Same mapping for the history record. This source also supplies PageLocate, LotType and
		/// BInfo, and its prices need no cast.
		/// </summary>
		public AppLiShiOrderData(CTORATstpHistoryOrderField pField)
		{
			SecurityID = pField.SecurityID;
			ExchangeID = pField.ExchangeID;
			DirectionID = pField.Direction;
			Volume = pField.VolumeTotalOriginal;
			FillVolume = pField.VolumeTraded;
			Price = pField.LimitPrice;
			if (pField.OrderPriceType == '2')
			{
				PriceStr = Price.ToString();
			}
			else
			{
				PriceStr = "市价";
			}
			StatusID = pField.OrderStatus;
			// As in the other constructor, this insert date is replaced by pField.TradingDay
			// further down.
			TradingDay = pField.InsertDate;
			InsertTime = pField.InsertTime;

			PageLocate = pField.PageLocate;
			OrderPriceType = pField.OrderPriceType;
			Direction = pField.Direction;
			if (!string.IsNullOrEmpty(pField.CombOffsetFlag))
				CombOffsetFlag = pField.CombOffsetFlag;
			if (!string.IsNullOrEmpty(pField.CombHedgeFlag))
				CombHedgeFlag = pField.CombHedgeFlag;
			TimeCondition = pField.TimeCondition;
			VolumeCondition = pField.VolumeCondition;
			ForceCloseReason = pField.ForceCloseReason;
			ExchangeID = pField.ExchangeID;
			LotType = pField.LotType;
			Operway = pField.Operway;
			CondCheck = pField.CondCheck;
			OrderSubmitStatus = pField.OrderSubmitStatus;
			OrderStatus = pField.OrderStatus;
			OrderType = pField.OrderType;
			InvestorID = pField.InvestorID;
			SecurityID = pField.SecurityID;
			OrderRef = pField.OrderRef;
			UserID = pField.UserID;
			LimitPrice = pField.LimitPrice;
			VolumeTotalOriginal = pField.VolumeTotalOriginal;
			MinVolume = pField.MinVolume;
			RequestID = pField.RequestID;
			OrderLocalID = pField.OrderLocalID;
			ShareholderID = pField.ShareholderID;
			ExchangeInstID = pField.ExchangeInstID;
			TraderID = pField.TraderID;
			TradingDay = pField.TradingDay;
			OrderSysID = pField.OrderSysID;
			VolumeTraded = pField.VolumeTraded;
			VolumeTotal = pField.VolumeTotalOriginal - pField.VolumeTraded;
			InsertDate = pField.InsertDate;
			InsertTime = pField.InsertTime;
			CancelTime = pField.CancelTime;
			ActiveTraderID = pField.ActiveTraderID;
			FrontID = pField.FrontID;
			SessionID = pField.SessionID;
			UserProductInfo = pField.UserProductInfo;
			StatusMsg = pField.StatusMsg;
			UserForceClose = pField.UserForceClose;
			ActiveUserID = pField.ActiveUserID;
			BusinessUnitID = pField.BusinessUnitID;
			AccountID = pField.AccountID;
			IPAddress = pField.IPAddress;
			MacAddress = pField.MacAddress;
			BInfo = pField.BInfo;
			SInfo = pField.SInfo;
			IInfo = pField.IInfo;
			TransfereePbuID = pField.TransfereePbuID;
			DepartmentID = pField.DepartmentID;
			IsCacheOrder = pField.IsCacheOrder;
			Turnover = pField.Turnover;
			RtnFloatInfo = pField.RtnFloatInfo;
			RtnIntInfo = pField.RtnIntInfo;
		}

		/// <summary>
		/// 主键
		/// </summary>
		public string PrmKey
		{
			get
			{
				// Built only from the security code and the translated exchange name, e.g.
				// "600000." plus that name. It has no order number in it, so it identifies a
				// security on an exchange rather than a single order.
				return 	SecurityID + "." + ExchangeStr;
			}
		}

		/// <summary>
		/// Raw order fields that mirror the source records. MarketID, ProperCtrlBusinessType,
		/// ProperCtrlPassFlag, HDSerial, Mobile and GTDate are set by neither constructor and keep
		/// their defaults unless a caller assigns them.
		/// </summary>
		public char OrderPriceType;
		public string CombOffsetFlag;
		public string CombHedgeFlag;
		public double LimitPrice;
		public int VolumeTotalOriginal;
		public char TimeCondition;
		public char VolumeCondition;
		public int MinVolume;
		public char ForceCloseReason;
		public int RequestID;
		public string OrderLocalID;

		public string InvestorID;
		public string OrderRef;
		public string UserID;

		/// <summary>
		/// 市场
		/// </summary>
		public char MarketID;
		/// <summary>
		/// 股东账户
		/// </summary>
		public string ShareholderID;



		public string ExchangeInstID;
		public string TraderID;
		public char OrderSubmitStatus;
		public string OrderSysID;

		public char OrderStatus;
		public char OrderType;

		public int VolumeTraded;

		/// <summary>
		/// Equals VolumeTotalOriginal minus VolumeTraded at construction, and is not recalculated
		/// if those fields change later.
		/// </summary>
		public int VolumeTotal;


		public string InsertDate;
	
		public string CancelTime;
		public string ActiveTraderID;

		public int FrontID;
		public int SessionID;
		public string UserProductInfo;

		public string StatusMsg;
		public int UserForceClose;
		public string ActiveUserID;

		public string BusinessUnitID;
		public string AccountID;
		public string IPAddress;
		public string MacAddress;
		public char LotType;
		public string BInfo;
		public string SInfo;
		public int IInfo;
		public string TransfereePbuID;
		public char Operway;
		public string DepartmentID;
		public char ProperCtrlBusinessType;
		public char ProperCtrlPassFlag;
		public char CondCheck;
		public int IsCacheOrder;
		public double Turnover;
		public double RtnFloatInfo;
		public int RtnIntInfo;

		public string HDSerial;

		/// <summary>
		/// 手机号
		/// </summary>
		public string Mobile;

		/// <summary>
		/// 预约日期
		/// </summary>
		public string GTDate;

		/// <summary>
		/// Public copy of the direction char. DirectionStr reads the private DirectionID instead,
		/// which both constructors set from the same source value.
		/// </summary>
		public char Direction;
	}
}
