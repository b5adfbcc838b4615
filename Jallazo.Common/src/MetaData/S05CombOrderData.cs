/*
 * Holds one algorithmic trading order (POV, POVVA, TWAP, TWAP+, TWAPPLUS, VWAP, VWAPPLUS, TWAPOV
 * or Iceberg) in a common set of fields, whichever server message it came from, and turns its raw
 * codes into display text. Each message constructor copies a struct into those fields, formats
 * packed times and dates for display, and sets SuanFaMing, MethodType and the type number.
 * SuanFaMing then decides what many display properties show, and iStatus decides which action
 * checks pass. ChangeOrder merges an editor setting into the record, and the To...Struct methods
 * copy fields back into message structs, stripping the display formatting. genCombOrderPara copies
 * the current display strings into ParamData, so it must run after the fields it reads are set.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jallazo.Common.structs;
using Jallazo.Common;
using Jallazo.Common.Utility;  // for DescriptionHelper
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Two price groups sit side by side. The older one is iPriceType and dPrice. The newer one is
    /// PriceType, Price, Priority, OrderType and VIPType. The older S05 and S07 constructors and
    /// their To...Struct methods use only the older group. The newer constructors set both groups
    /// from the same message fields, except that the stMom ones leave Price unset. The newer
    /// To...Struct methods read only the newer group, so keep both groups in step when adding a
    /// field or a conversion.
    /// </summary>
    public class S05CombOrderData
    {
        /// <summary>
        /// Reads return "/" in place of a null or empty ID. PrmKey and the To...Struct methods read
        /// the szCombOrderID field directly, so they still see null or empty, and genCombOrderPara
        /// repeats this same "/" rule inline rather than calling the property.
        /// </summary>
        public string SZCombOrderId
        {
            get 
            {
                if (string.IsNullOrEmpty(szCombOrderID))
                    return "/";
                else
                    return szCombOrderID;
            }
        }
        /// <summary>
        /// The char is cast straight to the enum, so its code point is the value looked up; for
        /// example '1' reaches the enum as 49. A char with no matching member is passed on as an
        /// unnamed enum value, and what text comes back then depends on DescriptionHelper.
        /// </summary>
        public string ExchangeID
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeID);
            }
        }

        /// <summary>
        /// Same cast as ExchangeID, but this one asks DescriptionHelper for the Chinese description
        /// rather than the default one, so the two properties can differ only in language, never in
        /// which exchange they describe.
        /// </summary>
        public string ChnExchangeID
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)iExchangeID);
            }
        }

        /// <summary>
        /// Raw ID as received from the message. The default constructor leaves it null, and PrmKey
        /// and every outgoing struct use this value rather than the "/" form shown by
        /// SZCombOrderId.
        /// </summary>
        public string szCombOrderID;
        /// <summary>
        /// Exchange as a char code. Most constructors copy it from the message, while the stMom
        /// ones derive it from exchange text. The default constructor leaves '\0', which SysCode
        /// and SysCodeSuanfa treat as unknown, returning the bare security ID without a suffix.
        /// </summary>
        public char iExchangeID;
        
        public string szSecurityID {get;set;}

        /// <summary>
        /// Direction as a char code. Most messages supply it directly, while the stMom constructors
        /// convert their numeric direction into '0' or '1'. ChangeOrder changes it only when the
        /// setting flags the direction as changed, on either branch.
        /// </summary>
        public char iDirection;
        /// <summary>
        /// Uses the same char-to-enum cast as ExchangeID, here on TTORATstpDirectionType, so the
        /// stored char's code point is the enum value looked up.
        /// </summary>
        public string DirectionStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)iDirection);
            }
        }

        /// <summary>
        /// Stored in display form, because every message constructor passes the server's packed
        /// time through FormateTime, turning six digits into HH:MM:SS. ChangeOrder copies the
        /// editor's text as it is, and the To...Struct methods that send times strip every colon
        /// again with ReverseFormateTime.
        /// </summary>
        public string szStartTime { get; set; }
        public string szEndTime { get; set; }

        public DateTime szStartTime_D { get; set; }
        public DateTime szEndTime_D { get; set; }

        /// <summary>
        /// Backing value for BasketVolume. It is public, so a direct write skips both the setter's
        /// zero-or-negative rule and the getter's fallback to iTarget.
        /// </summary>
        public int basketVolume;
        /// <summary>
        /// A stored value of 0 means "not set". Reading then falls back to iTarget and stores it,
        /// so a later change to iTarget is not picked up once this has been read.
        /// </summary>
        public int BasketVolume
        {
            get
            {
                // If iTarget is also 0, nothing changes: 0 is stored and returned, and the next
                // read falls back to iTarget again, so the fallback keeps retrying until a
                // non-zero target appears.
                if (basketVolume == 0)
                {
                    basketVolume = iTarget;
                    return iTarget;
                }
                else
                    return basketVolume;
            }
            // Writes take effect only while the stored value is zero or negative. The assigned
            // value is then ignored and iTarget is used instead.
            set
            {
                // For example, with basketVolume 0 and iTarget 500, writing 300 stores 500. Once
                // the field holds 500, writing 300 changes nothing, because the stored value is no
                // longer zero or negative.
                if (basketVolume <= 0)
                {
                    this.basketVolume = iTarget;
                }
            }
        }

        /// <summary>
        /// Target volume. iLeft, the fallback in BasketVolume and the ParamData row all read it,
        /// and every message constructor copies it.
        /// </summary>
        public int iTarget {get;set;}
        /// <summary>
        /// Traded volume as reported in the message; iLeft subtracts it from iTarget.
        /// </summary>
        public int iTrade {get;set;}
        /// <summary>
        /// Remaining volume is target minus traded. It can go negative if the server reports more
        /// traded volume than the target.
        /// </summary>
        public int iLeft
        {
            get
            {
                // Computed on every read from the two stored counts; for example iTarget 1000 and
                // iTrade 300 give 700. genCombOrderPara copies this value, so its row keeps the
                // remainder as it stood at the time of that call.
                return iTarget - iTrade;
            }
        }
        /// <summary>
        /// Sent volume, copied from every message and passed back unchanged in each outgoing
        /// struct.
        /// </summary>
        public int iSend { get; set; }

        /// <summary>
        /// New records start as APPENDED. The action checks below then allow Start and basket edits
        /// until the server reports another status.
        /// </summary>
        public char iStatus=(char)StServerS13CombOrderStatus.APPENDED;

        /// <summary>
        /// Same char-to-enum cast pattern, on the status code that the Is...Allowed and
        /// Order...Status checks further down compare against. SetIStatus writes the code in the
        /// same char form.
        /// </summary>
        public string StatusMsg
        {
            get {
                return DescriptionHelper.GetEnumFieldDescription((StServerS13CombOrderStatus)iStatus);

            }
            
        }
        public int iInterTimeType { get; set; } = 0;
        /// <summary>
        /// Order interval. For Iceberg records a value of 0 has the special display handled by
        /// InterTimeTx. ChangeOrder writes it from OrderInsertFreq, unconditionally on an algorithm
        /// switch and otherwise only when flagged.
        /// </summary>
        public int iInterTime {get;set;}
        /// <summary>
        /// For Iceberg orders an interval of 0 means the order is driven by market data and shows
        /// "行情驱动". Every other case shows the number.
        /// </summary>
        public string InterTimeTx
        {
            get {
                // The check passes on either the name or MethodType, so a record whose MethodType
                // is ICE is treated as Iceberg here even if SuanFaMing holds a different name.
                // Comparing with the literal on the left keeps a null SuanFaMing from throwing.
                if ("Iceberg"==(this.SuanFaMing) || this.MethodType==TradeMethodType.ICE)
                {
                    if (iInterTime == 0)
                        return "行情驱动";
                }
                // Outside the Iceberg zero case the raw number is shown, so a zero interval on any
                // other algorithm displays "0", not "/".
                return iInterTime.ToString();
            }
        }

        /// <summary>
        /// The default query range runs from seven days before construction to the moment of
        /// construction.
        /// </summary>
        public DateTime szStartDateTemp { get; set; } = DateTime.Now.AddDays(-7);
        /// <summary>
        /// Date range text. The S05 VWAP and VWAPPLUS constructors format the message dates with
        /// FormateDate. The S134, S223 and S3031 VWAP constructors copy them unformatted. Every
        /// other constructor stores "". ChangeOrder can replace it with the editor's text.
        /// </summary>
        public string szStartDate { get; set; }

        public DateTime szEndDateTmep { get; set; } = DateTime.Now;
        public string szEndDate { get; set; }
        

        /// <summary>
        /// Depth level. The POV-family and TWAPOV constructors copy it from the message,
        /// ChangeOrder writes it from TriggerDepth, and Idepth turns it into text.
        /// </summary>
        public int iDepth { get; set; }
        /// <summary>
        /// Only POV and TWAPOV display a depth. Levels 1 to 5 map to the opposite-side price
        /// labels, and everything else shows "/". The setter discards any value written to it.
        /// </summary>
        public string Idepth
        {
            get
            {
                // A null SuanFaMing falls to the default case, because a C# string switch has no
                // match for null. POVVA also falls there, so a POVVA record shows "/" even though
                // its constructor copies iDepth.
                switch (SuanFaMing)
                {
                    case "POV":
                        // For example iDepth 3 gives "对手价三", while 0, 6 or any negative value
                        // gives "/".
                        switch (iDepth)
                        { 
                            case 1:
                                return "对手价一";
                            case 2:
                                return "对手价二";
                            case 3:
                                return "对手价三";
                            case 4:
                                return "对手价四";
                            case 5:
                                return "对手价五";
                            default:
                                return "/";
                        }
                    case "TWAPOV":
                        // TWAPOV uses exactly the same table as POV, so iDepth 2 shows "对手价二"
                        // under either name.
                        switch (iDepth)
                        { 
                            case 1:
                                return "对手价一";
                            case 2:
                                return "对手价二";
                            case 3:
                                return "对手价三";
                            case 4:
                                return "对手价四";
                            case 5:
                                return "对手价五";
                            default:
                                return "/";
                        }
                    default:
                        return "/";                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Execution ratio. The S134 and S223 POV constructors take it from the message's iRatio
        /// field, the older POV, POVVA, TWAPOV and stMomTpov constructors from dRatio, and
        /// ChangeOrder from ExecutionRatio.
        /// </summary>
        public double dRatio { get; set; }
        /// <summary>
        /// For POV and POVVA the ratio is a fraction shown as a percentage, so 0.1 shows "10%".
        /// TWAPOV shows the raw number. Any other algorithm shows "/".
        /// </summary>
        public string DRatio 
        {
            get
            {
                switch(SuanFaMing)
                {
                    case "POV":
                    case "POVVA":
                        // No rounding is applied: the text is whatever double.ToString makes of
                        // the product under the current culture, so 0.25 shows "25%", and a
                        // culture with a comma decimal separator shows fractions with a comma.
                        return (dRatio * 100).ToString() + "%";
                    case "TWAPOV":
                        // TWAPOV shows the stored value itself, so the same 0.1 that shows "10%"
                        // under POV shows "0.1" here.
                        return dRatio.ToString();
                    default:
                        return "/";
                }
            } 
        }

        /// <summary>
        /// Copied only by the older S05 and S07 constructors and the TWAPOV one, and sent back only
        /// by the matching older To...Struct methods; the newer messages carry no such field here.
        /// </summary>
        public UInt32 iLastTick { get; set; }

        public string SecurityName { get; set; }

        /// <summary>
        /// Method enum. It does not always match SuanFaMing: POVVA records hold POV, and TWAPOV and
        /// S3031 VWAP records hold TWAP. The display properties branch on SuanFaMing, and only
        /// InterTimeTx also consults this field.
        /// </summary>
        public TradeMethodType MethodType;

        public int MinMarketOrderBuyVolume;
        public int MinMarketOrderSellVolume;
        public int MarketBuyTradingUnit;
        public int MarketSellTradingUnit;
        public int sum_trade_vol;

        /// <summary>
        /// Algorithm name that most display properties, IsZhantingAllowed, GetMarketDllOrderType
        /// and ChangeOrder compare with exact, case-sensitive literals. The constructors set one of
        /// "POV", "POVVA", "TWAP", "TWAP+", "TWAPPLUS", "VWAP", "VWAPPLUS", "TWAPOV" or "Iceberg",
        /// and the default constructor leaves it null.
        /// </summary>
        public string SuanFaMing { get; set; }
        /// <summary>
        /// Cached type number. -1 means not yet known. Each message constructor writes a number
        /// directly, and GetMarketDllOrderType fills it from SuanFaMing only while it is still -1.
        /// </summary>
        public int mMarketDllOrderType = -1;

        /// <summary>
        /// Adds the exchange suffix used for the display code. Code '4' gets ".BSE" here but ".BJ"
        /// in SysCodeSuanfa. Unknown codes return the bare security ID.
        /// </summary>
        public string SysCode
        {
            get
            {
                // For example iExchangeID '1' and szSecurityID "123456" give "123456.SH". A null
                // security ID with a known exchange gives just the suffix, because concatenation
                // treats null as empty.
                if (iExchangeID == '1')
                    return szSecurityID + ".SH";
                else if (iExchangeID == '2')
                    return szSecurityID + ".SZ";
                else if (iExchangeID == '4')
                    return szSecurityID + ".BSE";
                else
                    return szSecurityID;
            }
        }

        /// <summary>
        /// Same mapping as SysCode, except that exchange '4' becomes ".BJ". Keep the two separate
        /// wherever the suffix is consumed.
        /// </summary>
        public string SysCodeSuanfa
        {
            get
            {
                // With exchange '4' and "123456" this gives "123456.BJ", where SysCode gives
                // "123456.BSE". Codes '1' and '2' produce the same text as SysCode.
                if (iExchangeID == '1')
                    return szSecurityID + ".SH";
                else if (iExchangeID == '2')
                    return szSecurityID + ".SZ";
                else if (iExchangeID == '4')
                    return szSecurityID + ".BJ";
                else
                    return szSecurityID;
            }
        }

        /// <summary>
        /// Round count, copied from every message, sent back in every outgoing struct, and shown as
        /// text in the ParamData row.
        /// </summary>
        public int iTurn { get; set; }

        /// <summary>
        /// Basket name. The S134-and-later TWAP, VWAP and POV messages carry it in their iInfo
        /// string. The Iceberg and stMom messages carry it in szInfo, and the older S05 messages in
        /// szBasket. The To...Struct methods send it back through the same field it came from.
        /// </summary>
        public string szBasket { get; set; }
        public string BasketTx
        {
            get
            {
                // A null or empty basket shows "/" in place of a blank. Only this display property
                // applies the rule; the stored field keeps the null or empty value.
                if (string.IsNullOrEmpty(szBasket))
                {
                    return "/";
                }
                else
                    return szBasket;
            }
        }

        /// <summary>
        /// Command number. It travels in iInfoI for the S134 to S3031 TWAP, VWAP and POV messages,
        /// and in the int iInfo for the Iceberg and stMom messages. In those two the int iInfo is
        /// this command, not the basket text.
        /// </summary>
        public int iCommand { get; set; }

        /// <summary>
        /// Older price type enum, defaulting to FiveAndCancel. Constructors cast the message's char
        /// into it, and the older To...Struct methods cast it back to char, so the code survives a
        /// round trip unchanged.
        /// </summary>
        public STYOrderPriceType iPriceType { get; set; } = STYOrderPriceType.Const_ST_PriceType_FiveAndCancel;
        /// <summary>
        /// Older price field. The S134-and-later constructors set it and Price from the same iPrice
        /// value, so the two agree for those records.
        /// </summary>
        public double dPrice { get; set; }
        public string result { get; set; }

        /// <summary>
        /// Private store behind SZAccountID. The message constructors write it directly. The stMom
        /// constructors never write it, so their records fall back to the logged-in user ID
        /// whenever SZAccountID is read.
        /// </summary>
        private string szAccountID { get; set; }
        /// <summary>
        /// When no account ID is stored, the logged-in user ID is returned. For that reason the
        /// To...Struct methods that send SZAccountID never send an empty account.
        /// </summary>
        public string SZAccountID
        {
            get
            {
                // The default constructor stores the logged-in investor ID here. The fallback to
                // the user ID therefore applies only when that investor ID was itself empty, or
                // when a message constructor stored a blank account.
                if (string.IsNullOrEmpty(szAccountID))
                {
                    return Global.LoginedStockUserIdAll;
                }
                else
                    return szAccountID;
            }
            set { szAccountID = value; }
        }

        public string InvestorID { get; set; }
        public string UserID { get; set; }
        public string ShareHolderID { get; set; }
        /// <summary>
        /// Separate from szAccountID. The newer constructors fill both from the message's
        /// AccountID, while the older S05 and S07 ones fill szAccountID from szAccountID and this
        /// property from AccountID. The older To...Struct methods, the only ones with an account
        /// field, send SZAccountID, not this property.
        /// </summary>
        public string AccountID { get; set; }

        public string ShareHolderTmep {get; set;}

        public double TradeTurnover { get; set; } = 0;
        public double TradeAvgPrice { get; set; } = 0;
        /// <summary>
        /// The average price shows only once TradeTurnover is positive. With zero turnover, a
        /// stored TradeAvgPrice still shows "/".
        /// </summary>
        public string ExeAvgPrice
        {
            get
            {
                if (TradeTurnover > 0)
                {
                    return TradeAvgPrice.ToString();
                }
                else
                    return "/";
            }
        }

        /// <summary>
        /// Newer price type code. PriceTypeStr and, through it, iPriceTickStr read it. ChangeOrder
        /// keeps the old value whenever the setting supplies 0.
        /// </summary>
        public char PriceType;
        /// <summary>
        /// Newer price field. genCombOrderPara shows it with two decimals, and the newer
        /// To...Struct methods send it as iPrice.
        /// </summary>
        public double Price;
        /// <summary>
        /// Priority code, shown through PriorityStr, copied into ParamData and sent back by the
        /// newer structs.
        /// </summary>
        public char Priority;
        /// <summary>
        /// 委托优先级; 信用篮子导入的算法子单设置 (读它的代码不在本程序中)
        /// </summary>
        public char AsOrder_Pri;
        public char OrderType;
        public char VIPType;
        public int SendType;

        public string PriceTypeStr
        {
            get
            {
                // SuanFaMing must be set before this is read: Equals is called on it, so a null
                // name throws NullReferenceException. Only the exact name "POV" shows "/". POVVA
                // and every other name get the enum description.
                if (SuanFaMing.Equals("POV"))
                {
                    return "/";
                }
                else
                    return DescriptionHelper.GetEnumFieldDescription((S05OrderPriceType)PriceType);
            }
        }

        public string PriorityStr
        {
            get
            {
                // Uses the same char-to-enum cast as ExchangeID, on S05PriorityType.
                return DescriptionHelper.GetEnumFieldDescription((S05PriorityType)Priority);
            }
        }

        public string SendTypeStr
        {
            get
            {
                // Only two send types have labels, 1 and 2. The Iceberg constructors and
                // ChangeOrder set SendType. Any other value, including the default 0, shows "/".
                switch (SendType)
                {
                    case 1:
                        return "全成即补";
                    case 2:
                        return "部成即补";
                }
                return "/";
            }
        }

        /// <summary>
        /// Trade IDs already seen. Contains scans the whole list, so each append costs time in
        /// proportion to the trades recorded so far. This class never clears the list.
        /// </summary>
        List<string> MeTradeList = new List<string>();

        /// <summary>
        /// Records each trade ID only once, so a repeated trade notification is not counted twice.
        /// A null TradeID is stored like any other value.
        /// </summary>
        public void DoAppendTradeData(AppCreditTradeData data)
        {
            if (!MeTradeList.Contains(data.TradeID))
            {
                MeTradeList.Add(data.TradeID);
            }
        }

        /// <summary>
        /// Error text from the algorithm. Unlike most display properties here, ExeOrderResult shows
        /// "" rather than "/" when this is null or empty.
        /// </summary>
        public string suanfaErroRst;
        public string ExeOrderResult
        {
            get
            {
                if (!string.IsNullOrEmpty(suanfaErroRst))
                {
                    return suanfaErroRst;
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// Tick offset. iPriceTickStr and dFloatRatioStr both print it as "[n]Tick", and a non-zero
        /// value takes precedence over the ratio in dFloatRatioStr.
        /// </summary>
        public int iPriceTick { get; set; } = 0;

        /// <summary>
        /// Per-order volume bounds, filled by the TWAP+ and Iceberg constructors and by
        /// ChangeOrder. stMomTwap fills iMinVolume from iVolumeMin. They are sent back only by
        /// ToS245TWAPStruct and the two Iceberg struct methods.
        /// </summary>
        public int iMinVolume { get; set; }
        public int iMaxVolume { get; set; }
        /// <summary>
        /// Depends on PriceTypeStr. Any price type whose description contains "最优" has no tick
        /// offset and shows "/".
        /// </summary>
        public string iPriceTickStr
        {
            get
            {
                // Reads PriceTypeStr, so SuanFaMing must be set here too. For "POV", PriceTypeStr
                // is "/", which holds no "最优", so a POV record shows the tick; for example
                // iPriceTick 2 shows "[2]Tick".
                if (PriceTypeStr.Contains("最优"))
                {
                    return "/";
                }
                else
                    return string.Format("[{0}]Tick", this.iPriceTick);
            }
        }

        /// <summary>
        /// Allocation type, defaulting to 'a'. The S178, S223 and S3031 constructors copy it, and
        /// the matching To...Struct methods send it back.
        /// </summary>
        public char cAllocateType { get; set; } = 'a';
        /// <summary>
        /// Configured retry limit. -1 means retry without limit, and iActualErrNumStr and
        /// genCombOrderPara both print "总是重试" for it. Both TWAP+ constructors store -1 regardless
        /// of the message.
        /// </summary>
        public int iErrorNumber { get; set; } = 0;
        public int iActualErrNum { get; set; }

        /// <summary>
        /// Shows the retry count as attempts minus one, never below zero. For example an
        /// iActualErrNum of 3 shows "2", and 0 shows "0". When iErrorNumber is -1 the text "总是重试"
        /// is shown instead.
        /// </summary>
        public string iActualErrNumStr
        {
            get
            {
                if(this.iErrorNumber==-1)
                    return "总是重试";
                else
                    return Math.Max(iActualErrNum - 1, 0).ToString();
            }
        }

        /// <summary>
        /// Final-order flag for TWAP+, defaulting to '\0'. The TWAP+ constructors and ChangeOrder
        /// write it, and only ToS245TWAPStruct sends it.
        /// </summary>
        public char cFinalOrder { get; set; }
        public string sFinalOrder
        {
            get
            {
                // Same char-to-enum cast as ExchangeID, on TWAPAddFinalOrder_StatusType.
                return DescriptionHelper.GetEnumFieldDescription((TWAPAddFinalOrder_StatusType)cFinalOrder);
            }
        }

        /// <summary>
        /// Node text from the newer messages. ServerId takes its first '|'-separated part, and
        /// PrmKey builds on that. The older S05 messages carry no node, so it stays null for those
        /// records.
        /// </summary>
        public string szNode { get; set; }

        /// <summary>
        /// The server ID is the text before the first '|' in szNode. A node without '|' is returned
        /// whole, and a null node returns null.
        /// </summary>
        public string ServerId
        {
            get
            {
                if (szNode != null && szNode.Contains("|"))
                {
                    // Split cuts at every '|' and keeps element 0, so "n1|a|b" gives "n1", and
                    // "|a" gives an empty string.
                    return szNode.Split('|')[0];
                }
                else
                    return szNode;
            }
        }

        /// <summary>
        /// SeqenceId shows this number as plain text.
        /// </summary>
        public int seqenceId;
        public string SeqenceId
        {
            get
            {
                return seqenceId.ToString();
            }
        }

        /// <summary>
        /// Defaults to true. IsSecected further down is a separate flag with the same default, and
        /// setting one leaves the other unchanged.
        /// </summary>
        public bool bSelected { get; set; } = true;

        public int iAvabVolume { get; set; }
        public int iInputVolume { get; set; }

        /// <summary>
        /// Market data snapshot, null until it is attached. PriceUpDownPercent, LastPriceTx and
        /// IsUpLimit all test for null before reading it.
        /// </summary>
        public AppMarketData MarketData = null;
        /// <summary>
        /// Written only by ChangeOrder: in full on an algorithm switch, and otherwise only when its
        /// changed flag is set.
        /// </summary>
        public int TwapAddAutoVolIndex = 0;
        /// <summary>
        /// Formats the market change with the "P" format, using the culture's percent pattern. Zero
        /// and positive values get a leading space so that their digits line up with negative
        /// values, which start with a minus sign.
        /// </summary>
        public string PriceUpDownPercent
        {
            get
            {
                if (MarketData != null)
                {
                    // The "P" format multiplies by 100 and uses two decimals by default, so 0.0123
                    // becomes 1.23 with the percent sign and spacing that the current culture
                    // prescribes.
                    string sTemp = MarketData.PriceUpDownPercent.ToString("P");
                    // The test is >= 0, so an unchanged price also gets the leading space.
                    if (MarketData.PriceUpDownPercent >= 0)
                    {
                        sTemp = " " + sTemp;
                    }
                    return sTemp;
                }
                else
                {
                    return "/";
                }
            }
        }

        public string LastPriceTx
        {
            get
            {
                if (MarketData != null)
                {
                    // Returns the market data's own formatted last price. Only the null case is
                    // handled here.
                    return this.MarketData.LastPriceStr;
                }
                else
                    return "/";
            }
        }

        /// <summary>
        /// Returns the raw change percentage, or 0 when no market data is attached. A caller cannot
        /// tell "no data" apart from "no change".
        /// </summary>
        public double IsUpLimit()
        {
            if (MarketData != null)
            {
                return MarketData.PriceUpDownPercent;
            }
            else
                return 0;
           
        }

        /// <summary>
        /// Created empty, with room for one item. genCombOrderPara clears it and adds one row, so
        /// it holds either no rows or exactly one.
        /// </summary>
        public List<S05CombOrderParamData> ParamData { get; set; } = new List<S05CombOrderParamData>(1);

        /// <summary>
        /// Price-limit type, defaulting to 'a'. ToIceStruct and ToIce223Struct send 'a' regardless,
        /// while the other newer structs send this value.
        /// </summary>
        public char cPriceLimitType { get; set; } = 'a';
        public double dPriceUpperLimit { get; set; }
        public double dPriceLowerLimit { get; set; }
        /// <summary>
        /// Defaults to 1, so with no tick dFloatRatioStr shows "0%" rather than "/". Only a ratio
        /// of 0 makes it show "/".
        /// </summary>
        public double dFloatRatio { get; set; } = 1d;
        public string dPriceUpperLimitTx
        {
            get
            {
                // Zero or negative limits show "/". A positive limit is fixed to three decimals,
                // so 10.5 shows "10.500".
                if (dPriceUpperLimit <= 0)
                {
                    return "/";
                }
                else
                    return dPriceUpperLimit.ToString("f3");
            }
        }
        public string dPriceLowerLimitTx
        {
            get
            {
                // Same rule as the upper limit: 9.87 shows "9.870", and 0 shows "/".
                if (dPriceLowerLimit <= 0)
                {
                    return "/";
                }  
                else
                    return dPriceLowerLimit.ToString("f3");
            }
        }
        /// <summary>
        /// The display order is: a ratio of 0 shows "/", a non-zero tick count wins over the ratio,
        /// and otherwise the ratio is shown as a percentage offset from 1. For example a ratio of
        /// 1.025 with a tick of 0 shows "2.5%".
        /// </summary>
        public string dFloatRatioStr
        {
            get
            {
                // Traced: ratio 1.025 with tick 3 shows "[3]Tick". Ratio 0 with tick 3 still shows
                // "/", because the zero test comes first. Ratio 0.98 with tick 0 computes
                // -2.0000000000000018, which rounds to -2 and shows "-2%".
                if (this.dFloatRatio == 0)
                    return "/";
                else if (this.iPriceTick != 0)
                    return string.Format("[{0}]Tick", this.iPriceTick);
                else
                    return Math.Round((this.dFloatRatio - 1)*100, 2) + "%";
            }
        }

        public bool IsSecected { get; set; } = true;

        /// <summary>
        /// Key made of the server ID and the order ID. A null ID on either side still produces a
        /// key, because string concatenation treats null as empty, so "_" plus the ID is possible.
        /// </summary>
        public string PrmKey
        {
            get
            {
                // Uses the raw szCombOrderID, not the "/" form, together with ServerId's first
                // node part; for example szNode "n1|x" and ID "88" give "n1_88".
                return ServerId + "_" + szCombOrderID;
            }
        }

        /// <summary>
        /// Stays MinValue unless a constructor stamps it. The S223, S3031 and S245 constructors and
        /// the three stMom ones set it to DateTime.Now at construction.
        /// </summary>
        public DateTime InsertOrderTime { get; set; } = DateTime.MinValue; //用于判断执行完成后状态为T-队列中的订单 什么时候执行过了 什么时候没有执行过
        //篮子子单: 序号、逐笔延迟(秒)、批次延迟(秒), 由本地子单管理按此错开发出
        public int delayCount;
        public int TimeDelay;
        public int TimeDelayBatch;
        //篮子导入: 证券、价格区间类型(下拉框序号)、备注、市场类型
        public AppInstrumentData Security;
        public int limitPriceType;
        public string remarks;
        public string MarketType;
        //隐藏功能TWAP\VWAP 最小成交量
        public int iVolumeMin { get; set; } = 0;
        //两融算法(S07)：平仓方式、超盘参数，由设置界面写入
        public char cActionType;
        public int iPingCangType;
        public int giveUpVol;
        public int applyVol;
        public int chaoPanType;
        public double percentJiaQian;
        public double percentJiaHou;
        public double chaoPanJiaQian;
        public double chaoPanJiaHou;

        /// <summary>
        /// The minimum volume applies only to TWAP and VWAP. For those, 0 means no limit.
        /// </summary>
        public string iVolumeMinStr
        {
            get
            {
                // Exact match only, so "TWAP+" and "TWAPPLUS" records show "/" here.
                if (this.SuanFaMing == "TWAP" || this.SuanFaMing == "VWAP")
                {
                    // For example, 0 shows "不做限制", and 200 shows "200".
                    return this.iVolumeMin == 0 ? "不做限制" : this.iVolumeMin.ToString();
                }
                else
                {
                    return "/";
                }
            }
        }

        /// <summary>
        /// The default constructor seeds the account with the logged-in investor ID. It does not
        /// set MethodType or SuanFaMing.
        /// </summary>
        public S05CombOrderData()
        {
            // Goes through the public SZAccountID setter. Nothing else is set, so iStatus keeps
            // APPENDED, mMarketDllOrderType stays -1, ParamData stays empty, and SuanFaMing stays
            // null until a caller fills it, which PriceTypeStr needs.
            SZAccountID = Global.LoginedStockInvestorID;
        }
        /// <summary>
        /// POV转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S05TPOVOrder pOrder)
        {
            // Fills only the older price group: iPriceType and dPrice are set, while PriceType,
            // Price and Priority keep their defaults. No genCombOrderPara call follows, so
            // ParamData stays empty for this record.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iDepth = pOrder.iDepth;
            this.dRatio = pOrder.dRatio;
            this.iInterTime = pOrder.iInterTime;
            this.iLastTick = pOrder.iLastTick;
            // These raw times are overwritten further down with formatted copies, so only the
            // later FormateTime results remain in the record.
            this.szStartTime = pOrder.szStartTime;
            this.szEndTime = pOrder.szEndTime;
            // Older messages carry no date range, so empty strings are stored rather than null.
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            // The char code is cast straight to the enum, and ToTPOVStruct casts it back to char,
            // so the same code goes back to the server.
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "POV";
            // POV type number 1, written directly so that GetMarketDllOrderType returns it without
            // a name lookup.
            this.mMarketDllOrderType = 1;
            this.iTurn = pOrder.iTurn;
            // These replace the raw times stored above, so the record ends up in HH:MM:SS display
            // form like the records from every other message constructor.
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.MethodType = TradeMethodType.POV;
        }
        /// <summary>
        /// POVVA 转换
        /// 集与POV大致相同
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S07TPOVVAOrder pOrder)
        {
            // The same field copy as the S05 POV constructor; only the message type, the name and
            // nothing else in the fields differ.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iDepth = pOrder.iDepth;
            this.dRatio = pOrder.dRatio;
            this.iInterTime = pOrder.iInterTime;
            this.iLastTick = pOrder.iLastTick;
            this.szStartTime = pOrder.szStartTime;
            this.szEndTime = pOrder.szEndTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "POVVA";
            this.mMarketDllOrderType = 1;
            this.iTurn = pOrder.iTurn;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            // MethodType is POV, the same as plain POV, so only SuanFaMing tells the two apart.
            // DRatio treats "POVVA" like "POV", while Idepth and IsZhantingAllowed have no POVVA
            // case.
            this.MethodType = TradeMethodType.POV;
        }

        /// <summary>
        /// Builds the record from the older TWAP message. Only the iPriceType field is filled here,
        /// not the newer PriceType and Priority chars.
        /// </summary>
        public S05CombOrderData(S05TWAPOrder pOrder)
        {
            // Times are formatted on their first assignment here. No depth or ratio is copied, so
            // Idepth and DRatio show "/" for this TWAP record.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.iLastTick = pOrder.iLastTick;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAP";
            // Type number 2, shared by every TWAP constructor and by the S178, S223 and S3031 VWAP
            // constructors.
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;
            this.MethodType = TradeMethodType.TWAP;
        }
        /// <summary>
        /// TWAP版本转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S134TWAPOrder pOrder)
        {
            // Fills both price groups: dPrice and Price come from the same iPrice, and iPriceType
            // and PriceType from the same iPriceType. cAllocateType and iErrorNumber are not read
            // here and keep 'a' and 0. No ParamData row is built.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            // The message's info int and info string hold the command and the basket name.
            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            // iTick becomes the tick offset that iPriceTickStr and dFloatRatioStr display.
            this.iPriceTick = pOrder.iTick;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            // szNode feeds ServerId and PrmKey, so a record from this message gets a key with a
            // server part.
            this.szNode = pOrder.szNode;
            this.MethodType = TradeMethodType.TWAP;
        }
        /// <summary>
        /// TWAP版本转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S223TWAPOrder pOrder)
        {
            // The same copy as the S134 TWAP constructor, plus allocation type, retry limit and
            // actual retry count, a creation timestamp, and a ParamData row at the end.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;

            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            // Stamped with the local time of construction, not with a time taken from the message.
            this.InsertOrderTime = DateTime.Now;
            this.MethodType = TradeMethodType.TWAP;
            // Runs last, so the row sees the final value of every field set above, including the
            // retry count and the price limits.
            genCombOrderPara();
        }

        /// <summary>
        /// Same as the S223 TWAP conversion, plus the minimum trade volume.
        /// </summary>
        public S05CombOrderData(S3031TWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;

            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            // Minimum trade volume. iVolumeMinStr shows it, genCombOrderPara copies it into the
            // row, and ToS3031TWAPStruct sends it back.
            this.iVolumeMin = pOrder.iVolumeMin;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.InsertOrderTime = DateTime.Now;

            this.MethodType = TradeMethodType.TWAP;
            genCombOrderPara();
        }

        /// <summary>
        /// Builds the record from a VWAP message. The dates are copied without formatting, and
        /// MethodType stays TWAP while SuanFaMing is "VWAP".
        /// </summary>
        public S05CombOrderData(S3031VWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            // Dates are stored exactly as the message holds them. ToS3031VWAPStruct strips any '/'
            // on the way back, which leaves unformatted text unchanged.
            this.szStartDate = pOrder.szStartDate;
            this.szEndDate = pOrder.szEndDate;
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;

            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "VWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.iVolumeMin = pOrder.iVolumeMin;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.InsertOrderTime = DateTime.Now;

            // With MethodType TWAP, the InterTimeTx MethodType test and any caller branching on
            // MethodType see this record as TWAP, while the name-based display properties see
            // VWAP.
            this.MethodType = TradeMethodType.TWAP;
            genCombOrderPara();
        }

        /// <summary>
        /// Builds the record from a TWAP+ message, which has the type number 5 and the method
        /// TWAPAdd.
        /// </summary>
        public S05CombOrderData(S245TWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;

            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            // The name "TWAP+" differs from the "TWAPPLUS" used for the older S05 TWAPPLUS
            // message. IsZhantingAllowed and the name table in GetMarketDllOrderType know only
            // "TWAP+".
            this.SuanFaMing = "TWAP+";
            this.mMarketDllOrderType = 5;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            // Forced to -1 as in the other TWAP+ source, so the retry count is always shown as
            // "总是重试".
            this.iErrorNumber = -1;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.InsertOrderTime = DateTime.Now;

            //隐藏功能TWAP+订单 最大 最小成交量
            this.iMinVolume = pOrder.iMinVolume;
            this.iMaxVolume = pOrder.iMaxVolume;
            this.cFinalOrder = pOrder.cFinalOrder;
            // TWAPAdd is the method that ChangeOrder pairs with the name "TWAP+".
            this.MethodType = TradeMethodType.TWAPAdd;
            genCombOrderPara();
        }
        /// <summary>
        /// TWAP转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S178TWAPOrder pOrder)
        {
            // Copies allocation type and retry limit but not the actual retry count, so
            // iActualErrNumStr shows "0" unless the limit is -1. No timestamp is set and no
            // ParamData row is built.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.MethodType = TradeMethodType.TWAP;
        }

        /// <summary>
        /// Builds the record from a VWAP message with the same fields as S178 TWAP. It does not
        /// call genCombOrderPara.
        /// </summary>
        public S05CombOrderData(S178VWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "VWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            // MethodType is VWAP here, unlike the S3031 VWAP constructor, which stores TWAP.
            this.MethodType = TradeMethodType.VWAP;
        }

        /// <summary>
        /// Builds the record from a VWAP message that includes the date range and the actual retry
        /// count, then builds the display row.
        /// </summary>
        public S05CombOrderData(S223VWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            // Dates are copied unformatted, as in the S134 and S3031 VWAP constructors.
            this.szStartDate = pOrder.szStartDate;
            this.szEndDate = pOrder.szEndDate;
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "VWAP";
            this.mMarketDllOrderType = 2;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.InsertOrderTime = DateTime.Now;

            this.MethodType = TradeMethodType.VWAP;
            genCombOrderPara();
        }

        /// <summary>
        /// POV转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S134TPOVOrder pOrder)
        {
            // Reads depth and ratio, but not tick, price-limit type, price limits, allocation type
            // or retry fields. ToS134TPOVStruct sends iPriceTick, cPriceLimitType and the limits
            // from whatever the record holds, by default 0, 'a' and 0.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "POV";
            this.mMarketDllOrderType = 1;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iDepth = pOrder.iDepth;
            // The message calls the ratio iRatio. It lands in dRatio, which DRatio shows as a
            // percentage for POV.
            this.dRatio = pOrder.iRatio;

            this.szNode = pOrder.szNode;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.MethodType = TradeMethodType.POV;
        }

        /// <summary>
        /// POV转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S223TPOVOrder pOrder)
        {
            // Like the S134 POV constructor, plus allocation type, retry fields, price limits, a
            // timestamp and a ParamData row.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;

            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "POV";
            this.mMarketDllOrderType = 1;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iDepth = pOrder.iDepth;
            this.dRatio = pOrder.iRatio;

            this.szNode = pOrder.szNode;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.InsertOrderTime = DateTime.Now;

            this.MethodType = TradeMethodType.POV;
            // The price limits are set after MethodType but before genCombOrderPara, so they still
            // reach the limit texts in the row.
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            genCombOrderPara();
        }

        /// <summary>
        /// Builds the record from a VWAP message with dates. The type number here is 3, unlike the
        /// 2 used by the other VWAP sources.
        /// </summary>
        public S05CombOrderData(S134VWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szBasket = pOrder.iInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "VWAP";
            // Type number 3 here and in the S05 VWAP constructor. The S178, S223 and S3031 VWAP
            // constructors use 2, while the name table in GetMarketDllOrderType maps "VWAP" to 3.
            this.mMarketDllOrderType = 3;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfoI;
            this.szBasket = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            // Unlike the S05 VWAP constructor, these dates skip FormateDate and are stored as
            // received.
            this.szStartDate = pOrder.szStartDate;
            this.szEndDate = pOrder.szEndDate;
            this.iPriceTick = pOrder.iTick;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.MethodType = TradeMethodType.VWAP;
        }

        /// <summary>
        /// Builds the record from an Iceberg message. Here the basket name comes from szInfo and
        /// the command from iInfo.
        /// </summary>
        public S05CombOrderData(S134StSTICEOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "Iceberg";
            // Iceberg send type, which SendTypeStr labels for the values 1 and 2.
            this.SendType = pOrder.iSendType;
            this.mMarketDllOrderType = 6;
            this.iTurn = pOrder.iTurn;
            // The int iInfo here is the command. The S134-and-later TWAP, VWAP and POV messages
            // use iInfoI for it.
            this.iCommand = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.iMinVolume = pOrder.iMinVolume;
            this.iMaxVolume = pOrder.iMaxVolume;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            // No genCombOrderPara call follows, so ParamData stays empty for this record.
            this.MethodType = TradeMethodType.ICE;
        }

        /// <summary>
        /// Builds the record from an Iceberg message with allocation and retry fields, then builds
        /// the display row.
        /// </summary>
        public S05CombOrderData(S223StSTICEOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szInfo;
            this.szAccountID = pOrder.AccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            
            this.dPrice = pOrder.iPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "Iceberg";
            this.SendType = pOrder.iSendType;
            this.mMarketDllOrderType = 6;
            this.iTurn = pOrder.iTurn;
            this.iCommand = pOrder.iInfo;
            this.Price = pOrder.iPrice;
            this.PriceType = pOrder.iPriceType;
            this.OrderType = pOrder.iOrderType;
            this.Priority = pOrder.iPriority;
            this.VIPType = pOrder.iVipType;
            this.iPriceTick = pOrder.iTick;
            this.iMinVolume = pOrder.iMinVolume;
            this.iMaxVolume = pOrder.iMaxVolume;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.cAllocateType = pOrder.cAllocateType;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.szNode = pOrder.szNode;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.InsertOrderTime = DateTime.Now;

            this.MethodType = TradeMethodType.ICE;
            // SuanFaMing is already "Iceberg" at this point, so the InterTimeTx in the row shows
            // "行情驱动" for a zero interval.
            genCombOrderPara();
        }

        /// <summary>
        /// TWAP转换
        /// </summary>
        /// <param name="pOrder"></param>
        public S05CombOrderData(S05TWAPPLUSOrder pOrder)
        {
            // Older S05 TWAPPLUS message: only the older price group and the account fields are
            // filled. There is no node, tick or price limit.
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.iLastTick = pOrder.iLastTick;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAPPLUS";
            // Type number 4 is set only here. GetMarketDllOrderType has no name entry for
            // "TWAPPLUS", so a record given that name by ChangeOrder keeps whatever number it
            // already held.
            this.mMarketDllOrderType = 4;
            this.iTurn = pOrder.iTurn;
            this.MethodType = TradeMethodType.TWAPPLUS;
        }

        /// <summary>
        /// Builds the record from the older VWAP message. Its dates arrive packed and are formatted
        /// for display.
        /// </summary>
        public S05CombOrderData(S05VWAPOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = FormateDate(pOrder.szStartDate);
            this.szEndDate = FormateDate(pOrder.szEndDate);
            this.iLastTick = pOrder.iLastTick;
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "VWAP";
            this.MethodType = TradeMethodType.VWAP;
            this.mMarketDllOrderType = 3;
            this.iTurn = pOrder.iTurn;
        }

        /// <summary>
        /// Builds the record from the older VWAPPLUS message, which has the type number 5.
        /// </summary>
        public S05CombOrderData(S05VWAPPLUSOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = FormateDate(pOrder.szStartDate);
            this.szEndDate = FormateDate(pOrder.szEndDate);
            this.iLastTick = pOrder.iLastTick;
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "VWAPPLUS";
            this.MethodType = TradeMethodType.VWAPPLUS;
            // Type number 5 is shared with TWAP+, so only SuanFaMing and MethodType tell these
            // records apart.
            this.mMarketDllOrderType = 5;
            this.iTurn = pOrder.iTurn;
        }

        /// <summary>
        /// Builds the record from a TWAPOV message. It carries depth and ratio like POV but has
        /// MethodType TWAP.
        /// </summary>
        public S05CombOrderData(S05TWAPOVOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.iExchangeID = pOrder.iExchangeID;
            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection;
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.iStatus;
            this.iDepth = pOrder.iDepth;
            this.dRatio = pOrder.dRatio;
            this.iInterTime = pOrder.iInterTime;
            this.iLastTick = pOrder.iLastTick;
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szBasket;
            this.iCommand = pOrder.iCommand;
            this.szAccountID = pOrder.szAccountID;
            this.iPriceType = (STYOrderPriceType)pOrder.iPriceType;
            this.dPrice = pOrder.dPrice;
            this.InvestorID = pOrder.InvestorID;
            this.UserID = pOrder.UserID;
            this.ShareHolderID = pOrder.ShareholderID;
            this.AccountID = pOrder.AccountID;
            this.SuanFaMing = "TWAPOV";
            this.MethodType = TradeMethodType.TWAP;
            // Type number 1, the POV number, for a record whose method is TWAP.
            // GetMarketDllOrderType returns it without consulting the name.
            this.mMarketDllOrderType = 1;
            this.iTurn = pOrder.iTurn;
        }

        /// <summary>
        /// Builds the record from a stMomTwap message. That message carries the exchange as text
        /// and the direction as a number, so both are converted to the char codes that the other
        /// protocol records use.
        /// </summary>
        public S05CombOrderData(stMomTwap pOrder)
        {
            // This constructor reads no account, investor, user or shareholder IDs, so SZAccountID
            // falls back to the logged-in user ID and the other ID properties stay null.
            this.szCombOrderID = pOrder.szCombOrderID;

            // 交易所
            switch (pOrder.szExchangeID)
            {
                // "SH", "SZ" and "BJ" become '1', '2' and '4'. These are the same codes that
                // SysCode and SysCodeSuanfa test. Any other text leaves iExchangeID at its default
                // char, and the code suffix is then omitted.
                case "SH": this.iExchangeID = '1'; break;
                case "SZ": this.iExchangeID = '2'; break;
                case "BJ": this.iExchangeID = '4'; break;
            }

            this.szSecurityID = pOrder.szSecurityID;
            // A direction of 1 becomes '0', and every other value becomes '1'.
            this.iDirection = pOrder.iDirection == 1 ? '0' : '1';
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            // The status char goes straight into iStatus, so the Is...Allowed checks apply to the
            // message's code as it is.
            this.iStatus = pOrder.cStatus;
            this.iInterTime = pOrder.iInterTime;
            this.iPriceTick = pOrder.iTick;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szInfo;
            this.iCommand = pOrder.iInfo;
            // The same cPriceType fills both the older enum and the newer PriceType char. Price
            // itself is not set, so the row from genCombOrderPara shows "0.00" for the price,
            // while dPrice holds the message value.
            this.iPriceType = (STYOrderPriceType)pOrder.cPriceType;
            this.dPrice = pOrder.dPrice;
            this.iTurn = pOrder.iTurn;

            this.PriceType = pOrder.cPriceType;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.OrderType = pOrder.cOrderType;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.Priority = pOrder.cPriority;
            this.VIPType = pOrder.cVIPType;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;

            //成交量数据赋值
            this.iVolumeMin = pOrder.iVolumeMin;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.InsertOrderTime = DateTime.Now;

            // iMinVolume is filled from iVolumeMin here as well, because this message has only the
            // one minimum-volume field.
            this.iMinVolume = pOrder.iVolumeMin;
            this.mMarketDllOrderType = 2;
            this.SuanFaMing = "TWAP";
            this.MethodType = TradeMethodType.TWAP;

            // This runs last, after every field is set, because it copies the display strings
            // computed from those fields into ParamData.
            genCombOrderPara();
        }

        /// <summary>
        /// Builds the record from a stMomTwapPlus message, using the same exchange and direction
        /// conversion as the stMomTwap constructor.
        /// </summary>
        public S05CombOrderData(stMomTwapPlus pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;

            // 交易所
            switch (pOrder.szExchangeID)
            {
                case "SH": this.iExchangeID = '1'; break;
                case "SZ": this.iExchangeID = '2'; break;
                case "BJ": this.iExchangeID = '4'; break;
            }

            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection == 1 ? '0' : '1';
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.cStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.szBasket = pOrder.szInfo;
            this.iCommand = pOrder.iInfo;
            this.iPriceType = (STYOrderPriceType)pOrder.cPriceType;
            this.dPrice = pOrder.dPrice;
            // Name "TWAP+", type number 5 and method TWAPAdd: the same combination as the S245
            // constructor.
            this.SuanFaMing = "TWAP+";
            this.mMarketDllOrderType = 5;
            this.iTurn = pOrder.iTurn;

            this.PriceType = pOrder.cPriceType;
            this.OrderType = pOrder.cOrderType;
            this.Priority = pOrder.cPriority;
            this.VIPType = pOrder.cVIPType;
            this.iPriceTick = pOrder.iTick;
            // TWAP+ orders are always stored with -1, whatever the message says.
            // InterTime-independent views such as iActualErrNumStr and genCombOrderPara then show
            // "总是重试".
            this.iErrorNumber = -1;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.cPriceLimitType = pOrder.cPriceLimitType;
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.szNode = pOrder.szNode;
            this.InsertOrderTime = DateTime.Now;

            //隐藏功能TWAP+订单 最大 最小成交量
            this.iMinVolume = pOrder.iMinVolume;
            this.iMaxVolume = pOrder.iMaxVolume;
            this.cFinalOrder = pOrder.cFinalOrder;
            this.MethodType = TradeMethodType.TWAPAdd;

            genCombOrderPara();
        }

        /// <summary>
        /// Builds the record from a stMomTpov message, using the same exchange and direction
        /// conversion as the stMomTwap constructor.
        /// </summary>
        public S05CombOrderData(stMomTpov pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;

            // 交易所
            switch (pOrder.szExchangeID)
            {
                case "SH": this.iExchangeID = '1'; break;
                case "SZ": this.iExchangeID = '2'; break;
                case "BJ": this.iExchangeID = '4'; break;
            }

            this.szSecurityID = pOrder.szSecurityID;
            this.iDirection = pOrder.iDirection == 1 ? '0' : '1';
            this.szStartTime = FormateTime(pOrder.szStartTime);
            this.szEndTime = FormateTime(pOrder.szEndTime);
            this.iTarget = pOrder.iTarget;
            this.iTrade = pOrder.iTrade;
            this.iSend = pOrder.iSend;
            this.iStatus = pOrder.cStatus;
            this.iInterTime = pOrder.iInterTime;
            this.szStartDate = "";
            this.szEndDate = "";
            this.iPriceType = (STYOrderPriceType)pOrder.cPriceType;
            this.dPrice = pOrder.dPrice;
            this.SuanFaMing = "POV";
            this.mMarketDllOrderType = 1;
            this.iTurn = pOrder.iTurn;

            this.iCommand = pOrder.iInfo;
            this.szBasket = pOrder.szInfo;
            this.PriceType = pOrder.cPriceType;
            this.OrderType = pOrder.cOrderType;
            this.Priority = pOrder.cPriority;
            this.VIPType = pOrder.cVIPType;
            this.iDepth = pOrder.iDepth;
            // Depth and ratio come from the message, so Idepth and DRatio show values for this POV
            // record.
            this.dRatio = pOrder.dRatio;

            this.szNode = pOrder.szNode;
            this.iErrorNumber = pOrder.iErrorNumber;
            this.iActualErrNum = pOrder.iActualErrNum;
            this.dFloatRatio = pOrder.dFloatRatio;
            this.InsertOrderTime = DateTime.Now;
            this.MethodType = TradeMethodType.POV;

            // No tick is read in this constructor, so iPriceTick stays 0 and dFloatRatioStr shows
            // the ratio rather than a tick count.
            this.dPriceLowerLimit = pOrder.dPriceLowerLimit;
            this.dPriceUpperLimit = pOrder.dPriceUpperLimit;
            genCombOrderPara();
        }

        //算法名称
        public int GetMarketDllOrderType()
        {
            // -1 is the "not yet known" marker. Once a constructor or an earlier call has set a
            // type number, that number is returned without looking at SuanFaMing again.
            if (mMarketDllOrderType != -1)
                return mMarketDllOrderType;

            // Maps the algorithm name to its number: POV=1, TWAP=2, VWAP=3, TWAP+=5, Iceberg=6.
            // Any other name leaves -1, so that name is looked up again on every call.
            if (this.SuanFaMing == "POV")
            {
                mMarketDllOrderType = 1;
            }
            else if (this.SuanFaMing == "TWAP")
            {
                mMarketDllOrderType = 2;
            }
            else if (this.SuanFaMing == "VWAP")
            {
                mMarketDllOrderType = 3;
            }
            else if (this.SuanFaMing == "TWAP+")
            {
                mMarketDllOrderType = 5;
            }
            else if (this.SuanFaMing == "Iceberg")
            {
                mMarketDllOrderType = 6;
            }
            // ChangeOrder changes SuanFaMing without resetting mMarketDllOrderType, so after an
            // algorithm switch this still returns the number cached for the earlier algorithm,
            // unless other code sets the field back to -1. For example, a POV record holding 1
            // that is switched to TWAP still returns 1.
            return mMarketDllOrderType;
        }
        /// <summary>
        /// Applies a strategy setting from the editor to this order. If the algorithm name differs
        /// from the current one, every strategy field is overwritten. If it is the same, only the
        /// fields whose _xxxChanged flag is set are copied.
        /// </summary>
        public void ChangeOrder(BTRStrategySetting setStrage)
        {
            // The enum description of the chosen method is compared with SuanFaMing. The names set
            // in the switches below must therefore stay spelled the same way as those
            // descriptions, or every edit will be treated as an algorithm switch.
            string temp = DescriptionHelper.GetEnumFieldDescription(setStrage.TradeMethod);
            // Neither branch calls genCombOrderPara, so ParamData keeps the strings from its last
            // build until it is rebuilt.
            if (this.SuanFaMing != temp)
            {
                // On an algorithm switch the schedule fields are all copied from the setting,
                // whether or not they were edited, so no value from the previous algorithm's
                // schedule remains.
                this.szStartTime = setStrage.StartTime;
                this.szEndTime = setStrage.EndTime;
                this.iInterTime = setStrage.OrderInsertFreq;
                this.iDepth = setStrage.TriggerDepth;
                this.dRatio = setStrage.ExecutionRatio;
                this.szStartDate = setStrage.StartDate;
                this.szEndDate = setStrage.EndDate;
                // A method outside these seven cases leaves SuanFaMing and MethodType as they
                // were, so the next call compares against the old name again. For example, a TWAP
                // record given a VWAP setting compares "TWAP" with the VWAP description, takes
                // this branch, and ends with the name "VWAP".
                switch (setStrage.TradeMethod)
                {
                    case TradeMethodType.POV:
                        this.SuanFaMing = "POV";
                        this.MethodType = TradeMethodType.POV;
                        break;
                    case TradeMethodType.TWAP:
                        this.SuanFaMing = "TWAP";
                        this.MethodType = TradeMethodType.TWAP;
                        break;
                    case TradeMethodType.TWAPAdd:
                        this.SuanFaMing = "TWAP+";
                        this.MethodType = TradeMethodType.TWAPAdd;
                        break;
                    case TradeMethodType.TWAPPLUS:
                        this.SuanFaMing = "TWAPPLUS";
                        this.MethodType = TradeMethodType.TWAPPLUS;
                        break;
                    case TradeMethodType.VWAP:
                        this.SuanFaMing = "VWAP";
                        this.MethodType = TradeMethodType.VWAP;
                        break;
                    case TradeMethodType.VWAPPLUS:
                        this.SuanFaMing = "VWAPPLUS";
                        this.MethodType = TradeMethodType.VWAPPLUS;
                        break;
                    case TradeMethodType.ICE:
                        this.SuanFaMing = "Iceberg";
                        this.MethodType = TradeMethodType.ICE;
                        break;
                }
                // A zero char or number in the setting means "not chosen". In that case the order
                // keeps its current price type, priority, order type and VIP type instead of
                // taking zero.
                if (setStrage.PriceType != 0)
                {
                    this.PriceType = setStrage.PriceType;
                }
                // Price is copied without any zero check, so a setting whose price is zero
                // replaces the stored price.
                this.Price = setStrage.Price;
                if (setStrage.Priority != 0)
                {
                    this.Priority = setStrage.Priority;
                }
                if (setStrage.OrderType != 0)
                {
                    this.OrderType = setStrage.OrderType;
                }
                this.iErrorNumber = setStrage.iErrorNumber;
                if (setStrage.VipType != 0)
                {
                    this.VIPType = setStrage.VipType;
                }
                this.iErrorNumber = setStrage.iErrorNumber;
                // Tick, float ratio and the volume bounds are copied as given, including zeros;
                // for example a setting with folat 0 makes dFloatRatioStr show "/".
                this.iPriceTick = setStrage.PriceTick;
                this.dFloatRatio = setStrage.folat;
                this.iMaxVolume = setStrage.MaxVolume;
                this.iMinVolume = setStrage.MinVolume;

                // SendType, cFinalOrder and the auto-volume index are also copied unconditionally
                // in this branch.
                this.SendType = setStrage.sendType;
                this.cFinalOrder = setStrage.FinalTrade;
                this.TwapAddAutoVolIndex = setStrage.TwapAddAutoVolIndex;
                // Even on an algorithm switch, direction is copied only when the setting flags it
                // as changed.
                if (setStrage._DirectionChanged)
                    this.iDirection = setStrage.Direction;
            }
            else
            {
                // Same algorithm: each schedule field is copied only when its changed flag is set,
                // so unedited values stay as the record holds them.
                if (setStrage._StartTimeChanged)
                    this.szStartTime = setStrage.StartTime;
                if (setStrage._EndTimeChanged)
                    this.szEndTime = setStrage.EndTime;
                if (setStrage._OrderInsertFreqChanged)
                    this.iInterTime = setStrage.OrderInsertFreq;
                if (setStrage._TriggerDepthChanged)
                    this.iDepth = setStrage.TriggerDepth;
                if (setStrage._ExecutionRatioChanged)
                    this.dRatio = setStrage.ExecutionRatio;
                if (setStrage._StartDateChanged)
                    this.szStartDate = setStrage.StartDate;
                if (setStrage._EndDateChanged)
                    this.szEndDate = setStrage.EndDate;
                // This switch has no case for TWAPAdd or ICE. For those methods SuanFaMing keeps
                // its current value, while MethodType on the next line still takes the new method.
                switch (setStrage.TradeMethod)
                {
                    case TradeMethodType.POV:
                        this.SuanFaMing = "POV";
                        break;
                    case TradeMethodType.TWAP:
                        this.SuanFaMing = "TWAP";
                        break;
                    case TradeMethodType.TWAPPLUS:
                        this.SuanFaMing = "TWAPPLUS";
                        break;
                    case TradeMethodType.VWAP:
                        this.SuanFaMing = "VWAP";
                        break;
                    case TradeMethodType.VWAPPLUS:
                        this.SuanFaMing = "VWAPPLUS";
                        break;
                }
                // MethodType is taken from the setting in every case, including the methods that
                // the switch above skips.
                this.MethodType = setStrage.TradeMethod;
                // In the same-algorithm branch a field is copied only when it is both non-zero and
                // flagged as changed.
                if (setStrage.PriceType != 0 && setStrage._PriceTypeChanged)
                {
                    this.PriceType = setStrage.PriceType;
                }
                // Price is again copied without a flag or a zero check, so in this branch it takes
                // the setting's value every time.
                this.Price = setStrage.Price;
                if (setStrage.Priority != 0 && setStrage._PriorityChanged)
                {
                    this.Priority = setStrage.Priority;
                }
                if (setStrage.OrderType != 0 && setStrage._OrderTypeChanged)
                {
                    this.OrderType = setStrage.OrderType;
                }
                this.iErrorNumber = setStrage.iErrorNumber;
                if (setStrage.VipType != 0 && setStrage._VipTypeChanged)
                {
                    this.VIPType = setStrage.VipType;
                }
                // Here tick and float ratio each need their own changed flag, unlike on an
                // algorithm switch.
                if (setStrage._PriceTickChanged)
                {
                    this.iPriceTick = setStrage.PriceTick;
                }
                if (setStrage._folatChanged)
                {
                    this.dFloatRatio = setStrage.folat;
                }
                if (setStrage._iErrorNumberChanged)
                    this.iErrorNumber = setStrage.iErrorNumber;
                if (setStrage._DirectionChanged)
                    this.iDirection = setStrage.Direction;

                // Send type and the final-order flag follow the same flagged rule.
                if (setStrage._sendTypeChanged)
                    this.SendType = setStrage.sendType;
                if (setStrage._FinalTradeChanged)
                    this.cFinalOrder = setStrage.FinalTrade;
                //隐藏功能TWAP+订单 最大 最小成交量
                if (setStrage._MinVolumeChanged)
                    this.iMinVolume = setStrage.MinVolume;
                if (setStrage._MaxVolumeChanged)
                    this.iMaxVolume = setStrage.MaxVolume;
                if (setStrage._TwapAddAutoVolIndexChanged)
                    this.TwapAddAutoVolIndex = setStrage.TwapAddAutoVolIndex;
            }
        }

        /// <summary>
        /// Converts back to the older POV message. The start and end times are sent as empty
        /// strings, not taken from this record.
        /// </summary>
        public S05TPOVOrder ToTPOVStruct()
        {
            // Builds the older POV message from the older price group; the record's PriceType,
            // Price and Priority are not sent.
            return new S05TPOVOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = "",
                szEndTime = "",
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iDepth = this.iDepth,
                dRatio = this.dRatio,
                iLastTick = this.iLastTick,
                szBasket = this.szBasket,
                iTurn = this.iTurn,
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// Converts back to the POVVA message. As with POV, the times are sent empty.
        /// </summary>
        public S07TPOVVAOrder ToTPOVVAStruct()
        {
            // Field for field the same as ToTPOVStruct, but targeting the POVVA message type.
            return new S07TPOVVAOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = "",
                szEndTime = "",
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iDepth = this.iDepth,
                dRatio = this.dRatio,
                iLastTick = this.iLastTick,
                szBasket = this.szBasket,
                iTurn = this.iTurn,
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// Converts back to the older TWAP message. The displayed times are unpacked back to
        /// HHMMSS.
        /// </summary>
        public S05TWAPOrder ToTWAPStruct()
        {
            // Times leave in packed form; for example "14:57:00" goes out as "145700". Depth and
            // ratio are not part of this message.
            return new S05TWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iInterTime = this.iInterTime,
                iLastTick = this.iLastTick,
                szBasket = this.szBasket,
                iTurn = this.iTurn,
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// Converts back to the S134 TWAP message. The command and basket go back into the info int
        /// and info string.
        /// </summary>
        public S134TWAPOrder ToS134TWAPStruct()
        {
            // Sends the newer price group and puts the command in iInfoI. Allocation type, retry
            // limit and account are not part of this message.
            return new S134TWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode
            };
        }

        /// <summary>
        /// The same as ToS134TWAPStruct, plus cAllocateType and iErrorNumber.
        /// </summary>
        public S178TWAPOrder ToS178TWAPStruct()
        {
            return new S178TWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber
            };
        }

        /// <summary>
        /// The same field set as ToS178TWAPStruct, but targeting the S223 message. iActualErrNum is
        /// not sent back.
        /// </summary>
        public S223TWAPOrder ToS223TWAPStruct()
        {
            return new S223TWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber
            };
        }

        /// <summary>
        /// The same as ToS223TWAPStruct, plus iVolumeMin.
        /// </summary>
        public S3031TWAPOrder ToS3031TWAPStruct()
        {
            return new S3031TWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber,
                iVolumeMin = this.iVolumeMin
            };
        }

        /// <summary>
        /// Sends the TWAP+ volume bounds and the final-order flag. No retry limit is sent, so the
        /// -1 stored by the TWAP+ constructors does not leave through this message.
        /// </summary>
        public S245TWAPOrder ToS245TWAPStruct()
        {
            return new S245TWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                iMaxVolume = this.iMaxVolume,
                iMinVolume = this.iMinVolume,
                cFinalOrder = this.cFinalOrder
            };
        }

        /// <summary>
        /// Converts back to a POV message. No start or end time is included.
        /// </summary>
        public S134TPOVOrder ToS134TPOVStruct()
        {
            // Sends dRatio back in iRatio and iDepth as it is, mirroring how the S134 POV
            // constructor read them.
            return new S134TPOVOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iRatio = this.dRatio,
                iDepth = this.iDepth,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = dPriceLowerLimit,
                dPriceUpperLimit = dPriceUpperLimit,
                dFloatRatio = dFloatRatio,
                iTick = iPriceTick,
                szNode = this.szNode
            };
        }

        /// <summary>
        /// The same as ToS134TPOVStruct, plus allocation type and retry limit. No start or end time
        /// is sent.
        /// </summary>
        public S223TPOVOrder ToS223TPOVStruct()
        {
            return new S223TPOVOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                iRatio = this.dRatio,
                iDepth = this.iDepth,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = dPriceLowerLimit,
                dPriceUpperLimit = dPriceUpperLimit,
                dFloatRatio = dFloatRatio,
                iTick = iPriceTick,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber,
                szNode = this.szNode
            };
        }

        /// <summary>
        /// Converts back to the Iceberg message. The price limit type is always sent as 'a',
        /// whatever value this record holds.
        /// </summary>
        public S134StSTICEOrder ToIceStruct()
        {
            // The command goes in the int iInfo and the basket in szInfo, mirroring the Iceberg
            // constructors. Apart from the fixed limit type, no price limits are sent.
            return new S134StSTICEOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfo = this.iCommand,
                szInfo = this.szBasket,
                iSendType = this.SendType,
                iTick = this.iPriceTick,
                iMaxVolume = this.iMaxVolume,
                iMinVolume = this.iMinVolume,
                dFloatRatio = this.dFloatRatio,
                cPriceLimitType = 'a',
                szNode = this.szNode
            };
        }

        /// <summary>
        /// The same as ToIceStruct, plus allocation type and retry limit, with the price-limit type
        /// again fixed at 'a'.
        /// </summary>
        public S223StSTICEOrder ToIce223Struct()
        {
            return new S223StSTICEOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfo = this.iCommand,
                szInfo = this.szBasket,
                iSendType = this.SendType,
                iTick = this.iPriceTick,
                iMaxVolume = this.iMaxVolume,
                iMinVolume = this.iMinVolume,
                dFloatRatio = this.dFloatRatio,
                cPriceLimitType = 'a',
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber
            };
        }

        /// <summary>
        /// Older TWAPPLUS message built from the older price group and SZAccountID; no tick, node
        /// or TWAP+ bounds are sent.
        /// </summary>
        public S05TWAPPLUSOrder ToTWAPPLUSStruct()
        {
            return new S05TWAPPLUSOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iInterTime = this.iInterTime,
                iLastTick = this.iLastTick,
                szBasket = this.szBasket,
                iTurn = this.iTurn,
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// Converts back to the older VWAP message. Both the time and date formatting are reversed.
        /// </summary>
        public S05VWAPOrder ToVWAPStruct()
        {
            // Dates formatted by the S05 VWAP constructor lose their slashes here, and an empty
            // date goes out empty.
            return new S05VWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iLastTick = this.iLastTick,
                iTurn = this.iTurn,
                szBasket = this.szBasket,
                szStartDate = ReverseFormateDate(this.szStartDate),
                szEndDate = ReverseFormateDate(this.szEndDate),
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// ReverseFormateDate removes only '/', so dates stored as received by the S134 VWAP
        /// constructor leave as they came unless they contain a slash.
        /// </summary>
        public S134VWAPOrder ToS134VWAPStruct()
        {
            return new S134VWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                szStartDate = ReverseFormateDate(this.szStartDate),
                szEndDate = ReverseFormateDate(this.szEndDate),
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode
            };
        }

        /// <summary>
        /// The S178 VWAP constructor stores empty dates, so unless ChangeOrder has set them,
        /// szStartDate and szEndDate go out empty.
        /// </summary>
        public S178VWAPOrder ToS178VWAPStruct()
        {
            return new S178VWAPOrder
            {

                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                szStartDate = ReverseFormateDate(this.szStartDate),
                szEndDate = ReverseFormateDate(this.szEndDate),
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber
            };
        }

        /// <summary>
        /// The same field set as ToS178VWAPStruct, but targeting the S223 message.
        /// </summary>
        public S223VWAPOrder ToS223VWAPStruct()
        {
            return new S223VWAPOrder
            {

                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                szStartDate = ReverseFormateDate(this.szStartDate),
                szEndDate = ReverseFormateDate(this.szEndDate),
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber
            };
        }

        /// <summary>
        /// The same as ToS223VWAPStruct, plus iVolumeMin.
        /// </summary>
        public S3031VWAPOrder ToS3031VWAPStruct()
        {
            return new S3031VWAPOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                iPriceType = this.PriceType,
                iPrice = this.Price,
                iPriority = this.Priority,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iTurn = this.iTurn,
                iVipType = this.VIPType,
                iOrderType = this.OrderType,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID,
                iInfoI = this.iCommand,
                iInfo = this.szBasket,
                szStartDate = ReverseFormateDate(this.szStartDate),
                szEndDate = ReverseFormateDate(this.szEndDate),
                iTick = this.iPriceTick,
                cPriceLimitType = this.cPriceLimitType,
                dPriceLowerLimit = this.dPriceLowerLimit,
                dPriceUpperLimit = this.dPriceUpperLimit,
                dFloatRatio = this.dFloatRatio,
                szNode = this.szNode,
                cAllocateType = this.cAllocateType,
                iErrorNumber = this.iErrorNumber,
                iVolumeMin = this.iVolumeMin
            };
        }

        /// <summary>
        /// Older VWAPPLUS message. Like ToVWAPStruct, it strips the time and date formatting and
        /// sends the older price group.
        /// </summary>
        public S05VWAPPLUSOrder ToVWAPPLUSStruct()
        {
            return new S05VWAPPLUSOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iLastTick = this.iLastTick,
                iTurn = this.iTurn,
                szBasket = this.szBasket,
                szStartDate = ReverseFormateDate(this.szStartDate),
                szEndDate = ReverseFormateDate(this.szEndDate),
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// Older TWAPOV message with depth and ratio. Price and the newer char codes are not sent.
        /// </summary>
        public S05TWAPOVOrder ToTWAPOVStruct()
        {
            return new S05TWAPOVOrder
            {
                szCombOrderID = this.szCombOrderID,
                iExchangeID = this.iExchangeID,
                szSecurityID = this.szSecurityID,
                iDirection = this.iDirection,
                szStartTime = ReverseFormateTime(this.szStartTime),
                szEndTime = ReverseFormateTime(this.szEndTime),
                iInterTime = this.iInterTime,
                iTarget = this.iTarget,
                iTrade = this.iTrade,
                iSend = this.iSend,
                iStatus = this.iStatus,
                iDepth = this.iDepth,
                dRatio = this.dRatio,
                iLastTick = this.iLastTick,
                szBasket = this.szBasket,
                iTurn = this.iTurn,
                iCommand = this.iCommand,
                iPriceType = (char)this.iPriceType,
                dPrice = this.dPrice,
                szAccountID = this.SZAccountID,
                InvestorID = InvestorID,
                UserID = UserID,
                ShareholderID = ShareHolderID
            };
        }

        /// <summary>
        /// Turns a packed HHMMSS time from the server into HH:MM:SS for display. Null, empty and
        /// strings shorter than six characters come back unchanged, so a partial or blank time is
        /// never padded or rejected.
        /// </summary>
        private String FormateTime(String pTime)
        {
            if (!string.IsNullOrEmpty(pTime))
            {
                // Longer strings are still split after the second and fourth characters, so
                // "0930001" becomes "09:30:001".
                if (pTime.Length < 6)
                    return pTime;

                // Only packed text should reach this point: an already formatted "09:30:00" would
                // become "09::3:0:00" after the two inserts.
                StringBuilder sb = new StringBuilder(pTime);
                // The second insert goes at index 5, not 4, because the first colon has already
                // shifted the text right by one. For example "093000" becomes "09:3000" and then
                // "09:30:00".
                sb.Insert(2, ':');
                sb.Insert(5, ':');

                return sb.ToString();
            }

            return pTime;
        }
        /// <summary>
        /// Turns a packed YYYYMMDD date into YYYY/MM/DD. Null, empty and strings shorter than eight
        /// characters are returned as they are.
        /// </summary>
        private String FormateDate(String pDate)
        {
            if (!string.IsNullOrEmpty(pDate))
            {
                // As with FormateTime, text that already has slashes would get more inserted, so
                // only packed eight-digit text should be passed in.
                if (pDate.Length < 8)
                    return pDate;

                StringBuilder sb = new StringBuilder(pDate);
                // As in FormateTime, the second slash goes at index 7 because the first slash has
                // already moved the month and day one place right.
                sb.Insert(4, '/');
                sb.Insert(7, '/');

                return sb.ToString();
            }

            return pDate;
        }
        /// <summary>
        /// Reverses FormateTime by removing every colon, so "09:30:00" goes back to "093000". A
        /// time that was never formatted contains no colons and passes through unchanged.
        /// </summary>
        private String ReverseFormateTime(String pTime)
        {
            // Every colon is removed, not just those that FormateTime added, so editor text such
            // as "9:30" leaves as "930".
            if (!string.IsNullOrEmpty(pTime))
                return pTime.Replace(":", "");

            return pTime;
        }
        /// <summary>
        /// Reverses FormateDate by removing every slash. Null and empty values are returned as they
        /// are.
        /// </summary>
        private String ReverseFormateDate(String pDate)
        {
            // Only '/' is removed; any other separator, such as '-', is left in place.
            if (!string.IsNullOrEmpty(pDate))
                return pDate.Replace("/", "");

            return pDate;
        }

        /// <summary>
        /// 已暂停、已完成的订单可以删除
        /// </summary>
        /// <returns></returns>
        public bool IsDelAllowed()
        {
            // FAILED is not in this list, so a FAILED order does not pass this check, while a
            // finished or stopped one does.
            return (iStatus == (char)StServerS13CombOrderStatus.FINISHED) || (iStatus == (char)StServerS13CombOrderStatus.STOPED);
        }
        /// <summary>
        /// 继续
        /// </summary>
        /// <returns></returns>
        public bool IsRunAllowed()
        {
            // STOPPING passes as well as STOPED.
            return (iStatus == (char)StServerS13CombOrderStatus.STOPED) || (iStatus == (char)StServerS13CombOrderStatus.STOPPING);
        }
        /// <summary>
        /// 运行
        /// </summary>
        /// <returns></returns>
        public bool IsAddAllowed()
        {
            return (iStatus == (char)StServerS13CombOrderStatus.APPENDED);
        }
        /// <summary>
        /// 停止运行
        /// </summary>
        /// <returns></returns>
        public bool IsStopAllowed()
        {
            // STOPED itself passes, so this check also accepts an order that is already stopped.
            // APPENDED, FAILED and FINISHED do not pass.
            return (iStatus == (char)StServerS13CombOrderStatus.RUNING)
                || (iStatus == (char)StServerS13CombOrderStatus.SENDING)
                || (iStatus == (char)StServerS13CombOrderStatus.STOPPING)
                || (iStatus == (char)StServerS13CombOrderStatus.STOPED);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public bool IsEditAllowed()
        {
            // Written as an exclusion: any status other than RUNING and SENDING passes, including
            // FAILED, FINISHED and codes with no enum member.
            return (iStatus != (char)StServerS13CombOrderStatus.RUNING) && (iStatus != (char)StServerS13CombOrderStatus.SENDING);

        }
        /// <summary>
        /// 修改篮子
        /// </summary>
        /// <returns></returns>
        public bool IsEditAllowdBakset()
        {
            // A status of 0 ('\0') passes too, alongside APPENDED and STOPED. The field starts as
            // APPENDED, so 0 occurs only if some code stores it.
            if (iStatus == 0 || iStatus == (char)StServerS13CombOrderStatus.APPENDED || iStatus == (char)StServerS13CombOrderStatus.STOPED)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否可以暂停
        /// </summary>
        /// <returns></returns>
        public bool IsZhantingAllowed()
        {
            // Only these exact names qualify. "POVVA", "TWAPPLUS", "VWAPPLUS" and "TWAPOV" records
            // never pass, whatever their status.
            if (SuanFaMing == "TWAP" || SuanFaMing == "TWAP+" || SuanFaMing == "Iceberg" || SuanFaMing == "Iceberg" || SuanFaMing == "VWAP" || SuanFaMing == "POV")
            {
                // Among the qualifying names, only RUNING or SENDING records pass; STOPPING does
                // not.
                if (iStatus == (char)StServerS13CombOrderStatus.RUNING || iStatus == (char)StServerS13CombOrderStatus.SENDING)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 订单是否属于运行中的状态
        /// </summary>
        /// <returns></returns>
        public bool OrderIsRuningStatus()
        {
            // STOPPING counts as running here, though IsZhantingAllowed excludes it.
            if (iStatus == (char)StServerS13CombOrderStatus.RUNING || iStatus == (char)StServerS13CombOrderStatus.STOPPING || iStatus == (char)StServerS13CombOrderStatus.SENDING)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 订单是否属于结束的状态
        /// </summary>
        /// <returns></returns>
        public bool OrderIsEndStatus()
        {
            // Only FINISHED counts as ended; FAILED and STOPED do not.
            if (iStatus == (char)StServerS13CombOrderStatus.FINISHED)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 订单执行失败状态
        /// </summary>
        /// <returns></returns>
        public bool OrderIsFailedStatus()
        {
            // FINISHED passes here as well as FAILED, so a finished order satisfies both this
            // check and OrderIsEndStatus.
            if (iStatus == (char)StServerS13CombOrderStatus.FAILED || iStatus == (char)StServerS13CombOrderStatus.FINISHED)
            {
                return true;
            }
            return false;
        }

        public void SetIStatus(StServerS13CombOrderStatus status)
        {
            // Stores the enum as its char code, the same encoding that the checks above compare
            // against.
            this.iStatus = (char)status;
        }

        /// <summary>
        /// Rebuilds ParamData as a single display row. The strings in the row are computed at the
        /// moment of the call, so they do not follow later field changes until this method is
        /// called again. Constructors that never call it leave ParamData empty.
        /// </summary>
        public void genCombOrderPara()
        {
            // Clearing first keeps ParamData at exactly one entry, however many times this is
            // called.
            ParamData.Clear();
            // This shows the configured limit as it is, while iActualErrNumStr shows attempts
            // minus one; for example a limit of 3 reads "3" here.
            string iErrorNumberStr = "";
            //下单最大重试次数（TWAP+/ICB接收）
            if (iErrorNumber == -1)
                iErrorNumberStr = "总是重试";
            else
                iErrorNumberStr = iErrorNumber.ToString();
            // Each display property is evaluated now. InterTimeTx, Idepth, DRatio and
            // iVolumeMinStr depend on SuanFaMing, so the name must be final before this runs.
            // Price uses two decimals, so 10.5 reads "10.50". MinVolCheck and iVolumeMinStr
            // receive the same string.
            S05CombOrderParamData da = new S05CombOrderParamData
            {
                SZCombOrderId = string.IsNullOrEmpty(szCombOrderID) ? "/" : szCombOrderID,
                Price = this.Price.ToString("f2"),
                PriorityStr = this.PriorityStr,
                szStartDate = this.szStartDate,
                szEndDate = this.szEndDate,
                szStartTime = this.szStartTime,
                szEndTime = this.szEndTime,
                InterTimeTx = this.InterTimeTx,
                dFloatRatioStr = this.dFloatRatioStr,
                dPriceUpperLimitTx = dPriceUpperLimitTx,
                dPriceLowerLimitTx = dPriceLowerLimitTx,
                iMaxVolume = this.iMaxVolume,
                iMinVolume = this.iMinVolume,
                iTurn = this.iTurn.ToString(),
                Idepth = this.Idepth,
                DRatio = this.DRatio,
                iErrorNumber = iErrorNumberStr,
                iActualErrNumTx = this.iActualErrNumStr,
                SendTypeStr = this.SendTypeStr,
                sFinalOrder = this.sFinalOrder,
                iStatus = this.iStatus,
                iTarget = this.iTarget,
                iLeft = iLeft,
                iTrade = this.iTrade,
                iVolumeMinStr = this.iVolumeMinStr,
                MinVolCheck = this.iVolumeMinStr
            };

            ParamData.Add(da);
        }
    }
}
