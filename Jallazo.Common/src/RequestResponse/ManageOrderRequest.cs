/*
 * Gathers, in one request object, the many order instructions the application can send: order
 * inputs, cancels and conditional orders for several trading API struct types, credit transfers
 * and debt extensions, max-volume, bond and security queries, option exercise, lock and
 * combination inputs, and the application's own spread and conditional order types. Nothing in the
 * class links a field to a flow type, so sender and receiver must agree on which fields a given
 * working-flow type reads. The other fields keep their defaults unless the caller assigns them.
 */
namespace Jallazo.Common.RequestResponse
{
    /////////////////////////////////请求类型/////////////////////////////////
    public class ManageOrderRequest : AppRequest
    {
        public structs.CThostFtdcInputOrderField CtpOrderToPlc;
        public structs.CTORATstpInputOrderField ToraOrderToPlc;
        /// <summary>
        /// This array carries several order inputs at once and stays null until a caller assigns
        /// it, so readers must check for null before enumerating.
        /// </summary>
        public structs.CTORATstpInputOrderField[] toraBasketOrderInputs;
        public structs.CThostFtdcInputOrderActionField CtpOrderAction;
        public structs.CTORATstpInputOrderActionField ToraOrderAction;
        public structs.CTORATstpInputCondOrderField ToraCondOrderToPlc;
        public structs.CTORATstpInputCondOrderActionField ToraCondOrderAction;
        /// <summary>
        /// These credit-named fields reuse the same input, action and conditional types as
        /// ToraOrderToPlc, ToraOrderAction and the ToraCond fields, but they are separate members,
        /// so one request can hold both sets.
        /// </summary>
        public structs.CTORATstpInputOrderField mCreditOrderToPlc;
        public structs.CTORATstpInputOrderActionField mCreditOrderAction;
        public structs.CTORATstpInputCondOrderField mCreditCondOrderToPlc;
        public structs.CTORATstpInputCondOrderActionField mCreditCondOrderAction;
        public structs.CTORATstpInputCreditTransferField mCreditTransfer;
        public TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField mCreditCancelTransfer;
        public structs.CTORATstpInputDebtExtendField mCreditDebtExtendIpt;
        public structs.CTORATstpInputCancelDebtExtendField mCreditDebtExtendCancel;
        /// <summary>
        /// ToraMaxOrder and CreditMaxOrder share one query type, so the member that is filled, not
        /// its type, tells the two apart.
        /// </summary>
        public structs.CTORATstpReqInquiryMaxOrderVolumeField ToraMaxOrder;
        public structs.CTORATstpReqInquiryMaxOrderVolumeField CreditMaxOrder;
        public structs.CTORATstpQryConversionBondInfoField ToraBondFiled;
        public structs.CTORATstpSPInputOrderField OptionOrderField;
        public structs.CTORATstpSPInputOrderActionField OptionOrderActionField;
        /// <summary>
        /// The option exercise, lock, combination and max-lock inputs come from the
        /// TSTP_SPTraderApi namespace rather than structs, unlike OptionOrderField and
        /// OptionOrderActionField just above.
        /// </summary>
        public TSTP_SPTraderApi.CTORATstpSPInputExerciseField OptionExerciseInsert;
		public TSTP_SPTraderApi.CTORATstpSPInputExerciseActionField OptionExerciseAction;
		public TSTP_SPTraderApi.CTORATstpSPInputLockField OptionLockInsert;
		public TSTP_SPTraderApi.CTORATstpSPInputCombOrderField OptionCombOrderInsert;
		public TSTP_SPTraderApi.CTORATstpSPReqInquiryMaxLockVolumeField QryOptionMaxLockVol;
		public TSTP_TraderAPI.CTORATstpQrySecurityField ToraQrySpecificalSecurity;
        /// <summary>
        /// Spread and conditional order members use MetaData types defined by the application
        /// rather than trading API structs.
        /// </summary>
        public MetaData.JallazoInputSpreadOrderField JallazoSpreadOrderToPlc;//价差合约报单
        public MetaData.JallazoInputSpreadActionField JallazoSpreadOrderAction;//价差合约撤改单
        public MetaData.JallazoSpreadQry JallazoSpreadQry;//价差查询
        public MetaData.JallazoInputCondOrderField JallazoCondOrderToPlc;
        public MetaData.JallazoInputCondActionField JallazoCondOrderAction;
        public MetaData.JallazoCondOrderQry JallazoCondOrderQry;
        /// <summary>
        /// 底牌是否发送策略
        /// </summary>
        public bool IsSkStrategyOrder;

        /// <summary>
        /// 底牌唯一标识
        /// </summary>
        public int OrderRequestID;

        /// <summary>
        /// Score竞价
        /// </summary>
        public structs.RequestMap skRequestMap;
        /// <summary>
        /// 报价转发节点号
        /// </summary>
        public string nodeId;

        /// <summary>
        /// 排队信息
        /// </summary>
        public structs.InquiryQueueingOrdersField queueFiled;

        /// <summary>
        /// 是否是标准券撤销
        /// </summary>
        public bool IsETFCancle = false;
        /// <summary>
        /// 快速交易最大可委托量查询带上的标记
        /// </summary>
        public bool IsChkFldFsh;

        /// <summary>
        /// This constructor only forwards the working-flow type to AppRequest and sets no other
        /// field.
        /// </summary>
        public ManageOrderRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
