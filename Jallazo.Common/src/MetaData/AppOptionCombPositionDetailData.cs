/*
 * Represents one option combination position detail as read-only data from the SP trader API: a
 * single exchange-numbered combination with its two legs. The constructor passes the API struct to
 * assignValue. That method copies positions, split-frozen counts and leg identifiers into
 * private-set properties. It also casts eight raw codes into public enum fields: strategy, market,
 * exchange, status, and each leg's direction and option type. Derived properties add the previous
 * day's and today's counts, join date and time for display, and turn enums into text.
 * GetPrimaryKey uses only ExchangeCombID, so records that share that number share one key whatever
 * their investor or ServerId.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权组合持仓明细(合并持仓明细)
    /// 
    /// </summary>
    public class AppOptionCombPositionDetailData : AbsMetaData
    {
        /// <summary>
        /// Unlike the properties below, these enum fields are public and writable. Inside this
        /// class, each one is set only by a cast in assignValue.
        /// </summary>
        public TTORATstpSPCombinationStrategyType CombinationStrategy;
        public TTORATstpSPMarketIDType MarketID;
        public TTORATstpSPExchangeIDType ExchangeID;
        public TTORATstpSPCombinationStatusType CombinationStatus;
        public TTORATstpSPPosiDirectionType Leg1PosiDirection;
        public TTORATstpSPOptionsTypeType Leg1OptionsType;
        public TTORATstpSPPosiDirectionType Leg2PosiDirection;
        public TTORATstpSPOptionsTypeType Leg2OptionsType;


        #region   数据定义
        public string TradingDay//: 1;   // 交易日
        {
            get;
            private set;
        }

        public string ExchangeCombID//[31]: 1;   // 组合持仓编号
        {
            get;
            private set;
        }

        public string CombSecurityID//[31]: 1;   // 组合合约代码
        {
            get;
            private set;
        }

        public string DepartmentID//[7]: 1;   // 营业部代码
        {
            get;
            private set;
        }

        public string InvestorID//[7]: 1;   // 投资者代码
        {
            get;
            private set;
        }

        public string BusinessUnitID//[21]: 1;   // 交易账户（原股东账户）
        {
            get;
            private set;
        }

        public string ShareholderID//[21]: 1;   // 交易账户（原股东账户）
        {
            get;
            private set;
        }

        public int HistoryPos//: 1;   // 上日组合持仓
        {
            get;
            private set;
        }

        public int TodayPos//: 1;   // 今日组合持仓
        {
            get;
            private set;
        }

        public string TradeDate//: 1;   // 交易日期
        {
            get;
            private set;
        }

        public string TradeTime//[2]: 1;   // 最近一次交易时间.组合持仓形成时间
        {
            get;
            private set;
        }

        /// <summary>
        /// Stored as the API sends it. The class has fields for two legs only and does not compare
        /// this count with them.
        /// </summary>
        public int NoLegs//: 1;   // 腿的数量
        {
            get;
            private set;
        }

        public string Leg1SecurityID//[31]: 1;   // 腿1的合约代码
        {
            get;
            private set;
        }

        public int Leg1HistoryPos//: 1;   // 腿1的上日持仓
        {
            get;
            private set;
        }

        public int Leg1TodayPos//: 1;   // 腿1的今日持仓
        {
            get;
            private set;
        }

        public string Leg2SecurityID//[31]: 1;   // 腿2的合约代码
        {
            get;
            private set;
        }

        public int Leg2HistoryPos//: 1;   // 腿2的上日持仓
        {
            get;
            private set;
        }

        public int Leg2TodayPos//: 1;   // 腿2的今日持仓
        {
            get;
            private set;
        }

        /// <summary>
        /// Split-frozen counts are kept apart from HistoryPos and TodayPos. Only
        /// CombPositionFrozenVol combines them, and only the two whole-combination counts.
        /// </summary>
        public int HistoryPosSplitFrozen//: 1;   // 上日组合拆分挂单数量
        {
            get;
            private set;
        }

        public int TodayPosSplitFrozen//: 1;   // 今日组合拆分挂单数量
        {
            get;
            private set;
        }

        public int Leg1HistoryPosSplitFrozen//: 1;   // 腿1的上日持仓
        {
            get;
            private set;
        }

        public int Leg1TodayPosSplitFrozen//: 1;   // 腿1的今日持仓
        {
            get;
            private set;
        }

        public int Leg2HistoryPosSplitFrozen//: 1;   // 腿2的上日持仓
        {
            get;
            private set;
        }

        public int Leg2TodayPosSplitFrozen//: 1;   // 腿2的今日持仓
        {
            get;
            private set;
        }

        public string CombinationStrategyTx//[2]: 1;   // 策略类型
        {
            get
            {
                return CombinationStrategy.GetEnumFieldDescription();
            }
        }

        public string CombinationStatusTx//: 1;   // 组合状态
        {
            get
            {
                return CombinationStatus.GetEnumFieldDescription();
            }
        }
        #endregion
        /// <summary>
        /// Total combination volume over both days, e.g. HistoryPos 3 and TodayPos 2 give 5.
        /// Split-frozen amounts are not subtracted.
        /// </summary>
        public int CombPositionVol
        {
            get
            {
                return HistoryPos + TodayPos;
            }
        }

        /// <summary>
        /// Frozen volume over both days, e.g. 1 + 0 gives 1. The per-leg split-frozen counts are
        /// not part of this sum.
        /// </summary>
        public int CombPositionFrozenVol
        {
            get
            {
                return HistoryPosSplitFrozen + TodayPosSplitFrozen;
            }
        }

        /// <summary>
        /// Joins date and time with one space, so date D and time T give "D T". If both are null,
        /// the result is a single space, because null concatenates as empty.
        /// </summary>
        public string CombPosCombineTime
        {
            get
            {
                return TradeDate  + " " + TradeTime;
            }
        }
        /// <summary>
        /// Each leg's direction text comes from the enum description extension on every read.
        /// Leg1OptionsType and Leg2OptionsType have no text property here.
        /// </summary>
        public string Leg1PosiDirectionTx
        {
            get
            {
                return Leg1PosiDirection.GetEnumFieldDescription();

            }
        }

        public string Leg2PosiDirectionTx
        {
            get
            {
                return Leg2PosiDirection.GetEnumFieldDescription();

            }
        }

        public string EngExchangeID//: 1;   // 交易所代码
        {
            get
            {
                return ExchangeID.GetEnumFieldDescription();
            }
        }

        public string ServerId
        { get; set; }
        /// <summary>
        /// The key is the exchange combination number alone. Unlike the merged position record, it
        /// has no ServerId or investor prefix.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ExchangeCombID;
        }

        #region 构造函数
        public AppOptionCombPositionDetailData(TSTP_SPTraderApi.CTORATstpSPCombPosDetailField fld)
        {
            assignValue(fld);
        }
        #endregion

        #region   数据赋值
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPCombPosDetailField fld)
        {
            this.TradingDay = fld.TradingDay;
            this.ExchangeCombID = fld.ExchangeCombID;
            this.CombSecurityID = fld.CombSecurityID;
            this.DepartmentID = fld.DepartmentID;
            this.InvestorID = fld.InvestorID;
            this.BusinessUnitID = fld.BusinessUnitID;
            this.ShareholderID = fld.ShareholderID;
            this.HistoryPos = fld.HistoryPos;
            this.TodayPos = fld.TodayPos;
            this.TradeDate = fld.TradeDate;
            this.TradeTime = fld.TradeTime;
            this.NoLegs = fld.NoLegs;
            this.Leg1SecurityID = fld.Leg1SecurityID;
            this.Leg1HistoryPos = fld.Leg1HistoryPos;
            this.Leg1TodayPos = fld.Leg1TodayPos;
            this.Leg2SecurityID = fld.Leg2SecurityID;
            this.Leg2HistoryPos = fld.Leg2HistoryPos;
            this.Leg2TodayPos = fld.Leg2TodayPos;

            this.HistoryPosSplitFrozen = fld.HistoryPosSplitFrozen;
            this.TodayPosSplitFrozen = fld.TodayPosSplitFrozen;
            this.Leg1HistoryPosSplitFrozen = fld.Leg1HistoryPosSplitFrozen;
            this.Leg1TodayPosSplitFrozen = fld.Leg1TodayPosSplitFrozen;
            this.Leg2HistoryPosSplitFrozen = fld.Leg2HistoryPosSplitFrozen;
            this.Leg2TodayPosSplitFrozen = fld.Leg2TodayPosSplitFrozen;
            // The enum casts come last and read raw codes without range checks.
            // CombinationStrategyTx, CombinationStatusTx, the leg direction texts and
            // EngExchangeID all depend on these values.
            this.CombinationStrategy = (TTORATstpSPCombinationStrategyType)fld.CombinationStrategy;
            this.MarketID = (TTORATstpSPMarketIDType)fld.MarketID;
            this.ExchangeID = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            this.CombinationStatus = (TTORATstpSPCombinationStatusType)fld.CombinationStatus;
            this.Leg1PosiDirection = (TTORATstpSPPosiDirectionType)fld.Leg1PosiDirection;
            this.Leg1OptionsType = (TTORATstpSPOptionsTypeType)fld.Leg1OptionsType;
            this.Leg2PosiDirection = (TTORATstpSPPosiDirectionType)fld.Leg2PosiDirection;
            this.Leg2OptionsType = (TTORATstpSPOptionsTypeType)fld.Leg2OptionsType;


        }
        #endregion
    }
}
