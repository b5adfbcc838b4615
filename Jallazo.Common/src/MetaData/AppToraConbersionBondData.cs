/*
 * Models convertible-bond data for display. AppToraConbersionBondData carries the exchange and
 * security that identify a conversion-bond query. AppConversionBondInfoField copies the conversion
 * terms returned by the regular and credit TORA trader APIs. Its string properties turn flags into
 * Chinese labels and work out from the begin and end dates whether conversion is open today, and
 * SecurityKey joins security and exchange into one key.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppToraConbersionBondData
    {                
        public char ExchangeID;
        public string SecurityID;
        
        /// <summary>
        /// Keeps only the exchange and security from the query struct.
        /// </summary>
        public AppToraConbersionBondData(CTORATstpQryConversionBondInfoField bondFiled)
        {
            this.ExchangeID = bondFiled.ExchangeID;
            this.SecurityID = bondFiled.SecurityID;
        }

        public AppToraConbersionBondData()
        {
        }

        public CTORATstpQryConversionBondInfoField ToStruct()
        {
            CTORATstpQryConversionBondInfoField field;
            field = new CTORATstpQryConversionBondInfoField();
            field.ExchangeID = this.ExchangeID;
            field.SecurityID = this.SecurityID;
            field.ExchangeID = '\0';
            field.SecurityID = null;

            return field;
        }
    }

    public class AppConversionBondInfoField
    {
        public char ExchangeID;
        public char MarketID;
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public string ConvertOrderID { get; set; }
        public double ConvertPrice { get; set; }
        public int ConvertVolUnit { get; set; }
        public int ConvertVolMax { get; set; }
        public int ConvertVolMin { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        // 是否支持撤单
        public int IsSupportCancel;

        public string IsSupportCanleStr
        {
            get
            {
                return IsSupportCancel != 0 ? "可撤单" : "不可撤单";
            }
        }

        public string ConvertName { get; set; }

        /// <summary>
        /// Recomputed on every read from the local clock, so the result can change across midnight.
        /// Formatting Now as "yyyyMMdd" and parsing it back drops the time of day. Both bounds are
        /// inclusive, so a bond whose EndDate equals today still returns 1. An empty BeginDate or
        /// EndDate leaves that side open, while a non-empty value not in "yyyyMMdd" form makes the
        /// getter throw FormatException.
        /// </summary>
        public int IsSupportConvert
        {
            get
            {
                IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);

                DateTime today = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", format);
                DateTime biginTime = DateTime.MinValue;
                if (!string.IsNullOrEmpty(BeginDate))
                {
                    biginTime = DateTime.ParseExact(BeginDate, "yyyyMMdd", format);
                }
                
                DateTime endTime = DateTime.MaxValue;
                if (!string.IsNullOrEmpty(EndDate))
                {
                    endTime = DateTime.ParseExact(EndDate, "yyyyMMdd", format);
                }         

                if (biginTime <= today && today <= endTime)
                {
                    return 1;
                }
                return 0;
            }
        }

        public string IsSupportConvertStr
        {
            get
            {
                return IsSupportConvert != 0 ? "可转股" : "不可转股";
            }
        }

        public string ServerId { get; set; }
               
        public string SecurityKey
        {
            get
            {
                // The char is cast to the exchange enum by its numeric code, so the key is
                // SecurityID, a dot, and that member's description.
                return this.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)this.ExchangeID);
            }
        }
        
        public AppConversionBondInfoField(TSTP_TraderAPI.CTORATstpBondConversionInfoField filed)
        {
            this.ExchangeID = filed.ExchangeID;
            this.MarketID = filed.MarketID;
            this.SecurityID = filed.SecurityID;
            this.ConvertOrderID = filed.ConvertOrderID;
            this.ConvertPrice = filed.ConvertPrice;
            this.ConvertVolUnit = filed.ConvertVolUnit;
            this.ConvertVolMax = filed.ConvertVolMax;
            this.ConvertVolMin = filed.ConvertVolMin;
            this.BeginDate = filed.BeginDate;
            this.EndDate = filed.EndDate;
            this.ConvertName = filed.ConvertName;
            // Every bond built from these API structs is marked cancellable; neither constructor
            // sets SecurityName.
            this.IsSupportCancel = 1;
        }
        public AppConversionBondInfoField(TSTP_CreditTraderApi.CTORATstpBondConversionInfoField filed)
        {
            this.ExchangeID = filed.ExchangeID;
            this.MarketID = filed.MarketID;
            this.SecurityID = filed.SecurityID;
            this.ConvertOrderID = filed.ConvertOrderID;
            this.ConvertPrice = filed.ConvertPrice;
            this.ConvertVolUnit = filed.ConvertVolUnit;
            this.ConvertVolMax = filed.ConvertVolMax;
            this.ConvertVolMin = filed.ConvertVolMin;
            this.BeginDate = filed.BeginDate;
            this.EndDate = filed.EndDate;
            this.ConvertName = filed.ConvertName;
            this.IsSupportCancel = 1;
        }

    }
}
