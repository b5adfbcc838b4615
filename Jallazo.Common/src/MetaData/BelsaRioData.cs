/*
 * Turns grid conditional-order records received as stGridTrade, stGridTrade2 or stMomGridTrade
 * into BelsaRioRecordData rows for display and editing, and turns edited rows back into
 * stGridTrade or stGridTrade2 for sending. Each struct constructor copies the record's fields,
 * settles empty start and end times, and stores one BelsaRioParmData built from the same struct.
 * PriceTick is shared state: SetPriceTick writes it to the record and to the first ParmData entry,
 * and until it is set the range texts show percentages even for tick-priced orders.
 * BelsaRioSumData holds per-security buy and sell totals and works out the direction, volume and
 * price for a one-click close.
 */
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using static Jallazo.Common.Utility.DescriptionHelper;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One grid or follow-on conditional order as shown in the client, built from a stGridTrade,
    /// stGridTrade2 or stMomGridTrade record. ParmData holds the order's editable parameters as a
    /// single BelsaRioParmData.
    /// </summary>
    public class BelsaRioRecordData
    {
        public string PrmKey
        {
            get
            {
                return szGridTradeID;
            }
        }

        /// <summary>
        /// Joins ServerId and the grid ID with an underscore. For szNode "N3|x" and ID "A1" this
        /// gives "N3_A1". A null szNode concatenates as empty, giving "_A1".
        /// </summary>
        public string NodeKey
        {
            get
            {
                return ServerId + "_" + szGridTradeID;
            }
        }
        public string szGridTradeID { get; set; }
        public BelsaRioType BelsaRioType { get; set; }

        public string BelsaRioTypeStr
        {
            get
            {
                return BelsaRioType.GetEnumFieldDescription();
            }
        }
  
        public char cExchangeID { get; set; }
        /// <summary>
        /// A plain field, not a property. The struct constructors, the factory methods and Clone
        /// fill it by casting cExchangeID. The default constructor leaves it at its default, so
        /// ExchangeIdStr only matches cExchangeID after one of those paths has run.
        /// </summary>
        public ToraExchangeType cExchangeEn;

        public string ExchangeIdStr
        {
            get
            {
                return cExchangeEn.GetEnumFieldDescription();
            }
        }
        public string szSecurityID { get; set; }
        public string szSecurityName { get; set; }
        /// <summary>
        /// Appends the market suffix chosen by cExchangeID. For example '2' with "000001" gives
        /// "000001.SZ". Any other character, including the default '\0', returns the bare security
        /// ID.
        /// </summary>
        public string SysCode
        {
            get
            {
                if (cExchangeID == '1') return szSecurityID + ".SH";
                else if (cExchangeID == '2') return szSecurityID + ".SZ";
                else if (cExchangeID == '4') return szSecurityID + ".BJ";
                else if (cExchangeID == '3') return szSecurityID + ".HK";
                else return szSecurityID;
            }
        }
        
        public double dLastTradePrice { get; set; }
        public char cPriceType;
        public double dBasePrice { get; set; }
        /// <summary>
        /// A base price of exactly 0 shows a fixed text label instead of a number. Any other value,
        /// however small, is printed as it is.
        /// </summary>
        public string dBasePriceStr {
            get
            {
                if (dBasePrice == 0)
                {
                    return "最新价";
                }
                else
                {
                    return dBasePrice.ToString();
                }
            }
        }
        
        public double dPriceMax { get; set; }
        public double dPriceMin { get; set; }
        public int iMaxNetBuyVolume { get; set; }
        public int iMaxNetSellVolume { get; set; }
        public int iNetBuyVolume { get; set; }
        public int iNetSellVolume { get; set; }
        public int iVolume { get; set; }
        public double dUpperRange { get; set; }
        /// <summary>
        /// With cPriceType 'b' and a nonzero PriceTick, the range is shown as a tick count:
        /// dUpperRange 0.02 with PriceTick 0.01 gives "&gt;=2Tick". Otherwise it is shown as a
        /// percentage: 0.5 gives "&gt;=50%". A 'b' order whose PriceTick is still 0 falls through
        /// to the percentage form.
        /// </summary>
        public string dUppperRangeStr
        {
            get
            {
                if (cPriceType == 'b' && PriceTick!=0)//按basisPoint运算
                {
                    double double_bp=dUpperRange / PriceTick;
                    return String.Format(">={0}Tick", double_bp);
                }
                else  return String.Format(">={0}%", dUpperRange * 100);
            }
        }
        public double dLowerRange { get; set; }
        /// <summary>
        /// Lower-bound counterpart of dUppperRangeStr, using "&lt;=" and the same tick-or-percent
        /// choice.
        /// </summary>
        public string dLowerRangeStr
        {
            get
            {
                if (cPriceType == 'b' && PriceTick != 0)//按basisPoint运算
                {
                    double double_bp=dLowerRange / PriceTick;
                    return String.Format("<={0}Tick", double_bp);
                }
                else
                    return String.Format("<={0}%", dLowerRange * 100);
            }
        }
        public int iMaxRound { get; set; }
        /// <summary>
        /// A round limit of 0 shows a fixed text label; any other value is printed as a number.
        /// </summary>
        public string IMaxRoud
        {
            get
            {
                if (iMaxRound == 0)
                {
                    return "无限制";
                }
                else
                {
                    return iMaxRound.ToString();
                }
            }
        }
        public string szStartDate { get; set; } 
        public string szEndDate { get; set; }
        public char cVIPType;
        public char cStatus;
        /// <summary>
        /// The char is cast straight to the enum, which uses its character code. The BelsaRioStatus
        /// values must therefore equal the status characters' codes for a description to be found.
        /// </summary>
        public string cStatusStr
        {
            get
            {
                return ((BelsaRioStatus)cStatus).GetEnumFieldDescription();
            }
        }
        public int iRound { get; set; }
        public int iBuySend { get; set; }
        public int iSellSend { get; set; }
        public int iBuyTrade { get; set; }
        public int iSellTrade { get; set; }
        public string szInvestorID { get; set; }
        public string szUserID { get; set; }
        public string szAccountID { get; set; }
        public string szInfo { get; set; }
        public int iInfo { get; set; }
        public string szNode { get; set; }
        public string szTimevalidity { get; set; }
        public char cTriggerType { get; set; }
        public char cCreditType { get; set; }
        public int iSteps;
        public double dInterval;
        public char cCancelType;
        public string szShareholderID { get; set; }

        public string ErroMsg { get; set; }
        public string RunMsg { get; set; }


        /// <summary>
        /// Starts empty. Each struct constructor clears it and adds exactly one entry. The default
        /// constructor, the two Create methods and Clone leave it empty, so code reading
        /// ParmData[0] needs one of the struct constructors to have run.
        /// </summary>
        public List<BelsaRioParmData> ParmData { get; set; } = new List<BelsaRioParmData>();


        /// <summary>
        /// Stays 0 until SetPriceTick runs. While it is 0, the range texts use the percentage form.
        /// </summary>
        public double PriceTick=0;


        /// <summary>
        /// Returns the text before the first '|' in szNode, so "N3|abc" gives "N3". Without a '|',
        /// szNode is returned unchanged, including null.
        /// </summary>
        public string ServerId
        {
            get
            {
                if (szNode != null && szNode.Contains("|"))
                {
                   return szNode.Split('|')[0];
                }
                else return szNode;
            }
        }
        /// <summary>
        /// Cache for BelsaRioInsertTime. The value -1 means either not parsed yet or not parseable.
        /// </summary>
        public double belsaRioInsertTime = -1;
        /// <summary>
        /// Parses PrmKey as a number only when it is exactly 15 characters long. Because -1 is both
        /// the failure value and the "not cached" marker, an ID that fails is parsed again on every
        /// read, while a successful parse is cached from then on.
        /// </summary>
        public double BelsaRioInsertTime
        {
            get
            {
                if (belsaRioInsertTime != -1)
                {
                    return belsaRioInsertTime;
                }
                else
                {
                    if (!string.IsNullOrEmpty(PrmKey)  && PrmKey.Length == 15)
                    {
                        // On failure, TryParse writes 0 into the out field, so -1 has to be
                        // restored explicitly.
                        if( !Double.TryParse(PrmKey, out belsaRioInsertTime)) 
                            belsaRioInsertTime = -1;
                        return belsaRioInsertTime;
                    }
                    else
                    {
                        belsaRioInsertTime = -1;
                        return belsaRioInsertTime;
                    }
                }
            }
        }

        /// <summary>
        /// The struct constructors fill this from szInfo. CreatestGridTrade and CreatestGridTrade2
        /// send it back as szInfo, so editing it changes what goes out in szInfo.
        /// </summary>
        public string SZBasketName { get; set; }
        /// <summary>
        /// "/" is the placeholder for a missing time. The struct constructors also turn empty times
        /// into "/".
        /// </summary>
        public string szStartTime { get; set; } = "/";
        public string szEndTime { get; set; } = "/";

        /// <summary>
        /// Defaults to selected. Only the stGridTrade2 constructor clears it, for status 'E'.
        /// </summary>
        public bool IsSecected { get; set; } = true;

        public int SeqId = 0;


        public BelsaRioRecordData()
        {
        }

       
        /// <summary>
        /// Takes the grid ID, type, exchange, security and account fields from this record and the
        /// order parameters from data. Status, sent and traded counters, net volumes, times,
        /// SZBasketName, PriceTick and ParmData stay at their defaults.
        /// </summary>
        public BelsaRioRecordData CreateBelsaRioRecordData(BelsaRioParmData data)
        {
            BelsaRioRecordData ret = new BelsaRioRecordData();
            ret.BelsaRioType=this.BelsaRioType;
            ret.szGridTradeID = szGridTradeID;
            ret.cExchangeID = cExchangeID;
            ret.szSecurityID = szSecurityID; 
            // cExchangeEn is derived from the copied cExchangeID rather than taken from this
            // record's field.
            ret.cExchangeEn=(ToraExchangeType)cExchangeID;
            ret.cPriceType=data.cPriceType;
            ret.dBasePrice=data.dBasePrice; 
            ret.dPriceMax = data.dPriceMax; 
            ret.dPriceMin = data.dPriceMin; ;
            ret.iMaxNetBuyVolume = data.iMaxNetBuyVolume;
            ret.iMaxNetSellVolume = data.iMaxNetSellVolume; ;
            ret.iVolume = data.iVolume;
            ret.dUpperRange = data.dUpperRange;
            ret.dLowerRange = data.dLowerRange;
            ret.iMaxRound = data.iMaxRound;
            ret.szStartDate = data.szStartDate;
            ret.szEndDate = data.szEndDate;
            ret.cVIPType =cVIPType;
            ret.iRound = iRound;
            ret.szInvestorID = szInvestorID;
            ret.szUserID = szUserID;
            ret.szAccountID = szAccountID;
            ret.szInfo = szInfo;
            ret.iInfo = iInfo;
            ret.szNode = szNode;
            ret.cTriggerType = data.cTriggerType;
            ret.cCreditType = data.cCreditType;
            ret.iSteps = data.iSteps;
            ret.dInterval = data.dInterval;
            ret.cCancelType = data.cCancelType;
            ret.szShareholderID = data.szShareholderID;
            ret.dLastTradePrice = data.dLastTradePrice;
            return ret;
        }


        /// <summary>
        /// Differs from CreateBelsaRioRecordData in that the grid ID comes from data and
        /// BelsaRioType, iSteps, dInterval and cCancelType are not set. The order type stays at its
        /// default.
        /// </summary>
        public BelsaRioRecordData CreateAllBelsaRioRecordData(BelsaRioParmData data)
        {
            BelsaRioRecordData ret = new BelsaRioRecordData();
            // The grid ID is taken from data here, unlike CreateBelsaRioRecordData, which keeps
            // this record's ID.
            ret.szGridTradeID = data.szGridTradeID;
            ret.cExchangeID = cExchangeID;
            ret.szSecurityID = szSecurityID;
            ret.cExchangeEn = (ToraExchangeType)cExchangeID;
            ret.cPriceType = data.cPriceType;
            ret.dBasePrice = data.dBasePrice;
            ret.dPriceMax = data.dPriceMax;
            ret.dPriceMin = data.dPriceMin; ;
            ret.iMaxNetBuyVolume = data.iMaxNetBuyVolume;
            ret.iMaxNetSellVolume = data.iMaxNetSellVolume; ;
            ret.iVolume = data.iVolume;
            ret.dUpperRange = data.dUpperRange;
            ret.dLowerRange = data.dLowerRange;
            ret.iMaxRound = data.iMaxRound;
            ret.szStartDate = data.szStartDate;
            ret.szEndDate = data.szEndDate;
            ret.cVIPType = cVIPType;
            ret.iRound = iRound;
            ret.szInvestorID = szInvestorID;
            ret.szUserID = szUserID;
            ret.szAccountID = szAccountID;
            ret.szInfo = szInfo;
            ret.iInfo = iInfo;
            ret.szNode = szNode;
            ret.cTriggerType = data.cTriggerType;
            ret.cCreditType = data.cCreditType;
            ret.szShareholderID = data.szShareholderID;
            ret.dLastTradePrice = data.dLastTradePrice;
            return ret;
        }


        /// <summary>
        /// A shallow field copy for editing. Status, trade counters, times, ParmData, PriceTick,
        /// iSteps, dInterval, cCancelType and BelsaRioType are not copied.
        /// </summary>
        public BelsaRioRecordData Clone()
        {
            BelsaRioRecordData ret = new BelsaRioRecordData();
            ret.szGridTradeID = szGridTradeID;
            ret.cExchangeID = cExchangeID;
            ret.szSecurityID = szSecurityID;
            // Recomputed from cExchangeID rather than copied, so the clone's enum always agrees
            // with its exchange character.
            ret.cExchangeEn = (ToraExchangeType)cExchangeID;
            ret.cPriceType = cPriceType;
            ret.dBasePrice = dBasePrice;
            ret.dPriceMax = dPriceMax;
            ret.dPriceMin = dPriceMin; ;
            ret.iMaxNetBuyVolume = iMaxNetBuyVolume;
            ret.iMaxNetSellVolume = iMaxNetSellVolume; ;
            ret.iVolume = iVolume;
            ret.dUpperRange = dUpperRange;
            ret.dLowerRange = dLowerRange;
            ret.iMaxRound = iMaxRound;
            ret.szStartDate = szStartDate;
            ret.szEndDate = szEndDate;
            ret.cVIPType = cVIPType;
            ret.iRound = iRound;
            ret.szInvestorID = szInvestorID;
            ret.szUserID = szUserID;
            ret.szAccountID = szAccountID;
            ret.szInfo = szInfo;
            ret.iInfo = iInfo;
            ret.szNode = szNode;
            ret.cTriggerType = cTriggerType;
            ret.cCreditType = cCreditType;
            ret.szShareholderID = szShareholderID;
            ret.SZBasketName = SZBasketName;
            ret.dLastTradePrice = dLastTradePrice;
            return ret;
        }


        /// <summary>
        /// Marks the record as BelsaRioType.Noral. szInfo is copied twice, once as szInfo and once
        /// as SZBasketName. iSteps, dInterval and cCancelType stay at 0 because this struct path
        /// does not set them.
        /// </summary>
        public BelsaRioRecordData(stGridTrade trade)
        {
            szGridTradeID = trade.szCondOrderID;
            cExchangeID = trade.cExchangeID;
            szSecurityID = trade.szSecurityID;
            BelsaRioType = BelsaRioType.Noral;
            cExchangeEn = (ToraExchangeType)cExchangeID;
            cPriceType = trade.cPriceType;
            dLastTradePrice = trade.dLastTradePrice;
            dBasePrice = trade.dBasePrice;
            dPriceMax = trade.dPriceMax;
            dPriceMin = trade.dPriceMin;
            iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            iMaxNetSellVolume = trade.iMaxNetSellVolume;
            iNetBuyVolume = trade.iNetBuyVolume;
            iNetSellVolume = trade.iNetSellVolume;
            iVolume = trade.iVolume;
            dUpperRange = trade.dUpperRange;
            dLowerRange = trade.dLowerRange;
            iMaxRound = trade.iMaxRound;
            szStartDate = trade.szStartDate;
            szEndDate = trade.szEndDate;
            szStartTime = trade.szStartTime ;
            szEndTime =  trade.szEndTime ;
            cVIPType = trade.cVIPType;
            cStatus = trade.cStatus;
            iRound = trade.iRound;
            iBuySend = trade.iBuySend;
            iSellSend = trade.iSellSend;
            iBuyTrade = trade.iBuyTrade;
            iSellTrade = trade.iSellTrade;
           szInvestorID=trade.szInvestorID;
            szUserID = trade.szUserID;
            szAccountID = trade.szAccountID;
            szInfo = trade.szInfo;
            iInfo = trade.iInfo;
            szNode = trade.szNode;
            cTriggerType = trade.cTriggerType;
            cCreditType = trade.cCreditType;
            szShareholderID = trade.szShareholderID;
            SZBasketName = trade.szInfo;

            //根据CStatus是否为已取消重置开始时间为截至时间
            if (cStatus == 'E')
            {
                // For status 'E', a missing start time takes the end time. With start "" and end
                // "14:30:00", both end up "14:30:00". This must run before the "/" defaults below;
                // otherwise the start time would already be "/" and no longer empty.
                if (!String.IsNullOrEmpty(szEndTime) && String.IsNullOrEmpty(szStartTime))
                {
                    szStartTime = szEndTime;
                }
            }

            // Any time still empty at this point becomes "/". For example, start "" and end ""
            // both become "/".
            if (String.IsNullOrEmpty(szStartTime))
            {
                szStartTime =  "/";
            }
            if (String.IsNullOrEmpty(szEndTime))
            {
                szEndTime = "/";
            }


            ParmData.Clear();
            // The parameter snapshot is built from the same struct, so it starts with the same
            // values as the record fields.
            BelsaRioParmData data = new BelsaRioParmData(trade);
            ParmData.Add(data);
        }


        /// <summary>
        /// Marks the record as BelsaRioType.Paidan. Unlike the other two struct paths, this one
        /// also copies iSteps, dInterval and cCancelType.
        /// </summary>
        public BelsaRioRecordData(stGridTrade2 trade)
        {
            szGridTradeID = trade.szCondOrderID;
            cExchangeID = trade.cExchangeID;
            szSecurityID = trade.szSecurityID;
            BelsaRioType=BelsaRioType.Paidan;
            cExchangeEn = (ToraExchangeType)cExchangeID;
            cPriceType = trade.cPriceType;
            dLastTradePrice = trade.dLastTradePrice;
            dBasePrice = trade.dBasePrice;
            dPriceMax = trade.dPriceMax;
            dPriceMin = trade.dPriceMin;
            iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            iMaxNetSellVolume = trade.iMaxNetSellVolume;
            iNetBuyVolume = trade.iNetBuyVolume;
            iNetSellVolume = trade.iNetSellVolume;
            iVolume = trade.iVolume;
            dUpperRange = trade.dUpperRange;
            dLowerRange = trade.dLowerRange;
            iMaxRound = trade.iMaxRound;
            szStartDate = trade.szStartDate;
            szEndDate = trade.szEndDate;
            szStartTime = trade.szStartTime;
            szEndTime = trade.szEndTime ;
            cVIPType = trade.cVIPType;
            cStatus = trade.cStatus;
            iRound = trade.iRound;
            iBuySend = trade.iBuySend;
            iSellSend = trade.iSellSend;
            iBuyTrade = trade.iBuyTrade;
            iSellTrade = trade.iSellTrade;
            szInvestorID = trade.szInvestorID;
            szUserID = trade.szUserID;
            szAccountID = trade.szAccountID;
            szInfo = trade.szInfo;
            iInfo = trade.iInfo;
            szNode = trade.szNode;
            cTriggerType = trade.cTriggerType;
            cCreditType = trade.cCreditType;
           iSteps = trade.iSteps;
            dInterval = trade.dInterval;
            cCancelType = trade.cCancelType;
            szShareholderID = trade.szShareholderID;


            //根据CStatus是否为已取消重置开始时间为截至时间
            if (cStatus == 'E')
            {
                // Records in status 'E' start unselected on this path only.
                IsSecected = false;
                if (!String.IsNullOrEmpty(szEndTime) && String.IsNullOrEmpty(szStartTime))
                {
                    szStartTime = szEndTime;
                } 
            }
            if (String.IsNullOrEmpty(szStartTime))
            {
                szStartTime = "/";
            }
            if (String.IsNullOrEmpty(szEndTime))
            {
                szEndTime = "/";
            }


            SZBasketName = trade.szInfo;
            ParmData.Clear();
            BelsaRioParmData data = new BelsaRioParmData(trade);
            ParmData.Add(data);
        }


        /// <summary>
        /// The exchange arrives as text and is mapped to the same characters the other paths use.
        /// Any code other than SH, SZ or BJ leaves cExchangeID at '\0', so SysCode returns the bare
        /// security ID. szInvestorID, szUserID, szAccountID, szShareholderID, iSteps, dInterval and
        /// cCancelType are not set here and stay null or 0.
        /// </summary>
        public BelsaRioRecordData(stMomGridTrade trade)
        {
            szGridTradeID = trade.szGridTradeID;
            switch (trade.szExchangeID)
            {
                case "SH":
                    cExchangeID = '1';
                    break;
                case "SZ":
                    cExchangeID = '2';
                    break;
                case "BJ":
                    cExchangeID = '4';
                    break;
            }
            szSecurityID = trade.szSecurityID;
            BelsaRioType = BelsaRioType.Noral;
            cExchangeEn = (ToraExchangeType)cExchangeID;
            cPriceType = trade.cPriceType;
            dLastTradePrice = trade.dLastTradePrice;
            dBasePrice = trade.dBasePrice;
            dPriceMax = trade.dPriceMax;
            dPriceMin = trade.dPriceMin;
            iMaxNetBuyVolume = trade.iMaxNetBuyVolume;
            iMaxNetSellVolume = trade.iMaxNetSellVolume;
            iNetBuyVolume = trade.iNetBuyVolume;
            iNetSellVolume = trade.iNetSellVolume;
            iVolume = trade.iVolume;
            dUpperRange = trade.dUpperRange;
            dLowerRange = trade.dLowerRange;
            iMaxRound = trade.iMaxRound;
            szStartDate = trade.szStartDate;
            szEndDate = trade.szEndDate;
            szStartTime = trade.szStartTime;
            szEndTime =   trade.szEndTime ;
            cVIPType = trade.cVIPType;
            cStatus = trade.cStatus;
            iRound = trade.iRound;
            iBuySend = trade.iBuySend;
            iSellSend = trade.iSellSend;
            iBuyTrade = trade.iBuyTrade;
            iSellTrade = trade.iSellTrade;
            szInfo = trade.szInfo;
            iInfo = trade.iInfo;
            szNode = trade.szNode;
            cTriggerType = trade.cTriggerType;
            cCreditType = trade.cCreditType;
            SZBasketName = trade.szInfo;
            

            //根据CStatus是否为已取消重置开始时间为截至时间
            if (cStatus == 'E')
            {
                if (!String.IsNullOrEmpty(szEndTime) && String.IsNullOrEmpty(szStartTime))
                {
                    szStartTime = szEndTime;
                }
            }
            if (String.IsNullOrEmpty(szStartTime))
            {
                szStartTime =  "/";
            }
            if (String.IsNullOrEmpty(szEndTime))
            {
                szEndTime =  "/";
            }

            ParmData.Clear();
            BelsaRioParmData data = new BelsaRioParmData(trade);
            ParmData.Add(data);
        }


        /// <summary>
        /// Builds the struct that is sent from the current field values. No order ID, status, round
        /// or counter values are set in it. szInfo comes from SZBasketName, not from szInfo.
        /// </summary>
        public stGridTrade CreatestGridTrade()
        {
            return new stGridTrade()
            {
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                cPriceType = cPriceType,
                dBasePrice = dBasePrice,
                dPriceMax = dPriceMax,
                dPriceMin = dPriceMin,
                iMaxNetBuyVolume = iMaxNetBuyVolume,
                iMaxNetSellVolume = iMaxNetSellVolume,
                iNetBuyVolume = iNetBuyVolume,
                iNetSellVolume = iNetSellVolume,
                iVolume = iVolume,
                dUpperRange = dUpperRange,
                dLowerRange = dLowerRange,
                iMaxRound = iMaxRound,
                szStartDate = szStartDate,
                szEndDate = szEndDate,
                cVIPType = cVIPType,
                cTriggerType = cTriggerType,
                cCreditType = cCreditType,
                szShareholderID = szShareholderID,
                szInfo = SZBasketName,
                dLastTradePrice = dLastTradePrice,
                szInvestorID=szInvestorID
            }; 
        }
        /// <summary>
        /// Same mapping as CreatestGridTrade, plus dInterval, iSteps and cCancelType.
        /// </summary>
        public stGridTrade2 CreatestGridTrade2()
        {
            return new stGridTrade2()
            {
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                cPriceType = cPriceType,
                dBasePrice = dBasePrice,
                dPriceMax = dPriceMax,
                dPriceMin = dPriceMin,
                iMaxNetBuyVolume = iMaxNetBuyVolume,
                iMaxNetSellVolume = iMaxNetSellVolume,
                iNetBuyVolume = iNetBuyVolume,
                iNetSellVolume = iNetSellVolume,
                iVolume = iVolume,
                dUpperRange = dUpperRange,
                dLowerRange = dLowerRange,
                iMaxRound = iMaxRound,
                szStartDate = szStartDate,
                szEndDate = szEndDate,
                cVIPType = cVIPType,
                cTriggerType = cTriggerType,
                cCreditType = cCreditType,
                dInterval = dInterval,
                iSteps = iSteps,
                cCancelType = cCancelType,
                szShareholderID = szShareholderID,
                szInfo = SZBasketName,
                dLastTradePrice = dLastTradePrice,szInvestorID=szInvestorID
            };
        }

        /// <summary>
        /// Writes the tick to the record, which drives the tick form of the range texts, and to the
        /// first ParmData entry if there is one. With an empty ParmData, only the record is
        /// updated.
        /// </summary>
        public void SetPriceTick(double priceTick)
        {
            PriceTick = priceTick;
            if (ParmData.Count > 0)
            {
                ParmData[0].PriceTick = priceTick;
            }

        }

        /// <summary>
        /// 是否到达激活时间
        /// </summary>
        /// <returns></returns>
        public bool BelsaRioConfimed()
        {
            //非等待状态都返回false
            if (cStatus != 'I')
            {
                return false;
            }
            // The first eight characters of the ID are read as a yyyyMMdd date.
            if (!string.IsNullOrEmpty(szGridTradeID) && szGridTradeID.Length >= 8) //id以执行日期开头
            {
                //检测开始时间和结束时间
                if (!String.IsNullOrEmpty(szStartDate) && !String.IsNullOrEmpty(szEndDate))
                {
                    String strDate = szGridTradeID.Substring(0, 8);
                    try
                    {
                        DateTime id_day;
                        // A failed TryParseExact leaves DateTime.MinValue. An unreadable ID date
                        // therefore counts as before today, an unreadable start date passes the
                        // start check, and an unreadable end date fails the end check.
                        DateTime.TryParseExact(strDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out id_day);
                        DateTime StartDay;
                        DateTime.TryParseExact(szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out StartDay);
                        DateTime EndDay;
                        DateTime.TryParseExact(szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out EndDay);

                        // Only an ID dated before today can return true. For example, with an ID
                        // dated yesterday and start ≤ today ≤ end, the result is true; an ID dated
                        // today gives false on every path.
                        if (id_day.Date < DateTime.Now.Date)
                        {
                            if (StartDay <= DateTime.Now.Date && EndDay >= DateTime.Now.Date)
                            {
                                return true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }


                }

            }
            return false;
        }


        /// <summary>
        /// 网格交易停止检测
        /// </summary>
        /// <returns></returns>
        public bool Stoppable()
        {
            // True for status 'I', 'R' or 'D'; any other status gives false.
            return cStatus == 'I' || cStatus == 'R' || cStatus == 'D';
        }
    }

    #region BelsaRioParm
    public class BelsaRioParm
    {
        public String sSyscode { get; set; }
        public Double dBasePrice { get; set; }
        public char cPriceType { get; set; }
        public Double dPriceMax { get; set; }
        public Double dPriceMin { get; set; }
        public Int32 iVolume { get; set; }
        public Double dUpperRange { get; set; }
        public Double dLowerRange { get; set; }
        public Int32 iNetBuyVolume { get; set; }
        public Int32 iNetSellVolume { get; set; }
    }
    #endregion

    #region Margin
    /// <summary>
    /// Per-security totals of buys and sells with text forms for display, plus the direction,
    /// volume and price that PrepareForOneClk fills in for a one-click close.
    /// </summary>
    public class BelsaRioSumData 
    {

        public string Code { get; set; }
        public string Name { get; set; }
        public string Market { get; set; }
        public double BuyAvgPrice { get; set; }
        public int BuySumVolume { get; set; }
        public double BuySumMoney { get; set; }
        public double BuySumFee { get; set; }
        public double SellAvgPrice { get; set; }
        public int SellSumVolume { get; set; }
        public double SellSumMoney { get; set; }
        public double SellSumFee { get; set; }
        /// <summary>
        /// Prices are formatted with three decimals and money and fees with two, using the current
        /// culture. For example, 12.3456 is shown as "12.346".
        /// </summary>
        public string BuyAvgPriceTx { get { return BuyAvgPrice.ToString("f3"); } }
        public string BuySumMoneyTx { get { return BuySumMoney.ToString("f2"); } }
        public string BuySumFeeTx { get { return BuySumFee.ToString("f2"); } }
        public string SellAvgPriceTx { get { return SellAvgPrice.ToString("f3"); } }
        public string SellSumMoneyTx { get { return SellSumMoney.ToString("f2"); } }
        public string SellSumFeeTx { get { return SellSumFee.ToString("f2"); } }
        /// <summary>
        /// "/" is the placeholder until a profit text is set.
        /// </summary>
        public string Profit { get; set; } = "/";
        /// <summary>
        /// The sign of this value picks the closing direction in PrepareForOneClk: positive sells,
        /// zero or negative buys.
        /// </summary>
        public int UnfinishedVolume { get; set; }
        public string SecurityKey;
        /// <summary>
        /// 节点号, 一键了结时委托发往该节点
        /// </summary>
        public string ServerId { get; set; }
        public bool IsSelected { get; set; } = true;

        #region oneclick
        public string DirectionToSend { get; set; }
        public int VolumeToSend { get; set; }
        public double PriceToSend { get; set; }

        /// <summary>
        /// ServerId is not copied, so a clone's ServerId is null.
        /// </summary>
        public BelsaRioSumData Clone()
        {
            return new BelsaRioSumData()
            {
                Code = Code,
                Name = Name,
                Market = Market,
                BuyAvgPrice = BuyAvgPrice,
                BuySumVolume = BuySumVolume,
                BuySumMoney = BuySumMoney,
                BuySumFee = BuySumFee,
                SellAvgPrice = SellAvgPrice,
                SellSumVolume = SellSumVolume,
                SellSumMoney = SellSumMoney,
                SellSumFee = SellSumFee,
                Profit = Profit,
                UnfinishedVolume = UnfinishedVolume,
                SecurityKey = SecurityKey,
                IsSelected = IsSelected,
                DirectionToSend = DirectionToSend,
                VolumeToSend = VolumeToSend,
                PriceToSend = PriceToSend
            };
        }

        /// <summary>
        /// Sets DirectionToSend, VolumeToSend as the absolute unfinished volume, and PriceToSend. A
        /// zero volume unselects the row, but nothing here selects it again. Price selection: id 0
        /// or 1 uses the last price; id 2 uses the ask for a sell and the bid for a buy; id 3 does
        /// the reverse; id 4 keeps a positive PriceToSend and otherwise uses the last price. With a
        /// null market or any other id, preClose is used. For example, UnfinishedVolume -300 with
        /// id 2 gives a buy of 300 at BidPrice1.
        /// </summary>
        public void PrepareForOneClk(double preClose, AppMarketData market,int id)
        {
            bool isSell = true;

            if (UnfinishedVolume > 0) //多头，卖出
            {
                DirectionToSend = "卖出";
            }
            else
            {
                DirectionToSend = "买入";
                isSell = false;
            }

            VolumeToSend = Math.Abs(UnfinishedVolume);
            if (VolumeToSend == 0)
            {
                IsSelected = false;
            }

            double price = preClose;
            if (market != null)
            {
                switch (id)
                {
                    case 0: //市价
                    case 1:
                        price = market.LastPrice;
                        break;
                    case 2: //对价
                        if (isSell)
                            price = market.AskPrice1;
                        else
                            price = market.BidPrice1;
                        break;
                    case 3: //挂价
                        if (isSell)
                            price = market.BidPrice1;
                        else
                            price = market.AskPrice1;
                        break;
                    case 4: //指定价格
                        if (PriceToSend > 0)
                            price = PriceToSend;
                        else
                            price = market.LastPrice;
                        break;
                }
            }
            // Storing the chosen price back into PriceToSend means that a later call with id 4
            // reuses this price.
            PriceToSend = price;
        }
        #endregion

    }
    #endregion

   
}
