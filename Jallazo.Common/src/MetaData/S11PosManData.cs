/*
 * Holds one position-management order in managed form and converts it to and from the stPosMan and
 * stPosMan2 records. posManType records which kind of record it came from: Normal or
 * OpenQuotation. Only stPosMan2 carries the tick, the two-phase price bands and the phase timing.
 * Its second time and trade slots are stored here in szTime3 and iTrade3, and ToSkPosMan2 writes
 * them back. Status checks decide which actions apply, and PrmKey, NodeKey and ServerId build
 * lookup keys from the id, seqId and szNode.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Linq;
namespace Jallazo.Common.MetaData
{
    public class S11PosManData
    {
        public string szPosManID;
        /// <summary>
        /// Falls back to seqId as text when szPosManID is null or empty. For example, an order with
        /// no id and seqId 7 is keyed "7".
        /// </summary>
        public string PrmKey { get { return string.IsNullOrEmpty(szPosManID) ? seqId.ToString() : szPosManID; } }
        /// <summary>
        /// Only overwrites szPosManID with the given id, which then takes the place of the seqId
        /// fallback in PrmKey.
        /// </summary>
        public void PosManOrderFailedSeqId(string Id)
        {
            szPosManID = Id;
        }
        /// <summary>
        /// Joins ServerId and szPosManID with an underscore. For szNode "s1|a" and id "P9" the key
        /// is "s1_P9"; a null part adds an empty string.
        /// </summary>
        public string NodeKey => ServerId + "_" + szPosManID;
        public ToraExchangeType cExchangeID;
        public string sEngExchangeID { get { return DescriptionHelper.GetEnumFieldDescription(cExchangeID); } }
        public string sChnExchangeID { get { return DescriptionHelper.GetEnumFieldChineseDescription(cExchangeID); } }
        public string szSecurityID;
        public string szSecurityName { get; set; }
        public ApiToraDirectionType cDirection;
        public int iVolumeTotalOriginal;
        public structs.SKPosMan_PriceType cPriceType;
        public double dLimitPrice;
        public double dRatio;
        public structs.SKPosMan_SmallOrderHandleType cSmallType;
        public string szTime1;
        public string szTime2;
        public string szTime3;
        public string szEndTime;
        /// <summary>
        /// A parameterless construction starts in RUN status, with STOCK VIP type and the Normal
        /// kind. The record constructors overwrite status and VIP type from their input.
        /// </summary>
        public structs.SKPosManOrder_Status cStatus = SKPosManOrder_Status.Const_PosMan_RUN;
        public int iTrade1;
        public int iTrade3;
        public structs.SKCondOrder_VIP_Type cVIPType = SKCondOrder_VIP_Type.STOCK;
        public string szInvestorID;
        public string szUserID;
        public string szShareholderID;
        public string szAccountID;
        public string szInfo;
        /// <summary>
        /// Trade count held only in this object: no constructor or record converter sets or sends
        /// it. Replaceable adds it to the two record trade counts.
        /// </summary>
        public int iTradeFromLocal;
        public string szNode;
        public string ServerId => szNode != null && szNode.Contains("|") ? szNode.Split('|')[0] : szNode;

        /// <summary>
        /// Local sequence number used as the key fallback. No record constructor sets it, so it is
        /// zero after one.
        /// </summary>
        public int seqId;

        public PosManType posManType = PosManType.Normal;

        /// <summary>
        /// The tick and two-phase band fields are filled only from stPosMan2 and sent only by
        /// ToSkPosMan2.
        /// </summary>
        public int iTick;
        public double dPhase1Upper;
        public double dPhase1Lower;
        public double dPhase2Upper;
        public double dPhase2Lower;
        public int iPhase2InterTime;
        public int iPhase2MaxRound;

        public S11PosManData()
        {
        }

        /// <summary>
        /// Casts each char-coded field to its enum without range checks and marks the order as
        /// Normal.
        /// </summary>
        public S11PosManData(stPosMan field)
        {
            this.szPosManID = field.szPosManID;
            this.cExchangeID = (ToraExchangeType)field.cExchangeID;
            this.szSecurityID = field.szSecurityID;
            this.cDirection = (ApiToraDirectionType)field.cDirection;
            this.iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            this.cPriceType = (SKPosMan_PriceType)field.cPriceType;
            this.dLimitPrice = field.dLimitPrice;
            this.dRatio = field.dRatio;
            this.cSmallType = (SKPosMan_SmallOrderHandleType)field.cSmallType;
            this.szTime1 = field.szTime1;
            this.szTime2 = field.szTime2;
            this.szTime3 = field.szTime3;
            this.szEndTime = field.szEndTime;
            this.cStatus = (SKPosManOrder_Status)field.cStatus;
            this.iTrade1 = field.iTrade1;
            this.iTrade3 = field.iTrade3;
            this.cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            this.szInvestorID = field.szInvestorID;
            this.szUserID = field.szUserID;
            this.szShareholderID = field.szShareholderID;
            this.szAccountID = field.szAccountID;
            this.szInfo = field.szInfo;
            this.szNode = field.szNode;
            this.posManType = PosManType.Normal;
        }

        /// <summary>
        /// Fills both szTime2 and szTime3 from the record's szTime2, and iTrade3 from its iTrade2.
        /// The record's second slot therefore feeds the fields that ToSkPosMan2 reads back.
        /// </summary>
        public S11PosManData(stPosMan2 field)
        {
            this.szPosManID = field.szPosManID;
            this.cExchangeID = (ToraExchangeType)field.cExchangeID;
            this.szSecurityID = field.szSecurityID;
            this.cDirection = (ApiToraDirectionType)field.cDirection;
            this.iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            this.cPriceType = (SKPosMan_PriceType)field.cPriceType;
            this.dLimitPrice = field.dLimitPrice;
            this.dRatio = field.dRatio;
            this.cSmallType = (SKPosMan_SmallOrderHandleType)field.cSmallType;
            this.szTime1 = field.szTime1;
            this.szTime2 = field.szTime2;
            this.szTime3 = field.szTime2;
            this.szEndTime = field.szEndTime;
            this.cStatus = (SKPosManOrder_Status)field.cStatus;
            this.iTrade1 = field.iTrade1;
            this.iTrade3 = field.iTrade2;
            this.cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            this.szInvestorID = field.szInvestorID;
            this.szUserID = field.szUserID;
            this.szShareholderID = field.szShareholderID;
            this.szAccountID = field.szAccountID;
            this.szInfo = field.szInfo;
            this.szNode = field.szNode;
            iTick = field.iTick;
            dPhase1Upper = field.dPhase1Upper;
            dPhase1Lower = field.dPhase1Lower;
            dPhase2Upper = field.dPhase2Upper;
            dPhase2Lower = field.dPhase2Lower;
            iPhase2InterTime = field.iPhase2InterTime;
            iPhase2MaxRound = field.iPhase2MaxRound;
            this.posManType = PosManType.OpenQuotation;
        }

        /// <summary>
        /// Builds a new object field by field. The phase fields use unqualified names, which inside
        /// an object initializer still read this instance's values.
        /// </summary>
        public S11PosManData Copy()
        {
            return new S11PosManData()
            {
                szPosManID = this.szPosManID,
                cExchangeID = this.cExchangeID,
                szSecurityID = this.szSecurityID,
                cDirection = this.cDirection,
                iVolumeTotalOriginal = this.iVolumeTotalOriginal,
                cPriceType = this.cPriceType,
                dLimitPrice = this.dLimitPrice,
                dRatio = this.dRatio,
                cSmallType = this.cSmallType,
                szTime1 = this.szTime1,
                szTime2 = this.szTime2,
                szTime3 = this.szTime3,
                szEndTime = this.szEndTime,
                cStatus = this.cStatus,
                iTrade1 = this.iTrade1,
                iTrade3 = this.iTrade3,
                cVIPType = this.cVIPType,
                szInvestorID = this.szInvestorID,
                szUserID = this.szUserID,
                szShareholderID = this.szShareholderID,
                szAccountID = this.szAccountID,
                szInfo = this.szInfo,
                szNode = this.szNode,
                seqId = this.seqId,
                iTick = iTick,
                dPhase1Upper = dPhase1Upper,
                dPhase1Lower = dPhase1Lower,
                dPhase2Upper = dPhase2Upper,
                dPhase2Lower = dPhase2Lower,
                iPhase2InterTime = iPhase2InterTime,
                iPhase2MaxRound = iPhase2MaxRound,
                posManType = posManType
            };
        }

        /// <summary>
        /// Casts the enums back to chars for the record; seqId, posManType, iTradeFromLocal and the
        /// phase fields are not written.
        /// </summary>
        public stPosMan ToSkPosMan()
        {
            return new stPosMan()
            {
                szPosManID = this.szPosManID,
                cExchangeID = (char)this.cExchangeID,
                szSecurityID = this.szSecurityID,
                cDirection = (char)this.cDirection,
                iVolumeTotalOriginal = this.iVolumeTotalOriginal,
                cPriceType = (char)this.cPriceType,
                dLimitPrice = this.dLimitPrice,
                dRatio = this.dRatio,
                cSmallType = (char)this.cSmallType,
                szTime1 = this.szTime1,
                szTime2 = this.szTime2,
                szTime3 = this.szTime3,
                szEndTime = this.szEndTime,
                cStatus = (char)this.cStatus,
                iTrade1 = this.iTrade1,
                iTrade3 = this.iTrade3,
                cVIPType = (char)this.cVIPType,
                szInvestorID = this.szInvestorID,
                szUserID = this.szUserID,
                szShareholderID = this.szShareholderID,
                szAccountID = this.szAccountID,
                szInfo = this.szInfo,
                szNode = this.szNode
            };
        }

        /// <summary>
        /// Writes szTime3 into the record's szTime2 and iTrade3 into its iTrade2, mirroring the
        /// stPosMan2 constructor; this object's szTime2 is not sent.
        /// </summary>
        public stPosMan2 ToSkPosMan2()
        {
            return new stPosMan2()
            {
                szPosManID = this.szPosManID,
                cExchangeID = (char)this.cExchangeID,
                szSecurityID = this.szSecurityID,
                cDirection = (char)this.cDirection,
                iVolumeTotalOriginal = this.iVolumeTotalOriginal,
                cPriceType = (char)this.cPriceType,
                dLimitPrice = this.dLimitPrice,
                dRatio = this.dRatio,
                cSmallType = (char)this.cSmallType,
                szTime1 = this.szTime1,
                szTime2 = this.szTime3,
                szEndTime = this.szEndTime,
                cStatus = (char)this.cStatus,
                iTrade1 = this.iTrade1,
                iTrade2 = this.iTrade3,
                cVIPType = (char)this.cVIPType,
                szInvestorID = this.szInvestorID,
                szUserID = this.szUserID,
                szShareholderID = this.szShareholderID,
                szAccountID = this.szAccountID,
                szInfo = this.szInfo,
                szNode = this.szNode,
                iTick = iTick,
                dPhase1Upper = dPhase1Upper,
                dPhase1Lower = dPhase1Lower,
                dPhase2Upper = dPhase2Upper,
                dPhase2Lower = dPhase2Lower,
                iPhase2InterTime = iPhase2InterTime,
                iPhase2MaxRound = iPhase2MaxRound
            };
        }

        /// <summary>
        /// True only in Create status. RUN, the default of a new object, does not qualify.
        /// </summary>
        public bool Runnable()
        {
            return this.cStatus == SKPosManOrder_Status.Const_PosMan_Create;
        }

        /// <summary>
        /// True for every status except STOP, END and Failed, so INIT, Create and RUN orders can
        /// all be stopped.
        /// </summary>
        public bool Stoppable()
        {
            return this.cStatus != SKPosManOrder_Status.Const_PosMan_STOP && this.cStatus != SKPosManOrder_Status.Const_PosMan_END && this.cStatus != SKPosManOrder_Status.Const_PosMan_Failed;
        }

        /// <summary>
        /// Unlike Stoppable, this excludes Failed, Create and RUN.
        /// </summary>
        public bool Deleteable()
        {
            return this.cStatus == SKPosManOrder_Status.Const_PosMan_INIT || this.cStatus == SKPosManOrder_Status.Const_PosMan_STOP || this.cStatus == SKPosManOrder_Status.Const_PosMan_END;
        }

        /// <summary>
        /// True while the original volume exceeds all trades counted so far. For example, with 1000
        /// ordered and 300, 200 and 100 traded in iTrade1, iTrade3 and iTradeFromLocal, the 600
        /// traded is below 1000, so it returns true; with 1000 traded it returns false.
        /// </summary>
        public bool Replaceable()
        {
            return this.iVolumeTotalOriginal > this.iTrade3 + this.iTrade1 + this.iTradeFromLocal;
        }

        /// <summary>
        /// Parses the three HHmmss times onto today's date with the zh-CN culture. It returns true
        /// once any of them is at or before now; for szTime1 "093000", that is from 09:30:00 today
        /// onward.
        /// </summary>
        public bool OutOfTime()
        {
            IFormatProvider ifmtp = new System.Globalization.CultureInfo("zh-CN", true);
            DateTime t1, t2, et;
            // A failed parse leaves DateTime.MinValue, which is always before now, so an empty or
            // malformed time makes the order count as out of time.
            DateTime.TryParseExact(this.szTime1, "HHmmss", ifmtp, System.Globalization.DateTimeStyles.None, out t1);
            DateTime.TryParseExact(this.szTime2, "HHmmss", ifmtp, System.Globalization.DateTimeStyles.None, out t2);
            DateTime.TryParseExact(this.szEndTime, "HHmmss", ifmtp, System.Globalization.DateTimeStyles.None, out et);
            if (t1 <= DateTime.Now || t2 <= DateTime.Now || et <= DateTime.Now)
                return true;
            else
                return false;
        }

        public SKPosManOrder_Status GetPosManStatus()
        {
            return this.cStatus;
        }
        /// <summary>
        /// True for the Normal kind, which both the default and the stPosMan constructor set; the
        /// stPosMan2 constructor sets OpenQuotation.
        /// </summary>
        public bool IsNormal()
        {
            return posManType == PosManType.Normal;
        }
    }
}
