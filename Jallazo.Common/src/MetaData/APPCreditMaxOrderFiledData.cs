/*
 * Holds the inputs of a maximum-orderable-volume query together with the MaxVolume returned for
 * it, and can be filled from the API's inquiry response field. IsEquals compares two records on
 * exchange, security, direction, limit price and whether each uses the '2' price type. Investor,
 * account and volume fields play no part in that comparison.
 */
using TSTP_CreditTraderApi;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 最大可下单量数据
    /// </summary>
    public class APPCreditMaxOrderFiledData
    {
        #region *询最大可下单量字段*

        ///<summary>请求ID</summary>
        public int RequestID;
        ///<summary>交易所代码</summary>
        public char ExchangeID;
        ///<summary>证券代码</summary>
        public string SecurityID;
        ///<summary>投资者代码</summary>
        public string InvestorID;
        ///<summary>交易单元</summary>
        public string BusinessUnitID;
        ///<summary>资金账户</summary>
        public string AccountID;
        ///<summary>股东号</summary>
        public string ShareholderID;
        ///<summary>买卖方向</summary>
        public char Direction;
        ///<summary>价格类型</summary>
        public char OrderPriceType;
        ///<summary>有效期</summary>
        public char TimeCondition;
        ///<summary>成交量类型</summary>
        public char VolumeCondition;
        ///<summary>委托价格</summary>
        public double LimitPrice;
        ///<summary>信用合约唯一编码</summary>
        public string CreditDebtID;
        ///<summary>信用额度类型</summary>
        public char CreditQuotaType;

        #endregion

        #region *返回最大下单量应答字段*

        ///<summary>最大可下数量</summary>
        public int MaxVolume;

        #endregion

        /// <summary>
        /// True only when OrderPriceType is the character '2'; IsEquals compares this flag, not the
        /// raw OrderPriceType.
        /// </summary>
        public bool IsLimitPriceType { get { return OrderPriceType == '2'; } }

        public APPCreditMaxOrderFiledData(){

        }

        /// <summary>
        /// Copies the response's echoed query fields and MaxVolume. RequestID, AccountID,
        /// CreditDebtID and CreditQuotaType are not copied and keep their defaults (0, null, null,
        /// '\0').
        /// </summary>
        public APPCreditMaxOrderFiledData(CTORATstpRspInquiryMaxOrderVolumeField filed)
        {
            this.ExchangeID = filed.ExchangeID;
            this.SecurityID = filed.SecurityID;
            this.InvestorID = filed.InvestorID;
            this.BusinessUnitID = filed.BusinessUnitID;
            this.ShareholderID = filed.ShareholderID;
            this.Direction = filed.Direction;
            this.OrderPriceType = filed.OrderPriceType;
            this.TimeCondition = filed.TimeCondition;
            this.VolumeCondition = filed.VolumeCondition;
            this.LimitPrice = filed.LimitPrice;
            this.MaxVolume = filed.MaxVolume;
        }

        /// <summary>
        /// Returns false for null. Prices use exact double equality. Price types match when both or
        /// neither are '2': for example '1' against '3' passes that test, while '2' against '1'
        /// fails it.
        /// </summary>
        public bool IsEquals(APPCreditMaxOrderFiledData data)
        {
            if (data == null) return false;

            return data.ExchangeID == this.ExchangeID &&
                    data.SecurityID == this.SecurityID &&
                    ((data.IsLimitPriceType && this.IsLimitPriceType) || (!data.IsLimitPriceType && !this.IsLimitPriceType)) &&
                    data.Direction == this.Direction &&
                    data.LimitPrice == this.LimitPrice;
        }
    }
}
