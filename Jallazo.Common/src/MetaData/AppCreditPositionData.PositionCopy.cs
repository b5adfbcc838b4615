/*
 * Represents one credit-account position in a single security, built from either the TORA position
 * field or the CQCVD position field and enriched afterwards by callers with quotes, names, daily
 * amounts and profit figures. Several string keys combine ServerId, SecurityID and the exchange
 * text from DescriptionHelper, and display strings format the numeric members. Average prices are
 * computed lazily from cost over CurrentPosition and then cached. CostPrice picks which average to
 * use from the private credit profit settings. Helper methods classify zero-position rows, certain
 * market combinations and limit-up or limit-down states, convert a row to a basket item, and copy
 * it field by field.
 */
using PELBELIX;
using Jallazo.Common.MetaData.TSMApi;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Derives from AbsMetaData and supplies its primary key through the GetPrimaryKey override
    /// below.
    /// </summary>
    public class AppCreditPositionData : AbsMetaData
    {
        /// <summary>
        /// Key of the form ServerId.SecurityID.ExchangeText, e.g. server "S1", security "600000"
        /// and exchange text X give "S1.600000.X". It separates the same security held under
        /// different servers. PrmCQCKey builds the identical string.
        /// </summary>
        public string PrmKey
        {
            get
            {
                return ServerId + "." + SecurityID + "." + ExchangeIDStr;
            }
        }

        public string PrmCQCKey
        {
            get
            {
                return ServerId + "." + SecurityID + "." + ExchangeIDStr;
            }
        }
        /// <summary>
        /// Drops ServerId, so rows for the same security from different servers share one display
        /// key.
        /// </summary>
        public string DispPrmKey
        {
            get
            {
                return SecurityID + "." + ExchangeIDStr;
            }
        }

        /// <summary>
        /// 主键，此次不包含eServerId为了方便一段个股的账户持仓复盘
        /// 如果需要比较不同账户根据资讯，ServerId也应该纳入Key中
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKey()
        {
            return SecurityID + "." + ExchangeIDStr;
        }

        /// <summary>
        /// 账户主键 投资者账户.资金账户
        /// </summary>
        public string AccountKey
        {
            // Investor first, then server: the same order as the real-time credit info PrmKey, so
            // both can be matched for one account.
            get
            {
                return InvestorID + "." + ServerId;
            }
        }

        /// <summary>
        /// 投资者账户
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 交易单元
        /// </summary>
        public string BusinessUnitID { get; set; }

        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID { get; set; }

        /// <summary>
        /// 股东帐户
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// Exchange text comes from DescriptionHelper applied to the raw char cast to
        /// TTORATstpExchangeIDType. Every key above depends on it.
        /// </summary>
        public string ExchangeIDStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(
                    (TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// Same cast, but asks DescriptionHelper for the Chinese description for display.
        /// </summary>
        public string ExchangeChn
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription(
                    (TTORATstpExchangeIDType)ExchangeID);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// Appends the HTML description of the exchange rather than the plain one used in keys.
        /// </summary>
        public string SecurityIDTx
        {
            get
            {
                return SecurityID + "." + DescriptionHelper.GetEnumFieldHTMLDescription(
                    (TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 历史持仓
        /// </summary>
        public Int32 HistoryPos { get; set; }

        /// <summary>
        /// 历史持仓冻结
        /// </summary>
        public Int32 HistoryPosFrozen { get; set; }

        /// <summary>
        /// 当日买卖持仓
        /// </summary>
        public Int32 TodayBSPos { get; set; }

        /// <summary>
        /// 当日买卖持仓冻结
        /// </summary>
        public Int32 TodayBSPosFrozen { get; set; }

        /// <summary>
        /// 当日申赎持仓
        /// </summary>
        public Int32 TodayPRPos { get; set; }

        /// <summary>
        /// 当日申赎持仓冻结
        /// </summary>
        public Int32 TodayPRPosFrozen { get; set; }

        /// <summary>
        /// 历史持仓均价
        /// </summary>
        public Double HistoryPosPrice { get; set; }

        /// <summary>
        /// 持仓成本
        /// </summary>
        public Double TotalPosCost { get; set; }

        /// <summary>
        /// Formats with three decimals, e.g. 10.5 becomes "10.500". Reading it triggers the lazy
        /// PositionCostPrice computation.
        /// </summary>
        public string PositionCostPriceStr
        {
            get
            {
                return PositionCostPrice.ToString("F3");
            }
        }

        public string PositionHoldingCostPriceStr
        {
            get
            {
                return PositionHoldingCostPrice.ToString("F3");
            }
        }
        public Double ProfitRatio { get; set; }
        /// <summary>
        /// The percent format multiplies by 100 and keeps two decimals, so a stored ratio of 0.0523
        /// displays as 5.23 with the culture's percent sign.
        /// </summary>
        public string ProfitRatioStr
        {
            get
            {
                return ProfitRatio.ToString("P2");
            }
        }

        /// <summary>
        /// 融资买入持仓
        /// </summary>
        public Int32 CreditBuyPos { get; set; }

        /// <summary>
        /// 融券卖出持仓
        /// </summary>
        public Int32 CreditSellPos { get; set; }

        /// <summary>
        /// 当日融券卖出持仓
        /// </summary>
        public Int32 TodayCreditSellPos { get; set; }

        /// <summary>
        /// 担保品转出冻结持仓
        /// </summary>
        public Int32 CollateralOutPos { get; set; }
        /// <summary>
        /// 卖券还款冻结持仓
        /// </summary>
        public Int32 RepayUntradeVolume { get; set; }

        /// <summary>
        /// 昨日持仓
        /// </summary>
        public Int32 PrePosition { get; set; }

        /// <summary>
        /// 可用持仓
        /// </summary>
        public Int32 AvailablePosition { get; set; }

        /// <summary>
        /// 当前持仓
        /// </summary>
        public Int32 CurrentPosition { get; set; }

        /// <summary>
        /// Only the CQCVD constructor fills this. It is also the price tested by IsLimitUp and
        /// IsLimitDown.
        /// </summary>
        public double LastPrice { get; set; }

        /// <summary>
        /// 开仓成本
        /// </summary>
        public double OpenPosCost { get; set; }
        /// <summary>
        /// Cache behind PositionCostPrice; a value of zero or less means not yet computed.
        /// </summary>
        private double positionCostPrice;
        /// <summary>
        /// 开仓均价
        /// </summary>
        public double PositionCostPrice
        {
            get
            {
                // Recomputes only while the cache is not positive. Once a positive average is
                // stored, it is kept even if OpenPosCost or CurrentPosition change later, until
                // the setter overwrites it.
                if (positionCostPrice <= 0)
                {
                    if (CurrentPosition > 0)
                    {
                        // Average opening price = OpenPosCost / CurrentPosition, e.g. 10500 / 1000
                        // = 10.5. The CurrentPosition > 0 test keeps zero and negative counts out
                        // of the division.
                        positionCostPrice = OpenPosCost / CurrentPosition;
                    }
                    else
                    {
                        positionCostPrice = 0;
                    }
                }
                return positionCostPrice;
            }
            set
            {
                positionCostPrice = value;
            }
        }

        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice
        {
            get
            {
                // With no credit profit-calculation settings loaded, the holding average is the
                // cost price.
                if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit == null)
                {
                    return PositionHoldingCostPrice;
                }
                else
                {
                    // CostType 0 selects the holding average, 1 the opening average and 2 the
                    // user-set CustomizePrice. Any other value falls through to the holding
                    // average after the switch.
                    switch (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit.CostType)
                    {
                        case 0:
                            return PositionHoldingCostPrice;
                        case 1:
                            return PositionCostPrice;
                        case 2:
                            return CustomizePrice;
                    }
                    return PositionHoldingCostPrice;
                }
            }
        }

        public string CostPriceStr
        {
            get
            {
                // Reads CostPrice each time, so the text follows the current CostType setting.
                return CostPrice.ToString("F3");
            }
            set
            {

            }
        }
        /// <summary>
        /// Returned by CostPrice only when CostType is 2; nothing in this class computes it.
        /// </summary>
        public double CustomizePrice { get; set; }

        /// <summary>
        /// Cache behind PositionHoldingCostPrice, with the same rule that zero or less means unset.
        /// Unlike positionCostPrice it is public and can be written from outside.
        /// </summary>
        public double positionHoldingCostPrice;
        /// <summary>
        /// 持仓均价
        /// </summary>
        public double PositionHoldingCostPrice
        {
            get 
            {
                if (positionHoldingCostPrice <= 0)
                {
                    if (CurrentPosition > 0)
                    {
                        // Holding average = TotalPosCost / CurrentPosition, e.g. 9800 / 1000 =
                        // 9.8. Like the opening average, it is cached once positive.
                        positionHoldingCostPrice = TotalPosCost / CurrentPosition;
                    }
                    else
                    {
                        positionHoldingCostPrice = 0;
                    }
                }
                return positionHoldingCostPrice;
            }
            set
            {
                positionHoldingCostPrice = value;
            }
        }

        /// <summary>
        /// 备用字段1 计算出来的盈亏
        /// </summary>
        public double Reserve1 { get; set; }

        /// <summary>
        /// 备用字段2 到目前为止的累计盈亏
        /// </summary>
        public double Reserve2 { get; set; }

        /// <summary>
        /// 直接还券划转冻结持仓
        /// </summary>
        public Int32 RepayTransferUntradeVolume { get; set; }

        /// <summary>
        /// 担保品买入未成交金额
        /// </summary>
        public double CollateralBuyUntradeAmount { get; set; }

        /// <summary>
        /// 担保品买入未成交数量
        /// </summary>
        public Int32 CollateralBuyUntradeVolume { get; set; }

        /// <summary>
        /// 融资买入金额
        /// </summary>
        public double CreditBuyAmount { get; set; }

        /// <summary>
        /// 融资买入未成交额
        /// </summary>
        public double CreditBuyUntradeAmount { get; set; }

        /// <summary>
        /// 融资买入冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin { get; set; }

        /// <summary>
        /// 融资买入利息费用
        /// </summary>
        public double CreditBuyInterestFee { get; set; }

        /// <summary>
        /// 融资买入未成交数量
        /// </summary>
        public Int32 CreditBuyUntradeVolume { get; set; }

        /// <summary>
        /// 融券卖出金额
        /// </summary>
        public double CreditSellAmount { get; set; }

        /// <summary>
        /// 融券卖出未成交额
        /// </summary>
        public double CreditSellUntradeAmount { get; set; }

        /// <summary>
        /// 融券卖出冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin { get; set; }

        /// <summary>
        /// 融券卖出利息费用
        /// </summary>
        public double CreditSellInterestFee { get; set; }

        /// <summary>
        /// 融券卖出未成交数量
        /// </summary>
        public Int32 CreditSellUntradeVolume { get; set; }

        /// <summary>
        /// 担保品转入持仓
        /// </summary>
        public Int32 CollateralInPos { get; set; }

        public string SecurityName { get; set; }

        public double MarketValue { get; set; }

        /// <summary>
        /// N2 uses group separators and two decimals, e.g. 1234567.891 shows as 1,234,567.89 in a
        /// culture with comma grouping.
        /// </summary>
        public string MarketValueStr
        {
            get
            {
                return MarketValue.ToString("N2");
            }
        }

        public double AssetCurDayProfit { get; set; }

        public double FloatingProfit { get; set; }

        public string FloatingProfitStr
        {
            get
            {
                return FloatingProfit.ToString("N2");
            }
        }

        #region Non-MetaDataAPI Defined Field
        /// <summary>
        /// Set by the CQCVD constructor only; needed by PrmKey, PrmCQCKey and AccountKey.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 当日涨跌幅度
        /// </summary>
        public double DayPriceChangePercent { get; set; }

        /// <summary>
        /// 单票持仓占比(100%形式) = 该品种市值/当前市值总和
        /// </summary>
        public double SinglePositionRate { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public Boolean IsSelected { get; set; } = true;

        /// <summary>
        /// Builds a code with a market suffix from the raw exchange char: '1' adds .SH, '2' adds
        /// .SZ, '4' adds .BJ, and any other char returns the bare SecurityID. For example, "600000"
        /// with '1' gives "600000.SH".
        /// </summary>
        public string SysCode
        {
            get
            {
                if (ExchangeID == '1')
                    return SecurityID + ".SH";
                else if (ExchangeID == '2')
                    return SecurityID + ".SZ";
                else if (ExchangeID == '4')
                    return SecurityID + ".BJ";
                else
                    return SecurityID;
            }
        }


        public string PositionSimpDisplayStr
        {
            get
            {
                // Shows available rather than current quantity, e.g. security 600000 named N with
                // 500 available gives "600000(N)  500股".
                return string.Format("{0}({1})  {2}股", SecurityID, SecurityName, AvailablePosition);
            }
        }
        #endregion

        #region dsdata
        /// <summary>
        /// Copies the TORA position field member by member. ServerId, LastPrice, names and all
        /// quote and daily members stay at their defaults and must be filled by the caller.
        /// </summary>
        public AppCreditPositionData(CTORATstpPositionField pField)
        {
            InvestorID = pField.InvestorID;
            BusinessUnitID = pField.BusinessUnitID;
            MarketID = pField.MarketID;
            ShareholderID = pField.ShareholderID;
            TradingDay = pField.TradingDay;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            HistoryPos = pField.HistoryPos;
            HistoryPosFrozen = pField.HistoryPosFrozen;
            TodayBSPos = pField.TodayBSPos;
            TodayBSPosFrozen = pField.TodayBSPosFrozen;
            TodayPRPos = pField.TodayPRPos;
            TodayPRPosFrozen = pField.TodayPRPosFrozen;
            HistoryPosPrice = pField.HistoryPosPrice;
            TotalPosCost = pField.TotalPosCost;
            CreditBuyPos = pField.CreditBuyPos;
            CreditSellPos = pField.CreditSellPos;
            TodayCreditSellPos = pField.TodayCreditSellPos;
            CollateralOutPos = pField.CollateralOutPos;
            RepayUntradeVolume = pField.RepayUntradeVolume;
            PrePosition = pField.PrePosition;
            AvailablePosition = pField.AvailablePosition;
            CurrentPosition = pField.CurrentPosition;
            OpenPosCost = pField.OpenPosCost;
            RepayTransferUntradeVolume = pField.RepayTransferUntradeVolume;
            CollateralBuyUntradeAmount = pField.CollateralBuyUntradeAmount;
            CollateralBuyUntradeVolume = pField.CollateralBuyUntradeVolume;
            CreditBuyAmount = pField.CreditBuyAmount;
            CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            CreditBuyInterestFee = pField.CreditBuyInterestFee;
            CreditBuyUntradeVolume = pField.CreditBuyUntradeVolume;
            CreditSellAmount = pField.CreditSellAmount;
            CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            CreditSellInterestFee = pField.CreditSellInterestFee;
            CreditSellUntradeVolume = pField.CreditSellUntradeVolume;
            CollateralInPos = pField.CollateralInPos;
        }

        /// <summary>
        /// Same member copy for the CQCVD field, which additionally supplies ServerID and
        /// LastPrice.
        /// </summary>
        public AppCreditPositionData(CQCVDCreditPositionField pField)
        {
            InvestorID = pField.InvestorID;
            BusinessUnitID = pField.BusinessUnitID;
            MarketID = pField.MarketID;
            ShareholderID = pField.ShareholderID;
            TradingDay = pField.TradingDay;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            HistoryPos = pField.HistoryPos;
            HistoryPosFrozen = pField.HistoryPosFrozen;
            TodayBSPos = pField.TodayBSPos;
            TodayBSPosFrozen = pField.TodayBSPosFrozen;
            TodayPRPos = pField.TodayPRPos;
            TodayPRPosFrozen = pField.TodayPRPosFrozen;
            HistoryPosPrice = pField.HistoryPosPrice;
            TotalPosCost = pField.TotalPosCost;
            CreditBuyPos = pField.CreditBuyPos;
            CreditSellPos = pField.CreditSellPos;
            TodayCreditSellPos = pField.TodayCreditSellPos;
            CollateralOutPos = pField.CollateralOutPos;
            RepayUntradeVolume = pField.RepayUntradeVolume;
            PrePosition = pField.PrePosition;
            AvailablePosition = pField.AvailablePosition;
            CurrentPosition = pField.CurrentPosition;
            OpenPosCost = pField.OpenPosCost;
            RepayTransferUntradeVolume = pField.RepayTransferUntradeVolume;
            CollateralBuyUntradeAmount = pField.CollateralBuyUntradeAmount;
            CollateralBuyUntradeVolume = pField.CollateralBuyUntradeVolume;
            CreditBuyAmount = pField.CreditBuyAmount;
            CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            CreditBuyInterestFee = pField.CreditBuyInterestFee;
            CreditBuyUntradeVolume = pField.CreditBuyUntradeVolume;
            CreditSellAmount = pField.CreditSellAmount;
            CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            CreditSellInterestFee = pField.CreditSellInterestFee;
            CreditSellUntradeVolume = pField.CreditSellUntradeVolume;
            CollateralInPos = pField.CollateralInPos;
            ServerId = pField.ServerID;
            LastPrice = pField.LastPrice;
        }

        /// <summary>
        /// Builds a GBasketItemData from the security code, exchange text and name. With the flag
        /// true the volume is AvailablePosition, otherwise CurrentPosition; e.g. available 600 and
        /// current 1000 give 600 or 1000.
        /// </summary>
        public GBasketItemData ToBasketItem(Boolean weightVolumeFromUsefulPosition)
        {
            return new GBasketItemData
            {
                StockID = SecurityID,
                ExchangeID = ExchangeIDStr,
                SecurityName = SecurityName,
                Volume = weightVolumeFromUsefulPosition ? AvailablePosition : CurrentPosition
            };
        }

        /// <summary>
        /// 当日买入金额
        /// </summary>
        public double DailyBuyAmount { get; set; }

        /// <summary>
        /// 当日卖出金额
        /// </summary>
        public double DailySellAmount { get; set; }

        /// <summary>
        /// 当日盈亏
        /// </summary>
        public double DailyProfit { get; set; }

        //判断是否为零仓控制类型 开新仓是 平仓是平的时候 
        public Boolean IsCurrZeroPositionType()
        {
            //"开平不清类型"
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeNew &&
                CurrentPosition == 0 && DailyBuyAmount == 0 && DailySellAmount == 0)
            {
                // Matched when ZeroPositionTypeNew is on, the row is flat and both daily amounts
                // are exactly 0. A row with CurrentPosition 0 but DailySellAmount 5000 fails here
                // and is tested by the second branch.
                return true;
            }
            //"开平已清类型"
            else if (PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeClose &&
                CurrentPosition == 0 && (DailyBuyAmount != 0 || DailySellAmount != 0))
            {
                // Matched when ZeroPositionTypeClose is on, the row is flat and at least one daily
                // amount is non-zero. With both settings off, every row returns false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only for two exact pairs of raw chars: ExchangeID '2' with MarketID '8', or
        /// ExchangeID '1' with MarketID '9'. Every other combination is false.
        /// </summary>
        public Boolean IsHKStock()
        {
            if (ExchangeID == '2' && MarketID == '8')
            {
                return true;
            }
            else if (ExchangeID == '1' && MarketID == '9')
            {
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Parameterless constructor used by Clone. All members start at their defaults except
        /// IsSelected, which starts true.
        /// </summary>
        public AppCreditPositionData() { }

        /// <summary>
        /// Builds a new row by copying members one by one. Members not listed, such as
        /// UpperLimitPrice and LowerLimitPrice, are not carried over, so any member added to the
        /// class must also be added here to survive a copy.
        /// </summary>
        public AppCreditPositionData Clone()
        {
            return new AppCreditPositionData
            {
                AssetCurDayProfit = this.AssetCurDayProfit,
                AvailablePosition = AvailablePosition,
                BusinessUnitID = BusinessUnitID,
                CollateralBuyUntradeAmount = CollateralBuyUntradeAmount,
                CollateralBuyUntradeVolume = CollateralBuyUntradeVolume,
                CollateralInPos = CollateralInPos,
                CollateralOutPos = CollateralOutPos,
                CostPriceStr = CostPriceStr,
                CreditBuyAmount = CreditBuyAmount,
                CreditBuyFrozenMargin = CreditBuyFrozenMargin,
                CreditBuyInterestFee = CreditBuyInterestFee,
                CreditBuyPos = CreditBuyPos,
                CreditBuyUntradeAmount = CreditBuyUntradeAmount,
                CreditBuyUntradeVolume = CreditBuyUntradeVolume,
                CreditSellAmount = CreditSellAmount,
                CreditSellFrozenMargin = CreditSellFrozenMargin,
                CreditSellInterestFee = CreditSellInterestFee,
                CreditSellPos = CreditSellPos,
                CreditSellUntradeAmount = CreditSellUntradeAmount,
                CreditSellUntradeVolume = CreditSellUntradeVolume,
                CurrentPosition = CurrentPosition,
                CustomizePrice = CustomizePrice,
                DayPriceChangePercent = DayPriceChangePercent,
                DailyBuyAmount = DailyBuyAmount,
                DailySellAmount = DailySellAmount,
                ExchangeID = ExchangeID,
                FloatingProfit = FloatingProfit,
                HistoryPos = HistoryPos,
                HistoryPosFrozen = HistoryPosFrozen,
                HistoryPosPrice = HistoryPosPrice,
                InvestorID = InvestorID,
                IsSelected = IsSelected,
                LastPrice = LastPrice,
                MarketID = MarketID,
                MarketValue = MarketValue,
                OpenPosCost = OpenPosCost,
                positionCostPrice = positionCostPrice,
                positionHoldingCostPrice = positionHoldingCostPrice,
                PositionCostPrice = positionCostPrice,
                PositionHoldingCostPrice = PositionHoldingCostPrice,
                PrePosition = PrePosition,
                ProfitRatio = ProfitRatio,
                RepayTransferUntradeVolume = RepayTransferUntradeVolume,
                RepayUntradeVolume = RepayUntradeVolume,
                Reserve1 = Reserve1,
                Reserve2 = Reserve2,
                SecurityID = SecurityID,
                SecurityName = SecurityName,
                ServerId = ServerId,
                ShareholderID = ShareholderID,
                SinglePositionRate = SinglePositionRate,
                TodayBSPos = TodayBSPos,
                TodayBSPosFrozen = TodayBSPosFrozen,
                TodayCreditSellPos = TodayCreditSellPos,
                TodayPRPos = TodayPRPos,
                TodayPRPosFrozen = TodayPRPosFrozen,
                TotalPosCost = TotalPosCost,
                TradingDay = TradingDay,
                DailyProfit = DailyProfit
            };
        }


        /// <summary>
        /// Not set by either constructor; stays 0 until a caller assigns it.
        /// </summary>
        public double UpperLimitPrice { get; set; }

        public double LowerLimitPrice { get; set; }

        public Boolean IsLimitUp()
        {
            // A LastPrice of 0 is ruled out first, so a row whose prices were never filled (both
            // 0) does not count as limit-up. The 0.000001 tolerance absorbs floating-point error,
            // so 11.0 and 10.9999999 match.
            if (LastPrice != 0 && Math.Abs(LastPrice - UpperLimitPrice) < 0.000001)
                return true;
            return false;
        }

        public Boolean IsLimitDown()
        {
            // Mirror of IsLimitUp against LowerLimitPrice, with the same zero check and tolerance.
            if (LastPrice != 0 && Math.Abs(LastPrice - LowerLimitPrice) < 0.000001)
                return true;
            return false;
        }
    }
}
