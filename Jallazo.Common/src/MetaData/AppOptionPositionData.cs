/*
 * Holds one option position for display and profit calculation, built from either of two API
 * position fields. Each constructor hands its field to a matching assignValue overload. That
 * overload copies the raw counts and amounts, derives Position and UsefulPosition, and stores
 * exchange, direction, market and hedge codes as enums. Derived properties turn those values into
 * cost prices, display text, a security code with market suffix, and the primary key. The
 * cost-price choice follows a global private setting. ToCombPosition copies a position into a new
 * instance tagged with a combination ID and strategy.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppOptionPositionData : AbsMetaData
    {
        #region Base
        public string InvestorID { get; private set; }

        public string ShareholderID { get; private set; }

        public string SecurityID { get; private set; }

        public string SecurityName { get; set; }

        public string TradingDay { get; private set; }   

        public int HistoryPos { get; private set; }   

        public int HistoryPosFrozen { get; private set; }  

        public int TodayPos { get; private set; }  

        public int TodayPosFrozen { get; private set; }  

        public int LongFrozen { get; private set; } 

        public int ShortFrozen { get; private set; } 

        public double LongFrozenAmount { get; private set; }

        public double ShortFrozenAmount { get; private set; }  

        public int OpenVolume { get; private set; }   

        public int CloseVolume { get; private set; }   

        public double OpenAmount { get; private set; }   

        public double CloseAmount { get; private set; }  

        public double FrozenMargin { get; private set; }  

        public double FrozenCash { get; private set; }   

        public double FrozenCommission { get; private set; }   

        public double CashIn { get; private set; }  

        public double Commission { get; private set; }  

        public int StrikeFrozen { get; private set; }

        public double StrikeFrozenAmount { get; private set; }

        public int HistoryCombPos { get; private set; }  

        public int TodayCombPos { get; private set; }

        public int HistoryCombPosSplitFrozen { get; private set; }

        public int TodayCombPosSplitFrozen { get; private set; }

        public int HistoryPosCombFrozen { get; private set; }

        public int TodayPosCombFrozen { get; private set; }

        public double PreCloseProfit { get; private set; }

        public double TodayCloseProfit { get; private set; }

        /// <summary>
        /// Divisor in every per-unit cost price below. Only the CTORATstpSPPositionField path
        /// assigns it, so positions from the other source need it set through this public setter
        /// before those prices are read.
        /// </summary>
        public int UnderlyingMultiple { get; set; }

        public double BuyQuotaUsed { get; private set; }

        /// <summary>
        /// This English exchange description is one part of both GetPrimaryKey and DspPrmKey.
        /// Changing the description text changes the keys.
        /// </summary>
        public string EngExchangeID {
            get { return DescriptionHelper.GetEnumFieldDescription(ExchangeIDType); }
        }

        public string ChnExchangeID {
            get { return DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType); }
        }

        public string DirectionID {
            get { return DescriptionHelper.GetEnumFieldDescription(DirectionType); }
        }

        public string MarketID {
            get { return DescriptionHelper.GetEnumFieldDescription(MarketType); }
        }

        /// <summary>
        /// OptionsType is never set by either assignValue overload. It keeps its enum default until
        /// a caller assigns it or ToCombPosition copies it.
        /// </summary>
        public string OptionsTypeTx {
            get { return DescriptionHelper.GetEnumFieldDescription(OptionsType); }
        }

        public string HedgeFlagTypeTx {
            get { return DescriptionHelper.GetEnumFieldDescription(HedgeFlagType); }
        }
       
        /// <summary>
        /// PrePosition 昨日持仓
        /// </summary>
        public int PrePosition { get; private set; }

        /// <summary>
        /// Set by assignValue to TodayPos + HistoryPos. Every per-unit cost property checks it is
        /// positive before dividing.
        /// </summary>
        public int Position { get; private set; }

        public double LastPrice { get; set; }

        public double DayPriceChangePercent { get; set; }

        /// <summary>
        /// UseablePosition 可用持仓
        /// </summary>
        public int UsefulPosition { get; private set; }

        /// <summary>
        /// LockPosition 冻结持仓
        /// </summary>
        public int FrozenPosition
        {
            // Sums both frozen parts. Right after construction, UsefulPosition + FrozenPosition
            // equals Position, because UsefulPosition was computed as Position minus these same
            // two values.
            get { return HistoryPosFrozen + TodayPosFrozen; }
        }

        public double MarketValue { get; set; }

        public string MarketValueTx {
            // "N2" uses the culture's group separators and two decimals, so 12345.678 shows as
            // "12,345.68" under a comma-grouping culture.
            get { return MarketValue.ToString("N2"); }
        }

        public string MarginTx
        {
            get { return Margin.ToString("N2"); }
        }

        public string SingleProfitTx
        {
            get { return SingleProfit.ToString("N2"); }
        }

        public string AssetCurDayProfitTx
        {
            get { return AssetCurDayProfit.ToString("N2"); }
        }

        public string RoyaltyTx
        {
            get { return Royalty.ToString("N2"); }
        }

        public int TodayCombPosition { get; private set; }

        public int HistoryCombPosition { get; private set; }

        #endregion

        #region 在额外计算模块中增加

        /// <summary>
        /// Chooses which per-unit cost the rest of the UI treats as the cost price. It reads the
        /// global private setting on every access, so a setting change takes effect without
        /// rebuilding the position.
        /// </summary>
        public double CostPrice
        {
            get
            {
                // If no option profit-calculation setting exists, it falls back to the holding
                // cost, the same as CostType 0.
                if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option == null)
                {
                    return PositionHoldingCostPrice;
                }

                // CostType 0 selects the holding cost from TotalPosCost. Type 1 selects the open
                // cost from OpenPostCost, and type 2 selects the user-entered CustomizePrice.
                switch (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option.CostType)
                {
                    case 0:
                        return PositionHoldingCostPrice;

                    case 1:
                        return PositionCostPrice;

                    case 2:
                        return CustomizePrice;
                }

                // Any CostType outside 0 to 2 also falls back to the holding cost.
                return PositionHoldingCostPrice;
            }
        }

        public string CostPriceStr
        {
            // Four decimals with no group separators, so 0.12 shows as "0.1200".
            get { return CostPrice.ToString("f4"); }
            // Assignments are discarded; the text always follows CostPrice.
            set { }
        }

        public double CustomizePrice { get; set; }

        /// <summary>
        /// 持仓成本/单位
        /// </summary>
        public double PositionHoldingCostPrice
        {
            // Returns total holding cost per share of the underlying. For example, TotalPosCost
            // 12000, Position 10 and UnderlyingMultiple 10000 give 12000 / 10 / 10000 = 0.12. Zero
            // contracts return 0. Because the arithmetic is double, an UnderlyingMultiple of 0
            // yields infinity, or NaN when the cost is also 0, and does not throw.
            get { if (Position > 0) return TotalPosCost / Position/UnderlyingMultiple; else return 0.0; }
        }

        /// <summary>
        /// 开仓成本/单位
        /// </summary>
        public double PositionCostPrice
        {
            // Same formula as the holding cost but uses OpenPostCost. With OpenPostCost 9000,
            // Position 10 and multiple 10000, it returns 0.09.
            get { if (Position > 0) return OpenPostCost / Position/UnderlyingMultiple; else return 0.0; }
        }

        /// <summary>
        /// 开仓均价
        /// </summary>
        public string OpenPostAvgPrice
        {
            // Display form of the open cost per unit. When there is no position, it shows "/"
            // instead of a number, so empty rows show no misleading zero.
            get { if (Position > 0) return (OpenPostCost / Position / UnderlyingMultiple).ToString("f4"); else return "/"; }
        }

        /// <summary>
        /// 持仓成本均价
        /// </summary>
        public string TotPostAvgPrice
        {
            // Display form of the holding cost per unit, with "/" for zero or negative Position.
            get{if (Position>0) return (TotalPosCost/Position/UnderlyingMultiple).ToString("f4");else return "/";}
        }

        public double Margin { get; set; }

        /// <summary>
        /// 单笔盈亏
        /// </summary>
        public double SingleProfit { get; set; }

        /// <summary>
        /// 期权市值
        /// </summary>
        public double AssetCurDayProfit { get; set; }

        /// <summary>
        /// Shared reference to the underlying security data. ToCombPosition passes this same object
        /// to the combination copy, so changes through either instance are visible in both.
        /// </summary>
        public AppOptionSecurityData undSecurity;

        public string ServerId { get; set; }

        public string SysCode {
            get {
                // Adds ".SH" for the Shanghai exchange and ".SZ" for Shenzhen, so security "10001"
                // on SSE reads "10001.SH". Any other exchange returns the bare SecurityID.
                switch (ExchangeIDType)
                {
                    case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SSE:
                        return SecurityID + ".SH";
                    case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SZSE:
                        return SecurityID + ".SZ";
                }
                return SecurityID;
            }
        }

        /// <summary>
        /// Joins server, investor, shareholder, security, exchange, direction and hedge flag with
        /// underscores. Two positions in the same security therefore differ by direction or hedge
        /// flag. Null parts concatenate as empty strings.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ServerId + "_" + InvestorID + "_" + ShareholderID + "_" + SecurityID + "_" + EngExchangeID + "_" + DirectionID + "_" + HedgeFlagTypeTx;
        }

        public string DspPrmKey
        {
            get
            {
                // Shorter key of security plus exchange description only. Long and short positions
                // in one contract share this value.
                return SecurityID + "." + EngExchangeID;
            }
        }
        /// <summary>
        /// Royalty is set only by callers. OpenPostCost and TotalPosCost are stored as absolute
        /// values by assignValue, which keeps the per-unit cost properties non-negative.
        /// </summary>
        public double Royalty;
        public double OpenPostCost;
        public double TotalPosCost;
        public TTORATstpSPExchangeIDType ExchangeIDType;
        public TTORATstpSPPosiDirectionType DirectionType;
        public TTORATstpSPMarketIDType MarketType;
        public TTORATstpSPOptionsTypeType OptionsType;
        public TTORATstpSPHedgeFlagType HedgeFlagType;
        /// <summary>
        /// Only ToCombPosition sets CombStrategyType; on a position built from an API field it
        /// keeps its default.
        /// </summary>
        public TTORATstpSPCombinationStrategyType CombStrategyType;
        #endregion

        #region 扩展设置
        /// <summary>
        /// New positions start selected.
        /// </summary>
        public bool Selected { get; set; } = true;
        #endregion

        public AppOptionPositionData() { }

        /// <summary>
        /// The two constructors differ only in the field type they pass on; all mapping happens in
        /// the matching assignValue overload.
        /// </summary>
        public AppOptionPositionData(TSTP_SPTraderApi.CTORATstpSPPositionField field)
        {
            assignValue(field);
        }

        public AppOptionPositionData(PELBELIX.CQCVDOptionPositionField field)
        {
            assignValue(field);
        }

        private void assignValue(TSTP_SPTraderApi.CTORATstpSPPositionField field)
        {
            InvestorID = field.InvestorID;
            ShareholderID = field.ShareholderID;
            SecurityID = field.SecurityID;
           
            PrePosition = field.PrePosition;
            // Total position is today's plus history. With TodayPos 3 and HistoryPos 7, Position
            // is 10.
            Position = field.TodayPos + field.HistoryPos;
            // Subtracts both frozen parts from the total. With frozen history 1 and frozen today
            // 2, UsefulPosition is 10 - 1 - 2 = 7.
            UsefulPosition = Position - field.HistoryPosFrozen - field.TodayPosFrozen;
            // Enum casts take the raw codes as they are; a code with no matching member still
            // casts and simply has no named description.
            ExchangeIDType = (TTORATstpSPExchangeIDType)field.ExchangeID;
            DirectionType = (TTORATstpSPPosiDirectionType)field.PosiDirection;
            MarketType = (TTORATstpSPMarketIDType)field.MarketID;
       
            HedgeFlagType = (TTORATstpSPHedgeFlagType)field.HedgeFlag;
            Margin = field.Margin;
            // Absolute values remove any sign the API attaches to costs, so cost prices come out
            // as positive magnitudes for every position direction.
            OpenPostCost = Math.Abs(field.OpenPosCost);
            TotalPosCost = Math.Abs(field.TotalPosCost);
            LastPrice = field.LastPrice;
            TodayCombPosition = field.TodayCombPos;
            HistoryCombPosition = field.HistoryCombPos;
            TradingDay = field.TradingDay;
            HistoryPos = field.HistoryPos;
            HistoryPosFrozen = field.HistoryPosFrozen;
            TodayPos = field.TodayPos;
            TodayPosFrozen = field.TodayPosFrozen;
            LongFrozen = field.LongFrozen;
            ShortFrozen = field.ShortFrozen;
            LongFrozenAmount = field.LongFrozenAmount;
            ShortFrozenAmount = field.ShortFrozenAmount;
            OpenVolume = field.OpenVolume;
            CloseVolume = field.CloseVolume;
            OpenAmount = field.OpenAmount;
            CloseAmount = field.CloseAmount;
            FrozenMargin = field.FrozenMargin;
            FrozenCash = field.FrozenCash;
            FrozenCommission = field.FrozenCommission;
            CashIn = field.CashIn;
            Commission = field.Commission;
            StrikeFrozen = field.StrikeFrozen;
            StrikeFrozenAmount = field.StrikeFrozenAmount;
            HistoryCombPos = field.HistoryCombPos;
            TodayCombPos = field.TodayCombPos;
            HistoryCombPosSplitFrozen = field.HistoryCombPosSplitFrozen;
            TodayCombPosSplitFrozen = field.TodayCombPosSplitFrozen;
            HistoryPosCombFrozen = field.HistoryPosCombFrozen;
            TodayPosCombFrozen = field.TodayPosCombFrozen;
            PreCloseProfit = field.PreCloseProfit;
            TodayCloseProfit = field.TodayCloseProfit;
            // This overload sets UnderlyingMultiple and leaves ServerId unset, so the caller
            // supplies ServerId.
            UnderlyingMultiple = field.UnderlyingMultiple;
            BuyQuotaUsed = field.BuyQuotaUsed;
        }

        /// <summary>
        /// Same mapping as the other overload, with two differences: it takes ServerId from the
        /// field and leaves UnderlyingMultiple at its prior value.
        /// </summary>
        private void assignValue(PELBELIX.CQCVDOptionPositionField field)
        {
            InvestorID = field.InvestorID;
            ShareholderID = field.ShareholderID;
            SecurityID = field.SecurityID;

            PrePosition = field.PrePosition;
            Position = field.TodayPos + field.HistoryPos;
            UsefulPosition = Position - field.HistoryPosFrozen - field.TodayPosFrozen;
            ExchangeIDType = (TTORATstpSPExchangeIDType)field.ExchangeID;
            DirectionType = (TTORATstpSPPosiDirectionType)field.PosiDirection;
            MarketType = (TTORATstpSPMarketIDType)field.MarketID;

            HedgeFlagType = (TTORATstpSPHedgeFlagType)field.HedgeFlag;
            Margin = field.Margin;
            OpenPostCost = Math.Abs(field.OpenPosCost);
            TotalPosCost = Math.Abs(field.TotalPosCost);
            LastPrice = field.LastPrice;
            TodayCombPosition = field.TodayCombPos;
            HistoryCombPosition = field.HistoryCombPos;
            TradingDay = field.TradingDay;
            HistoryPos = field.HistoryPos;
            HistoryPosFrozen = field.HistoryPosFrozen;
            TodayPos = field.TodayPos;
            TodayPosFrozen = field.TodayPosFrozen;
            LongFrozen = field.LongFrozen;
            ShortFrozen = field.ShortFrozen;
            LongFrozenAmount = field.LongFrozenAmount;
            ShortFrozenAmount = field.ShortFrozenAmount;
            OpenVolume = field.OpenVolume;
            CloseVolume = field.CloseVolume;
            OpenAmount = field.OpenAmount;
            CloseAmount = field.CloseAmount;
            FrozenMargin = field.FrozenMargin;
            FrozenCash = field.FrozenCash;
            FrozenCommission = field.FrozenCommission;
            CashIn = field.CashIn;
            Commission = field.Commission;
            StrikeFrozen = field.StrikeFrozen;
            StrikeFrozenAmount = field.StrikeFrozenAmount;
            HistoryCombPos = field.HistoryCombPos;
            TodayCombPos = field.TodayCombPos;
            HistoryCombPosSplitFrozen = field.HistoryCombPosSplitFrozen;
            TodayCombPosSplitFrozen = field.TodayCombPosSplitFrozen;
            HistoryPosCombFrozen = field.HistoryPosCombFrozen;
            TodayPosCombFrozen = field.TodayPosCombFrozen;
            PreCloseProfit = field.PreCloseProfit;
            TodayCloseProfit = field.TodayCloseProfit;
            BuyQuotaUsed = field.BuyQuotaUsed;
            // ServerId here becomes the first part of GetPrimaryKey, so positions from different
            // servers get distinct keys.
            ServerId = field.ServerID;
        }

        /// <summary>
        /// 是否是多头持仓
        /// </summary>
        /// <returns></returns>
        public bool IsLongPosition()
        {
            // True only for the long direction code; any other direction value counts as not long.
            return this.DirectionType == TTORATstpSPPosiDirectionType.TORA_TSTP_SP_PD_Long;
        }

        public bool IsSpecPosition()
        {
            // True only when the hedge flag is speculation.
            return this.HedgeFlagType == TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation;
        }

        public bool IsCallPosition()
        {
            // True only for the call option type. Since the constructors leave OptionsType at its
            // default, this depends on a caller setting OptionsType first.
            return this.OptionsType == TTORATstpSPOptionsTypeType.TORA_TSTP_SP_CP_CallOptions;
        }
        /// <summary>
        /// 到期日期
        /// </summary>
        public string ExerciseDate { get; set; }

        /// <summary>
        /// 可行权量
        /// </summary>
        public int ExercisableVolume { get; set; }

        /// <summary>
        /// 已行权量
        /// </summary>
        public int ExercisedVolume { get; set; }
     
        #region 开仓组合

        public int CombID { get; set; }

        public string CombStrategyTx
        {
            get { return DescriptionHelper.GetEnumFieldDescription(CombStrategyType); }
        }
        #endregion

        /// <summary>
        /// Returns a new instance carrying this position's values plus the given combination ID and
        /// strategy; this instance is left unchanged. Inside the initializer, names on the right,
        /// such as Position, read this instance, not the new one. With the totals from the source,
        /// UsefulPosition again equals TodayPos + HistoryPos minus both frozen counts.
        /// </summary>
        public AppOptionPositionData ToCombPosition(int combID, TTORATstpSPCombinationStrategyType strategyType)
        {
            var obj = new AppOptionPositionData()
            {
                InvestorID = InvestorID,
                ShareholderID = ShareholderID,
                SecurityID = SecurityID,
                SecurityName = SecurityName,

                PrePosition = PrePosition,
                Position = TodayPos + HistoryPos,
                UsefulPosition = Position - HistoryPosFrozen - TodayPosFrozen,
                ExchangeIDType = ExchangeIDType,
                DirectionType = DirectionType,
                MarketType = MarketType,
                HedgeFlagType = HedgeFlagType,
                OptionsType = OptionsType,
                Margin = Margin,
                OpenPostCost = OpenPostCost,
                TotalPosCost = TotalPosCost,
                LastPrice = LastPrice,
                TodayCombPosition = TodayCombPos,
                HistoryCombPosition = HistoryCombPos,
                TradingDay = TradingDay,
                HistoryPos = HistoryPos,
                HistoryPosFrozen = HistoryPosFrozen,
                TodayPos = TodayPos,
                TodayPosFrozen = TodayPosFrozen,
                LongFrozen = LongFrozen,
                ShortFrozen = ShortFrozen,
                LongFrozenAmount = LongFrozenAmount,
                ShortFrozenAmount = ShortFrozenAmount,
                OpenVolume = OpenVolume,
                CloseVolume = CloseVolume,
                OpenAmount = OpenAmount,
                CloseAmount = CloseAmount,
                FrozenMargin = FrozenMargin,
                FrozenCash = FrozenCash,
                FrozenCommission = FrozenCommission,
                CashIn = CashIn,
                Commission = Commission,
                StrikeFrozen = StrikeFrozen,
                StrikeFrozenAmount = StrikeFrozenAmount,
                HistoryCombPos = HistoryCombPos,
                TodayCombPos = TodayCombPos,
                HistoryCombPosSplitFrozen = HistoryCombPosSplitFrozen,
                TodayCombPosSplitFrozen = TodayCombPosSplitFrozen,
                HistoryPosCombFrozen = HistoryPosCombFrozen,
                TodayPosCombFrozen = TodayPosCombFrozen,
                PreCloseProfit = PreCloseProfit,
                TodayCloseProfit = TodayCloseProfit,
                UnderlyingMultiple = UnderlyingMultiple,
                BuyQuotaUsed = BuyQuotaUsed,
                MarketValue = MarketValue,
                SingleProfit = SingleProfit,
                CombID = combID,
                CombStrategyType = strategyType,
                undSecurity = this.undSecurity
            };

            // The copy gets CombID and CombStrategyType from the arguments; all other copied
            // values come from this instance.
            return obj;
        }
    }
}
