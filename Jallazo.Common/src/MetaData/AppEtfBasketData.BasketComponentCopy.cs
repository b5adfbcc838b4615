/*
 * Holds one component row of an ETF basket and converts it between several trading API structures,
 * a delimited text line and an order line for the basket grid. Each non-default constructor copies
 * the source fields and then calls AssignMemberExchangeID, so memberExchangeID is derived from
 * MarketID, except when the text line is empty or has no separator. Display strings and keys are
 * rebuilt on every read from the char codes through enum descriptions. Before ToBasketOrderMember
 * is called, CurrentDirection and, for the isMk path, ETFGapVolume or ETFMaxSellVolume need to be
 * filled in, because no constructor sets them.
 */
using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using ITPDKWrapper;

namespace Jallazo.Common.MetaData
{
    public class AppEtfBasketData : AbsMetaData
    {
        /// <summary>
        /// Raw exchange code char copied from the source; ExchangeStr, EtfPmKey and GetPrimaryKey
        /// all turn it into text through the exchange enum description.
        /// </summary>
        public char ExchangeID = '\0';

        /// <summary>
        /// 行情服务器用到的会员交易市场代码
        /// 1	上海市场
        /// 2	深圳市场
        /// 4	北交所市场
        /// </summary>
        public char memberExchangeID = '\0';

        public string TradingDay { get; set; }

        public string ExchangeStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }

