/*
 * Holds a fund-query reply: one asset object for each account kind, credit account details, IPO
 * quota and number results, and last-day debt data. The working-flow type is stored by the
 * constructor in workingFlowType, not passed to the AppResponse base.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询资金响应
    /// </summary>
    public class ManageQryTradingAccountResponse : AppResponse
    {
        public AppAssetData ctpAsset { set; get; }
        public AppAssetData toraAsset { get; set; }
        /// <summary>
        /// 期权账户数据
        /// </summary>
        public AppOptionTradingAccountData toraOptionAsset { get; set; }
        public AppCreditTradingAccountData mCreditAsset { get; set; }
        public AppCreditRealTimeCreditInfoData mCreditRealTimeInfo;
        public AppCreditInvestorCreditInfoData mCreditInvestorCreditInfo;
        public AppCreditInvestorCreditInterestRateData mCreditInterestRate;
        public AppIpoQuotaData ipoQuota;
        public AppIPONumberResult IPONumberResult;
        public AppIPOMatchNumberResult IPOMatchNumberResult;
        public CreditCustLastDayDebtData lastDayDebtData;
        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType workingFlowType { get; set; }
        /// <summary>
        /// 底牌项目是否最后一行用于更新界面
        /// </summary>
        public bool bIslast;
        /// <summary>
        /// This starts at 0.0, so a reply that never sets it reads as a zero total asset rather
        /// than as a missing value.
        /// </summary>
        public double stkLastTotalAsset = 0.0d;
        /// <summary>
        /// Unlike the request classes, which hand the flow type to a base constructor, this
        /// response keeps the flow type in its own property.
        /// </summary>
        public ManageQryTradingAccountResponse(AppWorkingFlowType wfType)
        {
            workingFlowType = wfType;
        }
    }
}
