/*
 * Wraps a bond put-back record from either the credit or the ordinary trading API into one display
 * object, with the same fields copied by both constructors. Two computed flags compare today's
 * date with the put-back window and with the withdrawal window, and each flag also has a Chinese
 * text form. Both flags are worked out again on every read, so their values change as the local
 * date moves. SecurityKey joins the security code with the exchange description looked up from the
 * raw exchange char.
 */
using Jallazo.Common.Utility;
using System;
using System.Globalization;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Only the constructors fill this object, and neither one sets SecurityName, ServerId or
    /// InvestorAvailable, so these keep their defaults until a caller assigns them.
    /// </summary>
    public class AppBondPutbackInfo
    { 
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 证券名字
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 回售委托编号
        /// </summary>
        public string PutbackOrderID { get; set; }
        /// <summary>
        /// 回售价格
        /// </summary>
        public double PutbackPrice { get; set; }
        /// <summary>
        /// 回售数量单位
        /// </summary>
        public int PutbackVolUnit { get; set; }
        /// <summary>
        /// 回售数量上限
        /// </summary>
        public int PutbackVolMax { get; set; }
        /// <summary>
        /// 回售数量下限
        /// </summary>
        public int PutbackVolMin { get; set; }
        /// <summary>
        /// 回售起始日
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// 回售截至日
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 撤销起始日
        /// </summary>
        public string RelieveBeginDate { get; set; }
        /// <summary>
        /// 撤销截至日
        /// </summary>
        public string RelieveEndDate { get; set; }
        /// <summary>
        /// 是否支持撤消委托
        /// </summary>
        public int IsSupportCancel = 0;

        /// <summary>
        /// 是否支持撤消委托
        /// </summary>
        public string IsSupportCancelStr { get { return IsSupportCancel != 0 ? "可撤单" : "不可撤单"; } }
        /// <summary>
        /// 回售名称
        /// </summary>
        public string PutbackName { get; set; }
         
        /// <summary>
        /// Returns 1 when today falls inside the BeginDate..EndDate window, both ends included, and
        /// 0 otherwise. An empty or null bound leaves that side open (MinValue or MaxValue), so
        /// with both dates empty the result is always 1. Each date must be exactly eight digits in
        /// yyyyMMdd form, or ParseExact throws a FormatException on read.
        /// </summary>
        public int IsSupportPutback
        {
            get
            {
                var cultureInfo = new CultureInfo("zh-CN", true);
                // Formatting today as yyyyMMdd and parsing it back drops the time of day. Without
                // this, on the EndDate day itself now would be later than endTime (midnight) and
                // the result would be 0.
                DateTime now = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", cultureInfo);
                DateTime beginTime = DateTime.MinValue;
                if (!string.IsNullOrEmpty(BeginDate))
                { 
                    // The parsed value is midnight of that day, so it compares on whole days
                    // against the truncated now.
                    beginTime = DateTime.ParseExact(BeginDate, "yyyyMMdd", cultureInfo); 
                }
                DateTime endTime = DateTime.MaxValue;
                if (!string.IsNullOrEmpty(EndDate))
                {
                    endTime = DateTime.ParseExact(EndDate, "yyyyMMdd", cultureInfo); 
                }
                if (beginTime <= now && now <= endTime)
                {
                    return 1;
                }
                return 0;
            }
        }
        /// <summary>
        /// 是否可回售
        /// </summary>
        public string IsSupportPutbackStr { get { return IsSupportPutback != 0 ? "可回售" : "不可回售"; } }

        /// <summary>
        /// Works like IsSupportPutback but uses the RelieveBeginDate..RelieveEndDate window, with
        /// the same inclusive ends, open sides for empty values and FormatException for a malformed
        /// date.
        /// </summary>
        public int IsSupportDelieve
        {
            get
            {
                var cultureInfo = new CultureInfo("zh-CN", true);
                DateTime now = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", cultureInfo);
                DateTime beginTime = DateTime.MinValue;
                if (!string.IsNullOrEmpty(RelieveBeginDate))
                {
                    beginTime = DateTime.ParseExact(RelieveBeginDate, "yyyyMMdd", cultureInfo);
                }
                DateTime endTime = DateTime.MaxValue;
                if (!string.IsNullOrEmpty(RelieveEndDate))
                {
                    endTime = DateTime.ParseExact(RelieveEndDate, "yyyyMMdd", cultureInfo);
                }
                if (beginTime <= now && now <= endTime)
                {
                    return 1;
                }
                return 0;
            }
        }
        /// <summary>
        /// Text form of IsSupportDelieve, evaluated again on every read.
        /// </summary>
        public string IsSupportDelieveStr { get { return IsSupportDelieve != 0 ? "可撤销" : "不可撤销"; } }

        /// <summary>
        /// Not set by either constructor, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int InvestorAvailable { get; set; }
        /// <summary>
        /// 交易服务器ID
        /// </summary>
        public string ServerId { get; set; }
        /// <summary>
        /// 证券代码键
        /// </summary>
        public string SecurityKey { get { return SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID); } }

        /// <summary>
        /// Copies the credit-API record. PutbackBeginDate and PutbackEndDate go to BeginDate and
        /// EndDate, which drive IsSupportPutback. IsSupportCancel is forced to 1 whatever the
        /// source holds.
        /// </summary>
        public AppBondPutbackInfo(TSTP_CreditTraderApi.CTORATstpBondPutbackInfoField filed) {
            this.ExchangeID = filed.ExchangeID;
            this.MarketID = filed.MarketID;
            this.SecurityID = filed.SecurityID;
            this.PutbackOrderID = filed.PutbackOrderID;
            this.PutbackPrice = filed.PutbackPrice;
            this.PutbackVolUnit = filed.PutbackVolUnit;
            this.PutbackVolMax = filed.PutbackVolMax;
            this.PutbackVolMin = filed.PutbackVolMin;
            this.BeginDate = filed.PutbackBeginDate;
            this.EndDate = filed.PutbackEndDate;
            this.PutbackName = filed.PutbackName;
            this.RelieveBeginDate = filed.RelieveBeginDate;
            this.RelieveEndDate = filed.RelieveEndDate;
            this.IsSupportCancel = 1;
        }
        /// <summary>
        /// Same mapping as the credit-API constructor, field for field, for the ordinary trading
        /// API record, also forcing IsSupportCancel to 1.
        /// </summary>
        public AppBondPutbackInfo(TSTP_TraderAPI.CTORATstpBondPutbackInfoField filed)
        {
            this.ExchangeID = filed.ExchangeID;
            this.MarketID = filed.MarketID;
            this.SecurityID = filed.SecurityID;
            this.PutbackOrderID = filed.PutbackOrderID;
            this.PutbackPrice = filed.PutbackPrice;
            this.PutbackVolUnit = filed.PutbackVolUnit;
            this.PutbackVolMax = filed.PutbackVolMax;
            this.PutbackVolMin = filed.PutbackVolMin;
            this.BeginDate = filed.PutbackBeginDate;
            this.EndDate = filed.PutbackEndDate;
            this.PutbackName = filed.PutbackName;
            this.RelieveBeginDate = filed.RelieveBeginDate;
            this.RelieveEndDate = filed.RelieveEndDate;
            IsSupportCancel = 1;
        }
    }
}
