/*
 * Holds grid-trade parameters in two shapes. BelsaRioTemplateRecordData is a bag of template
 * fields, and BelsaRioParmData backs the grid-trade screens. BelsaRioParmData is built from a
 * basket item, a BelsaRioParm, the stGridTrade, stMomGridTrade or stGridTrade2 API structs, or a
 * stored BelsaRioRecordData, and CreatBelsaRioRecordData turns it back into a record. Many values
 * have a display string that depends on BelsaRioType: Paidan rows show "/" for range, round and
 * trigger, while Noral rows show "/" for steps, interval and cancel type.
 */
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    //把界面上输入的数据封装到这里
    //再转换成stGridTrade，供api调用
    public class BelsaRioTemplateRecordData
    {
        // 网格交易模板ID
        public string szGridTempID;

        //交易所编号
        public char cExchangeID;

        // 标的证券代码
        public string szSecurityID;

        // 价格类型
        public char cPriceType;

        // 最新成交价
        public double dLastTradePrice;

        // 触发买入的上边界
        public double dPriceMax;

        // 触发卖出的下边界
        public double dPriceMin;

        // 触发买入过程中用于控制交易次数的用户持仓数目上限
        public int iMaxNetBuyVolume;

        // 触发卖出过程中用于控制交易次数的用户持仓数目上限
        public int iMaxNetSellVolume;

        // 触发买入过程中用于控制交易数量的当前累计净买数量
        public int iNetBuyVolume;

        // 触发卖出过程中用于控制交易数量的当前累计净卖数量
        public int iNetSellVolume;

        // 单次下单数量
        public int iVolume;

        // 触发买入的偏离值上边界 
        // 按比例: 可以为正数或0,值=0表示前一笔买单成交点数值
        // 按浮动: 可以为正数或0,值=0表示前一笔买单成交价格
        public double dUpperRange = 0;

        // 触发买入的偏离值下边界
        // 按比例: 值=0表示前一笔卖单成交点数值
        // 按浮动: 值=0表示前一笔卖单成交价格
        public double dLowerRange = 0;
        
        // 策略模板的开始使用时间
        public string szStartDate;

        // 策略模板的截止使用时间
        public string szEndDate;

        // 大额保护:服务端是否校验大额保护
        // S: 遵循原始融通律, R: 放宽融通律
        public char cVIPType;

        public string szNode;
    }

    //把界面网格交易相关的信息都放到这里来
    public class BelsaRioParmData
    {
        public BelsaRioParmData()
        {
        }
        public BelsaRioParmData(GBasketItemData basketData) 
        {
            // Only security, exchange, volume and name come from the basket. The exchange passes
            // through EnumTranslateHelper under "ToraExchangeId", and everything else keeps its
            // defaults, such as cPriceType 'a' and PriceTick 0.01.
            this.szSecurityID = basketData.StockID;
            this.cExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", basketData.ExchangeID);
            this.iVolume = basketData.Volume;
            this.szSecurityName = basketData.SecurityName;
        }
        /// <summary>
        /// 网格段
        /// </summary>
        public BelsaRioParmData(BelsaRioParm trade)
        {
            // BelsaRioParm's iNetBuyVolume and iNetSellVolume fill the maximum-volume fields here.
            // Security, exchange, dates, id and BelsaRioType are not set.
            this.cPriceType = trade.cPriceType;
            this.dBasePrice = trade.dBasePrice;
            this.dPriceMax = trade.dPriceMax;
            this.dPriceMin = trade.dPriceMin;
            this.iMaxNetBuyVolume = trade.iNetBuyVolume;
            this.iMaxNetSellVolume = trade.iNetSellVolume;
            this.iVolume = trade.iVolume;
            this.dUpperRange = trade.dUpperRange;
            this.dLowerRange = trade.dLowerRange;
        }
        public BelsaRioParmData(structs.stGridTrade trade)
        {
            // Marks the row Noral and takes its id from szCondOrderID.
            this.BelsaRioType = BelsaRioType.Noral;
            this.cPriceType = trade.cPriceType;
            this.dBasePrice = trade.dBasePrice;
            this.dPriceMax = trade.dPriceMax;
            this.dPriceMin = trade.dPriceMin;
            this.iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            this.iMaxNetSellVolume = trade.iMaxNetSellVolume;
            this.iNetBuyVolume = trade.iNetBuyVolume;
            this.iNetSellVolume = trade.iNetSellVolume;
            this.iVolume = trade.iVolume;
            this.dUpperRange = trade.dUpperRange;
            this.dLowerRange = trade.dLowerRange;
            this.iMaxRound = trade.iMaxRound;
            this.szStartDate = trade.szStartDate;
            this.szEndDate = trade.szEndDate;
            this.szGridTradeID = trade.szCondOrderID;
            this.cTriggerType = trade.cTriggerType;
            this.cCreditType = trade.cCreditType;
            this.szSecurityID = trade.szSecurityID;
            this.cExchangeID = trade.cExchangeID;
            this.dLastTradePrice = trade.dLastTradePrice;
        }
        public BelsaRioParmData(structs.stMomGridTrade trade)
        {
            // Same copy as for stGridTrade, except the id comes from szGridTradeID and the
            // exchange arrives as text.
            this.BelsaRioType = BelsaRioType.Noral;
            this.cPriceType = trade.cPriceType;
            this.dBasePrice = trade.dBasePrice;
            this.dPriceMax = trade.dPriceMax;
            this.dPriceMin = trade.dPriceMin;
            this.iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            this.iMaxNetSellVolume = trade.iMaxNetSellVolume;
            this.iNetBuyVolume = trade.iNetBuyVolume;
            this.iNetSellVolume = trade.iNetSellVolume;
            this.iVolume = trade.iVolume;
            this.dUpperRange = trade.dUpperRange;
            this.dLowerRange = trade.dLowerRange;
            this.iMaxRound = trade.iMaxRound;
            this.szStartDate = trade.szStartDate;
            this.szEndDate = trade.szEndDate;
            this.szGridTradeID = trade.szGridTradeID;
            this.cTriggerType = trade.cTriggerType;
            this.cCreditType = trade.cCreditType;
            this.szSecurityID = trade.szSecurityID;
            this.dLastTradePrice = trade.dLastTradePrice;
            // "SH" maps to '1', "SZ" to '2' and "BJ" to '4'. Any other text leaves cExchangeID at
            // '\0', which SysCode-style lookups elsewhere would treat as neither '2' nor '4'.
            switch (trade.szExchangeID)
            {
                case "SH":
                    this.cExchangeID = '1';
                    break;
                case "SZ":
                    this.cExchangeID = '2';
                    break;
                case "BJ":
                    this.cExchangeID = '4';
                    break;

            }
            

        }

        /// <summary>
        /// 报单网格段
        /// </summary>
        public BelsaRioParmData(structs.stGridTrade2 trade)
        {
            // Marks the row Paidan and additionally copies steps, interval and cancel type, the
            // only columns a Paidan row displays.
            this.BelsaRioType = BelsaRioType.Paidan;
            this.cPriceType = trade.cPriceType;
            this.dBasePrice = trade.dBasePrice;
            this.dPriceMax = trade.dPriceMax;
            this.dPriceMin = trade.dPriceMin;
            this.iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            this.iMaxNetSellVolume = trade.iMaxNetSellVolume;
            this.iNetBuyVolume = trade.iNetBuyVolume;
            this.iNetSellVolume = trade.iNetSellVolume;
            this.iVolume = trade.iVolume;
            this.dUpperRange = trade.dUpperRange;
            this.dLowerRange = trade.dLowerRange;
            this.iMaxRound = trade.iMaxRound;
            this.szStartDate = trade.szStartDate;
            this.szEndDate = trade.szEndDate;
            this.szGridTradeID = trade.szCondOrderID;
            this.cTriggerType = trade.cTriggerType;
            this.cCreditType = trade.cCreditType;
            this.iSteps = trade.iSteps;
            this.dInterval = trade.dInterval;
            this.cCancelType = trade.cCancelType;
            this.szSecurityID = trade.szSecurityID;
            this.cExchangeID = trade.cExchangeID;
            this.dLastTradePrice = trade.dLastTradePrice;
        }
        public BelsaRioParmData(BelsaRioRecordData trade)
        {
            this.cPriceType = trade.cPriceType;
            this.dBasePrice = trade.dBasePrice;
            this.dPriceMax = trade.dPriceMax;
            this.dPriceMin = trade.dPriceMin;
            this.iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            this.iMaxNetSellVolume = trade.iMaxNetSellVolume;
            this.iNetBuyVolume = trade.iNetBuyVolume;
            this.iNetSellVolume = trade.iNetSellVolume;
            this.iVolume = trade.iVolume;
            this.cPriceType = trade.cPriceType;
            this.dUpperRange = trade.dUpperRange;
            this.dLowerRange = trade.dLowerRange;
            //由比例百分比转换成正常比例
            if (this.cPriceType == 'a')
            {
                // For example, a stored dUpperRange of 0.02 becomes 2 in this object.
                this.dUpperRange = trade.dUpperRange * 100;
                this.dLowerRange = trade.dLowerRange * 100;
            }
            this.iMaxRound = trade.iMaxRound;
            this.szStartDate = trade.szStartDate;
            this.szEndDate = trade.szEndDate;
            this.szGridTradeID = trade.szGridTradeID;
            this.cTriggerType = trade.cTriggerType;
            this.cCreditType = trade.cCreditType;
            this.szSecurityID = trade.szSecurityID;
            this.cExchangeID = trade.cExchangeID;
            this.dLastTradePrice = trade.dLastTradePrice;
            this.PriceTick = trade.PriceTick;
        }
        /// <summary>
        /// cExchangeEn is the exchange char cast to ToraExchangeType, and cVIPType is fixed at 'S'.
        /// Current net volumes, security name and user id are not copied into the record.
        /// </summary>
        public BelsaRioRecordData CreatBelsaRioRecordData()
        {
            BelsaRioRecordData r = new BelsaRioRecordData();
            r.cExchangeID = this.cExchangeID;
            r.szSecurityID = this.szSecurityID;
            r.cExchangeEn = (ToraExchangeType)this.cExchangeID;
            r.cPriceType = this.cPriceType;
            r.dBasePrice = this.dBasePrice;
            r.dPriceMax = this.dPriceMax;
            r.dPriceMin = this.dPriceMin;
            r.iMaxNetBuyVolume = this.iMaxNetBuyVolume;
            r.iMaxNetSellVolume = this.iMaxNetSellVolume;
            r.iVolume = this.iVolume;
            r.dUpperRange = this.dUpperRange;
            r.dLowerRange = this.dLowerRange;
            r.iMaxRound = this.iMaxRound;
            r.szStartDate = this.szStartDate;
            r.szEndDate = this.szEndDate;
            r.cTriggerType = this.cTriggerType;
            r.cCreditType = this.cCreditType;
            r.szGridTradeID = this.szGridTradeID;
            r.PriceTick = this.PriceTick;
            r.BelsaRioType = this.BelsaRioType;
            r.cVIPType = 'S';
            r.iSteps = this.iSteps;
            r.dInterval = this.dInterval;
            r.cCancelType = this.cCancelType;
            r.dLastTradePrice = this.dLastTradePrice;
            r.szInvestorID = this.szInvestorID;
            r.szShareholderID = this.szShareholderID;
            return r;
        }

        //子控件页面
        public BelsaRioStatus status;
        public char cExchangeID {
            get;
            set;
        }
        public string ExchangeId {
            get {
                // Casts the exchange char to TTORATstpExchangeIDType and returns that member's
                // description text. PrmKey joins it to the security id with a dot.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.cExchangeID);
            }
        }
        public string PrmKey {
            get {
                return this.szSecurityID + "." + this.ExchangeId;
            }
        }
        public BelsaRioType BelsaRioType {
            get;
            set;
        }
        public string szSecurityID
        {
            get;
            set;
        }
        public string szSecurityName {
            get;
            set;
        }
        public double dLastTradePrice {
            get;
            set;
        }
        
        public double dBasePrice {
            get;
            set;
        }
        public string dBasePriceStr {
            get {
                // A zero base price shows "最新价". Otherwise a non-zero dLastTradePrice takes
                // precedence: base 10.5 with last 10.8 shows "10.8", and base 10.5 with last 0
                // shows "10.5".
                if(this.dBasePrice == 0)
                {
                    return "最新价";
                }
                else
                {
                    if(this.dLastTradePrice != 0)
                    {
                        return this.dLastTradePrice.ToString();
                    }
                    else
                        return this.dBasePrice.ToString();
                }
            
            }
        }
        public double dPriceMax {
            get;
            set;
        }
        public double dPriceMin {
            get;
            set;
        }
        public int iMaxNetBuyVolume {
            get;
            set;
        }
        public int iMaxNetSellVolume {
            get;
            set;
        }
        public int iNetBuyVolume {
            get;
            set;
        }
        public int iNetSellVolume {
            get;
            set;
        }

        public int iVolume {
            get;
            set;
        }

        /// <summary>
        /// 'a' means ranges in percent; any other value means ranges in ticks, as RangeType and the
        /// range strings read it.
        /// </summary>
        public char cPriceType = 'a';
        public string RangeType {
            get
            {
                return this.cPriceType == 'a' ? "按比例(%)" : "按浮动(Tick)";
            }
        }
        public double PriceTick = 0.01;
        public double dUpperRange {
            get;
            set;
        }
        public string dUppperRangeStr {
            get {
                if (this.BelsaRioType == BelsaRioType.Paidan)
                {
                    return "/";
                }
                else if (this.cPriceType == 'b' && this.PriceTick != 0)
                {
                    // In tick mode the range is divided by PriceTick to count ticks, so 0.75 with
                    // PriceTick 0.25 shows ">=3Tick". Ratio mode, or a PriceTick of 0, shows the
                    // range times 100, so 0.5 shows ">=50%".
                    var a = (this.dUpperRange / this.PriceTick);
                    return $">={a}Tick";
                }
                else
                    return $">={dUpperRange * 100}%";
            }
        }
        public double dLowerRange {
            get;
            set;
        }
        public string dLowerRangeStr {
            get {
                if (this.BelsaRioType == BelsaRioType.Paidan)
            {
                    return "/";
            }
                else if (this.cPriceType == 'b' && this.PriceTick != 0)
                {
                    // Same rule as the upper range, with "<=" in place of ">=".
                    var a = (this.dLowerRange / this.PriceTick);
                    return $"<={a}Tick";
                }
                else
                    return $"<={dLowerRange * 100}%";
            }
        }
        public int iMaxRound {
            get;
            set;
        } = 0;
        public string IMaxRoud {
            get {

                if(this.BelsaRioType == BelsaRioType.Paidan)
                {
                    return "/";
                }
                else if(this.iMaxRound == 0)
                {
                    return "无限制";
                }
                else
                {
                    return this.iMaxRound.ToString();
                }

            }
        }
        public int iSteps {
            get;
            set;
        } = 2;
        public string SSteps {
            get {
                if (this.BelsaRioType == BelsaRioType.Noral)
                {
                    return "/";
                }
                else
                {
                    return this.iSteps.ToString();
                }
            }
        }
        public double dInterval {
            get;
            set;
        } = 0.01;
        public int IInterval {
            get;
            set;
        } = 0;
        public string SInterval {
            get {
                if (this.BelsaRioType == BelsaRioType.Noral)
                {
                    return "/";
                }
                else
                {
                    return this.dInterval.ToString();
                }
            }
        }
        public char cCancelType {
            get;
            set;
        } = 'a';
        public string SCancelType {
            get {
                if (this.BelsaRioType == BelsaRioType.Noral)
                {
                    return "/";
                }
                else
                {
                    // 'a' shows "撤销"; any other value shows "不撤销".
                    return this.cCancelType == 'a' ? "撤销" : "不撤销";
                }
            }
        }
        public string SCancelTypeUser {
            get;
            set;
        }
        public string szStartDate {
            get;
            set;
        }
        public string szEndDate {
            get;
            set;
        }
        public string szGridTradeID {
            get;
            set;
        }
        public char cTriggerType {
            get;
            set;
        }
        public string cTriggerTypeStrUser {
            get;
            set;
        } = DescriptionHelper.GetEnumFieldDescription(BelsaRioTriggerType.Trade);
        public string cTriggerTypeStr {
            get {
                if(this.BelsaRioType == BelsaRioType.Paidan)
                {
                    return "/";
                }
                else
                    return DescriptionHelper.GetEnumFieldDescription((BelsaRioTriggerType)this.cTriggerType);
            }
        }
        public char cCreditType {
            get;
            set;
        }
        public string szInvestorID {
            get;
            set; }
        public string szShareholderID {
            get;
            set; }
        public string szUserID {
            get;
            set; }
    }
}
