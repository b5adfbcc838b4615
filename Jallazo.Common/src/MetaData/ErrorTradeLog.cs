/*
 * Turns a failed or rejected order, reported in any of several trading-API or strategy data
 * structures, into one flat record for an error log. Each constructor overload copies the
 * investor, shareholder and security identifiers, turns the exchange and direction codes into
 * text, stamps the local date and time, and fixes the asset class, function type and order type
 * for its source. The stock and credit order overloads also classify the order from prefixes in
 * its SInfo tag. The futures overloads look up the shareholder among the logged-in futures
 * accounts. Read-only properties turn the enum fields into display text, and CheckIInfo can later
 * reclassify FuncType from the IInfo code.
 */
using System;
using System.Linq;
using TSTP_TraderAPI;

using TSTP_CreditTraderApi;
using Jallazo.Common;
using Jallazo.Common.Utility;
using TSTP_SPTraderApi;
using Jallazo.Common4;
using FTDC_TraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One instance per failed order. No constructor chains to another; each fills every field it
    /// sets, so a change to a shared step, such as the time stamps or the exchange text, has to be
    /// repeated in each overload to keep the records consistent.
    /// </summary>
    public class ErrorTradeLog
    { 
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeStr { get; set; }
        /// <summary>
        /// 中文交易所名称
        /// </summary>
        public string ExchangeChn { get; set; }
		/// <summary>
		/// 现金账号
		/// </summary>
		public string InvestorID { get; set; }
        /// <summary>
        /// 股东账号
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 委托方向
        /// </summary>
        public string Direction { get; set; }
        /// <summary>
        /// 委托价格
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }
        /// <summary>
        /// 自定义字符串
        /// </summary>
        public string SInfo { get; set; }
        /// <summary>
        /// 策略类型
        /// </summary>
        public int IInfo { get; set; }
        /// <summary>
        /// 运算结点
        /// </summary>
        public string NodeId { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 账户资产类型
        /// </summary>
        public AppAssetType AssetType { get; set; }
		/// <summary>
		/// 证券名称
		/// </summary>
		public string SecurityName { get; set; }

		/// <summary>
		/// 记录错误单子时间
		/// </summary>
		public string ErrorDate { get; set; }
		/// <summary>
		/// Local clock time in 24-hour HH:mm:ss form. It comes from its own DateTime.Now call,
		/// separate from the one that fills ErrorDate.
		/// </summary>
		public string ErrorTime { get; set; }
		/// <summary>
		/// The trading function behind the order. Every constructor assigns it, and CheckIInfo may
		/// overwrite it afterwards.
		/// </summary>
		public AppOrderFuncType FuncType { get; set; }
		/// <summary>
		/// Normal for plain orders, Strategy for condition and strategy records, and SuanFa only in
		/// the multi-order overload.
		/// </summary>
		public AutoTradeOrderType OrderType { get; set; }

		/// <summary>
		/// Computed on every read and never stored, so it follows any later change CheckIInfo makes
		/// to FuncType.
		/// </summary>
		public string FuncTypeName
		{
			get
			{
				// The text comes from DescriptionHelper for the current enum value; no value is
				// cached in this class.
				return DescriptionHelper.GetEnumFieldDescription(FuncType );
			}
		}
		/// <summary>
		/// Same pattern as FuncTypeName, applied to OrderType.
		/// </summary>
		public string OrderTypeName
		{
			get
			{
                return DescriptionHelper.GetEnumFieldDescription(OrderType);
			}
		}

        /// <summary>
        /// Short Chinese market label derived from AssetType, so it needs no field of its own.
        /// </summary>
        public string Market
        {
            get
            {
                string ret = string.Empty;
                // Only the stock, credit, futures and option asset types have a label; any other
                // AssetType value leaves ret as an empty string, not null.
                switch (this.AssetType)
                {
                    case AppAssetType.AssetType_Stock: ret = "股票"; break;
                    case AppAssetType.AssetType_Credit: ret = "两融"; break;
                    case AppAssetType.AssetType_Future: ret = "期货"; break;
                    case AppAssetType.AssetType_Option: ret = "期权"; break;
                }
                return ret;
            }
        }

        #region 构造函数
        /// <summary>
        /// 终端构造罗委托异常信息结构体
        /// </summary>
        /// <param name="pField"></param>
        /// <param name="nodeId"></param>
        /// <param name="errorMsg"></param>
        public ErrorTradeLog(TSTP_TraderAPI.CTORATstpInputOrderField pField, string nodeId, string errorMsg)
        {
            // ExchangeID keeps the raw exchange code character. The next two lines cast that
            // character to the stock exchange enum to produce its description and its Chinese
            // description for display.
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            // Direction is stored as description text, not as the raw code, so readers of the log
            // need no enum lookup.
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;
            
            // Date as eight digits: year, month, day. It uses the machine's local time, and no
            // time zone is recorded.
            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            // Every order from this stock trading API is filed as a stock asset, whatever its tag.
            AssetType = AppAssetType.AssetType_Stock;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            // Default classification. It survives when SInfo is null or empty, or when the tag
            // matches none of the prefixes below.
            FuncType = AppOrderFuncType.AOFT_Normal;
            // The tests run in order and the first match wins. sk is tested before everything
            // else, so an sk tag never reaches the later prefixes. BTR counts only together with
            // IInfo 1001; a BTR tag with any other IInfo matches nothing and keeps AOFT_Normal.
            // All tests are case-sensitive StartsWith checks on the tag.
            if (!string.IsNullOrEmpty(SInfo))
            {
                // The function type is read from inside the tag itself rather than from a fixed
                // mapping.
                if (SInfo.StartsWith("sk"))//先锋算法子单
                {
                    // Only the part before the first '|' is used, split on '.'. For sk.B.7|extra
                    // this gives sk, B and 7, so tmpArr[1] is "B", which Convert.ToChar turns into
                    // the char 'B'; that char code is then cast to AppOrderFuncType. A tag of sk
                    // or sk|x gives one segment and keeps AOFT_Normal. If the second segment is
                    // not exactly one character (e.g. sk..x), Convert.ToChar throws a
                    // FormatException.
                    string[] tmpArr = SInfo.Split('|')[0].Split('.');
                    if (tmpArr.Length >= 2)
                        FuncType = (AppOrderFuncType)Convert.ToChar(tmpArr[1]);
                }
                else if (SInfo.StartsWith("HLX"))//画线下单
                    FuncType = AppOrderFuncType.AOFT_HLX;
                else if (SInfo.StartsWith("wave"))//波段老金
                    FuncType = AppOrderFuncType.AOFT_BoDuanLaoJin;
                else if (SInfo.StartsWith("BTR") && IInfo == 1001)//预留协议回购
                    FuncType = AppOrderFuncType.AOFT_Cond;
                else if (SInfo.StartsWith("etf.yjtl") || SInfo.StartsWith("etfarb"))//黄金台/ETF套利
                    FuncType = AppOrderFuncType.AOFT_ETFArbitrage;
                else if (SInfo.StartsWith("etfbasket"))//ETF申赎
                    FuncType = AppOrderFuncType.AOFT_ETFPurRed;
                else if (SInfo.StartsWith("stkcomb"))//一揽子
                    FuncType = AppOrderFuncType.AOFT_CombCond;
            }
            // Set after classification and always Normal, because no prefix in this overload marks
            // a strategy order.
            OrderType = AutoTradeOrderType.Normal;
        }

		/// <summary>
		/// 终端报算法平台的委托错误数据结构
		/// </summary>
		/// <param name="pField"></param>
		public ErrorTradeLog(AppToraOrderData pField)
        { 
            // This overload takes all its data from the order record itself: the error text from
            // StatusMsg and the node from ServerId, instead of separate arguments.
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            // The status message on the record serves as the error text here.
            ErrorMsg = pField.StatusMsg;
            
            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            // ServerId fills NodeId, which the other stock overloads take from their nodeId
            // argument.
            NodeId = pField.ServerId;
            FuncType = AppOrderFuncType.AOFT_Normal;
            // OrderType is set before the tag parsing here because the mm. branch below may raise
            // it to Strategy. Setting it after the parsing, as the other overloads do, would undo
            // that.
            OrderType = AutoTradeOrderType.Normal;
            if (!string.IsNullOrEmpty(SInfo))
            {
                // Same segment extraction as in the input-order overload: the text after the first
                // '.' and before the next '.', within the part before any '|', must be a single
                // character.
                if (SInfo.StartsWith("sk"))//网格交易（新版）
                {
                    string[] tmpArr = SInfo.Split('|')[0].Split('.');
                    if (tmpArr.Length >= 2)
                        FuncType = (AppOrderFuncType)Convert.ToChar(tmpArr[1]);
                }
				else if (SInfo.StartsWith("mm."))
				{
					// An mm. tag is split on every '.' and needs at least four segments. For
					// example, mm.2.x.y gives four parts and is classified; mm.2.x gives three,
					// matches nothing, and keeps AOFT_Normal with OrderType Normal.
					string[] tmpArr = SInfo.Split('.');
					if (tmpArr.Length >= 4)
					{
						// These are prefix tests on the whole tag, so mm.10.a.b also starts with
						// mm.1 and lands in the grid-trade branch. Any other digit after mm.
						// leaves both defaults in place.
						if (SInfo.StartsWith("mm.1"))//网格交易（旧版）
						{
							FuncType = AppOrderFuncType.AOFT_GridTrade_Stock;
							OrderType = AutoTradeOrderType.Strategy;
						}
						else if (SInfo.StartsWith("mm.2"))//S24TWAPAdd
						{
							FuncType = AppOrderFuncType.AOFT_S24TWAPAdd;
							OrderType = AutoTradeOrderType.Strategy;
						}
						else if (SInfo.StartsWith("mm.3"))//S30TWAP
						{
							FuncType = AppOrderFuncType.AOFT_S30TWAP;
							OrderType = AutoTradeOrderType.Strategy;
						}
						else if (SInfo.StartsWith("mm.4"))//S22TPOV
						{
							FuncType = AppOrderFuncType.AOFT_S22TPOV;
							OrderType = AutoTradeOrderType.Strategy;
						}
					}
				}
				else if (SInfo.StartsWith("HLX"))//画线下单
                    FuncType = AppOrderFuncType.AOFT_HLX;
                else if (SInfo.StartsWith("wave"))//波段老金
                    FuncType = AppOrderFuncType.AOFT_BoDuanLaoJin;
                else if (SInfo.StartsWith("BTR") && IInfo == 1001)//预留协议回购
                    FuncType = AppOrderFuncType.AOFT_Cond;
                else if (SInfo.StartsWith("etf.yjtl") || SInfo.StartsWith("etfarb"))//黄金台/ETF套利
                    FuncType = AppOrderFuncType.AOFT_ETFArbitrage;
                else if (SInfo.StartsWith("etfbasket"))//ETF申赎
                    FuncType = AppOrderFuncType.AOFT_ETFPurRed;
                else if (SInfo.StartsWith("stkcomb"))//一揽子
                    FuncType = AppOrderFuncType.AOFT_CombCond;
            }
        }

        /// <summary>
        /// 终端报算法平台的委托错误数据结构
        /// </summary>
        /// <param name="pField"></param>
        /// <param name="errorMsg"></param>
        public ErrorTradeLog(TSTP_TraderAPI.CTORATstpOrderField pField, string nodeId, string errorMsg)
        {
            // Applies the same prefix table as the stock input-order overload to the order record
            // the API reports back. A request and its reported order therefore get the same
            // FuncType for the same tag.
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            // Default kept when SInfo is empty or unmatched.
            FuncType = AppOrderFuncType.AOFT_Normal;
            // Same rule order as above: sk first, BTR only with IInfo 1001, and the remaining
            // prefixes case-sensitive.
            if (!string.IsNullOrEmpty(SInfo))
            {
                if (SInfo.StartsWith("sk"))//先锋算法子单
                {
                    // Only the part of the tag before '|' is split. A second segment of length
                    // other than one makes Convert.ToChar throw.
                    string[] tmpArr = SInfo.Split('|')[0].Split('.');
                    if (tmpArr.Length >= 2)
                        FuncType = (AppOrderFuncType)Convert.ToChar(tmpArr[1]);
                }
                else if (SInfo.StartsWith("HLX"))//画线下单
                    FuncType = AppOrderFuncType.AOFT_HLX;
                else if (SInfo.StartsWith("wave"))//波段老金
                    FuncType = AppOrderFuncType.AOFT_BoDuanLaoJin;
                else if (SInfo.StartsWith("BTR") && IInfo == 1001)//预留协议回购
                    FuncType = AppOrderFuncType.AOFT_Cond;
                else if (SInfo.StartsWith("etf.yjtl") || SInfo.StartsWith("etfarb"))//黄金台/ETF套利
                    FuncType = AppOrderFuncType.AOFT_ETFArbitrage;
                else if (SInfo.StartsWith("etfbasket"))//ETF申赎
                    FuncType = AppOrderFuncType.AOFT_ETFPurRed;
                else if (SInfo.StartsWith("stkcomb"))//一揽子
                    FuncType = AppOrderFuncType.AOFT_CombCond;
            }
            // Always Normal for this overload, whatever branch ran.
            OrderType = AutoTradeOrderType.Normal;
        }

        /// <summary>
        /// Condition orders from the stock API skip tag parsing. FuncType is always the S09
        /// condition type and OrderType is Strategy. SInfo and IInfo are still copied, so a later
        /// CheckIInfo call can refine the type from them.
        /// </summary>
        public ErrorTradeLog(TSTP_TraderAPI.CTORATstpInputCondOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            // Fixed classification, independent of SInfo.
            FuncType = AppOrderFuncType.AOFT_S09Cond;
            OrderType = AutoTradeOrderType.Strategy;
        }

        /// <summary>
        /// Same fixed classification as the input condition-order overload, applied to the
        /// condition-order record the API returns.
        /// </summary>
        public ErrorTradeLog(TSTP_TraderAPI.CTORATstpConditionOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            FuncType = AppOrderFuncType.AOFT_S09Cond;
            OrderType = AutoTradeOrderType.Strategy;
        }

		/// <summary>
		/// Credit counterpart of the stock input-order overload, with its own shorter prefix table
		/// and the credit asset type.
		/// </summary>
		public ErrorTradeLog(TSTP_CreditTraderApi.CTORATstpInputOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            // The exchange and direction text still use the stock API enums, since the casts above
            // use the same enum types.
            AssetType = AppAssetType.AssetType_Credit;
            // Set before tag parsing, which may replace it.
            FuncType = AppOrderFuncType.AOFT_Normal;

			SInfo = pField.SInfo;
			IInfo = pField.IInfo;
			// The wave prefix, and failing that IInfo 1001 with any tag not starting with sk, both
			// map to the S10 condition type. Because the IInfo test comes before crtcomb, a
			// crtcomb tag with IInfo 1001 becomes S10Cond, not CombCond. The IInfo test is reached
			// only when SInfo is non-empty.
			if (!string.IsNullOrEmpty(SInfo))
			{
				if (SInfo.StartsWith("sk"))//先锋算法子单
				{
					// Same extraction as the stock overloads. For sk.C|z the segments are sk and
					// C, so FuncType becomes the value whose code is the char 'C'.
					string[] tmpArr = SInfo.Split('|')[0].Split('.');
					if (tmpArr.Length >= 2)
						FuncType = (AppOrderFuncType)Convert.ToChar(tmpArr[1]);
				}
				else if (SInfo.StartsWith("wave"))//波段老金
					FuncType = AppOrderFuncType.AOFT_S10Cond;
				else if (IInfo == 1001)
					FuncType = AppOrderFuncType.AOFT_S10Cond;
				else if (SInfo.StartsWith("crtcomb"))//融资融券一揽子
					FuncType = AppOrderFuncType.AOFT_CombCond;
			}
			// Always Normal here; the condition-type classification above does not change
			// OrderType.
			OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Same credit prefix table as the credit input-order overload, applied to the order record
        /// the API returns.
        /// </summary>
        public ErrorTradeLog(TSTP_CreditTraderApi.CTORATstpOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Credit;
            // Default, replaced only by the tag parsing below.
            FuncType = AppOrderFuncType.AOFT_Normal;


			SInfo = pField.SInfo;
			IInfo = pField.IInfo;
			// Rule order: sk first, then wave, then IInfo 1001 whatever the tag, then crtcomb; an
			// empty tag skips all of them.
			if (!string.IsNullOrEmpty(SInfo))
			{
				if (SInfo.StartsWith("sk"))//先锋算法子单
				{
					string[] tmpArr = SInfo.Split('|')[0].Split('.');
					if (tmpArr.Length >= 2)
						FuncType = (AppOrderFuncType)Convert.ToChar(tmpArr[1]);
				}
				else if (SInfo.StartsWith("wave"))//波段老金
					FuncType = AppOrderFuncType.AOFT_S10Cond;
				else if (IInfo == 1001)
					FuncType = AppOrderFuncType.AOFT_S10Cond;
				else if (SInfo.StartsWith("crtcomb"))//融资融券一揽子
					FuncType = AppOrderFuncType.AOFT_CombCond;
			}
			// Always Normal for credit order records.
			OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Credit condition-order records are always the S10 condition type with Strategy order
        /// type. Their tag is copied but not parsed.
        /// </summary>
        public ErrorTradeLog(TSTP_CreditTraderApi.CTORATstpConditionOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Credit;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            // Fixed classification; CheckIInfo can still change FuncType later from the copied
            // IInfo.
            FuncType = AppOrderFuncType.AOFT_S10Cond;
            OrderType = AutoTradeOrderType.Strategy;
        }
        /// <summary>
        /// Same fixed S10 condition classification as the credit condition-order record overload,
        /// for the input form.
        /// </summary>
        public ErrorTradeLog(TSTP_CreditTraderApi.CTORATstpInputCondOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Credit;

            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            FuncType = AppOrderFuncType.AOFT_S10Cond;
            OrderType = AutoTradeOrderType.Strategy;
        }
        /// <summary>
        /// Credit transfer records have no SInfo or IInfo copied, so they keep null and 0. A later
        /// CheckIInfo call would take its default branch and set AOFT_Cond.
        /// </summary>
        public ErrorTradeLog(TSTP_CreditTraderApi.CTORATstpCreditTransferField pField, string nodeId, string errorMsg)   
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            // The transfer direction is described with the stock direction enum, like the order
            // overloads.
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Credit;
            // Transfers are never classified by tag; both types stay Normal.
            FuncType = AppOrderFuncType.AOFT_Normal;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Input form of the credit transfer: same fields and the same Normal/Normal classification
        /// as the transfer record overload.
        /// </summary>
        public ErrorTradeLog(TSTP_CreditTraderApi.CTORATstpInputCreditTransferField pField, string nodeId, string errorMsg)   
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = ((TTORATstpDirectionType)pField.Direction).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Credit;
            FuncType = AppOrderFuncType.AOFT_Normal;
            OrderType = AutoTradeOrderType.Normal;
        }

        /// <summary>
        /// CTP futures records carry the exchange as a string, so this overload never assigns
        /// ExchangeID and it keeps the char default '\0'. Consumers should rely on ExchangeStr for
        /// futures.
        /// </summary>
        public ErrorTradeLog(CThostFtdcInputOrderField pField, string errorMsg)
        {
            ExchangeStr = pField.ExchangeID;
            // Keys.Contains here is the LINQ extension over the key collection. ExchangeChn is
            // filled only on a hit and stays null for an exchange missing from
            // Global.CtpExchangeIdDic.
            if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeStr))
            {
                ExchangeChn = Global.CtpExchangeIdDic[ExchangeStr];
            }
            InvestorID = pField.InvestorID;
            // The futures record carries no shareholder, so one is searched for among the
            // logged-in futures shareholder entries by comparing each entry's exchange description
            // with ExchangeStr. The null-conditional operator yields null when no entry matches.
            ShareholderID = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.AssetType_Future).Find(x => ((ToraExchangeType)x.ExchangeID).GetEnumFieldDescription() == ExchangeStr)?.ShareholderID;
            SecurityID = pField.InstrumentID;
            // Direction text is built as direction&offset: the direction is translated through the
            // ToraDirection table, and the offset comes from the first element of CombOffsetFlag.
            // That flag must hold at least one element, or the index throws.
            Direction = EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", pField.Direction) + "&" + ((TTORATstpSPOffsetFlagType)pField.CombOffsetFlag[0]).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            // '/' marks that no computing node applies to this source.
            NodeId = "/";

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Future;
            FuncType = AppOrderFuncType.AOFT_Normal;
            OrderType = AutoTradeOrderType.Normal;
        }

        /// <summary>
        /// Same as the CTP input-order overload, applied to the order record: string exchange,
        /// shareholder found by lookup, combined direction text.
        /// </summary>
        public ErrorTradeLog(CThostFtdcOrderField pField, string errorMsg)
        {
            ExchangeStr = pField.ExchangeID;
            // No Chinese exchange name is set when the exchange string is missing from the
            // dictionary.
            if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeStr))
            {
                ExchangeChn = Global.CtpExchangeIdDic[ExchangeStr];
            }
            InvestorID = pField.InvestorID;
            // Yields null when no futures shareholder entry has a matching exchange description.
            ShareholderID = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.AssetType_Future).Find(x => ((ToraExchangeType)x.ExchangeID).GetEnumFieldDescription() == ExchangeStr)?.ShareholderID;
            SecurityID = pField.InstrumentID;
            // Relies on CombOffsetFlag having a first element; an empty flag makes the index
            // throw.
            Direction = EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", pField.Direction) + "&" + ((TTORATstpSPOffsetFlagType)pField.CombOffsetFlag[0]).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = "/";

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Future;
            FuncType = AppOrderFuncType.AOFT_Normal;
            OrderType = AutoTradeOrderType.Normal;
        }

        /// <summary>
        /// Option orders use the SP exchange, direction and offset enums rather than the stock
        /// ones, and store a direction&amp;offset pair like the futures overloads.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPInputOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            // Only the first offset flag is described, so CombOffsetFlag must not be empty.
            Direction = ((TTORATstpSPDirectionType)pField.Direction).GetEnumFieldDescription() + "&" + ((TTORATstpSPOffsetFlagType)pField.CombOffsetFlag[0]).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_Normal;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Option order record counterpart of the option input overload, with the same fields and
        /// the same Normal/Normal classification.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            // Same direction&offset construction from the first CombOffsetFlag element.
            Direction = ((TTORATstpSPDirectionType)pField.Direction).GetEnumFieldDescription() + "&" + ((TTORATstpSPOffsetFlagType)pField.CombOffsetFlag[0]).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_Normal;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Exercise, lock and combination records have no single buy or sell direction here, so
        /// Direction is '/' and FuncType names the operation instead.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPInputExerciseField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            // Placeholder text used where no direction applies.
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_OptionExercise;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Exercise record from the API, classified the same as the exercise input.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPExerciseField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_OptionExercise;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Lock input: no direction, and FuncType marks it as an option lock.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPInputLockField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_OptionLock;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Lock record from the API, classified the same as the lock input.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPLockField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_OptionLock;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Combination input order: the legs are not described, Direction is '/' and FuncType marks
        /// it as an option combination.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPInputCombOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_OptionComb;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Combination order record, classified the same as the combination input.
        /// </summary>
        public ErrorTradeLog(CTORATstpSPCombOrderField pField, string nodeId, string errorMsg)
        {
            ExchangeID = pField.ExchangeID;
            ExchangeStr = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpSPExchangeIDType)pField.ExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            ShareholderID = pField.ShareholderID;
            SecurityID = pField.SecurityID;
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = nodeId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Option;
            FuncType = AppOrderFuncType.AOFT_OptionComb;
            OrderType = AutoTradeOrderType.Normal;
        }
        /// <summary>
        /// Strategy records use c and sz prefixed field names, and the node comes from the record's
        /// own ServerId.
        /// </summary>
        public ErrorTradeLog(AutoDebtData pField, string errorMsg)
        {
            ExchangeID = pField.cExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.cExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.cExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.szInvestorID;
            ShareholderID = pField.szShareholderID;
            SecurityID = pField.szSecurityID;
            // SecurityName is filled only by the strategy-data overloads; the API order overloads
            // leave it null.
            SecurityName = pField.szSecurityName;
            // Direction is fixed to the reverse-repo description; the record's own content does
            // not affect it.
            Direction = TTORATstpDirectionType.TORA_TSTP_D_ReverseRepur.GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = pField.ServerId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;
            FuncType = AppOrderFuncType.AOFT_S21AutoDebt;
            OrderType = AutoTradeOrderType.Strategy;
        }

        #region 延期赎回3.1需求
        /// <summary>
        /// Here cExchangeID is already an enum value, so its description is read directly, and the
        /// char cast only fills ExchangeID.
        /// </summary>
        public ErrorTradeLog(S11PosManData pField, string errorMsg)
        {
            ExchangeID = (char)pField.cExchangeID;
            ExchangeStr = pField.cExchangeID.GetEnumFieldDescription();
            ExchangeChn = pField.cExchangeID.GetEnumFieldChineseDescription();
            InvestorID = pField.szInvestorID;
            ShareholderID = pField.szShareholderID;
            SecurityID = pField.szSecurityID;
            SecurityName = pField.szSecurityName;
            // The direction field is cast to the stock direction enum for its text.
            Direction = ((TTORATstpDirectionType)pField.cDirection).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = pField.ServerId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;
            FuncType = AppOrderFuncType.AOFT_S11PosMan;
            OrderType = AutoTradeOrderType.Strategy;
        }

        /// <summary>
        /// Same mapping as the S11 overload, but filed as a credit asset with the S12 function
        /// type.
        /// </summary>
        public ErrorTradeLog(S12PosManData pField, string errorMsg)
        {
            ExchangeID = (char)pField.cExchangeID;
            ExchangeStr = pField.cExchangeID.GetEnumFieldDescription();
            ExchangeChn = pField.cExchangeID.GetEnumFieldChineseDescription();
            InvestorID = pField.szInvestorID;
            ShareholderID = pField.szShareholderID;
            SecurityID = pField.szSecurityID;
            SecurityName = pField.szSecurityName;
            Direction = ((TTORATstpDirectionType)pField.cDirection).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = pField.ServerId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            // The credit asset type is what separates this record from the S11 one in the log.
            AssetType = AppAssetType.AssetType_Credit;
            FuncType = AppOrderFuncType.AOFT_S12PosMan;
            OrderType = AutoTradeOrderType.Strategy;
        }
        #endregion

        #region 担保品调整5.2需求
        /// <summary>
        /// Collateral adjustment record: no direction is recorded, so '/' is used, and FuncType is
        /// GT_S15 with Strategy order type.
        /// </summary>
        public ErrorTradeLog(BelsaRioRecordData pField, string errorMsg)
        {
            ExchangeID = pField.cExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.cExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.cExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.szInvestorID;
            ShareholderID = pField.szShareholderID;
            SecurityID = pField.szSecurityID;
            SecurityName = pField.szSecurityName;
            // Placeholder where the record has no buy or sell direction.
            Direction = "/";
            ErrorMsg = errorMsg;
            NodeId = pField.ServerId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;
            FuncType = AppOrderFuncType.GT_S15;
            OrderType = AutoTradeOrderType.Strategy;
        }
        #endregion
		#region 多委托
        /// <summary>
        /// The caller supplies the asset type, since nothing in this data fixes it. This is the
        /// only overload that takes AssetType as an argument and the only one that sets OrderType
        /// to SuanFa.
        /// </summary>
        public ErrorTradeLog(S05CombOrderData pField, string errorMsg, AppAssetType assetType)
        {
            // The exchange code is an i-prefixed field here but goes through the same enum cast
            // for its text.
            ExchangeID = pField.iExchangeID;
            ExchangeStr = ((TTORATstpExchangeIDType)pField.iExchangeID).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)pField.iExchangeID).GetEnumFieldChineseDescription();
            InvestorID = pField.InvestorID;
            // Note the field spelling ShareHolderID on this data type, unlike the other sources.
            ShareholderID = pField.ShareHolderID;
            SecurityID = pField.szSecurityID;
            SecurityName = pField.SecurityName;
            Direction = ((TTORATstpDirectionType)pField.iDirection).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = pField.ServerId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = assetType;
            OrderType = AutoTradeOrderType.SuanFa;
            // Every multi-order failure is filed under AOFT_SK, with no tag parsing.
            FuncType = AppOrderFuncType.AOFT_SK;
        }
		#endregion
        #region 条件单

        /// <summary>
        /// IInfo is not copied here and stays 0. Only the szInfo tag decides between the two
        /// condition types below.
        /// </summary>
        public ErrorTradeLog(S09CondOrderData pField, string errorMsg)
        {
            // cExchangeID is an enum on this type, so it is cast to char for ExchangeID and
            // described directly.
            ExchangeID = (char)pField.cExchangeID;
            ExchangeStr = pField.cExchangeID.GetEnumFieldDescription();
            ExchangeChn = pField.cExchangeID.GetEnumFieldChineseDescription();
            InvestorID = pField.szInvestorID;
            ShareholderID = pField.szShareholderID;
            SecurityID = pField.szSecurityID;
            SecurityName = pField.szSecurityName;
            Direction = ((TTORATstpDirectionType)pField.cDirection).GetEnumFieldDescription();
            ErrorMsg = errorMsg;
            NodeId = pField.ServerId;

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Stock;


            SInfo = pField.szInfo;
            // Unlike the StartsWith tests elsewhere, HLX is searched anywhere in the tag. For
            // example, x.HLX.1 becomes a stop-loss condition, while any other tag, including null
            // or empty, becomes a plain condition.
            if (!string.IsNullOrEmpty(SInfo) && SInfo.Contains("HLX"))
            {
                FuncType = AppOrderFuncType.AOFT_CondStopLoss;
            }
            else
            {
                FuncType = AppOrderFuncType.AOFT_Cond;
            }
            // All records from this condition data are strategy orders.
            OrderType = AutoTradeOrderType.Strategy;
        }

        /// <summary>
        /// Futures condition order with a string exchange: ExchangeID stays '\0', and ExchangeChn
        /// stays null unless the exchange is in Global.CtpExchangeIdDic.
        /// </summary>
        public ErrorTradeLog(JallazoInputCondOrderField pField, string errorMsg)
        {
            ExchangeStr = pField.exchangeId;
            if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeStr))
            {
                ExchangeChn = Global.CtpExchangeIdDic[ExchangeStr];
            }
            InvestorID = pField.investorId;
            // Same futures shareholder lookup as the CTP overloads; null when no entry's exchange
            // description matches.
            ShareholderID = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.AssetType_Future).Find(x => ((ToraExchangeType)x.ExchangeID).GetEnumFieldDescription() == ExchangeStr)?.ShareholderID;
            SecurityID = pField.instrumentId;
            // Only the exact string "0" means buy; any other value, null included, is shown as
            // sell. Writing "0".Equals(...) keeps a null direction from throwing.
            string direction = "0".Equals(pField.direction) ? "买入" : "卖出";
            string offsetFlag = string.Empty;
            // Offset codes "0", "1" and "3" map to open, close and close-today. Any other code
            // leaves offsetFlag empty, so Direction ends in a bare '&', for example 卖出&.
            switch (pField.combOffsetFlag)
            {
                case "0": offsetFlag = "开仓"; break;
                case "1": offsetFlag = "平仓"; break;
                case "3": offsetFlag = "平今"; break;
            }
            Direction = direction + "&" + offsetFlag;
            ErrorMsg = errorMsg;
            // No node applies to this futures source, so '/' is stored.
            NodeId = "/";

            ErrorDate = DateTime.Now.ToString("yyyyMMdd");
            ErrorTime = DateTime.Now.ToString("HH:mm:ss");
            AssetType = AppAssetType.AssetType_Future;
            FuncType = AppOrderFuncType.AOFT_Cond;
            OrderType = AutoTradeOrderType.Strategy;
        }
        #endregion
        #endregion

        /// <summary>
        /// Reclassifies FuncType from the IInfo code, replacing whatever the constructor chose, so
        /// it should run only once IInfo and SInfo hold their final values. Codes 1003 and 1012
        /// both give stop-loss. An unlisted code, including the 0 left by overloads that copy no
        /// IInfo, falls back to the HLX test, so even a record first classified as another type
        /// ends up as AOFT_Cond or AOFT_CondStopLoss.
        /// </summary>
        public void CheckIInfo()
        {
            switch (IInfo)
            {
                case 1003:
                    FuncType = AppOrderFuncType.AOFT_CondStopLoss;break;
                case 1002:
                    FuncType = AppOrderFuncType.AOFT_CondStopProfit;break;
                case 1004:
                    FuncType = AppOrderFuncType.AOFT_CondPrepay;break;
                case 1005:
                    FuncType = AppOrderFuncType.AOFT_StockPriceCond; break;
                case 1006:
                    FuncType = AppOrderFuncType.AOFT_BoDuanLaoJin; break;
                case 1012:
                    FuncType = AppOrderFuncType.AOFT_CondStopLoss; break;
                case 1007:
                    FuncType = AppOrderFuncType.AOFT_S21AutoDebt; break;
                default:
                    {
                        // Same substring rule as the S09 condition overload: HLX anywhere in SInfo
                        // means stop-loss, and a null or empty SInfo gives the plain condition
                        // type.
                        if (!string.IsNullOrEmpty(SInfo) && SInfo.Contains("HLX"))
                            FuncType = AppOrderFuncType.AOFT_CondStopLoss;
                        else
                            FuncType = AppOrderFuncType.AOFT_Cond;
                    }
                    break;
            }
        }

    }
}
