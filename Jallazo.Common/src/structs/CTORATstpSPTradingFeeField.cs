/*
 * Describes one native trading-fee record for marshaling: a key made of exchange, product,
 * security type, security, business class and system flag, followed only by doubles. The doubles
 * come in five fee families (stamp tax, transfer, handling, regulate and settlement). Each family
 * has a ratio by amount, a ratio by par, a per-order fee, a by-volume fee, a minimum and a
 * maximum.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPTradingFeeField
    {
        public TTORATstpSPExchangeIDType ExchangeID;
        public TTORATstpSPProductIDType ProductID;
        public TTORATstpSPSecurityTypeType SecurityType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public TTORATstpSPBusinessClassType BusinessClass;
        public TTORATstpSPSystemFlagType SystemFlag;
        public double StampTaxRatioByAmt;
        public double StampTaxRatioByPar;
        /// <summary>
        /// Within the stamp-tax family, FeeByVolume comes before FeePerOrder, but the transfer
        /// family below reverses that order. Every field is an 8-byte double, so swapping two of
        /// them would go unnoticed in size and silently exchange their values.
        /// </summary>
        public double StampTaxFeeByVolume;
        public double StampTaxFeePerOrder;
        public double StampTaxFeeMin;
        public double StampTaxFeeMax;
        public double TransferRatioByAmt;
        public double TransferRatioByPar;
        /// <summary>
        /// Here PerOrder comes before ByVolume. The handling and settlement families follow this
        /// order, while the regulate family matches the stamp-tax order.
        /// </summary>
        public double TransferFeePerOrder;
        public double TransferFeeByVolume;
        public double TransferFeeMin;
        public double TransferFeeMax;
        public double HandlingRatioByAmt;
        public double HandlingRatioByPar;
        public double HandlingFeePerOrder;
        public double HandlingFeeByVolume;
        public double HandlingFeeMin;
        public double HandlingFeeMax;
        public double RegulateRatioByAmt;
        public double RegulateRatioByPar;
        public double RegulateFeeByVolume;
        public double RegulateFeePerOrder;
        public double RegulateFeeMin;
        public double RegulateFeeMax;
        public double SettlementRatioByAmt;
        public double SettlementRatioByPar;
        public double SettlementFeePerOrder;
        public double SettlementFeeByVolume;
        public double SettlementFeeMin;
        public double SettlementFeeMax;
    }
}
