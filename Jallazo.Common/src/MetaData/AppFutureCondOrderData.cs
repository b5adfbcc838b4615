/*
 * Plain data types for conditional futures orders and spread requests, using lower-case property
 * names for the request and response shapes. The input, action and query types carry the caller's
 * phone, broker and investor identity plus a long t, while JallazoCondOrderData and
 * JallazoSpreadRsp wrap results as a code, a message and a data payload. JallazoCondOrderDataItem
 * adds read-only display strings that turn raw char codes into enum descriptions and format times.
 * AppFutureCondOrderData pairs an input order with a type code and a rate.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace Jallazo.Common.MetaData
{
    public class JallazoInputSpreadActionField
    {
        public string phone { get; set; }
        public string investorId { get; set; }
        public string brokerId { get; set; }
        public string brokerCode { get; set; }
        public long t { get; set; }
        public string spreadInstrumentId { get; set; }
        public string spreadOrderId { get; set; }
    }

    public class JallazoSpreadQry
    {
        public string phone { get; set; }
        public string investorId { get; set; }
        public string brokerId { get; set; }
        public string brokerCode { get; set; }
        public long t { get; set; }
        public string spreadInstrumentId { get; set; }
    }

    public class JallazoSpreadRsp
    {
        public int code { get; set; }
        public object data { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Bundles a conditional order with the type code and rate supplied by the caller; the
    /// constructor stores all three exactly as given, including a null order.
    /// </summary>
    public class AppFutureCondOrderData
    {
        public JallazoInputCondOrderField condOrder = null;
        public int CondconitType = -1;
        public double Rate;

        /// <summary>
        /// 条件单构造
        /// </summary>
        /// <param name="order"></param>
        /// <param name="type"></param>
        /// <param name="rate"></param>
        public AppFutureCondOrderData(JallazoInputCondOrderField order, int type, double rate)
        {
            this.condOrder = order;
            this.CondconitType = type;
            this.Rate = rate;
        }
    }

    public class JallazoInputCondOrderField
    {
         public string phone { get; set; }
         public string brokerId { get; set; }
         public string investorId { get; set; }
         public string brokerCode { get; set; }
         public string instrumentId { get; set; }
         public string direction { get; set; }
         public string combOffsetFlag { get; set; }
         public double limitPrice { get; set; }
         public int volumeTotalOriginal { get; set; }
         public string contingentCondition { get; set; }
         public double conditionPrice { get; set; }
         public string key { get; set; }
         public long t { get; set; }
         public string info { get; set; }
         public string tradingDay { get; set; }
         public string orderPriceType { get; set; }
         public string exchangeId { get; set; }
    }

    public class JallazoInputCondActionField
    {
        public string phone { get; set; }
        public string brokerId { get; set; }
        public string brokerCode { get; set; }
        public string investorId { get; set; }
        public string conditionId { get; set; }
        public int conditionOrderId { get; set; }
        public long t { get; set; }
    }

    public class JallazoCondOrderQry
    {
        public string phone { get; set; }
        public string brokerId { get; set; }
        public string brokerCode { get; set; }
        public string investorId { get; set; }
        public long t { get; set; }
    }

    public class JallazoCondOrderData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<JallazoCondOrderDataItem> data { get; set; }
    }

    public class JallazoCondOrderDataItem
    {
        /// <summary>
        /// Every newly created item starts out selected.
        /// </summary>
        public bool IsSelected { get; set; } = true;
        public string appendConditionPrice { get; set; }
        public string appendContingentCondition { get; set; }
        public string appendRelativeParam { get; set; }
        public string brokerId { get; set; }
        public char combOffsetFlag { get; set; }
        /// <summary>
        /// The char is cast to the enum by its numeric code, so the enum's members must have values
        /// equal to the char codes received; an unmatched code reaches GetEnumFieldDescription as
        /// an undefined enum value.
        /// </summary>
        public string combOffsetFlagStr => DescriptionHelper.GetEnumFieldDescription((JallazoContingentCombOffsetFlag)combOffsetFlag);
        public string conditionId { get; set; }
        public int conditionOrderId { get; set; }
        public double conditionPrice { get; set; }
        public char contingentCondition { get; set; }
        public string contingentConditionStr
        {
            get
            {
                // Appends the condition price directly after the description text; the double is
                // formatted with the current culture, so 3500.5 prints as "3500.5" or "3500,5"
                // depending on the machine's settings.
                string str = DescriptionHelper.GetEnumFieldDescription((JallazoContingentConditionType)contingentCondition);
                return str + conditionPrice;
            }
        }
        public string contingentStatus { get; set; }
        public string contingentTime { get; set; }
        public char direction { get; set; }
        public string directionStr => DescriptionHelper.GetEnumFieldDescription((JallazoContingentDirection)direction);
        public string errorId { get; set; }
        public string errorMsg { get; set; }
        public string instrumentId { get; set; }
        public string instrumentName { get; set; }
        public string investorId { get; set; }
        public double limitPrice { get; set; }
        public string orderCreateTime { get; set; }
        public string orderCreateTimeStr
        {
            get
            {
                // Expects orderCreateTime in "yyyyMMdd HH:mm:ss" form and shows only the
                // "HH:mm:ss" part. A null, empty or differently formatted value makes ParseExact
                // throw, and the catch returns the raw string unchanged.
                try
                {
                    DateTime dt = DateTime.ParseExact(orderCreateTime, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                    return dt.ToString("HH:mm:ss");
                }
                catch { return orderCreateTime; }
            }
        }
        public char orderStatus { get; set; }
        public string orderStatusStr
        {
            get
            {
                // A non-empty error message takes priority over the status code, so a failed order
                // shows its error text instead of a status name.
                if (!string.IsNullOrEmpty(this.errorMsg))
                {
                    return this.errorMsg;
                }
                return DescriptionHelper.GetEnumFieldDescription((JallazoContingentOrderStatus)orderStatus);
            }
        }
        public string orderUpdateTime { get; set; }
        public string phone { get; set; }
        public string relativeParam { get; set; }
        public int volumeTotalOriginal { get; set; }
        public string exchangeIdStr { get; set; }
    }
}
