/*
 * Wraps one option combination position from the SP trader API as read-only data. The constructor
 * hands the API struct to assignValue. That method copies counts, margins and fees into
 * private-set properties and casts the raw market, exchange and strategy codes into enum fields.
 * The display properties turn those enums into text through the Utility description extensions
 * each time they are read. GetPrimaryKey joins ServerId, investor, shareholder, combination
 * security and the exchange text. The constructor leaves ServerId unset, so the key uses whatever
 * a caller has assigned by the time it is built.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权组合持仓(合并持仓)
    /// 
    /// </summary>
    public class AppOptionCombPositionData : AbsMetaData
    {
        /// <summary>
        /// These are public writable fields, unlike the private-set properties below. assignValue
        /// fills them by casting the API's raw codes, and a C# enum cast accepts a code even when
        /// it has no named member.
        /// </summary>
        public TTORATstpSPMarketIDType MarketID;
        public TTORATstpSPExchangeIDType ExchangeID;
        public TTORATstpSPCombinationStrategyType CombinationStrategy;

        #region    数据定义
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

        public string TradingDay//: 1;   // 交易日
        {
            get;
            private set;
        }

        public string SecurityID//[31]: 1;   // 组合合约代码
        {
            get;
            private set;
        }

        public int HistoryPos//: 1;   // 上日组合持仓
        {
            get;
            private set;
        }

        public int HistoryPosFrozen//: 1;   // 上日组合持仓冻结
        {
            get;
            private set;
        }

        public int TodayPos//: 1;   // 今日组合持仓
        {
            get;
            private set;
        }

        public int TodayPosFrozen//: 1;   // 今日组合持仓冻结
        {
            get;
            private set;
        }

        public double Margin//: 1;   // 组合保证金
        {
            get;
            private set;
        }

        public double FrozenMargin//: 1;   // 冻结组合保证金
        {
            get;
            private set;
        }

        public double FrozenCommission//: 1;   // 冻结组合交易费用
        {
            get;
            private set;
        }

        public double Commission//: 1;   // 组合交易费用
        {
            get;
            private set;
        }

        public int PrePosition//: 1;   // 昨日组合持仓
        {
            get;
            private set;
        }

        /// <summary>
        /// Recomputed from ExchangeID on every read. GetPrimaryKey also uses it, so the key text
        /// follows the current ExchangeID.
        /// </summary>
        public string EngExchangeID//: 1;   // 交易所代码
        {
            get
            {
                return ExchangeID.GetEnumFieldDescription();
            }
        }

        public string ChnExchangeID//: 1;   // 交易所代码
        {
            get
            {
                return ExchangeID.GetEnumFieldChineseDescription();
            }
        }

        public string CombStrategyTx//: 1;   // 组合策略
        {
            get
            {
                return CombinationStrategy.GetEnumFieldDescription();
            }
        }
        #endregion

        public string ServerId
        { get; set; }
        /// <summary>
        /// Joins five parts with underscores. For ServerId S1, InvestorID I1, ShareholderID A1,
        /// SecurityID C1 and exchange text X, the key is "S1_I1_A1_C1_X". A null ServerId adds
        /// nothing, which gives "_I1_A1_C1_X".
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ServerId + "_" + InvestorID + "_" + ShareholderID + "_" + SecurityID + "_" + EngExchangeID;
        }

        #region 构造函数
        public AppOptionCombPositionData(TSTP_SPTraderApi.CTORATstpSPCombPositionField fld)
        {
            assignValue(fld);
        }
        #endregion

        #region   数据赋值
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPCombPositionField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.BusinessUnitID = fld.BusinessUnitID;
            this.ShareholderID = fld.ShareholderID;
            this.TradingDay = fld.TradingDay;
            this.SecurityID = fld.SecurityID;
            this.HistoryPos = fld.HistoryPos;
            this.HistoryPosFrozen = fld.HistoryPosFrozen;
            this.TodayPos = fld.TodayPos;
            this.TodayPosFrozen = fld.TodayPosFrozen;
            this.Margin = fld.Margin;
            this.FrozenMargin = fld.FrozenMargin;
            this.FrozenCommission = fld.FrozenCommission;
            this.Commission = fld.Commission;
            this.PrePosition = fld.PrePosition;
            // Raw API codes are cast straight to the enum types with no range check, so an unknown
            // code keeps its numeric value inside the enum.
            this.MarketID = (TTORATstpSPMarketIDType)fld.MarketID;
            this.ExchangeID = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            this.CombinationStrategy = (TTORATstpSPCombinationStrategyType)fld.CombinationStrategy;

        }
        #endregion
    }
}
