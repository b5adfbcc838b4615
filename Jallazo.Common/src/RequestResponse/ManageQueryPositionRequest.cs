/*
 * Holds the parameters for position and history queries: a credit quota id, a settlement trading
 * day, history order and trade filters, fund-detail filters for ordinary and credit accounts,
 * margin and commission rate filters, and three groups of PELBELIX history filters for option,
 * stock and credit accounts. The working-flow type is forwarded to AppRequest. Nothing in the
 * class ties a field to that flow type, so the sender must fill the field the chosen query reads
 * and leave the others at their defaults.
 */
namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询持仓情况请求
    /// </summary>
    public class ManageQueryPositionRequest : AppRequest
    {
        //DNProperty
        public string m_CreditPositionQuotaID;
        //CTP
        public string m_CtpSettlementTradingDay;

        //////////////Tora////////////////////
        //查询历史报单
        public structs.CTORATstpQryHistoryOrderField qryHstyOrderFld;

        //查询历史成交
        public structs.CTORATstpQryHistoryTradeField qryHstyTradeFld;

        //查询信用账户偿还利息
        public TSTP_CreditTraderApi.CTORATstpReqInquiryStockPositionField qryCrtStockPositionFld4;

        //账户资金变动查询相关参数
        public TSTP_TraderAPI.CTORATstpQryOrderFundDetailField qryOrderFundDetailField;
        /// <summary>
        /// This field's type has the same name as qryOrderFundDetailField's type but comes from
        /// TSTP_CreditTraderApi, so the two are distinct types and cannot be assigned to each
        /// other.
        /// </summary>
        public TSTP_CreditTraderApi.CTORATstpQryOrderFundDetailField creditQryOrderFundDetailField;

        //标准CTP
        public FTDC_TraderApi.CThostFtdcQryInstrumentMarginRateField CtpQryInstMarginRate;
        /// <summary>
        /// This pairs with CtpQryInstMarginRate above; both take FTDC_TraderApi query types for the
        /// per-instrument rate lookups.
        /// </summary>
        public FTDC_TraderApi.CThostFtdcQryInstrumentCommissionRateField CtpQryInstCommissionRate;

        /////////////////////////////CQC/////////////////////////////
        //期权
        public PELBELIX.CQCVDOptionQryHistoryOrderField optionCqcQryHstyOrder;
        /// <summary>
        /// The option group has five filters: order, delivery, holding, money detail and deposit
        /// apply. It has no trade or capital filter, unlike the stock and credit groups below.
        /// </summary>
        public PELBELIX.CQCVDOptionQryHistoryDeliveryField optionCqcQryHstyDelivery;
        public PELBELIX.CQCVDOptionQryHistoryVarietyHoldField optionCqcQryHstyPosition;
        public PELBELIX.CQCVDOptionQryHistoryMoneyDetailField optionCqcQryHstyMoneyDtl;
        public PELBELIX.CQCVDOptionQryHistoryDepositApplyField optionCqcQryHstyDepositAply;

        //证券
        public PELBELIX.CQCVDReqQryHistoryOrderEXField stockCqcQryHstyOrder;
        /// <summary>
        /// The stock group has seven filters: order, trade, capital, delivery, fund detail, hold
        /// and share profit.
        /// </summary>
        public PELBELIX.CQCVDReqQryHistoryTradeEXField stockCqcQryHstyTrade;
        public PELBELIX.CQCVDReqQryHistoryCapitalField stockCqcQryHstyCapital;
        public PELBELIX.CQCVDReqQryHistoryDeliveryField stockCqcQryHstyDelivery;
        public PELBELIX.CQCVDReqQryHistoryFundDetailField stockCqcQryHstyFundDetail;
        public PELBELIX.CQCVDReqQryHistoryHoldField stockCqcQryHstyHold;
        public PELBELIX.CQCVDReqQryHisShareProfitField stockCqcQryHstyShareProfit;

        //信用
        public PELBELIX.CQCVDCreditQryHistoryOrderEXField creditCqcQryHstyOrder;
        /// <summary>
        /// The credit group repeats the seven stock filters and adds creditCqcQryHstyDebtInfo,
        /// which has no stock or option counterpart.
        /// </summary>
        public PELBELIX.CQCVDCreditQryHistoryTradeEXField creditCqcQryHstyTrade;
        public PELBELIX.CQCVDCreditQryHistoryCapitalField creditCqcQryHstyCapital;
        public PELBELIX.CQCVDCreditQryHistoryDeliveryField creditCqcQryHstyDelivery;
        public PELBELIX.CQCVDCreditQryHistoryFundDetailField creditCqcQryHstyFundDetail;
        public PELBELIX.CQCVDCreditQryHistoryHoldField creditCqcQryHstyHold;
        public PELBELIX.CQCVDCreditQryHisShareProfitField creditCqcQryHstyShareProfit;
        public PELBELIX.CQCVDCreditQryHistoryDebtInfoField creditCqcQryHstyDebtInfo;

        /// <summary>
        /// 是否全部查询
        /// </summary>
        public bool IsQryAll;

        /// <summary>
        /// 资金类型 ”CTP“或者”ToraStock“或者”ToraCredit“
        /// </summary>
        public string Money_Trade_Code;
        /// <summary>
        /// This constructor only forwards the working-flow type to AppRequest.
        /// </summary>
        public ManageQueryPositionRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
