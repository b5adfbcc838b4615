/*
 * Holds one stock or futures position row in a common shape. Each constructor copies one broker or
 * API position record, or a single fill, into the same fields. The computed properties turn those
 * fields into display strings, lookup keys and cost prices. The per-share cost prices are derived
 * lazily from the total costs and Position and then cached, so the totals and Position must be set
 * before the price getters are first read. CostPrice picks which cost price counts, based on
 * AssetClassName and the private settings. Clone copies the listed fields into a new instance, and
 * the limit helpers compare CurPrice with limit prices set from outside.
 */
using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common4;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    public class AppCommonPositionData : AbsMetaData
    {
        #region 成员变量

        /// <summary>
        /// New rows start selected, and Clone carries the flag over.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        public string AssetClassName { get; set; }//品种名称：股票，期货，ETF基金

        public string SecurityID { get; set; }//证券代码

        public string SecurityIDTx
        {
            // Joins the code with the HTML description of the exchange enum cast from the
            // ExchangeId char. The CTP and fill constructors never set ExchangeId, so for their
            // rows '\0' is what gets cast here.
            get { return SecurityID + "." + ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldHTMLDescription(); }
        }//证券代码

        public string InvestorID { get; set; }//资金账户

        /// <summary>
        /// Char code cast to TTORATstpExchangeIDType by several properties. The stock constructors
        /// set '1' for SH, '2' for SZ and '4' for BJ, and SysCode maps these back to suffixes.
        /// </summary>
        public char ExchangeId;//交易所代码

        /// <summary>
        /// String exchange code, kept separately from the ExchangeId char. The keys, IsSHFE,
        /// IsCFFEX and CtpExchangeChn read this string, not the char.
        /// </summary>
        public string ExchangeIdStr { get; set; }//交易所

        public string ExchangeChn
        {
            get { return ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldChineseDescription(); }
        }

        public string CtpExchangeChn
        {
            get { 
                // Looks the string code up in the global CTP exchange table and falls back to the
                // raw code when the table has no entry.
                if(Global.CtpExchangeIdDic.Keys.Contains(ExchangeIdStr) == true)
                {
                    return Global.CtpExchangeIdDic[ExchangeIdStr];
                }
                else
                {
                    return ExchangeIdStr;
                }
            }
        }

        /// <summary>
        /// Char code cast to TTORATstpMarketIDType. IsHKStock reads it together with ExchangeId.
        /// </summary>
        public char MarketId;//市场代码
        public string MarketIdStr
        {
            get
            {
                return ((TTORATstpMarketIDType)MarketId).GetEnumFieldDescription();
            }
        }

        public string ShareHolderID { get; set; }//股东账户

        public string TradingDay { get; set; }

        public int YdPosition { get; set; }//昨仓

        public int TdPosition { get; set; }//今仓

        public int Position { get; set; }//总仓

        /// <summary>
        /// Total open cost. PositionCostPrice divides it by Position when no price has been cached.
        /// </summary>
        public double PositionCost;

        /// <summary>
        /// Total holding cost. PositionHoldingCostPrice divides it by Position in the same way.
        /// </summary>
        public double PositionHoldingCost;

        public double PositionCostPrice
        {
            get {
                // A cached value of zero or below counts as not set, so the price is derived on
                // each read until a positive result is stored. For example, PositionCost 10500 and
                // Position 1000 give 10.5. That value is then kept even if PositionCost or
                // Position change later.
                if (positionCostPrice <= 0)
                {
                    // With no shares the price is 0, so there is no division by a zero Position.
                    if (Position > 0)
                    {
                        positionCostPrice = PositionCost / Position;
                    }
                    else
                    {
                        positionCostPrice = 0.0;
                    }
                }
                return positionCostPrice;
            }
            set {
                // Storing a positive value pins the price and stops derivation. Storing zero or a
                // negative value lets the getter derive it again on the next read.
                this.positionCostPrice = value;
            }
        }//持仓成本价

        public double PositionHoldingCostPrice
        {
            get {
                // Same lazy rule as PositionCostPrice, applied to PositionHoldingCost. The ITPDK
                // constructor sets this price directly and leaves PositionHoldingCost at 0, so a
                // non-positive source price reads as 0 whenever Position is positive.
                if (positionHoldingCostPrice <= 0)
                {
                    if (Position > 0)
                    {
                        positionHoldingCostPrice = PositionHoldingCost / Position;
                    }
                    else
                    {
                        positionHoldingCostPrice = 0.0;
                    }
                }
                return positionHoldingCostPrice;
            }
            set {
                this.positionHoldingCostPrice = value;
            }
        }

        /// <summary>
        /// Read by CostPrice only when the configured CostType is 2.
        /// </summary>
        public double CustomizePrice { get; set; }

        public string PositionCostPriceStr
        {
            // Three-decimal text of the lazily derived price, so reading it can also fill the
            // cache.
            get { return PositionCostPrice.ToString("F3"); }
        }

        public string PositionHoldingCostPriceStr
        {
            get { return PositionHoldingCostPrice.ToString("F3"); }
        }

        /// <summary>
        /// Backing cache for PositionCostPrice; 0 means derive on the next read.
        /// </summary>
        private double positionCostPrice = 0.0;

        private double positionHoldingCostPrice = 0.0;

        public char Direction;//买卖方向          

        public string DirectionStr
        {
            get { return ((TTORATstpDirectionType)Direction).GetEnumFieldDescription(); }
        }

        public double CostPrice
        {
            get
            {
                // Futures use the CTP profit setting and stocks use the stock setting. CostType 0
                // picks the holding cost price, 1 the open cost price and 2 CustomizePrice.
                if (AssetClassName == "期货")
                {
                    if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_CTP == null)
                    {
                        // A missing setting, an unknown CostType or any other AssetClassName all
                        // fall back to the holding cost price.
                        return PositionHoldingCostPrice;
                    }
                    switch (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_CTP.CostType)
                    {
                        case 0:
                            return PositionHoldingCostPrice;
                        case 1:
                            return PositionCostPrice;
                        case 2:
                            return CustomizePrice;
                        default:
                            return PositionHoldingCostPrice;
                    }
                }
                else if (AssetClassName == "股票")
                {
                    if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock == null)
                    {
                        return PositionHoldingCostPrice;
                    }
                    switch (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock.CostType)
                    {
                        case 0:
                            return PositionHoldingCostPrice;
                        case 1:
                            return PositionCostPrice;
                        case 2:
                            return CustomizePrice;
                        default:
                            return PositionHoldingCostPrice;
                    }
                }
                return PositionHoldingCostPrice;
            }
        }
        public string CostPriceStr
        {
            get { return CostPrice.ToString("F3"); }
            set { }
        }

        /// <summary>
        /// Defaults to '\0', so CtpDirectionStr uses the plain description unless a caller sets '2'
        /// or '6'.
        /// </summary>
        public char CtpProductID = '\0';
        public string CtpDirectionStr
        {
            get
            {
                // Only product IDs '2' and '6' switch the direction text to the Chinese
                // description of TFtdcPosiDirectionType.
                if (CtpProductID == '2' || CtpProductID == '6')
                    return ((TFtdcPosiDirectionType)Direction).GetEnumFieldChineseDescription();
                else
                    return ((TFtdcPosiDirectionType)Direction).GetEnumFieldDescription();
            }
        }

        public string SecurityName { get; set; }

        public double MarketValue { get; set; }

        public string MarketValueStr
        {
            get { return MarketValue.ToString("F2"); }
        }

        public double FloatingProfit { get; set; }//浮动盈亏

        public double AssetCurDayProfit { get; set; }//盈亏

        public double ProfitRatio { get; set; }

        public string ProfitRatioStr
        {
            // Formats the stored ratio as a percent with two decimals, so 0.0523 displays as 5.23
            // percent.
            get { return ProfitRatio.ToString("P2"); }
        }

        public string FloatingProfitStr
        {
            get { return FloatingProfit.ToString("F2"); }
        }

        public double FloatingProfitPercent
        {
            // Ratio of floating profit to margin in use. For example, FloatingProfit 150 and
            // UseMargin 3000 give 0.05.
            get { return FloatingProfit / UseMargin; }
        }

        public string FloatingProfitPercentStr
        {
            get {
                // The stock constructors never set UseMargin, so stock rows have zero margin and
                // show "/" here instead of a percent.
                if (UseMargin == 0)
                    return "/";
                else
                    return FloatingProfitPercent.ToString("P2");
            }
        }
        /// <summary>
        /// The CTP constructor sets this to Position minus the opposite side's frozen volume. The
        /// stock sources supply it directly.
        /// </summary>
        public int AvailablePosition { get; set; }//可用

        public double CurPrice { get; set; }//现价
        public int FutureVolumeMultp { get; set; }//合约乘数

        public int FrozenPosition { get; set; }//冻结

        public string FutureHedgeStr { get; set; }//投保

        public double UseMargin { get; set; }//占用保证金

        public string ServerId { get; set; }//服务器ID

        /// <summary>
        /// The CTP constructor sets this to the open-direction label for the position's side. Other
        /// constructors leave it empty, so CTPKey then ends in a bare ".".
        /// </summary>
        public string CTPDirection = "";

        public string PrmKey
        {
            get
            {
                // Used as the record's primary key. Null parts concatenate as empty text.
                // DirectionStr comes from Direction, so long and short rows of the same security
                // get different keys.
                return ServerId + "_" + InvestorID + "_" + ShareHolderID + "_" + SecurityID + "_" + ExchangeIdStr + "_" + DirectionStr;
            }
        }

        public string PrmCQCKey
        {
            get
            {
                // Builds exactly the same string as PrmKey.
                return ServerId + "_" + InvestorID + "_" + ShareHolderID + "_" + SecurityID + "_" + ExchangeIdStr + "_" + DirectionStr;
            }
        }

        public string DispPrmKey
        {
            get
            {
                // Short display key made of the code and the string exchange code, without server,
                // account or direction.
                return SecurityID + "." + ExchangeIdStr;
            }
        }

        public string VariousPrmKey
        {
            // Groups rows by server and fund account only.
            get { return ServerId + "_" + InvestorID; }
        }

        public string CTPKey
        {
            get
            {
                // Code plus the CTP open-direction label, so long and short futures rows on the
                // same instrument stay apart.
                return SecurityID + "." + CTPDirection;
            }
        }

        public string SysCode
        {
            get
            {
                // Maps only the three char codes set by the stock constructors. Any other value,
                // including the '\0' left by the CTP constructor, returns the bare code.
                if (ExchangeId == '1')
                {
                    return SecurityID + ".SH";
                }
                else if (ExchangeId == '2')
                {
                    return SecurityID + ".SZ";
                }
                else if (ExchangeId == '4')
                {
                    return SecurityID + ".BJ";
                }
                else
                {
                    return SecurityID;
                }
            }
        }

        public double DayPriceChangePercent { get; set; }//日涨跌幅

        public double SinglePositionRate { get; set; }//单个权重

        public double DailyBuyAmount { get; set; }

        public double DailySellAmount { get; set; }

        public double DailyBuyVolume { get; set; }
        public double DailySellVolume { get; set; }
        public double DailyProfitRatio { get; set; }

        public double TodayCommision { get; set; }

        public double HistoryPosPrice { get; set; }

        public double DailyProfit { get; set; } = 0;

        protected override string GetPrimaryKey()
        {
            // Gives the base class PrmKey as this record's key.
            return PrmKey;
        }
        #endregion
        #region

        public bool IsHKStock()
        {
            // True for exactly two exchange/market pairs: ExchangeId '2' with MarketId '8', or '1'
            // with '9'. Every other combination is false.
            if (ExchangeId == '2' && MarketId == '8')
            {
                return true;
            }
            else if (ExchangeId == '1' && MarketId == '9')
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public string FutureDisplayMember
        {
            get
            {
                // Joins the code, name and CtpDirectionStr as code-name[direction].
                return SecurityID + "-" + SecurityName + "[" + CtpDirectionStr + "]";
            }
        }

        public string DispPosition
        {
            get
            {
                // Shows available over total, so 700 of 1000 shares reads "700/1000".
                return $"{AvailablePosition}/{Position}";
            }
        }

        public string CTPSecurityIdKey
        {
            get
            {
                // Builds the same string as CTPKey.
                return SecurityID + "." + CTPDirection;
            }
        }
        #endregion

        #region 构造

        public AppCommonPositionData()
        {
        }

        public AppCommonPositionData(FTDC_TraderApi.CThostFtdcInvestorPositionField ctpPosition)
        {
            // CTP rows are always tagged as futures, which steers CostPrice to the CTP profit
            // setting. ExchangeId and MarketId stay '\0' here.
            AssetClassName = "期货";
            SecurityID = ctpPosition.InstrumentID;
            InvestorID = ctpPosition.InvestorID;
            ExchangeIdStr = ctpPosition.ExchangeID;
            ShareHolderID = string.Empty;
            TradingDay = ctpPosition.TradingDay;
            YdPosition = ctpPosition.YdPosition;
            TdPosition = ctpPosition.TodayPosition;
            Position = ctpPosition.Position;
            // OpenCost becomes the open cost and PositionCost the holding cost, so the two derived
            // prices can differ.
            PositionCost = ctpPosition.OpenCost;
            PositionHoldingCost = ctpPosition.PositionCost;
            Direction = ctpPosition.PosiDirection;
            // Direction '2' is treated as long, matching IsLong. A long row reports its own
            // LongFrozen as frozen, and any other direction reports ShortFrozen.
            FrozenPosition = (Direction == '2') ? ctpPosition.LongFrozen : ctpPosition.ShortFrozen;
            if (Direction == '2')
            {
                // Available volume subtracts the opposite side's frozen count. For example, a long
                // row with Position 10 and ShortFrozen 3 gets AvailablePosition 7.
                AvailablePosition = Position - ctpPosition.ShortFrozen;
                CTPDirection = "买开仓";
            }
            else
            {
                AvailablePosition = Position - ctpPosition.LongFrozen;
                CTPDirection = "卖开仓";
            }
            // Translates the hedge flag through the shared enum table under the "ToraHedgeFlag"
            // key.
            FutureHedgeStr = EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", ctpPosition.HedgeFlag);
            UseMargin = ctpPosition.UseMargin;
        }




        /// <summary>
        /// 查询股票持仓
        /// </summary>
        /// <param name="pPositionField"></param>
        public AppCommonPositionData(QueryPostionRoot pPositionField)
        {
            AssetClassName = "股票";
            SecurityID = pPositionField.StockCode;
            InvestorID = pPositionField.AccountId;
            // Only "SH" and "SZ" are mapped. Any other market leaves ExchangeId and MarketId at
            // '\0' and ExchangeIdStr null, so SysCode returns the bare code and the keys get an
            // empty exchange part.
            switch (pPositionField.Market)
            {
                case "SH":
                    ExchangeId = '1';
                    ExchangeIdStr = "SSE";
                    MarketId = '1';
                    break;
                case "SZ":
                    ExchangeId = '2';
                    ExchangeIdStr = "SZSE";
                    MarketId = '2';
                    break;
                default:
                    break;
            }
            ShareHolderID = pPositionField.SecuAccount;
            YdPosition = (int)pPositionField.PreQty;
            // Both today's and total position come from CurrentQty.
            TdPosition = (int)pPositionField.CurrentQty;
            Position = (int)pPositionField.CurrentQty;
            // Both totals come from CostBalance, so the open and holding cost prices derive to the
            // same per-share value.
            PositionCost = pPositionField.CostBalance;
            PositionHoldingCost = pPositionField.CostBalance;
            AvailablePosition = (int)pPositionField.QtyAvl;
            FrozenPosition = (int)pPositionField.OrderFrozenQty;
        }

        /// <summary>
        /// 查询股票持仓
        /// </summary>
        /// <param name="pPositionField"></param>
        public AppCommonPositionData(ITPDKWrapper.ITPDK_ZQGL pPositionField)
        {
            AssetClassName = "股票";
            SecurityID = pPositionField.StockCode;
            InvestorID = pPositionField.AccountId;
            // Same mapping as the QueryPostionRoot constructor, plus "BJ", which gives ExchangeId
            // '4' for SysCode's ".BJ" suffix.
            switch (pPositionField.Market)
            {
                case "SH":
                    ExchangeId = '1';
                    ExchangeIdStr = "SSE";
                    MarketId = '1';
                    break;
                case "SZ":
                    ExchangeId = '2';
                    ExchangeIdStr = "SZSE";
                    MarketId = '2';
                    break;
                case "BJ":
                    ExchangeId = '4';
                    ExchangeIdStr = "BSE";
                    MarketId = '4';
                    break;
                default:
                    break;
            }
            ShareHolderID = pPositionField.SecuAccount;
            YdPosition = (int)pPositionField.PreQty;
            TdPosition = (int)pPositionField.CurrentQty;
            Position = (int)pPositionField.CurrentQty;
            // This source sets the open cost from CostBalance, so the open cost price is derived
            // per share. The holding cost price is set directly.
            PositionCost = pPositionField.CostBalance;
            PositionHoldingCostPrice = pPositionField.DiluteCostPrice;
            AvailablePosition = (int)pPositionField.QtyAvl;
            FrozenPosition = (int)pPositionField.OrderFrozenQty;
        }

        /// <summary>
        /// 查询股票持仓
        /// </summary>
        /// <param name="pPositionField"></param>
        public AppCommonPositionData(TSTP_TraderAPI.CTORATstpPositionField pPositionField)
        {
            AssetClassName = "股票";
            SecurityID = pPositionField.SecurityID;
            InvestorID = pPositionField.InvestorID;
            // Exchange and market arrive as chars straight from the record. The string code is
            // then derived from the same char, so here ExchangeIdStr is always the enum
            // description of ExchangeId.
            ExchangeId = pPositionField.ExchangeID;
            ExchangeIdStr = ((TTORATstpExchangeIDType)pPositionField.ExchangeID).GetEnumFieldDescription();//有依赖关系
            MarketId = pPositionField.MarketID;
            ShareHolderID = pPositionField.ShareholderID;
            TradingDay = pPositionField.TradingDay;
            YdPosition = pPositionField.PrePosition;
            TdPosition = pPositionField.TodayBSPos;
            Position = pPositionField.CurrentPosition;
            PositionCost = pPositionField.OpenPosCost;
            PositionHoldingCost = pPositionField.TotalPosCost;
            AvailablePosition = pPositionField.AvailablePosition;
            // Frozen volume is taken from HistoryPosFrozen.
            FrozenPosition = pPositionField.HistoryPosFrozen;
            TodayCommision = pPositionField.TodayCommission;
            HistoryPosPrice = pPositionField.HistoryPosPrice;
        }

        /// <summary>
        /// 查询股票持仓
        /// </summary>
        /// <param name="pPositionField"></param>
        public AppCommonPositionData(PELBELIX.CQCVDPositionField pPositionField)
        {
            AssetClassName = "股票";
            SecurityID = pPositionField.SecurityID;
            InvestorID = pPositionField.InvestorID;
            ExchangeId = pPositionField.ExchangeID;
            ExchangeIdStr = ((TTORATstpExchangeIDType)pPositionField.ExchangeID).GetEnumFieldDescription();//有依赖关系
            MarketId = pPositionField.MarketID;
            ShareHolderID = pPositionField.ShareholderID;
            TradingDay = pPositionField.TradingDay;
            YdPosition = pPositionField.PrePosition;
            TdPosition = pPositionField.TodayBSPos;
            Position = pPositionField.CurrentPosition;
            PositionCost = pPositionField.OpenPosCost;
            PositionHoldingCost = pPositionField.TotalPosCost;
            // Trim is called directly on the name, so a null SecurityName in the source record
            // throws here.
            SecurityName = pPositionField.SecurityName.Trim();
            AvailablePosition = pPositionField.AvailablePosition;
            // The numeric server ID is stored as text, and it forms the first part of PrmKey.
            ServerId = pPositionField.ServerID.ToString();
            CurPrice = pPositionField.LastPrice;
            FrozenPosition = pPositionField.HistoryPosFrozen;
            TodayCommision = pPositionField.TodayCommission;
            HistoryPosPrice = pPositionField.HistoryPosPrice;
        }


        /// <summary>
        /// 融资融券
        /// </summary>
        /// <param name="pPositionField"></param>
        public AppCommonPositionData(PELBELIX.CQCVDCreditPositionField pPositionField)
        {
            // Fills the same fields as the CQCVD position constructor, except that TodayCommision
            // and HistoryPosPrice are not filled and stay 0.
            AssetClassName = "股票";
            SecurityID = pPositionField.SecurityID;
            InvestorID = pPositionField.InvestorID;
            ExchangeId = pPositionField.ExchangeID;
            ExchangeIdStr = ((TTORATstpExchangeIDType)pPositionField.ExchangeID).GetEnumFieldDescription();//有依赖关系
            MarketId = pPositionField.MarketID;
            ShareHolderID = pPositionField.ShareholderID;
            TradingDay = pPositionField.TradingDay;
            YdPosition = pPositionField.PrePosition;
            TdPosition = pPositionField.TodayBSPos;
            Position = pPositionField.CurrentPosition;
            PositionCost = pPositionField.OpenPosCost;
            PositionHoldingCost = pPositionField.TotalPosCost;
            SecurityName = pPositionField.SecurityName.Trim();
            AvailablePosition = pPositionField.AvailablePosition;
            ServerId = pPositionField.ServerID.ToString();
            CurPrice = pPositionField.LastPrice;
            FrozenPosition = pPositionField.HistoryPosFrozen;

        }

        /// <summary>
        /// Builds a new position from one fill. Nothing is carried from yesterday, and today's and
        /// total volume both equal the fill amount.
        /// </summary>
        public AppCommonPositionData(AppCommonFillData fill, bool isFuture)
        {
            AssetClassName = fill.AssetClassName;
            SecurityID = fill.SecurityId;
            InvestorID = fill.InvestorId;
            ExchangeIdStr= fill.ExchangeIdStr;
            ShareHolderID = fill.ShareHolderId;
            TradingDay = fill.TradingDay;
            YdPosition = 0;
            TdPosition = fill.FillAmount;
            Position = TdPosition;
            // Open cost is volume times fill price, so 200 at 12.5 gives 2500 and
            // PositionCostPrice later derives 12.5. PositionHoldingCost stays 0.
            PositionCost = Position * fill.FillPrice;
            // Direction is set only for futures: a buy gives '2' (long) and anything else '3'.
            // Stock fills keep '\0', and only the string exchange code is set, not the char.
            if (isFuture)
            {
                if (fill.IsBuy())
                    this.Direction = '2';
                else
                    this.Direction = '3';
            }
        }


        public bool IsLong()
        {
            // '2' is the long code used by the CTP and fill constructors.
            return Direction == '2';
        }

        public bool IsSHFE()
        {
            // "INE" is counted together with "SHFE".
            return ExchangeIdStr == "SHFE" || ExchangeIdStr == "INE";
        }

        public bool IsCFFEX()
        {
            return ExchangeIdStr == "CFFEX";
        }


        #endregion
        public GBasketItemData ToBasketItem(bool weightVolumeFromUsefulPosition)
        {
            // Volume comes from AvailablePosition when the flag is set, otherwise from the full
            // Position.
            return new GBasketItemData()
            {
                StockID = SecurityID,
                ExchangeID = ExchangeIdStr,
                SecurityName = SecurityName,
                Volume = weightVolumeFromUsefulPosition ? AvailablePosition : Position
            };
        }

        /// <summary>
        /// 判断在0持仓清空条件当中当前记录是否需要进行处理
        /// </summary>
        /// <returns></returns>
        public bool IsCurrZeroPositionType()
        {
            // Only zero-position rows can match. With ZeroPositionTypeNew, rows with no buy or
            // sell amount today match. With ZeroPositionTypeClose, rows that traded today match.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeNew && Position == 0 && DailyBuyAmount == 0 && DailySellAmount == 0)
            {
                return true;
            }
            else if (PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeClose && Position == 0 && (DailyBuyAmount != 0 || DailySellAmount != 0))
            {
                return true;
            }
            // Any non-zero Position, or a zero row whose case is switched off, returns false.
            return false;
        }

        public AppCommonPositionData Clone()
        {
            // The initializer runs in order. The private caches are copied first, then the public
            // price setters copy the source getters' results, which may derive and cache a price
            // on the source. Fields not listed, such as the daily volumes, DailyProfitRatio and
            // the limit prices, keep their defaults in the copy.
            return new AppCommonPositionData()
            {
                IsSelected = this.IsSelected,
                AssetClassName = this.AssetClassName,
                SecurityID = this.SecurityID,
                InvestorID = this.InvestorID,
                ExchangeId = this.ExchangeId,
                ExchangeIdStr = this.ExchangeIdStr,
                MarketId = this.MarketId,
                ShareHolderID = this.ShareHolderID,
                TradingDay = this.TradingDay,
                YdPosition = this.YdPosition,
                TdPosition = this.TdPosition,
                Position = this.Position,
                positionCostPrice = this.positionCostPrice,
                positionHoldingCostPrice = this.positionHoldingCostPrice,
                PositionCost = this.PositionCost,
                PositionCostPrice = this.PositionCostPrice,
                PositionHoldingCost = this.PositionHoldingCost,
                PositionHoldingCostPrice = this.PositionHoldingCostPrice,
                CustomizePrice = this.CustomizePrice,
                CostPriceStr = this.CostPriceStr,
                Direction = this.Direction,
                CtpProductID = this.CtpProductID,
                SecurityName = this.SecurityName,
                MarketValue = this.MarketValue,
                FloatingProfit = this.FloatingProfit,
                AssetCurDayProfit = this.AssetCurDayProfit,
                ProfitRatio = this.ProfitRatio,
                AvailablePosition = this.AvailablePosition,
                CurPrice = this.CurPrice,
                FutureVolumeMultp = this.FutureVolumeMultp,
                FrozenPosition = this.FrozenPosition,
                FutureHedgeStr = this.FutureHedgeStr,
                UseMargin = this.UseMargin,
                ServerId = this.ServerId,
                CTPDirection = this.CTPDirection,
                DayPriceChangePercent = this.DayPriceChangePercent,
                SinglePositionRate = this.SinglePositionRate,
                DailyBuyAmount = this.DailyBuyAmount,
                DailySellAmount = this.DailySellAmount,
                TodayCommision = this.TodayCommision,
                HistoryPosPrice = this.HistoryPosPrice,
                DailyProfit = this.DailyProfit
            };
        }

        #region 涨跌停监控
        /// <summary>
        /// Set from outside. While it is still 0 it never matches, because a row only counts when
        /// CurPrice is non-zero.
        /// </summary>
        public double UpperLimitPrice { get; set; }

        public double LowerLimitPrice { get; set; }

        /// <summary>
        /// 是否涨停
        /// </summary>
        /// <returns></returns>
        public bool IsLimitUp()
        {
            // A zero CurPrice never counts. Otherwise prices within 0.000001 count as equal, so
            // 11.0 against an upper limit of 11.0000004 is limit-up.
            if (CurPrice != 0 && Math.Abs(CurPrice - UpperLimitPrice) < 0.000001)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否跌停
        /// </summary>
        /// <returns></returns>
        public bool IsLimitDown()
        {
            // Same tolerance check, against the lower limit.
            if (CurPrice != 0 && Math.Abs(CurPrice - LowerLimitPrice) < 0.000001)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
