/*
 * Holds one security position of a credit account, built from a CTORATstpPositionField or a
 * CQCVDCreditPositionField. Callers then add the name, market value, profit, limit prices and
 * daily trade totals. Several string properties build keys from ServerId, InvestorID, SecurityID
 * and the exchange description, and others format numbers for display. The two cost prices are
 * computed lazily from OpenPosCost or TotalPosCost divided by CurrentPosition and cached in
 * fields. CostPrice picks one of them, or CustomizePrice, according to the private credit
 * settings. SetValue and Clone copy state between instances, so a displayed object can be
 * refreshed in place or duplicated.
 */
using PELBELIX;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 信用持仓数据
    /// </summary>
    public class AppCreditPositionData : AbsMetaData
    {
        /// <summary>
        /// Backing cache for PositionCostPrice. A value of 0 or less means not yet computed, so the
        /// getter recomputes it on every read until it becomes positive.
        /// </summary>
        private double positionCostPrice;
        /// <summary>
        /// Backing cache for PositionHoldingCostPrice, with the same rule that 0 or less means not
        /// computed. Because it is public, Clone also copies it directly.
        /// </summary>
        public double positionHoldingCostPrice;

        /// <summary>
        /// 产品标识，产品标识+合约编码、交易所
        /// </summary>
        public string PrmKey
        {
            get
            {
                // Key 'ServerId.SecurityID.ExchangeIDStr', so the same security held on two
                // servers gives two keys. ServerId is filled only by the CQCVDCreditPositionField
                // constructor; with the other constructor it is null and the key starts with '.'.
                return this.ServerId + "." + this.SecurityID + "." + this.ExchangeIDStr;
            }
        }

        /// <summary>
        /// 货币基金信息-产品标识，产品标识+合约编码、交易所
        /// </summary>
        public string PrmCQCKey
        {
            get
            {
                // Builds exactly the same string as PrmKey, so the two keys are interchangeable
                // for any instance.
                return this.ServerId + "." + this.SecurityID + "." + this.ExchangeIDStr;
            }
        }

        /// <summary>
        /// 展示的key
        /// </summary>
        public string DispPrmKey
        {
            get
            {
                // PrmKey without the ServerId prefix: for SecurityID '000001' it is '000001.'
                // followed by the exchange description. Positions of the same security from
                // different servers collide under this key.
                return this.SecurityID + "." + this.ExchangeIDStr;
            }
        }

        protected override string GetPrimaryKey()
        {
            // Base-class key hook that returns the same text as DispPrmKey. Anything keyed by the
            // base primary key therefore does not tell servers apart.
            return this.SecurityID + "." + this.ExchangeIDStr;
        }

        /// <summary>
        /// 客户账号标识
        /// </summary>
        public string AccountKey
        {
            get
            {
                // Puts InvestorID first and ServerId second, matching
                // AppCreditRealTimeCreditInfoData.PrmKey. AppCreditInvestorCreditInfoData.PrmKey
                // puts ServerId first, so match the right format when joining positions to account
                // records.
                return this.InvestorID + "." + this.ServerId;
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 币种代码
        /// </summary>
        public string BusinessUnitID { get; set; }

        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID { get; set; }

        /// <summary>
        /// 股东代码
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
        /// 交易所代码
        /// </summary>
        public string ExchangeIDStr
        {
            get
            {
                // Casts the raw exchange char to TTORATstpExchangeIDType and returns its
                // description text through DescriptionHelper. This text ends PrmKey, PrmCQCKey,
                // DispPrmKey and the primary key, so changing the enum description changes all of
                // those keys.
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeChn
        {
            get
            {
                // Same cast as ExchangeIDStr, but takes the Chinese description, for display only.
                return DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 证券代码-交易所
        /// </summary>
        public string SecurityIDTx
        {
            get
            {
                // Uses the HTML description rather than the plain one. This string can therefore
                // differ from DispPrmKey for the same position and should not be used as a key.
                return SecurityID + "." + DescriptionHelper.GetEnumFieldHTMLDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 原始持仓
        /// </summary>
        public int HistoryPos { get; set; }

        /// <summary>
        /// 原始持仓冻结
        /// </summary>
        public int HistoryPosFrozen { get; set; }

        /// <summary>
        /// 今买卖持仓
        /// </summary>
        public int TodayBSPos { get; set; }

        /// <summary>
        /// 今买卖持仓冻结
        /// </summary>
        public int TodayBSPosFrozen { get; set; }

        /// <summary>
        /// 今申赎持仓
        /// </summary>
        public int TodayPRPos { get; set; }

        /// <summary>
        /// 今申赎持仓冻结
        /// </summary>
        public int TodayPRPosFrozen { get; set; }

        /// <summary>
        /// 原始持仓均价，取实际持仓
        /// </summary>
        public double HistoryPosPrice { get; set; }

        /// <summary>
        /// 总持仓成本
        /// </summary>
        public double TotalPosCost { get; set; }

        /// <summary>
        /// 开仓均价
        /// </summary>
        public string PositionCostPriceStr
        {
            get
            {
                // F3 gives three decimals, e.g. 10.5 shows as '10.500'. Reading it runs the lazy
                // computation in PositionCostPrice if the cache is still 0 or less.
                return PositionCostPrice.ToString("F3");
            }
        }

        /// <summary>
        /// 成本
        /// </summary>
        public string PositionHoldingCostPriceStr
        {
            get
            {
                return PositionHoldingCostPrice.ToString("F3");
            }
        }

        /// <summary>
        /// 盈亏比率
        /// </summary>
        public double ProfitRatio { get; set; }

        /// <summary>
        /// 盈亏比率
        /// </summary>
        public string ProfitRatioStr
        {
            get
            {
                // ProfitRatio is stored as a fraction, so 0.0523 becomes '5.23%' and -0.1 becomes
                // '-10.00%'.
                return (ProfitRatio * 100).ToString("0.00") + "%";
            }
        }

        /// <summary>
        /// 融资买入持仓
        /// </summary>
        public int CreditBuyPos { get; set; }

        /// <summary>
        /// 融券卖出持仓
        /// </summary>
        public int CreditSellPos { get; set; }

        /// <summary>
        /// 当日新开融券卖出
        /// </summary>
        public int TodayCreditSellPos { get; set; }

        /// <summary>
        /// 融券不可还持仓
        /// </summary>
        public int CollateralOutPos { get; set; }

        /// <summary>
        /// 融券未成交还券数量
        /// </summary>
        public int RepayUntradeVolume { get; set; }

        /// <summary>
        /// 昨日持仓
        /// </summary>
        public int PrePosition { get; set; }

        /// <summary>
        /// 可用余额
        /// </summary>
        public int AvailablePosition { get; set; }

        /// <summary>
        /// 当前持仓持仓
        /// </summary>
        public int CurrentPosition { get; set; }

        /// <summary>
        /// 最新价，由其他字段取得
        /// </summary>
        public double LastPrice { get; set; }

        /// <summary>
        /// 开仓成本
        /// </summary>
        public double OpenPosCost { get; set; }

        /// <summary>
        /// 成本 取开仓价，开仓金额/当前持仓
        /// </summary>
        public double PositionCostPrice
        {
            get
            {
                // Only a cache of 0 or less triggers a recompute. Once positive, the value stays
                // even if OpenPosCost or CurrentPosition change later, until the setter or
                // SetValue overwrites it.
                if (positionCostPrice <= 0)
                {
                    if (this.CurrentPosition > 0)
                    {
                        // Example: OpenPosCost 10,500 and CurrentPosition 1,000 give 10.5 per
                        // share. The division runs only with a positive position, so a zero or
                        // negative position never divides by zero.
                        positionCostPrice = this.OpenPosCost / ((double)this.CurrentPosition);
                    }
                    else
                    {
                        // With no position the price is 0, which leaves the cache in its
                        // not-computed state, so the next read tries again.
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
        /// 成本
        /// </summary>
        public double CostPrice
        {
            get
            {
                // Without a credit profit-calculation setting, the holding cost is used, the same
                // result as CostType 0.
                if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit == null)
                {
                    return this.PositionHoldingCostPrice;
                }
                else
                {
                    // CostType 1 selects PositionCostPrice (open cost) and 2 selects the user-set
                    // CustomizePrice. 0 and any other value fall back to PositionHoldingCostPrice.
                    switch (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit.CostType)
                    {
                        case 0:
                            return this.PositionHoldingCostPrice;

                        case 1:
                            return this.PositionCostPrice;

                        case 2:
                            return this.CustomizePrice;

                        default:
                            return this.PositionHoldingCostPrice;
                    }
                }
            }
        }

        /// <summary>
        /// 成本
        /// </summary>
        public string CostPriceStr
        {
            get
            {
                // Formats whichever price CostPrice selected with three decimals, so the text
                // follows the current settings each time it is read.
                return this.CostPrice.ToString("F3");
            }

            // The setter ignores its value, so assigning CostPriceStr, as Clone does, has no
            // effect. The text always comes from CostPrice.
            set
            {

            }
        }

        /// <summary>
        /// 自定义成本
        /// </summary>
        public double CustomizePrice { get; set; }

        /// <summary>
        /// 持仓成本 当前所有开仓总成本 / 所有持仓数
        /// </summary>
        public double PositionHoldingCostPrice
        {
            get
            {
                // Same lazy-cache rule as PositionCostPrice, but based on TotalPosCost. For
                // example, TotalPosCost 25,000 over CurrentPosition 2,000 gives 12.5; a result of
                // 0 or less is recomputed on the next read.
                if (positionHoldingCostPrice <= 0)
                {
                    if (this.CurrentPosition > 0)
                    {
                        positionHoldingCostPrice = this.TotalPosCost / ((double)this.CurrentPosition);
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
        /// 保留字段1
        /// </summary>
        public double Reserve1 { get; set; }

        /// <summary>
        /// 保留字段2
        /// </summary>
        public double Reserve2 { get; set; }

        /// <summary>
        /// 融券偿还划转未成交数量
        /// </summary>
        public int RepayTransferUntradeVolume { get; set; }

        /// <summary>
        /// 融券卖出未成交占用担保品（股票）金额
        /// </summary>
        public double CollateralBuyUntradeAmount { get; set; }

        /// <summary>
        /// 融券卖出未成交数量
        /// </summary>
        public int CollateralBuyUntradeVolume { get; set; }

        /// <summary>
        /// 融资买入金额
        /// </summary>
        public double CreditBuyAmount { get; set; }

        /// <summary>
        /// 融资买入未成交金额
        /// </summary>
        public double CreditBuyUntradeAmount { get; set; }

        /// <summary>
        /// 融资买入冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin { get; set; }

        /// <summary>
        /// 融资买入利息费
        /// </summary>
        public double CreditBuyInterestFee { get; set; }

        /// <summary>
        /// 融资买入未成交数量
        /// </summary>
        public int CreditBuyUntradeVolume { get; set; }

        /// <summary>
        /// 融券卖出金额
        /// </summary>
        public double CreditSellAmount { get; set; }

        /// <summary>
        /// 融券卖出未成交金额
        /// </summary>
        public double CreditSellUntradeAmount { get; set; }

        /// <summary>
        /// 融券卖出冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin { get; set; }

        /// <summary>
        /// 融券卖出利息费
        /// </summary>
        public double CreditSellInterestFee { get; set; }

        /// <summary>
        /// 融券卖出未成交数量
        /// </summary>
        public int CreditSellUntradeVolume { get; set; }

        /// <summary>
        /// 卖券还款担保品转入持仓
        /// </summary>
        public int CollateralInPos { get; set; }

        //QC计算出来的数值
        public string SecurityName { get; set; }

        //注意,QC里只有总保证金和今天保证金.MarketValue就是当前市值
        public double MarketValue { get; set; }
        public string MarketValueStr
        {
            get
            {
                // MarketValue is not set by either constructor. N2 adds the current culture's
                // group separators and two decimals, e.g. 1234567.891 shows as '1,234,567.89'
                // under an English culture.
                return this.MarketValue.ToString("N2");
            }
        }

        //这个字段已经废弃。保持0
        public double AssetCurDayProfit { get; set; }

        /// <summary>
        /// Not set by the constructors; callers fill it. FloatingProfitStr formats it the same way
        /// as MarketValueStr.
        /// </summary>
        public double FloatingProfit { get; set; }
        public string FloatingProfitStr
        {
            get
            {
                return this.FloatingProfit.ToString("N2");
            }
        }

        //本地资金账户号+营业部+资金账户+币种+市场，用于区分不同营业部
        public string ServerId { get; set; }

        public double DayPriceChangePercent { get; set; }

        /// <summary>
        /// 单只持仓占比
        /// </summary>
        public double SinglePositionRate { get; set; }

        public string SysCode
        {
            get
            {
                // Maps the exchange char to a suffix: '1' gives '.SH', '2' gives '.SZ' and '4'
                // gives '.BJ'. Any other char returns SecurityID alone, so callers cannot rely on
                // a suffix being present.
                if (this.ExchangeID == '1')
                {
                    return this.SecurityID + ".SH";
                }
                else if (this.ExchangeID == '2')
                {
                    return this.SecurityID + ".SZ";
                }
                else if (this.ExchangeID == '4')
                {
                    return this.SecurityID + ".BJ";
                }
                else
                {
                    return this.SecurityID;
                }
            }
        }

        public string PositionSimpDisplayStr
        {
            get
            {
                // SecurityName is not set by the constructors, and string.Format renders null as
                // empty text. Before a caller fills the name, this shows e.g. '000001()  300股'.
                return string.Format("{0}({1})  {2}股", this.SecurityID, this.SecurityName, this.AvailablePosition);
            }
        }

        /// <summary>
        /// 是否被选择；用于区分在持仓页面是否被选择；因为有些持仓选中会触发处理，因此有些是留在表格里的
        /// </summary>
        public bool IsSelected
        {
            // Defaults to true, so every new or cloned position counts as selected until the UI
            // clears it.
            get;
            set;
        } = true;

        /// <summary>
        /// 服务器上的信用持仓的structure转成原生C# class
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditPositionData(CTORATstpPositionField pField)
        {
            // Field-by-field copy from the API structure. ServerId, LastPrice, SecurityName, the
            // limit prices and the daily totals stay at their defaults, and the cost caches start
            // at 0, so they are computed on first read.
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.TradingDay = pField.TradingDay;
            this.ExchangeID = pField.ExchangeID;
            this.SecurityID = pField.SecurityID;
            this.HistoryPos = pField.HistoryPos;
            this.HistoryPosFrozen = pField.HistoryPosFrozen;
            this.TodayBSPos = pField.TodayBSPos;
            this.TodayBSPosFrozen = pField.TodayBSPosFrozen;
            this.TodayPRPos = pField.TodayPRPos;
            this.TodayPRPosFrozen = pField.TodayPRPosFrozen;
            this.HistoryPosPrice = pField.HistoryPosPrice;
            this.TotalPosCost = pField.TotalPosCost;
            this.CreditBuyPos = pField.CreditBuyPos;
            this.CreditSellPos = pField.CreditSellPos;
            this.TodayCreditSellPos = pField.TodayCreditSellPos;
            this.CollateralOutPos = pField.CollateralOutPos;
            this.RepayUntradeVolume = pField.RepayUntradeVolume;
            this.PrePosition = pField.PrePosition;
            this.AvailablePosition = pField.AvailablePosition;
            this.CurrentPosition = pField.CurrentPosition;
            this.OpenPosCost = pField.OpenPosCost;

            this.RepayTransferUntradeVolume = pField.RepayTransferUntradeVolume;
            this.CollateralBuyUntradeAmount = pField.CollateralBuyUntradeAmount;
            this.CollateralBuyUntradeVolume = pField.CollateralBuyUntradeVolume;
            this.CreditBuyAmount = pField.CreditBuyAmount;
            this.CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            this.CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            this.CreditBuyInterestFee = pField.CreditBuyInterestFee;
            this.CreditBuyUntradeVolume = pField.CreditBuyUntradeVolume;
            this.CreditSellAmount = pField.CreditSellAmount;
            this.CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            this.CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            this.CreditSellInterestFee = pField.CreditSellInterestFee;
            this.CreditSellUntradeVolume = pField.CreditSellUntradeVolume;
            this.CollateralInPos = pField.CollateralInPos;
        }


        /// <summary>
        /// Same copy as the constructor above, plus ServerId and LastPrice. Keep both field lists
        /// aligned when either source structure changes.
        /// </summary>
        public AppCreditPositionData(CQCVDCreditPositionField pField)
        {
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.TradingDay = pField.TradingDay;
            this.ExchangeID = pField.ExchangeID;
            this.SecurityID = pField.SecurityID;
            this.HistoryPos = pField.HistoryPos;
            this.HistoryPosFrozen = pField.HistoryPosFrozen;
            this.TodayBSPos = pField.TodayBSPos;
            this.TodayBSPosFrozen = pField.TodayBSPosFrozen;
            this.TodayPRPos = pField.TodayPRPos;
            this.TodayPRPosFrozen = pField.TodayPRPosFrozen;
            this.HistoryPosPrice = pField.HistoryPosPrice;
            this.TotalPosCost = pField.TotalPosCost;
            this.CreditBuyPos = pField.CreditBuyPos;
            this.CreditSellPos = pField.CreditSellPos;
            this.TodayCreditSellPos = pField.TodayCreditSellPos;
            this.CollateralOutPos = pField.CollateralOutPos;
            this.RepayUntradeVolume = pField.RepayUntradeVolume;
            this.PrePosition = pField.PrePosition;
            this.AvailablePosition = pField.AvailablePosition;
            this.CurrentPosition = pField.CurrentPosition;
            this.OpenPosCost = pField.OpenPosCost;

            this.RepayTransferUntradeVolume = pField.RepayTransferUntradeVolume;
            this.CollateralBuyUntradeAmount = pField.CollateralBuyUntradeAmount;
            this.CollateralBuyUntradeVolume = pField.CollateralBuyUntradeVolume;
            this.CreditBuyAmount = pField.CreditBuyAmount;
            this.CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            this.CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            this.CreditBuyInterestFee = pField.CreditBuyInterestFee;
            this.CreditBuyUntradeVolume = pField.CreditBuyUntradeVolume;
            this.CreditSellAmount = pField.CreditSellAmount;
            this.CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            this.CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            this.CreditSellInterestFee = pField.CreditSellInterestFee;
            this.CreditSellUntradeVolume = pField.CreditSellUntradeVolume;
            this.CollateralInPos = pField.CollateralInPos;

            this.ServerId = pField.ServerID;
            // LastPrice arrives with the data here. IsLimitUp and IsLimitDown can then give a true
            // result once a caller sets the limit prices.
            this.LastPrice = pField.LastPrice;
        }

        /// <summary>
        /// 转换为统一篮子数据结构
        /// </summary>
        public GBasketItemData ToBasketItem(bool weightVolumeFromUsefulPosition)
        {
            // Creates a new basket item on each call and carries over only the code, exchange
            // description, name and volume.
            GBasketItemData data = new GBasketItemData();
            data.StockID = this.SecurityID;
            data.ExchangeID = this.ExchangeIDStr;
            data.SecurityName = this.SecurityName;
            // true takes AvailablePosition and false takes CurrentPosition. For example, with
            // AvailablePosition 700 and CurrentPosition 1,000, the volume is 700 or 1,000.
            data.Volume = weightVolumeFromUsefulPosition ? this.AvailablePosition : this.CurrentPosition;
            return data;
        }

        #region 额外的

        /// <summary>
        /// The daily figures are set by callers, not by the constructors. IsCurrZeroPositionType
        /// reads DailyBuyAmount and DailySellAmount.
        /// </summary>
        public double DailyBuyAmount { get; set; }
        public double DailySellAmount { get; set; }
        public double DailyProfit { get; set; }

        public double DailyBuyVolume { get; set; }
        public double DailySellVolume { get; set; }
        public double DailyProfitRatio { get; set; }

        /// <summary>
        /// 是否当前零成本类型
        /// </summary>
        /// <returns></returns>
        public bool IsCurrZeroPositionType()
        {
            // With the ZeroPositionTypeNew setting on, a position that is empty and had no buy or
            // sell amount today counts.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeNew)
            {
                if (this.CurrentPosition == 0 && this.DailyBuyAmount == 0 && this.DailySellAmount == 0)
                {
                    return true;
                }
            }

            // With the ZeroPositionTypeClose setting on, an empty position that did have buy or
            // sell amounts today counts. With both settings on, every empty position matches; with
            // neither on, the result is always false.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeClose)
            {
                if (this.CurrentPosition == 0 && (this.DailyBuyAmount != 0 || this.DailySellAmount != 0))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否港段
        /// </summary>
        /// <returns></returns>
        public bool IsHKStock()
        {
            // Only these two exchange/market char pairs count. ExchangeID '2' with MarketID '9',
            // for example, returns false.
            if (this.ExchangeID == '2' && this.MarketID == '8')
            {
                return true;
            }
            else if (this.ExchangeID == '1' && this.MarketID == '9')
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 克隆

        /// <summary>
        /// Parameterless constructor used by Clone. Every property starts at its default, and
        /// IsSelected starts at true.
        /// </summary>
        public AppCreditPositionData()
        {

        }

        /// <summary>
        /// 用 data 的值覆盖本对象的全部字段 (对象引用不变, 持有它的界面读到新值)
        /// </summary>
        public void SetValue(AppCreditPositionData data)
        {
            // Walks from this type up through each base type, because GetFields with DeclaredOnly
            // returns only the fields declared on one type. Without the walk, the fields of
            // AbsMetaData would be skipped.
            for (Type t = typeof(AppCreditPositionData); t != null; t = t.BaseType)
            {
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // Copies every instance field, including the compiler-generated backing fields
                    // of the auto-properties and both cost caches. The target therefore takes
                    // data's cached prices instead of recomputing them, and any reference-type
                    // field ends up pointing at the same object as in data.
                    f.SetValue(this, f.GetValue(data));
                }
            }
        }

        public AppCreditPositionData Clone()
        {
            // Copies through properties, not by reflection, so any member not assigned below keeps
            // its default value in the copy.
            AppCreditPositionData data = new AppCreditPositionData();
            data.AssetCurDayProfit = this.AssetCurDayProfit;
            data.AvailablePosition = this.AvailablePosition;
            data.BusinessUnitID = this.BusinessUnitID;
            data.CollateralBuyUntradeAmount = this.CollateralBuyUntradeAmount;
            data.CollateralBuyUntradeVolume = this.CollateralBuyUntradeVolume;
            data.CollateralInPos = this.CollateralInPos;
            data.CollateralOutPos = this.CollateralOutPos;
            data.CostPriceStr = this.CostPriceStr;
            data.CreditBuyAmount = this.CreditBuyAmount;
            data.CreditBuyFrozenMargin = this.CreditBuyFrozenMargin;
            data.CreditBuyInterestFee = this.CreditBuyInterestFee;
            data.CreditBuyPos = this.CreditBuyPos;
            data.CreditBuyUntradeAmount = this.CreditBuyUntradeAmount;
            data.CreditBuyUntradeVolume = this.CreditBuyUntradeVolume;
            data.CreditSellAmount = this.CreditSellAmount;
            data.CreditSellFrozenMargin = this.CreditSellFrozenMargin;
            data.CreditSellInterestFee = this.CreditSellInterestFee;
            data.CreditSellPos = this.CreditSellPos;
            data.CreditSellUntradeAmount = this.CreditSellUntradeAmount;
            data.CreditSellUntradeVolume = this.CreditSellUntradeVolume;
            data.CurrentPosition = this.CurrentPosition;
            data.CustomizePrice = this.CustomizePrice;
            data.DayPriceChangePercent = this.DayPriceChangePercent;
            data.DailyBuyAmount = this.DailyBuyAmount;
            data.DailySellAmount = this.DailySellAmount;
            data.ExchangeID = this.ExchangeID;
            data.FloatingProfit = this.FloatingProfit;
            data.HistoryPos = this.HistoryPos;
            data.HistoryPosFrozen = this.HistoryPosFrozen;
            data.HistoryPosPrice = this.HistoryPosPrice;
            data.InvestorID = this.InvestorID;
            data.IsSelected = this.IsSelected;
            data.LastPrice = this.LastPrice;
            data.MarketID = this.MarketID;
            data.MarketValue = this.MarketValue;
            data.OpenPosCost = this.OpenPosCost;
            // The cache fields are copied first; the two property assignments below then overwrite
            // them.
            data.positionCostPrice = this.positionCostPrice;
            data.positionHoldingCostPrice = this.positionHoldingCostPrice;
            // Reads the source's cache field directly, so a cache of 0 is copied as 0 and the copy
            // recomputes on its own first read.
            data.PositionCostPrice = this.positionCostPrice;
            // Reads through the getter. If the source's cache is 0 or less, the getter computes
            // TotalPosCost / CurrentPosition first and stores it on the source too, and the copy
            // receives that computed value.
            data.PositionHoldingCostPrice = this.PositionHoldingCostPrice;
            data.PrePosition = this.PrePosition;
            data.ProfitRatio = this.ProfitRatio;
            data.RepayTransferUntradeVolume = this.RepayTransferUntradeVolume;
            data.RepayUntradeVolume = this.RepayUntradeVolume;
            data.Reserve1 = this.Reserve1;
            data.Reserve2 = this.Reserve2;
            data.SecurityID = this.SecurityID;
            data.SecurityName = this.SecurityName;
            data.ServerId = this.ServerId;
            data.ShareholderID = this.ShareholderID;
            data.SinglePositionRate = this.SinglePositionRate;
            data.TodayBSPos = this.TodayBSPos;
            data.TodayBSPosFrozen = this.TodayBSPosFrozen;
            data.TodayCreditSellPos = this.TodayCreditSellPos;
            data.TodayPRPos = this.TodayPRPos;
            data.TodayPRPosFrozen = this.TodayPRPosFrozen;
            data.TotalPosCost = this.TotalPosCost;
            data.TradingDay = this.TradingDay;
            data.DailyProfit = this.DailyProfit;
            data.DailyBuyVolume = this.DailyBuyVolume;
            data.DailySellVolume = this.DailySellVolume;
            return data;
        }
        #endregion

        /// <summary>
        /// 涨停价
        /// </summary>
        public double UpperLimitPrice { get; set; }

        /// <summary>
        /// 跌停价
        /// </summary>
        public double LowerLimitPrice { get; set; }

        /// <summary>
        /// 最新价是否涨停
        /// </summary>
        /// <returns></returns>
        public bool IsLimitUp()
        {
            // A LastPrice of 0 never counts, even when UpperLimitPrice is also 0. Otherwise
            // equality is tested within 0.000001 to absorb floating-point error, so 11.0 against
            // 10.9999999 counts as limit up.
            if (this.LastPrice != 0 && Math.Abs(this.LastPrice - this.UpperLimitPrice) < 0.000001)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 最新价是否跌停
        /// </summary>
        /// <returns></returns>
        public bool IsLimitDown()
        {
            // Same check against LowerLimitPrice. Unset limit prices are 0, so with a positive
            // LastPrice both methods return false until a caller fills the limits.
            if (this.LastPrice != 0 && Math.Abs(this.LastPrice - this.LowerLimitPrice) < 0.000001)
            {
                return true;
            }
            return false;
        }
    }
}
