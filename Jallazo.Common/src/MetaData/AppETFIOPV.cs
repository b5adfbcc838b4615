/*
 * Holds ETF net-value data for the app in two shapes. AppSKETFIOPV builds from a stETFIOPV struct
 * and keys itself by security and exchange description through the AbsMetaData primary-key hook.
 * AppMinETFCalcData copies a CQCVDETFCalculationField into public fields and derives two lookup
 * strings from the raw exchange char.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// ETF iopv数据
    /// </summary>
    public class AppSKETFIOPV : AbsMetaData
    {
        public AppSKETFIOPV() { }

        /// <summary>
        /// Only three fields are copied, and IOPV comes from the struct's IOPV1 field.
        /// </summary>
        public AppSKETFIOPV(stETFIOPV st)
        {
            SecurityID = st.sSecurityID;
            exchangeID = st.cExchangeID;
            IOPV = st.IOPV1;
        }

        public string SecurityID { get; set; }

        public char exchangeID {  set; get; }

        /// <summary>
        /// Computed on every read by casting the stored char to TTORATstpExchangeIDType and looking
        /// up that enum field's description text.
        /// </summary>
        public string ExchangeID
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID);
            }
        }

        public double IOPV { get; set; }

        /// <summary>
        /// The key joins the code and the exchange description text, not the raw char, so it
        /// changes if the description text changes.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return SecurityID + "." + ExchangeID;
        }
    }

    /// <summary>
    /// QueueState is not set by the constructor, so it stays 0 until assigned elsewhere.
    /// </summary>
    public class AppMinETFCalcData
    {
        public AppMinETFCalcData(PELBELIX.CQCVDETFCalculationField filed)
        {
            ETFSecurityID = filed.ETFSecurityID;
            ExchangeId = filed.ExchangeID;
            DiscountProfit = filed.DiscountProfit;// DiscountProfit 以5万份核算
            PremiumProfit = filed.PremiumProfit; //PremiumProfit 以5万份核算
            DiscountProfit1 = filed.DiscountProfit1;//DiscountProfitRate1 以5百万核算
            PremiumProfit1 = filed.PremiumProfit1; //PremiumProfitRate1以5百万核算
            DiscountProfit2 = filed.DiscountProfit2;//DiscountProfitRate2 最大可能核算
            PremiumProfit2 = filed.PremiumProfit2; //PremiumProfitRate2 以5万份核算
            IOPV = filed.IOPV;
            UpdateTime = filed.UpdateTime;
        }

        public string ETFSecurityID;//代码
        public char ExchangeId; //市场
        public double DiscountProfit;//DiscountProfit 以5万份核算
        public double PremiumProfit; //PremiumProfit 以5万份核算
        public double DiscountProfit1;//DiscountProfitRate1 以5百万核算
        public double PremiumProfit1; //PremiumProfitRate1以5百万核算
        public double DiscountProfit2;//DiscountProfitRate2 最大可能核算
        public double PremiumProfit2; //PremiumProfitRate2 以5万份核算
        public double IOPV; //资产单位值
        public string UpdateTime; //时间
        public int QueueState; //排队状态

        /// <summary>
        /// Uses the raw exchange char, so a code of "510300" with '1' gives "510300.1".
        /// </summary>
        public string PrmKey => $"{ETFSecurityID}.{ExchangeId}";

        /// <summary>
        /// Maps chars '1' to '4' to .SH, .SZ, .HK and .BJ suffixes, so "510300" with '1' gives
        /// "510300.SH". Any other char returns the bare code.
        /// </summary>
        public string SysCode
        {
            get
            {
                if (ExchangeId == '1') return ETFSecurityID + ".SH";
                if (ExchangeId == '2') return ETFSecurityID + ".SZ";
                if (ExchangeId == '3') return ETFSecurityID + ".HK";
                if (ExchangeId == '4') return ETFSecurityID + ".BJ";
                return ETFSecurityID;
            }
        }
    }
}
