/*
 * Holds one option position history record copied from
 * PELBELIX.CQCVDOptionHistoryVarietyHoldField, with each stored member set once in the
 * constructor. Three values are derived on read rather than stored. DirectionTx casts Direction to
 * TTORATstpSPPosiDirectionType and EngExchangeID casts ExchangeID to TTORATstpSPExchangeIDType,
 * each returning the enum member's description. HoldAvg divides HoldCost by Volume. The using
 * directive is there for Math.Round in HoldAvg. Public fields and SecurityName can be changed
 * after construction; the other properties cannot.
 */
using System;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权历史持仓数据
    /// </summary>
    public class AppCQCOptionHistoryPositionData
    {
        /// <summary>
        /// Raw codes and paging values are kept as writable public fields. Direction and ExchangeID
        /// feed the two description properties, so editing them changes the displayed text.
        /// </summary>
        public string DepartmentID;
        public char ExchangeID;
        public string VarietyCode;
        public string VarietyName;
        public char OptionType;
        public string SecurityType;
        /// <summary>
        /// Cast to TTORATstpSPPosiDirectionType, the position-direction enum, not
        /// TTORATstpSPDirectionType, which the delivery and order records use.
        /// </summary>
        public char Direction;
        public char PreparationFlag;
        public int PageLocate;
        public int PageTotal;

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; private set; }
        /// <summary>
        /// 投资者Id
        /// </summary>
        public string InvestorID { get; private set; }
        /// <summary>
        /// ShareholderID
        /// </summary>
        public string ShareholderID { get; private set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; private set; }
        /// <summary>
        /// 持仓方向
        /// </summary>
        public string DirectionTx { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpSPPosiDirectionType)Direction); } }
        /// <summary>
        /// 合约代码
        /// </summary>
        public string SecurityID { get; private set; }
        /// <summary>
        /// 合约名称
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 持仓数量
        /// </summary>
        public int Volume { get; private set; }
        /// <summary>
        /// 非流通数量
        /// </summary>
        public int UncirculatedVolume { get; private set; }
        /// <summary>
        /// 开仓委托数量
        /// </summary>
        public int OpenEntrustVolume { get; private set; }
        /// <summary>
        /// 平仓委托数量
        /// </summary>
        public int CloseEntrustVolume { get; private set; }
        /// <summary>
        /// 开仓成交数量
        /// </summary>
        public int OpenDoneVolume { get; private set; }
        /// <summary>
        /// 平仓成交数量
        /// </summary>
        public int CloseDoneVolume { get; private set; }
        /// <summary>
        /// 开仓成交金额
        /// </summary>
        public double OpenDoneAmount { get; private set; }
        /// <summary>
        /// 平仓成交金额
        /// </summary>
        public double CloseDoneAmount { get; private set; }
        /// <summary>
        /// 开仓日期
        /// </summary>
        public string OpenDate { get; private set; }
        /// <summary>
        /// 变更日期
        /// </summary>
        public string ChangeDate { get; private set; }
        /// <summary>
        /// 日初开仓金额
        /// </summary>
        public double OpenAmount { get; private set; }
        /// <summary>
        /// 日初开仓数量
        /// </summary>
        public int OpenVolume { get; private set; }
        /// <summary>
        /// 日初平仓金额
        /// </summary>
        public double CloseAmount { get; private set; }
        /// <summary>
        /// 日初平仓数量
        /// </summary>
        public int CloseVolume { get; private set; }
        /// <summary>
        /// 持仓费用
        /// </summary>
        public double HoldCost { get; private set; }
        /// <summary>
        /// 持仓均价
        /// </summary>
        public double HoldAvg { get { return Volume == 0 ? 0 : Math.Round(HoldCost / Volume, 3); } }
        /// <summary>
        /// 摊薄成本
        /// </summary>
        public double DilutedCost { get; private set; }
        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double TotalProfit { get; private set; }
        /// <summary>
        /// 已实现盈亏
        /// </summary>
        public double StrikeProfit { get; private set; }
        /// <summary>
        /// 保证金
        /// </summary>
        public double Margin { get; private set; }
        /// <summary>
        /// 买入金额
        /// </summary>
        public double BuyCost { get; private set; }

        /// <summary>
        /// 交易所
        /// </summary>
        public string EngExchangeID { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpSPExchangeIDType)ExchangeID); } }

        /// <summary>
        /// Copies values without conversion or checks, so amounts, volumes and dates are kept
        /// exactly as the response reports them.
        /// </summary>
        public AppCQCOptionHistoryPositionData(PELBELIX.CQCVDOptionHistoryVarietyHoldField fld)
        {
            TradingDay = fld.TradingDay;
            InvestorID = fld.InvestorID;
            DepartmentID = fld.DepartmentID;
            ShareholderID = fld.ShareholderID;
            ExchangeID = fld.ExchangeID;
            Currency = fld.Currency;
            VarietyCode = fld.VarietyCode;
            VarietyName = fld.VarietyName;
            OptionType = fld.OptionType;
            SecurityType = fld.SecurityType;
            SecurityID = fld.SecurityID;
            // SecurityName has a public setter, so a caller may replace this copied name later.
            SecurityName = fld.SecurityName;
            Direction = fld.Direction;
            PreparationFlag = fld.PreparationFlag;
            // HoldAvg relies on this value. When it is zero, HoldAvg returns 0 instead of
            // dividing, so a position with no volume shows 0 rather than infinity or NaN.
            Volume = fld.Volume;
            UncirculatedVolume = fld.UncirculatedVolume;
            OpenEntrustVolume = fld.OpenEntrustVolume;
            CloseEntrustVolume = fld.CloseEntrustVolume;
            // Entrust and done volumes and amounts are copied separately; no total or average is
            // computed from them here.
            OpenDoneVolume = fld.OpenDoneVolume;
            CloseDoneVolume = fld.CloseDoneVolume;
            OpenDoneAmount = fld.OpenDoneAmount;
            CloseDoneAmount = fld.CloseDoneAmount;
            OpenDate = fld.OpenDate;
            ChangeDate = fld.ChangeDate;
            OpenAmount = fld.OpenAmount;
            OpenVolume = fld.OpenVolume;
            CloseAmount = fld.CloseAmount;
            CloseVolume = fld.CloseVolume;
            // HoldAvg is Math.Round(HoldCost / Volume, 3). For example, HoldCost 1000 and Volume 3
            // give 333.333. Math.Round without a mode rounds an exact midpoint to the even digit.
            HoldCost = fld.HoldCost;
            // DilutedCost is stored as reported and is not tied to HoldAvg by any calculation
            // here.
            DilutedCost = fld.DilutedCost;
            TotalProfit = fld.TotalProfit;
            StrikeProfit = fld.StrikeProfit;
            Margin = fld.Margin;
            BuyCost = fld.BuyCost;
            // Paging values copied from the query response for the caller's use.
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }
    }
}
