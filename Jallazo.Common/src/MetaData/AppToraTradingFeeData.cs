/*
 * Holds exchange-level trading fees for one exchange, product, security type, security and
 * business class, copied from either the ordinary or the credit trading API. Five charges are
 * kept: stamp tax, transfer, handling, regulatory and settlement. Each has the same six values: a
 * rate on traded amount, a rate on par value, a fixed fee per order, a fee by volume, and a
 * minimum and a maximum. Each constructor passes its record to the assignValue overload for that
 * API type. This class only stores the values and does not combine them into a charge.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Fields are public and are not checked against each other, so a minimum above its maximum is
    /// kept as received.
    /// </summary>
    public class AppToraTradingFeeData
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public TTORATstpExchangeIDType ExchangeID;
        /// <summary>
        /// 产品号
        /// </summary>
        public TTORATstpProductIDType ProductID;
        /// <summary>
        /// 证券类型
        /// </summary>
        public TTORATstpSecurityTypeType SecurityType;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID;
        /// <summary>
        /// 业务类型
        /// </summary>
        public TTORATstpBizClassType BizClass;
        /// <summary>
        /// 印花税按成交额的费率
        /// </summary>
        public double StampTaxRatioByAmt;
        /// <summary>
        /// 印花税按面值的费率
        /// </summary>
        public double StampTaxRatioByPar;
        /// <summary>
        /// 印花税按笔的费用
        /// </summary>
        public double StampTaxFeePerOrder;
        /// <summary>
        /// 印花税按量的费用
        /// </summary>
        public double StampTaxFeeByVolume;
        /// <summary>
        /// 印花税最低费用
        /// </summary>
        public double StampTaxFeeMin;
        /// <summary>
        /// 印花税最高费用
        /// </summary>
        public double StampTaxFeeMax;

        /// <summary>
        /// 过户费按成交额的费率
        /// </summary>
        public double TransferRatioByAmt;
        /// <summary>
        /// 过户费按面值的费率
        /// </summary>
        public double TransferRatioByPar;
        /// <summary>
        /// 过户费按笔的费用
        /// </summary>
        public double TransferFeePerOrder;
        /// <summary>
        /// 过户费按量的费用
        /// </summary>
        public double TransferFeeByVolume;
        /// <summary>
        /// 过户费最低费用
        /// </summary>
        public double TransferFeeMin;
        /// <summary>
        /// 过户费最高费用
        /// </summary>
        public double TransferFeeMax;

        /// <summary>
        /// 经手费按成交额的费率
        /// </summary>
        public double HandlingRatioByAmt;
        /// <summary>
        /// 经手费按面值的费率
        /// </summary>
        public double HandlingRatioByPar;
        /// <summary>
        /// 经手费按笔的费用
        /// </summary>
        public double HandlingFeePerOrder;
        /// <summary>
        /// 经手费按量的费用
        /// </summary>
        public double HandlingFeeByVolume;
        /// <summary>
        /// 经手费最低费用
        /// </summary>
        public double HandlingFeeMin;
        /// <summary>
        /// 经手费最高费用
        /// </summary>
        public double HandlingFeeMax;

        /// <summary>
        /// 证管费按成交额的费率
        /// </summary>
        public double RegulateRatioByAmt;
        /// <summary>
        /// 证管费按面值的费率
        /// </summary>
        public double RegulateRatioByPar;
        /// <summary>
        /// 证管费按笔的费用
        /// </summary>
        public double RegulateFeePerOrder;
        /// <summary>
        /// 证管费按量的费用
        /// </summary>
        public double RegulateFeeByVolume;
        /// <summary>
        /// 证管费最低费用
        /// </summary>
        public double RegulateFeeMin;
        /// <summary>
        /// 证管费最高费用
        /// </summary>
        public double RegulateFeeMax;

        /// <summary>
        /// 结算费按成交额的费率
        /// </summary>
        public double SettlementRatioByAmt;
        /// <summary>
        /// 结算费按面值的费率
        /// </summary>
        public double SettlementRatioByPar;
        /// <summary>
        /// 结算费按笔的费用
        /// </summary>
        public double SettlementFeePerOrder;
        /// <summary>
        /// 结算费按量的费用
        /// </summary>
        public double SettlementFeeByVolume;
        /// <summary>
        /// 结算费最低费用
        /// </summary>
        public double SettlementFeeMin;
        /// <summary>
        /// 结算费最高费用
        /// </summary>
        public double SettlementFeeMax;

        /// <summary>
        /// The static type of field picks the ordinary-API assignValue overload.
        /// </summary>
        public AppToraTradingFeeData(TSTP_TraderAPI.CTORATstpTradingFeeField field) {
            assignValue(field);
        }

        /// <summary>
        /// Picks the credit-API assignValue overload.
        /// </summary>
        public AppToraTradingFeeData(TSTP_CreditTraderApi.CTORATstpTradingFeeField field)
        {
            assignValue(field);
        }

        /// <summary>
        /// Copies all five charge groups, six values each, plus the key fields. The key codes are
        /// cast to enums without a range check, so an unknown code is kept as its raw number.
        /// </summary>
        private void assignValue(TSTP_TraderAPI.CTORATstpTradingFeeField field) {
            this.ExchangeID = ((TTORATstpExchangeIDType)field.ExchangeID);
            this.ProductID = ((TTORATstpProductIDType)field.ProductID);
            this.SecurityType = ((TTORATstpSecurityTypeType)field.SecurityType);
            this.SecurityID = field.SecurityID;
            this.BizClass = ((TTORATstpBizClassType)field.BizClass);
            // The stamp-tax group is copied first. The groups are independent, so their order here
            // has no effect.
            this.StampTaxRatioByAmt = field.StampTaxRatioByAmt;
            this.StampTaxRatioByPar = field.StampTaxRatioByPar;
            this.StampTaxFeePerOrder = field.StampTaxFeePerOrder;
            this.StampTaxFeeByVolume = field.StampTaxFeeByVolume;
            this.StampTaxFeeMin = field.StampTaxFeeMin;
            this.StampTaxFeeMax = field.StampTaxFeeMax;
            // Transfer-fee group: same six parts as stamp tax.
            this.TransferRatioByAmt = field.TransferRatioByAmt;
            this.TransferRatioByPar = field.TransferRatioByPar;
            this.TransferFeePerOrder = field.TransferFeePerOrder;
            this.TransferFeeByVolume = field.TransferFeeByVolume;
            this.TransferFeeMin = field.TransferFeeMin;
            this.TransferFeeMax = field.TransferFeeMax;
            // Handling-fee group: same six parts.
            this.HandlingRatioByAmt = field.HandlingRatioByAmt;
            this.HandlingRatioByPar = field.HandlingRatioByPar;
            this.HandlingFeePerOrder = field.HandlingFeePerOrder;
            this.HandlingFeeByVolume = field.HandlingFeeByVolume;
            this.HandlingFeeMin = field.HandlingFeeMin;
            this.HandlingFeeMax = field.HandlingFeeMax;
            // Regulatory-fee group: same six parts.
            this.RegulateRatioByAmt = field.RegulateRatioByAmt;
            this.RegulateRatioByPar = field.RegulateRatioByPar;
            this.RegulateFeePerOrder = field.RegulateFeePerOrder;
            this.RegulateFeeByVolume = field.RegulateFeeByVolume;
            this.RegulateFeeMin = field.RegulateFeeMin;
            this.RegulateFeeMax = field.RegulateFeeMax;
            // Settlement-fee group: the last of the five.
            this.SettlementRatioByAmt = field.SettlementRatioByAmt;
            this.SettlementRatioByPar = field.SettlementRatioByPar;
            this.SettlementFeePerOrder = field.SettlementFeePerOrder;
            this.SettlementFeeByVolume = field.SettlementFeeByVolume;
            this.SettlementFeeMin = field.SettlementFeeMin;
            this.SettlementFeeMax = field.SettlementFeeMax;
        }

        /// <summary>
        /// Mirrors the ordinary-API overload line for line. A field added to one overload must also
        /// be copied here, or credit-API records will leave it at zero.
        /// </summary>
        private void assignValue(TSTP_CreditTraderApi.CTORATstpTradingFeeField field)
        {
            // The same unchecked enum casts as the ordinary-API overload.
            this.ExchangeID = ((TTORATstpExchangeIDType)field.ExchangeID);
            this.ProductID = ((TTORATstpProductIDType)field.ProductID);
            this.SecurityType = ((TTORATstpSecurityTypeType)field.SecurityType);
            this.SecurityID = field.SecurityID;
            this.BizClass = ((TTORATstpBizClassType)field.BizClass);
            this.StampTaxRatioByAmt = field.StampTaxRatioByAmt;
            this.StampTaxRatioByPar = field.StampTaxRatioByPar;
            this.StampTaxFeePerOrder = field.StampTaxFeePerOrder;
            this.StampTaxFeeByVolume = field.StampTaxFeeByVolume;
            this.StampTaxFeeMin = field.StampTaxFeeMin;
            this.StampTaxFeeMax = field.StampTaxFeeMax;
            this.TransferRatioByAmt = field.TransferRatioByAmt;
            this.TransferRatioByPar = field.TransferRatioByPar;
            this.TransferFeePerOrder = field.TransferFeePerOrder;
            this.TransferFeeByVolume = field.TransferFeeByVolume;
            this.TransferFeeMin = field.TransferFeeMin;
            this.TransferFeeMax = field.TransferFeeMax;
            this.HandlingRatioByAmt = field.HandlingRatioByAmt;
            this.HandlingRatioByPar = field.HandlingRatioByPar;
            this.HandlingFeePerOrder = field.HandlingFeePerOrder;
            this.HandlingFeeByVolume = field.HandlingFeeByVolume;
            this.HandlingFeeMin = field.HandlingFeeMin;
            this.HandlingFeeMax = field.HandlingFeeMax;
            this.RegulateRatioByAmt = field.RegulateRatioByAmt;
            this.RegulateRatioByPar = field.RegulateRatioByPar;
            this.RegulateFeePerOrder = field.RegulateFeePerOrder;
            this.RegulateFeeByVolume = field.RegulateFeeByVolume;
            this.RegulateFeeMin = field.RegulateFeeMin;
            this.RegulateFeeMax = field.RegulateFeeMax;
            this.SettlementRatioByAmt = field.SettlementRatioByAmt;
            this.SettlementRatioByPar = field.SettlementRatioByPar;
            this.SettlementFeePerOrder = field.SettlementFeePerOrder;
            this.SettlementFeeByVolume = field.SettlementFeeByVolume;
            this.SettlementFeeMin = field.SettlementFeeMin;
            this.SettlementFeeMax = field.SettlementFeeMax;
        }
    }
}
