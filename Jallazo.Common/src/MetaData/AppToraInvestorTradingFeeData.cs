/*
 * Turns an investor trading-fee record from either the ordinary or the credit trading API into one
 * class with typed fields. Each constructor hands its record to the assignValue overload for that
 * API type, and both overloads copy the same fields in the same way. The raw char codes for
 * exchange, product, security type, business class and brokerage type are cast to the shared enum
 * types, while rates, fees and ids are copied as they are.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// All fields are public and writable. Nothing in this class checks them, for example that
    /// FeeMin is at most FeeMax.
    /// </summary>
    public class AppToraInvestorTradingFeeData
    {
        /// <summary>
        /// 投资单元代码
        /// </summary>
        public string InvestorID;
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
        /// 交易方式
        /// </summary>
        public TTORATstpBrokerageTypeType BrokerageType;
        /// <summary>
        /// 按成交金额的费率
        /// </summary>
        public double RatioByAmt;
        /// <summary>
        /// 按面值的费率
        /// </summary>
        public double RatioByPar;
        /// <summary>
        /// 按笔的费用
        /// </summary>
        public double FeePerOrder;
        /// <summary>
        /// 最低费用
        /// </summary>
        public double FeeMin;
        /// <summary>
        /// 最高费用
        /// </summary>
        public double FeeMax;
        /// <summary>
        /// 按量的费用
        /// </summary>
        public double FeeByVolume;
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DepartmentID;
        /// <summary>
        /// 交易类型
        /// </summary>
        public char OrderType;

        /// <summary>
        /// The compile-time type of field decides which assignValue overload runs.
        /// </summary>
        public AppToraInvestorTradingFeeData(TSTP_TraderAPI.CTORATstpInvestorTradingFeeField field) {
            assignValue(field);
        }

        /// <summary>
        /// Picks the credit-API overload of assignValue.
        /// </summary>
        public AppToraInvestorTradingFeeData(TSTP_CreditTraderApi.CTORATstpInvestorTradingFeeField field)
        {
            assignValue(field);
        }

        /// <summary>
        /// Enum casts in C# do not check values, so a code with no matching enum member is kept as
        /// its raw number, not rejected.
        /// </summary>
        private void assignValue(TSTP_TraderAPI.CTORATstpInvestorTradingFeeField field) {
            this.InvestorID = field.InvestorID;
            this.ExchangeID = ((TTORATstpExchangeIDType)field.ExchangeID);
            this.ProductID = ((TTORATstpProductIDType)field.ProductID);
            this.SecurityType = ((TTORATstpSecurityTypeType)field.SecurityType);
            this.SecurityID = field.SecurityID;
            this.BizClass = ((TTORATstpBizClassType)field.BizClass);
            this.BrokerageType = ((TTORATstpBrokerageTypeType)field.BrokerageType);
            this.RatioByAmt = field.RatioByAmt;
            this.RatioByPar = field.RatioByPar;
            this.FeePerOrder = field.FeePerOrder;
            this.FeeMin = field.FeeMin;
            this.FeeMax = field.FeeMax;
            this.FeeByVolume = field.FeeByVolume;
            this.DepartmentID = field.DepartmentID;
            // OrderType stays a raw char and is not cast to an enum, unlike the other code fields.
            this.OrderType = field.OrderType;
        }

        /// <summary>
        /// Mirrors the ordinary-API overload line for line. A field added to one overload must also
        /// be added here, or credit-API records will leave it at its default.
        /// </summary>
        private void assignValue(TSTP_CreditTraderApi.CTORATstpInvestorTradingFeeField field) {
            this.InvestorID = field.InvestorID;
            this.ExchangeID = ((TTORATstpExchangeIDType)field.ExchangeID);
            this.ProductID = ((TTORATstpProductIDType)field.ProductID);
            this.SecurityType = ((TTORATstpSecurityTypeType)field.SecurityType);
            this.SecurityID = field.SecurityID;
            this.BizClass = ((TTORATstpBizClassType)field.BizClass);
            this.BrokerageType = ((TTORATstpBrokerageTypeType)field.BrokerageType);
            this.RatioByAmt = field.RatioByAmt;
            this.RatioByPar = field.RatioByPar;
            this.FeePerOrder = field.FeePerOrder;
            this.FeeMin = field.FeeMin;
            this.FeeMax = field.FeeMax;
            this.FeeByVolume = field.FeeByVolume;
            this.DepartmentID = field.DepartmentID;
            this.OrderType = field.OrderType;
        }
    }
}