        public string MemberExchangeID
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)memberExchangeID);
            }
        }

        /// <summary>
        /// ETF代码
        /// </summary>
        public string ETFSecurityID { get; set; }

        public string SecurityID { get; set; }

        public string SecurityName { get; set; }

        /// <summary>
        /// 成份证券数量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// Cash-substitution flag kept as a char code; ToBasketOrderMember treats '2' and '4' as
        /// not selectable, and the text-line constructor stores the parsed integer as a char code,
        /// so the text "50" becomes '2'.
        /// </summary>
        public char ETFCurrenceReplaceStatus = '\0';

        public string ETFCurrenceReplaceStatusStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpETFCurrenceReplaceStatusType)ETFCurrenceReplaceStatus);
            }
        }

        public double Premium { get; set; }

        public double CreationReplaceAmount { get; set; }
        public double RedemptionReplaceAmount { get; set; }

        /// <summary>
        /// Market code char; AssignMemberExchangeID, ToBasketOrderMember and IsForeignMarket each
        /// branch on it, so it decides both the member exchange and the exchange of the order line.
        /// </summary>
        public char MarketID = '\0';
        public string MarketStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)MarketID);
            }
        }

        /// <summary>
        /// Key for the ETF itself, made of the ETF code, a dot and the exchange description, so all
        /// components of one ETF on one exchange share it.
        /// </summary>
        public string EtfPmKey
        {
            get
            {
                return this.ETFSecurityID + "." + this.ExchangeStr;
            }
        }

        /// <summary>
        /// Built from the component's SecurityID, not the ETF code, joined to the member exchange
        /// description, so it is only meaningful after AssignMemberExchangeID has set
        /// memberExchangeID.
        /// </summary>
        public string ETFSecurityIDPmKey
        {
            get
            {
                return this.SecurityID + "." + this.MemberExchangeID;
            }
        }

        /// <summary>
        /// Combines ETF code, component code and exchange description, so two rows for the same
        /// component in the same ETF on the same exchange get the same key.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return this.ETFSecurityID + "." + this.SecurityID + "." + this.ExchangeStr;
        }


        /// <summary>
        /// Side read by ToBasketOrderMember both to pick the isMk quantity and to set the direction
        /// of the order line; no constructor assigns it.
        /// </summary>
        public ApiToraDirectionType CurrentDirection;


        /// <summary>
        /// ETF可执行的份数
        /// </summary>
        public int ETFExecuteVolume { get; set; }

        /// <summary>
        /// ETF最大赎回份额
        /// </summary>
        public int ETFPurchaseableVolume { get; set; }

        /// <summary>
        /// ETF可用份额
        /// </summary>
        public int AvailablePosition { get; set; }

        /// <summary>
        /// ETF冻结份额
        /// </summary>
        public int FrozenPosition { get; set; }

        /// <summary>
        /// 股东账户下某只成分股需要的个股调整数量
        /// </summary>
        public int ETFGapVolume { get; set; }

        /// <summary>
        /// 股东账户下某只成分股可用于卖出的数量
        /// ETF赎回时，允许账户持有的成分股全部卖出，
        /// ETF申购时，允许账户持有的成分股可用于ETF申购
        /// </summary>
        public int ETFMaxSellVolume { get; set; }

        /// <summary>
        /// ETF最大赎回金额
        /// </summary>
        public double ETFEstimateReplaceAmount { get; set; }

        /// <summary>
        /// Leaves every field at its default; memberExchangeID stays '\0' until
        /// AssignMemberExchangeID is called.
        /// </summary>
        public AppEtfBasketData()
        {

        }

        /// <summary>
        /// Copies the basket struct field by field, then derives memberExchangeID from the copied
        /// MarketID, so MarketID has to be assigned before that call.
        /// </summary>
        public AppEtfBasketData(CTORATstpETFBasketField data)
        {
            this.TradingDay = data.TradingDay;
            this.ExchangeID = data.ExchangeID;
            this.ETFSecurityID = data.ETFSecurityID;
            this.SecurityID = data.SecurityID;
            this.SecurityName = data.SecurityName;
            this.Volume = data.Volume;
            this.ETFCurrenceReplaceStatus = data.ETFCurrenceReplaceStatus;
            this.Premium = data.Premium;
            this.CreationReplaceAmount = data.CreationReplaceAmount;
            this.RedemptionReplaceAmount = data.RedemptionReplaceAmount;
            this.MarketID = data.MarketID;
            this.AssignMemberExchangeID();
        }

        /// <summary>
        /// Same copy as the constructor above, for the basket struct type from the TSTP_TraderAPI
        /// namespace.
        /// </summary>
        public AppEtfBasketData(TSTP_TraderAPI.CTORATstpETFBasketField data)
        {
            this.TradingDay = data.TradingDay;
            this.ExchangeID = data.ExchangeID;
            this.ETFSecurityID = data.ETFSecurityID;
            this.SecurityID = data.SecurityID;
            this.SecurityName = data.SecurityName;
            this.Volume = data.Volume;
            this.ETFCurrenceReplaceStatus = data.ETFCurrenceReplaceStatus;
            this.Premium = data.Premium;
            this.CreationReplaceAmount = data.CreationReplaceAmount;
            this.RedemptionReplaceAmount = data.RedemptionReplaceAmount;
            this.MarketID = data.MarketID;
            this.AssignMemberExchangeID();
        }

        /// <summary>
        /// Exchange and market codes both come from the same Market description lookup cast to
        /// char, and both replace amounts take the single cash-substitute value; TradingDay is not
        /// assigned here.
        /// </summary>
        public AppEtfBasketData(ITPDK_ETFMX data)
        {
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(data.Market);
            this.ETFSecurityID = data.FundCode;
            this.SecurityID = data.StockCode;
            this.SecurityName = data.StockName;
            this.Volume = (int)data.ComponentQty;
            // Substitute flags 0, 1 and 2 become the chars '0', '1' and '2'; any other value
            // leaves ETFCurrenceReplaceStatus at '\0'.
            switch (data.SubstituteFlag)
            {//代买代卖标志
                case 0://必须替代
                    ETFCurrenceReplaceStatus = '0';
                    break;
                case 1://可以替代
                    ETFCurrenceReplaceStatus = '1';
                    break;
                case 2://禁止替代
                    ETFCurrenceReplaceStatus = '2';
                    break;
            }
            this.Premium = data.PremiumRatio;
            this.CreationReplaceAmount = data.CashSubstitute;
            this.RedemptionReplaceAmount = data.CashSubstitute;
            this.MarketID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(data.Market);
            this.AssignMemberExchangeID();
        }

        /// <summary>
        /// Parses a line whose fields are separated by ":#:"; a null or empty line, or one without
        /// any separator (a single part), returns early without calling AssignMemberExchangeID.
        /// </summary>
        public AppEtfBasketData(string line)
        {
            if (string.IsNullOrEmpty(line)) return;
            string[] fieldValues = line.Split(new string[1] { ":#:" }, StringSplitOptions.None);
            if (fieldValues.Length <= 1) return;
            // Part 0 is skipped and parts from 1 on go to HandleLineField by position, each
            // trimmed; for "H:#:T1:#:49" TradingDay becomes "T1" and ExchangeID becomes (char)49,
            // which is '1'.
            for (int i = 1; i < fieldValues.Length; i++)
            {
                this.HandleLineField(i, fieldValues[i].Trim());
            }
            this.AssignMemberExchangeID();
        }

        //设置行情服务器要用到的市场编码
        public void AssignMemberExchangeID()
        {
            // TORA_TSTP_MKD_SHA and SHB give '1', the four SZ markets and Foreign give '2', BJMain
            // gives '4'; any other market, including SZHK and SHHK, leaves memberExchangeID
            // unchanged, which is '\0' on a fresh object.
            TTORATstpMarketIDType CustomerMarketIDType = (TTORATstpMarketIDType)this.MarketID;
            switch (CustomerMarketIDType)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHB:
                    //行情服务会员交易市场 1 上海  2 深圳  4 北京
                    this.memberExchangeID = '1';
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZB:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeB:
                    this.memberExchangeID = '2';
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_BJMain:
                    this.memberExchangeID = '4';
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                    this.memberExchangeID = '2';
                    break;
            }
        }

        /// <param name="id"></param>
        /// <param name="pValue"></param>
        private void HandleLineField(int id, string pValue)
        {
            try
            {
                // Positions map as 1 trading day, 2 exchange, 3 ETF code, 4 component code, 5
                // name, 6 volume, 7 replace status, 8 premium, 9 creation amount, 10 redemption
                // amount and 11 market; positions above 11 are ignored.
                switch (id)
                {
                    case 1:
                        this.TradingDay = pValue;
                        break;
                    case 2:
                        int exchangeId;
                        // Numeric fields use TryParse, so text that fails to parse stores 0, which
                        // for the char fields is '\0', instead of throwing.
                        Int32.TryParse(pValue, out exchangeId);
                        this.ExchangeID = (char)exchangeId;
                        break;
                    case 3:
                        this.ETFSecurityID = pValue;
                        break;
                    case 4:
                        this.SecurityID = pValue;
                        break;
                    case 5:
                        this.SecurityName = pValue;
                        break;
                    case 6:
                        int vol;
                        Int32.TryParse(pValue, out vol);
                        this.Volume = vol;
                        break;
                    case 7:
                        int ch;
                        Int32.TryParse(pValue, out ch);
                        this.ETFCurrenceReplaceStatus = (char)ch;
                        break;
                    case 8:
                        double premu;
                        double.TryParse(pValue, out premu);
                        this.Premium = premu;
                        break;
                    case 9:
                        double cre;
                        double.TryParse(pValue, out cre);
                        this.CreationReplaceAmount = cre;
                        break;
                    case 10:
                        double red;
                        double.TryParse(pValue, out red);
                        this.RedemptionReplaceAmount = red;
                        break;
                    case 11:
                        int mrtId;
                        Int32.TryParse(pValue, out mrtId);
                        this.MarketID = (char)mrtId;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Only the message is logged; the field keeps its previous value and the caller's
                // loop goes on with the next field.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.Message);
            }
        }


        /// <summary>
        /// 转换成CTORATstpETFBasketField结构体
        /// </summary>
        /// <returns></returns>
        public CTORATstpETFBasketField ToToraEtfBasketStruct()
        {
            // Writes back exactly the eleven fields the struct constructors read; position, gap,
            // direction and member exchange values on this object are not carried over.
            CTORATstpETFBasketField etfBasket = new CTORATstpETFBasketField()
            {
                TradingDay = this.TradingDay,//交易日
                ExchangeID = this.ExchangeID,//交易所代码
                ETFSecurityID = this.ETFSecurityID,//ETF代码
                SecurityID = this.SecurityID,//证券ID
                SecurityName = this.SecurityName,//证券名称
                Volume = this.Volume,//成分证券数量
                ETFCurrenceReplaceStatus = this.ETFCurrenceReplaceStatus,//现金替代标志
                Premium = this.Premium,//溢价比例
                CreationReplaceAmount = this.CreationReplaceAmount,//申购替代金额
                RedemptionReplaceAmount = this.RedemptionReplaceAmount,//赎回替代金额
                MarketID = this.MarketID//市场类型
            };

            return etfBasket;
        }

        public AppEtfBasketOrderMemberData ToBasketOrderMember(bool isMk)
        {
            //篮子委托数量 
            int basketVol = this.Volume;
            // With isMk the quantity comes from account state instead of the per-unit Volume: a
            // sell uses ETFMaxSellVolume, any other direction uses ETFGapVolume, so a buy with
            // ETFGapVolume 0 yields 0 and the line ends up deselected.
            if (isMk)
            {
                if (this.CurrentDirection == ApiToraDirectionType.atdt_Sell)
                {
                    basketVol = this.ETFMaxSellVolume;
                }
                else
                {
                    basketVol = this.ETFGapVolume;//ETF调整数量
                }
            }
            //交易所类型
            TTORATstpMarketIDType tmarkettype = (TTORATstpMarketIDType)this.MarketID;
            // SSE is the fallback for any market not listed below, and Foreign, SZHK and SHHK are
            // sent to SZSE, whereas AssignMemberExchangeID leaves SZHK and SHHK unmapped.
            TTORATstpExchangeIDType exDestype = TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
            switch (tmarkettype)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHB:
                    exDestype = TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZB:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeB:
                    exDestype = TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_BJMain:
                    exDestype = TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE;
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK:
                    exDestype = TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                default:
                    break;
            }
            bool netflag = true;
            if (this.ETFCurrenceReplaceStatus == '2' || this.ETFCurrenceReplaceStatus == '4')
            {
                //如果现金替换标志为2（必须现金替代，4，然禁止替代
                netflag = false;
            }
            // Both basketUnitVolume and BasketOrderVolume start at the chosen quantity, while
            // BasketMaxOrderVolume always takes ETFMaxSellVolume and BasketPostionVolume takes
            // ETFPurchaseableVolume whatever the direction; OrderPrice stays 0 until UpdateMarket
            // is called on the new line.
            AppEtfBasketOrderMemberData basketDetail = new AppEtfBasketOrderMemberData(structs.MonitorPriceType.BidPrice1)
            {
                SecurityID = this.SecurityID,
                SecurityName = this.SecurityName,
                cExchangeID = (char)exDestype,
                ExchangeID = DescriptionHelper.GetEnumFieldDescription(exDestype),
                basketUnitVolume = basketVol,
                BasketOrderVolume = basketVol,
                ETFCurrenceReplaceStatus = (TTORATstpETFCurrenceReplaceStatusType)this.ETFCurrenceReplaceStatus,
                IsSelected = netflag,
                basketDirectionType = this.CurrentDirection,
                BasketMaxOrderVolume = this.ETFMaxSellVolume,
                BasketPostionVolume = this.ETFPurchaseableVolume,
                AvailablePosition = this.AvailablePosition,
                FrozenPosition = this.FrozenPosition
            };
            // A zero or negative quantity overrides the replace-status choice, so such a line is
            // never preselected.
            if (basketDetail.BasketOrderVolume <= 0)
            {
                basketDetail.IsSelected = false;
            }
            return basketDetail;
        }

        /// <summary>
        /// 是否是国际市场
        /// </summary>
        /// <returns></returns>
        public bool IsForeignMarket()
        {
            // True only for Foreign, SZHK and SHHK; every other market code gives false.
            TTORATstpMarketIDType markType = (TTORATstpMarketIDType)this.MarketID;
            switch (markType)
            {
                //港股
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK:
                    return true;
                default:
                    break;
            }
            return false;
        }
    }
}
