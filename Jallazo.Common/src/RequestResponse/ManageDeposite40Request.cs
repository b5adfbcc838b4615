using Jallazo.Common.MetaData;
using TSTP_TraderAPI;
using FTDC_TraderApi;
using TSTP_CreditTraderApi;
using TSTP_SPTraderApi;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// Each field is qualified by its interface namespace because the trader, credit and option
    /// interfaces share struct names.
    /// </summary>
    public class ManageDeposite40Request : AppRequest
    {
        public ManageDeposite40Request(AppWorkingFlowType wfType) : base(wfType)
        { }

        /// <summary>
        /// 资产类型
        /// </summary>
        public AppAssetType AssetType;

        /// <summary>
        /// 用户TORA/CTP资金划拨明细
        /// </summary>
        public TSTP_TraderAPI.CTORATstpQryFundTransferDetailField ToraQryFundTransferDetailField;

        /// <summary>
        /// 资金划转参数
        /// </summary>
        public TSTP_TraderAPI.CTORATstpInputTransferFundField ToraInputTransferFundField;

        /// <summary>
        /// 查询TORA/CTP资金请求结构体
        /// </summary>
        public TSTP_TraderAPI.CTORATstpReqInquiryJZFundField ToraInquiryJZFund;

        /// <summary>
        /// 查询银行账户资金请求结构体
        /// </summary>
        public TSTP_TraderAPI.CTORATstpReqInquiryBankAccountFundField ToraReqInquiryBankAccountFundField;

        /// <summary>
        /// 上海转深圳参数
        /// </summary>
        public TSTP_TraderAPI.CTORATstpInputTransferPositionField ToraInputTransferPositionField;

        /// <summary>
        /// 查询TORA/CTP资金请求结构体
        /// </summary>
        public TSTP_CreditTraderApi.CTORATstpReqInquiryJZFundField CreditInquiryJZFund;

        /// <summary>
        /// 查询银行账户资金请求结构体
        /// </summary>
        public TSTP_CreditTraderApi.CTORATstpReqInquiryBankAccountFundField CreditReqInquiryBankAccountFundField;

        /// <summary>
        /// 资金划转参数
        /// </summary>
        public TSTP_CreditTraderApi.CTORATstpInputTransferFundField CreditInputTransferFundField;

        /// <summary>
        /// 用户TORA/CTP资金划拨明细
        /// </summary>
        public TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField CreditQryFundTransferDetailField;

        /// <summary>
        /// 上海转深圳参数
        /// </summary>
        public TSTP_CreditTraderApi.CTORATstpInputTransferPositionField CreditInputTransferPositionField;

        /// <summary>
        /// 查询银证转账请求结构体
        /// </summary>
        public CTORATstpSPReqInquiryJZFundField OptionInquiryJZFund;

        /// <summary>
        /// 查询银行账户资金请求结构体
        /// </summary>
        public CTORATstpSPReqInquiryBankAccountFundField OptionInquiryBankAccountFundField;

        /// <summary>
        /// 资金划转参数
        /// </summary>
        public CTORATstpSPInputTransferFundField OptionInputTransferFundField;

        /// <summary>
        /// 用户资金划拨明细查询请求结构体
        /// </summary>
        public CTORATstpSPQryFundTransferDetailField OptionQryFundTransferDetailField;


        /// <summary>
        /// 查询期货公司银行账户
        /// </summary>
        public CThostFtdcQryAccountregisterField CtpQryAccountregisterField;

        /// <summary>
        /// 查询转账流水
        /// </summary>
        public CThostFtdcQryTransferSerialField CtpQryTransferSerialField;

        /// <summary>
        /// 资金划转参数
        /// </summary>
        public CThostFtdcReqTransferField CtpReqTransferField;

        /// <summary>
        /// 查询银期账户余额
        /// </summary>
        public CThostFtdcReqQueryAccountField CtpReqQueryAccountField;

        /// <summary>
        /// 查询所有, 作为频率控制, false:只查一个账户, true:则全部查
        /// </summary>
        public bool IsQryAll;

        /// <summary>
        /// 节点
        /// </summary>
        public string nodeId;
    }
}
