/*
 * Holds one component row of an ETF basket: the security, its shares per basket and its cash
 * replacement terms, plus position and volume fields that only other code fills in. Rows come from
 * two basket structs with identical fields, from an ITPDK component record, or from a
 * ':#:'-separated text line. These constructors end by deriving the component's own exchange from
 * MarketID, unless the text line is empty or has no field after the first. ToToraEtfBasketStruct
 * turns the row back into a struct. ToBasketOrderMember builds the order row for one basket leg,
 * choosing its volume from CurrentDirection and the position fields.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using TSTP_TraderAPI;

namespace Jallazo.Common.MetaData
{
    public class AppEtfBasketData: AbsMetaData
    {
        public string TradingDay { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// Description of ExchangeID read as a TTORATstpExchangeIDType; both EtfPmKey and the
        /// primary key are built from it.
        /// </summary>
        public string ExchangeStr => ((TTORATstpExchangeIDType)ExchangeID).GetEnumFieldDescription();


        /// <summary>
        /// Exchange of the component itself, which can differ from the ETF's ExchangeID; only
        /// AssignMemberExchangeID sets it from MarketID, so it stays '\0' until that runs.
        /// </summary>
        public char memberExchangeID;

        public string MemberExchangeID => ((TTORATstpExchangeIDType)memberExchangeID).GetEnumFieldDescription();

        /// <summary>
        /// Buy or sell side the basket is being prepared for; no constructor sets it, and
        /// ToBasketOrderMember reads it to pick the leg volume and copies it onto the member row.
        /// </summary>
        public ApiToraDirectionType CurrentDirection;

        /// <summary>
        /// ETF代码
        /// </summary>
        public string ETFSecurityID { get; set; }

        /// <summary>
        /// 组合证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 组合证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 组合证券数量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// ETF现金替代标志
        /// </summary>
        public char ETFCurrenceReplaceStatus;

        public string ETFCurrenceReplaceStatusStr => ((TTORATstpETFCurrenceReplaceStatusType)ETFCurrenceReplaceStatus).GetEnumFieldDescription();

        /// <summary>
        /// 溢价比率
        /// </summary>
        public double Premium { get; set; }

        /// <summary>
        /// 申购替代金额
        /// </summary>
        public double CreationReplaceAmount { get; set; }

        /// <summary>
        /// 赎回替代金额
        /// </summary>
        public double RedemptionReplaceAmount { get; set; }

        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID;

        public string MarketStr => ((TTORATstpMarketIDType)MarketID).GetEnumFieldDescription();

        //ETF维度主键
        public string EtfPmKey => ETFSecurityID + "." + ExchangeStr;

        //证券维度派生主键，用于区别ETF中的不同证券
        public string ETFSecurityIDPmKey => SecurityID + "." + MemberExchangeID;

        /// <summary>
        /// Example: ETF 'E1', component 'S1' and an ExchangeStr of 'X' give 'E1.S1.X'; the
        /// component's own exchange is not part of this key.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ETFSecurityID + "." + SecurityID+"."+ExchangeStr;
        }

        /// <summary>
        /// ETF执行量
        /// </summary>
        public int ETFExecuteVolume { get; set; }

        /// <summary>
        /// 可申赎数量
        /// </summary>
        public int ETFPurchaseableVolume { get; set; }

        /// <summary>
        /// 可用数量
        /// </summary>
        public int AvailablePosition { get; set; }

        /// <summary>
        /// 当前数量
        /// </summary>
        public int ETFCurrentPosition { get; set; }

        /// <summary>
        /// 冻结数量
        /// </summary>
        public int FrozenPosition { get; set; }

        /// <summary>
        /// 差异量
        /// </summary>
        public int ETFGapVolume { get; set; }

        /// <summary>
        /// 可卖量
        /// </summary>
        public int ETFMaxSellVolume { get; set; }

        /// <summary>
        /// 替代款
        /// </summary>
        public double ETFEstimateReplaceAmount { get; set; }

        /// <summary>
        /// Leaves every field at its default, and memberExchangeID stays unset until
        /// AssignMemberExchangeID is called.
        /// </summary>
        public AppEtfBasketData()
        { 
        }

        /// <summary>
        /// Copies the eleven basket fields one to one; CurrentDirection and the position and volume
        /// fields keep their defaults.
        /// </summary>
        public AppEtfBasketData(Jallazo.Common.structs.CTORATstpETFBasketField  data)
        {
            TradingDay = data.TradingDay;
            ExchangeID = data.ExchangeID;
            ETFSecurityID = data.ETFSecurityID;
            SecurityID = data.SecurityID;
            SecurityName = data.SecurityName;
            Volume = data.Volume;
            ETFCurrenceReplaceStatus = data.ETFCurrenceReplaceStatus;
            Premium = data.Premium;
            CreationReplaceAmount = data.CreationReplaceAmount;
            RedemptionReplaceAmount = data.RedemptionReplaceAmount;
            MarketID = data.MarketID;

            AssignMemberExchangeID();
        }

        /// <summary>
        /// Same mapping as the constructor above, for the TSTP_TraderAPI form of the struct; a
        /// field added to one mapping needs adding to the other so rows from both sources match.
        /// </summary>
        public AppEtfBasketData(TSTP_TraderAPI.CTORATstpETFBasketField data)
        {
            TradingDay = data.TradingDay;
            ExchangeID = data.ExchangeID;
            ETFSecurityID = data.ETFSecurityID;
            SecurityID = data.SecurityID;
            SecurityName = data.SecurityName;
            Volume = data.Volume;
            ETFCurrenceReplaceStatus = data.ETFCurrenceReplaceStatus;
            Premium = data.Premium;
            CreationReplaceAmount = data.CreationReplaceAmount;
            RedemptionReplaceAmount = data.RedemptionReplaceAmount;
            MarketID = data.MarketID;

            AssignMemberExchangeID();
        }

        /// <summary>
        /// The ITPDK record carries no trading day, so TradingDay stays null for rows built here.
        /// </summary>
        public AppEtfBasketData(ITPDKWrapper.ITPDK_ETFMX data)
        {
            // DescriptionHelper turns data.Market into an APEXTradeMarketType value, whose integer
            // value is stored as a char; MarketID below gets the very same value.
            ExchangeID = (char)(int)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(data.Market);
            ETFSecurityID = data.FundCode;
            SecurityID = data.StockCode;
            SecurityName = data.StockName;
            Volume = (int)data.ComponentQty;

            // Flags 0, 1 and 2 become the chars '0', '1' and '2'; any other flag leaves
            // ETFCurrenceReplaceStatus at '\0'.
            switch (data.SubstituteFlag)
            {
                case 0:
                    ETFCurrenceReplaceStatus = '0';
                    break;
                case 1:
                    ETFCurrenceReplaceStatus = '1';
                    break;
                case 2:
                    ETFCurrenceReplaceStatus = '2';
                    break;
            }

            Premium = data.PremiumRatio;
            // The record has a single cash substitute amount, so creation and redemption get the
            // same figure.
            CreationReplaceAmount = data.CashSubstitute;
            RedemptionReplaceAmount = data.CashSubstitute;

            MarketID = (char)(int)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(data.Market);
            AssignMemberExchangeID();
        }

        /// <summary>
        /// Element 0 of the split is skipped; elements 1 to 11 map to fields in HandleLineField,
        /// and any further elements are ignored by its switch.
        /// </summary>
        public AppEtfBasketData(string line)
        {
            // A null or empty line returns before AssignMemberExchangeID, leaving every field at
            // its default.
            if (string.IsNullOrEmpty(line)) return;

            string[] sBuf = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            // A line without any ':#:' separator splits into one element and is likewise left at
            // defaults.
            if (sBuf.Length <= 1)
                return;

            for (int i = 1; i < sBuf.Length; i++)
            {
                // Each value is trimmed, so spaces around a separator never reach TryParse.
                HandleLineField(i, sBuf[i].Trim());
            }

            AssignMemberExchangeID();
        }

        /// <summary>
        /// SHA and SHB give EXD_SSE; SZA, SZB, SZThreeA, SZThreeB and Foreign give EXD_SZSE; BJMain
        /// gives EXD_BSE. Any other MarketID leaves memberExchangeID as it was.
        /// </summary>
        public void AssignMemberExchangeID()
        {
            TTORATstpMarketIDType mktType = (TTORATstpMarketIDType)MarketID;
            switch (mktType)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHB:
                    memberExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZB:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeB:
                    memberExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_BJMain:
                    memberExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                    memberExchangeID = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
            }
        }

        /// <summary>
        /// Assigns one field by its 1-based position in the line. Numeric fields use TryParse,
        /// which stores 0 for text that does not parse: a Volume of '300' becomes 300 and 'abc'
        /// becomes 0. Fields 2, 7 and 11 are read as integer character codes and cast to char, not
        /// taken as the literal character.
        /// </summary>
        private void HandleLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1: TradingDay = pValue; break;
                    case 2:
                        int iVal = 0;
                        int.TryParse(pValue, out iVal);
                        ExchangeID = (char)iVal;
                        break;
                    case 3: ETFSecurityID = pValue; break;
                    case 4: SecurityID = pValue; break;
                    case 5: SecurityName = pValue; break;
                    case 6:
                        int iVal0 = 0;
                        int.TryParse(pValue, out iVal0);
                        Volume = iVal0;
                        break;
                    case 7:
                        int ch = 0;
                        int.TryParse(pValue, out ch);
                        ETFCurrenceReplaceStatus = (char)ch;
                        break;
                    case 8:
                        double fval = 0;
                        double.TryParse(pValue, out fval);
                        Premium = fval;
                        break;
                    case 9:
                        double fval2 = 0;
                        double.TryParse(pValue, out fval2);
                        CreationReplaceAmount = fval2;
                        break;
                    case 10:
                        double fval3 = 0;
                        double.TryParse(pValue, out fval3);
                        RedemptionReplaceAmount = fval3;
                        break;
                    case 11:
                        int iVal3 = 0;
                        int.TryParse(pValue, out iVal3);
                        MarketID = (char)iVal3;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the constructor's loop then goes on with the next
                // field.
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Writes back only the eleven basket fields; memberExchangeID, CurrentDirection and the
        /// position fields have no place in the struct.
        /// </summary>
        public Jallazo.Common.structs.CTORATstpETFBasketField ToToraEtfBasketStruct()
        {
            Jallazo.Common.structs.CTORATstpETFBasketField unit = new Jallazo.Common.structs.CTORATstpETFBasketField();
            unit.TradingDay = TradingDay;
            unit.ExchangeID = ExchangeID;
            unit.ETFSecurityID = ETFSecurityID;
            unit.SecurityID = SecurityID;
            unit.SecurityName = SecurityName;
            unit.Volume = Volume;
            unit.ETFCurrenceReplaceStatus = ETFCurrenceReplaceStatus;
            unit.Premium = Premium;
            unit.CreationReplaceAmount = CreationReplaceAmount;
            unit.RedemptionReplaceAmount = RedemptionReplaceAmount;
            unit.MarketID = MarketID;
            return unit;
        }

        /// <summary>
        /// With isMk false the leg keeps the per-basket Volume. With isMk true it takes
        /// ETFMaxSellVolume when CurrentDirection is atdt_Sell and ETFGapVolume for any other
        /// direction. Example: Volume 100 and ETFGapVolume 40, buying with isMk true, gives an
        /// order volume of 40.
        /// </summary>
        public AppEtfBasketOrderMemberData ToBasketOrderMember(bool isMk)
        {
            int orderVol = Volume;
            if (isMk)
            {
                if (CurrentDirection == ApiToraDirectionType.atdt_Sell)
                {
                    orderVol = ETFMaxSellVolume;
                }
                else
                {
                    orderVol = ETFGapVolume;
                }
            }

            // Derives the exchange from MarketID on its own, not from memberExchangeID; unlike
            // AssignMemberExchangeID this mapping also sends SZHK and SHHK to EXD_SZSE.
            TTORATstpMarketIDType marketID = (TTORATstpMarketIDType)MarketID;
            // Markets not listed below keep this SSE default.
            TTORATstpExchangeIDType exchangeID = TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
            switch (marketID)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHB:
                    exchangeID = TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZB:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeB:
                    exchangeID = TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_BJMain:
                    exchangeID = TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK:
                    exchangeID = TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
            }
            // A leg starts selected only when JxBizRuleHelper does not class its replace status as
            // unsupported for physical redemption.
            bool okSelect = !JxBizRuleHelper.IsUnsupportedPhysicalRedeemStatus(ETFCurrenceReplaceStatus);
            // The member prices by BidPrice1, but its OrderPrice stays at its default until
            // UpdateMarket is called on it. BasketMaxOrderVolume always gets ETFMaxSellVolume and
            // BasketPostionVolume gets ETFPurchaseableVolume, whatever the direction.
            AppEtfBasketOrderMemberData bmUnit = new AppEtfBasketOrderMemberData(MonitorPriceType.BidPrice1)
            {
                SecurityID = SecurityID,
                SecurityName = SecurityName,
                cExchangeID = (char)exchangeID,
                ExchangeID = exchangeID.GetEnumFieldDescription(),
                BasketOrderVolume = orderVol,
                basketUnitVolume = orderVol,
                ETFCurrenceReplaceStatus = (TTORATstpETFCurrenceReplaceStatusType)ETFCurrenceReplaceStatus,
                IsSelected = okSelect,
                basketDirectionType = CurrentDirection,
                BasketMaxOrderVolume = ETFMaxSellVolume,
                BasketPostionVolume = ETFPurchaseableVolume,
                AvailablePosition = AvailablePosition,
                CurrentPosition = ETFCurrentPosition,
                FrozenPosition = FrozenPosition
            };

            // A leg without positive volume is never left selected, even when its status allowed
            // it; for example, a gap volume of 0 on the buy side.
            if (bmUnit.BasketOrderVolume <= 0)
            {
                bmUnit.IsSelected = false;
            }

            return bmUnit;
        }

        /// <summary>
        /// True for the Foreign, SHHK and SZHK markets; every other value, including an unset
        /// MarketID, gives false.
        /// </summary>
        public bool IsForeignMarket()
        {
            TTORATstpMarketIDType marketID = (TTORATstpMarketIDType)MarketID;
            switch (marketID)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK:
                    return true;
            }
            return false;
        }
    }
}
