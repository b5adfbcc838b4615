/*
 * Holds one position-management order record with typed enums and converts it to and from the
 * stPosMan and stPosMan2 structs. Each char field is cast to its enum on the way in and back to
 * char on the way out. The constructor used sets posManType: stPosMan gives Normal, while
 * stPosMan2 gives OpenQuotation and also fills the tick and phase fields. stPosMan2 has two time
 * slots where this class has three, so its second slot is kept in szTime3 and iTrade3 and written
 * back from them. Status predicates decide which actions the record allows, and OutOfTime compares
 * the HHmmss times with the clock.
 */
using System;
using System.Globalization;
using System.Linq;

using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 条件单数据材料类型定义
    /// </summary>
    public class S12PosManData
    {
        /// <summary>
        /// 条件单编号
        /// </summary>
        public String szPosManID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public ToraExchangeType cExchangeID;
        /// <summary>
        /// 证券代码
        /// </summary>
        public String szSecurityID;

        public String PrmKey
        {
            get
            {
                // The record's key is szPosManID when it is set, otherwise seqId as text, so an
                // order without an ID and with seqId 12 is keyed "12".
                return String.IsNullOrEmpty(szPosManID) ? seqId.ToString() : szPosManID;
            }
        }

        /// <summary>
        /// 交易方向 1买,2卖,3融资买入,4融券卖出,5买券还券,6现券还券
        /// </summary>
        public ApiCreditDirectionType cDirection;
        /// <summary>
        /// 数量
        /// </summary>
        public int iVolumeTotalOriginal;
        /// <summary>
        /// 价格类型 1-最新价，2-固定价格
        /// </summary>
        public SKPosMan_PriceType cPriceType;
        /// <summary>
        /// 限价(如果不是限价单则价格为0)
        /// </summary>
        public double dLimitPrice;

        /// <summary>
        /// 拆单比例
        /// </summary>
        public double dRatio;
        /// <summary>
        /// 小单拆分方式
        /// </summary>
        public SKPosMan_SmallOrderHandleType cSmallType;
        /// <summary>
        /// 时段1起始时间
        /// </summary>
        public String szTime1;
        /// <summary>
        /// 时段2起始时间
        /// </summary>
        public String szTime2;
        /// <summary>
        /// 时段3起始时间
        /// </summary>
        public String szTime3;
        /// <summary>
        /// 时段3结束时间
        /// </summary>
        public String szEndTime;
        /// <summary>
        /// 委托状态
        /// 1.尚未触发,2.已触发
        /// 1. It has not been triggered, 2. has been Triggered
        /// </summary>
        public SKPosManOrder_Status cStatus = SKPosManOrder_Status.Const_PosMan_RUN;

        /// <summary>
        /// 时段1触发量
        /// </summary>
        public int iTrade1;
        /// <summary>
        /// 时段3触发量
        /// </summary>
        public int iTrade3;
        /// <summary>
        /// 保证金类型
        /// </summary>
        public SKCondOrder_VIP_Type cVIPType = SKCondOrder_VIP_Type.MARGIN;
        /// <summary>
        /// 投资者编码
        /// </summary>
        public String szInvestorID;
        /// <summary>
        /// 用户编码
        /// </summary>
        public String szUserID;
        /// <summary>
        /// 股东账户
        /// </summary>
        public String szShareholderID;
        /// <summary>
        /// 两融账户
        /// </summary>
        public String szAccountID;
        /// <summary>
        ///信息
        /// </summary>
        public String szInfo;

        /// <summary>
        /// Amount traded as counted locally. Neither struct nor Copy carries it, and only
        /// Replaceable reads it.
        /// </summary>
        public int iTradeFromLocal;
        /// <summary>
        /// 节点
        /// </summary>
        public String szNode;
        /// <summary>
        /// 证券名称
        /// </summary>
        public String szSecurityName { get; set; }

        /// <summary>
        /// 条件单服务器Id
        /// </summary>
        public String ServerId
        {
            get
            {
                // Takes the text of szNode before the first '|', so "S2|x" gives "S2"; a node
                // without '|' is returned whole, and null stays null.
                if (szNode != null && szNode.Contains("|"))
                {
                    return szNode.Split('|')[0];
                }
                return szNode;
            }
        }

        /// <summary>
        /// Joins ServerId and the order ID with '_', so node "S2|x" and ID "P9" give "S2_P9". Null
        /// parts add nothing, so a null node gives "_P9".
        /// </summary>
        public String NodeKey { get { return ServerId + "_" + szPosManID; } }

        /// <summary>
        /// Only overwrites szPosManID with the given text; PrmKey and NodeKey then follow the new
        /// value.
        /// </summary>
        public void PosManOrderFailedSeqId(string Id)
        {
            this.szPosManID = Id;
        }

        /// <summary>
        /// Local sequence number that is part of neither struct; Copy keeps it, and PrmKey falls
        /// back to it.
        /// </summary>
        public int seqId;

        /// <summary>
        /// 交易所编码
        /// </summary>
        public String sEngExchangeID { get { return cExchangeID.GetEnumFieldDescription(); } }
        /// <summary>
        /// 交易所中文
        /// </summary>
        public String sChnExchangeID { get { return cExchangeID.GetEnumFieldChineseDescription(); } }

        /// <summary>
        /// The tick and phase settings from here on are filled only from stPosMan2 and written only
        /// by ToSkPosMan2; ToSkPosMan drops them.
        /// </summary>
        public int iTick;
        public double dPhase1Upper;
        public double dPhase1Lower;
        public double dPhase2Upper;
        public double dPhase2Lower;
        public int iPhase2InterTime;
        public int iPhase2MaxRound;

        /// <summary>
        /// Together with the initialisers on cStatus (RUN) and cVIPType (MARGIN), this sets the
        /// starting state when the parameterless constructor is used.
        /// </summary>
        public PosManType posManType = PosManType.Normal;

        /// <summary>
        /// Leaves IDs and numbers at their defaults; status, VIP type and posManType come from the
        /// field initialisers.
        /// </summary>
        public S12PosManData()
        {

        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="field"></param>
        public S12PosManData(stPosMan field)
        {
            szPosManID = field.szPosManID;
            // Each char from the struct is cast straight to its enum, so a char with no named
            // member is kept as an unnamed enum value, not rejected.
            cExchangeID = (ToraExchangeType)field.cExchangeID;
            szSecurityID = field.szSecurityID;
            cDirection = (ApiCreditDirectionType)field.cDirection;
            iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            cPriceType = (SKPosMan_PriceType)field.cPriceType;
            dLimitPrice = field.dLimitPrice;
            dRatio = field.dRatio;
            cSmallType = (SKPosMan_SmallOrderHandleType)field.cSmallType;
            szTime1 = field.szTime1;
            szTime2 = field.szTime2;
            szTime3 = field.szTime3;
            szEndTime = field.szEndTime;
            cStatus = (SKPosManOrder_Status)field.cStatus;
            iTrade1 = field.iTrade1;
            iTrade3 = field.iTrade3;
            cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            szInvestorID = field.szInvestorID;
            szUserID = field.szUserID;
            szShareholderID = field.szShareholderID;
            szAccountID = field.szAccountID;
            szInfo = field.szInfo;
            szNode = field.szNode;

            // stPosMan records are Normal, and their phase fields stay 0.
            posManType = PosManType.Normal;
        }

        /// <summary>
        /// Builds the record from the two-slot stPosMan2 shape, which also carries the tick and
        /// phase settings.
        /// </summary>
        public S12PosManData(stPosMan2 field)
        {
            szPosManID = field.szPosManID;
            cExchangeID = (ToraExchangeType)field.cExchangeID;
            szSecurityID = field.szSecurityID;
            cDirection = (ApiCreditDirectionType)field.cDirection;
            iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            cPriceType = (SKPosMan_PriceType)field.cPriceType;
            dLimitPrice = field.dLimitPrice;
            dRatio = field.dRatio;
            cSmallType = (SKPosMan_SmallOrderHandleType)field.cSmallType;
            szTime1 = field.szTime1;
            szTime2 = field.szTime2;
            // szTime2 and szTime3 both take the struct's second time, so the second slot shows up
            // in both fields; ToSkPosMan2 sends szTime3 back as slot two.
            szTime3 = field.szTime2;
            szEndTime = field.szEndTime;
            cStatus = (SKPosManOrder_Status)field.cStatus;
            iTrade1 = field.iTrade1;
            // The second slot's traded amount goes into iTrade3, next to where that slot's start
            // time is stored.
            iTrade3 = field.iTrade2;
            cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            szInvestorID = field.szInvestorID;
            szUserID = field.szUserID;
            szShareholderID = field.szShareholderID;
            szAccountID = field.szAccountID;
            szInfo = field.szInfo;
            szNode = field.szNode;
            iTick = field.iTick;
            dPhase1Upper = field.dPhase1Upper;
            dPhase1Lower = field.dPhase1Lower;
            dPhase2Upper = field.dPhase2Upper;
            dPhase2Lower = field.dPhase2Lower;
            iPhase2InterTime = field.iPhase2InterTime;
            iPhase2MaxRound = field.iPhase2MaxRound;

            // stPosMan2 records are OpenQuotation, so IsNormal returns false for them.
            posManType = PosManType.OpenQuotation;
        }

        /// <summary>
        /// 创建条件单材料拷贝
        /// </summary>
        /// <returns></returns>

        public S12PosManData Copy()
        {
            // Returns a new object with the listed field values, including seqId, the phase
            // settings and posManType. szSecurityName and iTradeFromLocal are not listed, so they
            // start at their defaults in the copy.
            return new S12PosManData()
            {
                szPosManID = szPosManID,
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                cDirection = cDirection,
                iVolumeTotalOriginal = iVolumeTotalOriginal,
                cPriceType = cPriceType,
                dLimitPrice = dLimitPrice,
                dRatio = dRatio,
                cSmallType = cSmallType,
                szTime1 = szTime1,
                szTime2 = szTime2,
                szTime3 = szTime3,
                szEndTime = szEndTime,
                cStatus = cStatus,
                iTrade1 = iTrade1,
                iTrade3 = iTrade3,
                cVIPType = cVIPType,
                szInvestorID = szInvestorID,
                szUserID = szUserID,
                szShareholderID = szShareholderID,
                szAccountID = szAccountID,
                szInfo = szInfo,
                szNode = szNode,
                seqId = seqId,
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
        /// Casts each enum back to its char for the three-slot struct; seqId, the phase settings
        /// and posManType are not part of the result.
        /// </summary>
        public stPosMan ToSkPosMan()
        {
            return new stPosMan()
            {
                szPosManID = szPosManID,
                cExchangeID = (char)cExchangeID,
                szSecurityID = szSecurityID,
                cDirection = (char)cDirection,
                iVolumeTotalOriginal = iVolumeTotalOriginal,
                cPriceType = (char)cPriceType,
                dLimitPrice = dLimitPrice,
                dRatio = dRatio,
                cSmallType = (char)cSmallType,
                szTime1 = szTime1,
                szTime2 = szTime2,
                szTime3 = szTime3,
                szEndTime = szEndTime,
                cStatus = (char)cStatus,
                iTrade1 = iTrade1,
                iTrade3 = iTrade3,
                cVIPType = (char)cVIPType,
                szInvestorID = szInvestorID,
                szUserID = szUserID,
                szShareholderID = szShareholderID,
                szAccountID = szAccountID,
                szInfo = szInfo,
                szNode = szNode
            };
        }

        public stPosMan2 ToSkPosMan2()
        {
                // Writes only slots one and two, and slot two takes szTime3 and iTrade3, so this
                // object's szTime2 is not sent. A record read from stPosMan2 round-trips unchanged
                // because its constructor stored that slot in szTime3 and iTrade3.
                return new stPosMan2()
                {
                    szPosManID = szPosManID,
                    cExchangeID = (char)cExchangeID,
                    szSecurityID = szSecurityID,
                    cDirection = (char)cDirection,
                    iVolumeTotalOriginal = iVolumeTotalOriginal,
                    cPriceType = (char)cPriceType,
                    dLimitPrice = dLimitPrice,
                    dRatio = dRatio,
                    cSmallType = (char)cSmallType,
                    szTime1 = szTime1,
                    szTime2 = szTime3,
                    szEndTime = szEndTime,
                    cStatus = (char)cStatus,
                    iTrade1 = iTrade1,
                    iTrade2 = iTrade3,
                    cVIPType = (char)cVIPType,
                    szInvestorID = szInvestorID,
                    szUserID = szUserID,
                    szShareholderID = szShareholderID,
                    szAccountID = szAccountID,
                    szInfo = szInfo,
                    szNode = szNode,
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
        /// 是否可以运行
        /// </summary>
        /// <returns></returns>
        public Boolean Runnable()
        {
            // Only a record in Create status may be started; any other status, RUN included,
            // returns false.
            return this.cStatus == SKPosManOrder_Status.Const_PosMan_Create;
        }
        /// <summary>
        /// 是否可以停止
        /// </summary>
        /// <returns></returns>
        public Boolean Stoppable()
        {
            // Any status other than STOP, END or Failed may still be stopped, so Create, INIT and
            // RUN all return true.
            return this.cStatus != SKPosManOrder_Status.Const_PosMan_STOP && this.cStatus != SKPosManOrder_Status.Const_PosMan_END && this.cStatus != SKPosManOrder_Status.Const_PosMan_Failed;
        }

        public Boolean Replaceable()
        {
            // The order can be replaced only while its original volume exceeds what has traded. A
            // volume of 1000 against 300 + 200 + 100 traded gives true, while 600 traded against a
            // volume of 600 gives false.
            return this.iVolumeTotalOriginal > (this.iTrade3 + this.iTrade1 + iTradeFromLocal);
        }

        public bool Deleteable()
        {
            // Deletion is allowed only in INIT, STOP or END, so a RUN or Failed record cannot be
            // deleted; Failed is not stoppable either.
            return this.cStatus == SKPosManOrder_Status.Const_PosMan_INIT || this.cStatus == SKPosManOrder_Status.Const_PosMan_STOP || this.cStatus == SKPosManOrder_Status.Const_PosMan_END;
        }

        public bool OutOfTime()
        {
            var culture = new System.Globalization.CultureInfo("zh-CN", true);

            // The pattern holds only hours, minutes and seconds, so each parsed value takes
            // today's date and the values compare as times of day. A missing or malformed time
            // leaves DateTime.MinValue, which is earlier than now.
            DateTime.TryParseExact(this.szTime1, "HHmmss", culture, DateTimeStyles.None, out var tm1);
            DateTime.TryParseExact(this.szTime2, "HHmmss", culture, DateTimeStyles.None, out var tm3);
            DateTime.TryParseExact(this.szEndTime, "HHmmss", culture, DateTimeStyles.None, out var tmend);

            // True as soon as szTime1, szTime2 or szEndTime is at or before the current time. At
            // 10:00 with szTime1 "093000" the order is out of time even if the later times are
            // still ahead.
            if (tm1 <= DateTime.Now || tm3 <= DateTime.Now || tmend <= DateTime.Now) return true;
            else return false;
        }

        public SKPosManOrder_Status GetPosManStatus()
        {
            return this.cStatus;
        }

        /// <summary>
        /// True only for records built as Normal: from stPosMan, from the parameterless
        /// constructor, or copied from such a record.
        /// </summary>
        public bool IsNormal()
        {
            return this.posManType == PosManType.Normal;
        }
    }
}
