/*
 * Carries the settings of one basket-import algorithm sub-instruction for a single security. The
 * constructor copies each of its 27 arguments into the matching public field with no checking,
 * conversion or defaulting, and the fields stay writable afterwards.
 */
using System;

namespace Jallazo.S05TPOV.separate_make
{
    /// <summary>
    /// 篮子导入的算法子单指令(一篮子一条指令号, 每只证券一条子指令)
    /// </summary>
    public class S05ImportBasketCommandData1
    {
        public TimeSpan TimeOut;
        /// <summary>
        /// Times and dates are kept as strings, so their format is whatever the caller passed in.
        /// </summary>
        public string szOrgIncOrderId, szIncOrderID, szSecurityID, szSuanFaMing, szStartTime, szEndTime, szStartDate, szEndDate;
        public string szInvestIncomeOrderType, szGinIncomeOrderType, szInvestorID, szOrderPriceInfo;
        public char iExchangeID, cDirection;
        /// <summary>
        /// iTarget and iDepth are doubles, so fractional values are kept exactly as given.
        /// </summary>
        public double iTarget, iDepth, dRatio, dPriceTickDepth, PriceUpperLimit, PriceLowerLimit;
        public int iInterTime, iJigouOrderMaxHand, TimeDelay, TimeDelayBatch, DelayCount, EndTimeDelay;

        /// <summary>
        /// Parameter order differs from field declaration order: exchangeID comes fifth, after
        /// securityID. Positional callers must follow this list, not the field list.
        /// </summary>
        public S05ImportBasketCommandData1(TimeSpan timeOut, string orgIncOrderId, string incOrderID, string securityID,
            char exchangeID, string suanFaMing, double target, string startTime, string endTime, int interTime, char direction,
            string startDate, string endDate, double depth, double ratio, string investIncomeOrderType, string ginIncomeOrderType,
            string investorID, int jigouOrderMaxHand, double priceTickDepth,
            string orderPriceInfo, int timeDelay, int timeDelayBatch, int delayCount, int endTimeDelay, double priceUpperLimit, double priceLowerLimit)
        {
            // Null strings are stored as null.
            TimeOut = timeOut; szOrgIncOrderId = orgIncOrderId; szIncOrderID = incOrderID; szSecurityID = securityID;
            iExchangeID = exchangeID; szSuanFaMing = suanFaMing; iTarget = target; szStartTime = startTime; szEndTime = endTime;
            iInterTime = interTime; cDirection = direction; szStartDate = startDate; szEndDate = endDate; iDepth = depth; dRatio = ratio;
            szInvestIncomeOrderType = investIncomeOrderType; szGinIncomeOrderType = ginIncomeOrderType; szInvestorID = investorID;
            iJigouOrderMaxHand = jigouOrderMaxHand; dPriceTickDepth = priceTickDepth; szOrderPriceInfo = orderPriceInfo;
            TimeDelay = timeDelay; TimeDelayBatch = timeDelayBatch; DelayCount = delayCount; EndTimeDelay = endTimeDelay;
            PriceUpperLimit = priceUpperLimit; PriceLowerLimit = priceLowerLimit;
        }
    }
}
