/*
 * Holds one auto-debt strategy record and converts it to and from the three struct shapes
 * stAutoDebt, stAutoDebt2 and stAutoDebt3. Each struct constructor copies that shape's fields and
 * fixes AutoDebtPriority, and the stAutoDebt3 one also sets IsS29. The matching Createst methods
 * write the same fields back, so the shape chosen on the way in decides which fields survive a
 * round trip. Read-only properties derive display text, a server id cut from szNode and a key that
 * falls back to SeqId. AutoDebtTradeConfimed uses the status, the date prefix of the ID and the
 * start and end dates to decide whether the record counts as confirmed today.
 */
using System;
using System.Globalization;
using System.Linq;
using Jallazo.Common4;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 自动了结策略材料
    /// </summary>
    public class AutoDebtData
    {
        /// <summary>
        /// 自动了结策略编号
        /// </summary>
        public string szAutoDebtID { get; set; }
        /// <summary>
        /// 交易所类型
        /// </summary>
        public char cExchangeID { get; set; }
        /// <summary>
        /// 交易所字段
        /// </summary>
        public string ExchangeIdStr
        {
            get
            {
                // Casts the stored exchange char to TTORATstpExchangeIDType and returns the
                // description text that the enum helper gives for that value.
                return ((TTORATstpExchangeIDType)cExchangeID).GetEnumFieldDescription();
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string szSecurityID { get; set; }
        /// <summary>
        /// 面额
        /// </summary>
        public int iParValue { get; set; }
        /// <summary>
        /// 交易方向
        /// </summary>
        public char cMoneyType { get; set; }
        /// <summary>
        /// 资金量
        /// </summary>
        public double dMoney { get; set; }
        /// <summary>
        /// 限价
        /// </summary>
        public double dLimitPrice { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string szStartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string szEndTime { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string szStartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string szEndDate { get; set; }
        /// <summary>
        /// 委托状态
        /// </summary>
        public char cStatus { get; set; }
        public int iSend { get; set; }
        /// <summary>
        /// 已交易量
        /// </summary>
        public int iTrade { get; set; }
        /// <summary>
        /// 投资者编码
        /// </summary>
        public string szInvestorID { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        public string szUserID { get; set; }
        /// <summary>
        /// 股东账户
        /// </summary>
        public string szShareholderID { get; set; }
        /// <summary>
        /// 账户编码
        /// </summary>
        public string szAccountID { get; set; }
        public string szInfo { get; set; }
        /// <summary>
        /// 相关ID
        /// </summary>
        public int iInfo { get; set; }
        /// <summary>
        /// 节点
        /// </summary>
        public string szNode { get; set; }

        /// <summary>
        /// Local sequence number that no struct reads or writes; Copy keeps it, and PrmKey uses it
        /// when szAutoDebtID is empty.
        /// </summary>
        public int SeqId { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string szSecurityName { get; set; }

        public string ServerId
        {
            get
            {
                // Returns the part of szNode before the first '|', so "S1|abc" gives "S1"; a node
                // without '|' is returned whole, and null stays null.
                if (szNode != null && szNode.Contains("|"))
                {
                    return szNode.Split('|')[0];
                }
                return szNode;
            }
        }

        public string PrmKey
        {
            get
            {
                // The record's key is the strategy ID when it is set, otherwise SeqId as text, so
                // a record without an ID and with SeqId 7 is keyed "7".
                return String.IsNullOrEmpty(szAutoDebtID) ? SeqId.ToString() : szAutoDebtID;
            }
        }

        /// <summary>
        /// Only code outside this class sets this; no constructor, Createst method or Copy touches
        /// it, so a copy starts with it null.
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// The struct constructor fixes this: stAutoDebt and stAutoDebt3 give TradePriority, and
        /// stAutoDebt2 gives InterestRatePriority. The parameterless constructor leaves the enum's
        /// default value.
        /// </summary>
        public AutoDebtPriority AutoDebtPriority { get; set; }

        public string AutoDebtPriorityTx
        {
            get
            {
                return ((AutoDebtPriority)this.AutoDebtPriority).GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// Leaves every field at its default, with IsS29 false; callers fill in the properties
        /// themselves, as Copy does.
        /// </summary>
        public AutoDebtData()
        {

        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="field"></param>
        public AutoDebtData(stAutoDebt field)
        {
            // Copies the common fields. This constructor does not set dLimitPrice or szEndTime, so
            // they stay 0 and null.
            szAutoDebtID = field.szAutoDebtID;
            cExchangeID = field.cExchangeID;
            szSecurityID = field.szSecurityID;
            iParValue = field.iParValue;
            cMoneyType = field.cMoneyType;
            dMoney = field.dMoney;
            szStartTime = field.szStartTime;
            szStartDate = field.szStartDate;
            szEndDate = field.szEndDate;
            cStatus = field.cStatus;
            iSend = field.iSend;
            iTrade = field.iTrade;
            szInvestorID = field.szInvestorID;
            szUserID = field.szUserID;
            szShareholderID = field.szShareholderID;
            szAccountID = field.szAccountID;
            szInfo = field.szInfo;
            iInfo = field.iInfo;
            szNode = field.szNode;

            // Records built from stAutoDebt are marked trade-priority, which AutoDebtPriorityTx
            // then shows.
            AutoDebtPriority = AutoDebtPriority.TradePriority;
        }

        /// <summary>
        /// Copies the same fields as the stAutoDebt constructor plus dLimitPrice and szEndTime,
        /// which only this shape sets.
        /// </summary>
        public AutoDebtData(stAutoDebt2 field)
        {
            szAutoDebtID = field.szAutoDebtID;
            cExchangeID = field.cExchangeID;
            szSecurityID = field.szSecurityID;
            iParValue = field.iParValue;
            cMoneyType = field.cMoneyType;
            dMoney = field.dMoney;
            szStartTime = field.szStartTime;
            szStartDate = field.szStartDate;
            szEndDate = field.szEndDate;
            cStatus = field.cStatus;
            iSend = field.iSend;
            iTrade = field.iTrade;
            szInvestorID = field.szInvestorID;
            szUserID = field.szUserID;
            szShareholderID = field.szShareholderID;
            szAccountID = field.szAccountID;
            szInfo = field.szInfo;
            iInfo = field.iInfo;
            szNode = field.szNode;
            dLimitPrice = field.dLimitPrice;
            szEndTime = field.szEndTime;

            // Records built from stAutoDebt2 are marked interest-rate priority.
            AutoDebtPriority = AutoDebtPriority.InterestRatePriority;
        }
        /// <summary>
        /// Copies the same fields as the stAutoDebt constructor, with no limit price or end time,
        /// and keeps the same priority. IsS29 is what marks the record as coming from this shape.
        /// </summary>
        public AutoDebtData(stAutoDebt3 field)
        {
            szAutoDebtID = field.szAutoDebtID;
            cExchangeID = field.cExchangeID;
            szSecurityID = field.szSecurityID;
            iParValue = field.iParValue;
            cMoneyType = field.cMoneyType;
            dMoney = field.dMoney;
            szStartTime = field.szStartTime;
            szStartDate = field.szStartDate;
            szEndDate = field.szEndDate;
            cStatus = field.cStatus;
            iSend = field.iSend;
            iTrade = field.iTrade;
            szInvestorID = field.szInvestorID;
            szUserID = field.szUserID;
            szShareholderID = field.szShareholderID;
            szAccountID = field.szAccountID;
            szInfo = field.szInfo;
            iInfo = field.iInfo;
            szNode = field.szNode;

            AutoDebtPriority = AutoDebtPriority.TradePriority;
            this.IsS29 = true;
        }
        /// <summary>
        /// 创建双幻策略的结构体
        /// </summary>
        /// <returns></returns>
        public stAutoDebt CreatestAutoDebtTrade()
        {
            // Writes the common fields back into a stAutoDebt. dLimitPrice, szEndTime, SeqId,
            // szSecurityName, AutoDebtPriority and IsS29 are not part of the result.
            return new stAutoDebt()
            {
                szAutoDebtID = szAutoDebtID,
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                iParValue = iParValue,
                cMoneyType = cMoneyType,
                dMoney = dMoney,
                szStartTime = szStartTime,
                szStartDate = szStartDate,
                szEndDate = szEndDate,
                cStatus = cStatus,
                iSend = iSend,
                iTrade = iTrade,
                szInvestorID = szInvestorID,
                szUserID = szUserID,
                szShareholderID = szShareholderID,
                szAccountID = szAccountID,
                szInfo = szInfo,
                iInfo = iInfo,
                szNode = szNode,
            };
        }

        /// <summary>
        /// Like CreatestAutoDebtTrade plus dLimitPrice and szEndTime. It mirrors the stAutoDebt2
        /// constructor, so a round trip through this shape keeps both.
        /// </summary>
        public stAutoDebt2 CreatestAutoDebtTrade2()
        {
            return new stAutoDebt2()
            {
                szAutoDebtID = szAutoDebtID,
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                iParValue = iParValue,
                cMoneyType = cMoneyType,
                dMoney = dMoney,
                szStartTime = szStartTime,
                szStartDate = szStartDate,
                szEndDate = szEndDate,
                cStatus = cStatus,
                iSend = iSend,
                iTrade = iTrade,
                szInvestorID = szInvestorID,
                szUserID = szUserID,
                szShareholderID = szShareholderID,
                szAccountID = szAccountID,
                szInfo = szInfo,
                iInfo = iInfo,
                szNode = szNode,
                dLimitPrice = dLimitPrice,
                szEndTime = szEndTime
            };
        }
        /// <summary>
        /// Mirrors the stAutoDebt3 constructor field for field; IsS29 itself is not written into
        /// the struct.
        /// </summary>
        public stAutoDebt3 CreatestAutoDebtTrade3()
        {
            return new stAutoDebt3()
            {
                szAutoDebtID = szAutoDebtID,
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                iParValue = iParValue,
                cMoneyType = cMoneyType,
                dMoney = dMoney,
                szStartTime = szStartTime,
                szStartDate = szStartDate,
                szEndDate = szEndDate,
                cStatus = cStatus,
                iSend = iSend,
                iTrade = iTrade,
                szInvestorID = szInvestorID,
                szUserID = szUserID,
                szShareholderID = szShareholderID,
                szAccountID = szAccountID,
                szInfo = szInfo,
                iInfo = iInfo,
                szNode = szNode,
            };
        }

        /// <summary>
        /// 创建自动了结策略材料拷贝
        /// </summary>
        /// <returns></returns>
        public AutoDebtData Copy()
        {

            // Builds a separate object field by field. It keeps SeqId, szSecurityName,
            // dLimitPrice, szEndTime, the priority and IsS29, none of which the stAutoDebt
            // conversion carries; ErrorMsg is not carried over.
            var data = new AutoDebtData()
            {
                szAutoDebtID = szAutoDebtID,
                cExchangeID = cExchangeID,
                szSecurityID = szSecurityID,
                iParValue = iParValue,
                cMoneyType = cMoneyType,
                dMoney = dMoney,
                szStartTime = szStartTime,
                szStartDate = szStartDate,
                szEndDate = szEndDate,
                cStatus = cStatus,
                iSend = iSend,
                iTrade = iTrade,
                szInvestorID = szInvestorID,
                szUserID = szUserID,
                szShareholderID = szShareholderID,
                szAccountID = szAccountID,
                szInfo = szInfo,
                iInfo = iInfo,
                szNode = szNode,
                SeqId = SeqId,
                szSecurityName = szSecurityName,
                dLimitPrice = dLimitPrice,
                szEndTime = szEndTime,
                AutoDebtPriority = this.AutoDebtPriority,
                IsS29 = IsS29
            };
            return data;
        }
        #region 私有方法

        /// <summary>
        //auto debt 如果交易日期对应的auto 办理了结，则认为数据确认
        /// </summary>
        /// <returns></returns>
        public Boolean AutoDebtTradeConfimed()
        {

            // Only status 'I' can be confirmed; any other status returns false before the ID or
            // dates are looked at.
            if (cStatus != 'I') return false;



            // 如果交易ID为空 则返回
            if (String.IsNullOrEmpty(szAutoDebtID) || szAutoDebtID.Length < 8)
            {
                // The first eight characters of the ID are read as a yyyyMMdd trade date, so an
                // empty or shorter ID cannot be confirmed.
                return false;
            }

            //存在起止日期
            if (!String.IsNullOrEmpty(szStartDate) && !String.IsNullOrEmpty(szEndDate))
            {
                // To get here both range dates must be present; when either is missing the method
                // falls through to false. The ID prefix is the trade date.
                var tmpData = szAutoDebtID.Substring(0, 8);
                try
                {
                    // When a text does not match yyyyMMdd, TryParseExact leaves DateTime.MinValue.
                    // A bad ID prefix then counts as earlier than today, a bad start date counts
                    // as already started, and a bad end date makes the range check fail.
                    DateTime.TryParseExact(tmpData, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tradeData);

                    DateTime.TryParseExact(szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tmpStratData);

                    DateTime.TryParseExact(szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tmpEndData);

                    // Confirmation needs a trade date strictly before today, so a record whose ID
                    // carries today's date is not yet confirmed.
                    if (tradeData.Date < DateTime.Now.Date)
                    {
                        // Today must lie within the inclusive start-to-end range. For example, an
                        // ID dated yesterday with a range from yesterday to tomorrow returns true,
                        // while a range that ended yesterday returns false.
                        if (tmpStratData <= DateTime.Now.Date && tmpEndData >= DateTime.Now.Date)
                        {
                            return true;
                        }
                    }


                }
                catch (Exception)
                {
                    // Any exception from the parsing or comparison block becomes false instead of
                    // reaching the caller.
                    return false;
                }


            }

            // Reached when a range date is missing or any of the date tests fails.
            return false;
        }

        #endregion

        /// <summary>
        /// Public field, not a property. Only the stAutoDebt3 constructor sets it to true, and Copy
        /// carries it over.
        /// </summary>
        public bool IsS29;
    }
}
