using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 查询持仓情况响应
    /// </summary>
    public class ManageQueryPositionResponse : AppResponse
    {
        /// <summary>
        /// A single response type carries position, history, fee and fund detail results, each in
        /// its own member.
        /// </summary>
        public AppCommonPositionData ctpPosition { set; get; }
        public AppCommonPositionData toraPosition { get; set; }

        //期权
        public AppOptionPositionData toraOptionPosition { get; set; }
        /// <summary>
        /// Option combination positions and their details are kept apart from the single-leg option
        /// position.
        /// </summary>
        public AppOptionCombPositionData toraOptionCombPosition { get; set; }
        public AppOptionCombPositionDetailData toraOptionCombPositionDetail { get; set; }

        /// <summary>
        /// 是否最后一行(跟WorkFlowType组合使用)
        /// </summary>
        public bool bIsLast;
        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }
        /// <summary>
        /// 信用持仓数据
        /// </summary>
        public AppCreditPositionData mCreditPosition;
        /// <summary>
        /// 信用负债数据
        /// </summary>
        public AppCreditCreditDebtData mCreditDebt;
        /// <summary>
        /// Credit position quota and broker credit security data arrive in the same response type
        /// as credit positions.
        /// </summary>
        public AppCreditPositionQuotaData mCreditPositionQuota;
        public AppCreditBrokerCreditSecurity mCreditBrokerSecurity;
        /// <summary>
        /// 历史委托请求
        /// </summary>
        public List<AppLiShiOrderData> stockLSOrder;
        /// <summary>
        /// 历史成交请求
        /// </summary>
        public List<AppLiShiTradeData> stockLSTrade;
        /// <summary>
        /// 历史结算单
        /// </summary>
        public List<AppFutureSettlementData> futureJieSuanDan;
        /// <summary>
        /// 股票账户持仓数据
        /// </summary>
        public AppStockInvestorData mStockInvestor;
        /// <summary>
        /// 期权账户持仓数据
        /// </summary>
        public AppOptionInvestorData optionInvestor;
        /// <summary>
        /// 底牌数据的页码
        /// </summary>
        public int iPageLocate;
        /// <summary>
        /// 信用账户偿还利息
        /// </summary>
        public Tuple<string, char, int,int> crtRspInquiryStockPosition4;

        /// <summary>
        /// 账户资金变动查询响应
        /// </summary>
        public AppToraOrderFundDetailData toraOrderFundDetail;

        /// <summary>
        /// 仓位转移请求的响应
        /// </summary>
        public AppPositionTransferDetail toraPositionTransferDetail;

        /// <summary>
        /// 信用账户资金变动查询响应
        /// </summary>
        public AppCreditOrderFundDetailData creditOrderFundDetail;

        /// <summary>
        /// 信用账户仓位转移请求的响应
        /// </summary>
        public AppPositionTransferDetail creditPositionTransferDetail;

        /// <summary>
        /// 信用账户偿还记录
        /// </summary>
        public AppCreditRepaymentData creditRepaymentData;

        /// <summary>
        /// 到期还本付息请求
        /// </summary>
        public AppPrematuiityRepoOrderData repoOrderData;

        /// <summary>
        /// CQC期权历史委托
        /// 委托数据线列表
        /// </summary>
        public AppCQCOptionHistoryOrderData optionCQCHstyOrder;

        /// <summary>
        /// CQC期权历史交割
        /// </summary>
        public AppCQCOptionHistoryDeliveryData optionCQCHstyDelivery;

        /// <summary>
        /// CQC期权历史持仓
        /// </summary>
        public AppCQCOptionHistoryPositionData optionCQCHstyPosition;
        /// <summary>
        /// CQC期币历史出入金明细
        /// </summary>
        public AppCQCOptionHistoryMoneyDetailData optionCQCHstyMoneyDtl;
        /// <summary>
        /// CQC期权历史保证账户存取资金
        /// </summary>
        public AppCQCOptionHistoryDepositeAplyData optionCQCHstyDepositeAply;
        /// <summary>
        /// CQC是否是最后当前页可用于界面判断当前页是否已经结束
        /// </summary>
        public bool IsPageLast;
        /// <summary>
        /// CQC是否是所有数据响应最后一行
        /// </summary>
        public bool IsTotalLast;

        /// <summary>
        /// 期权账户资金变动查询响应
        /// </summary>
        public AppOptionOrderFundDetailData optionOrderFundDetail;

        /// <summary>
        /// 可用于期权签名
        /// </summary>
        public double LastCaptial = 0.0d;

        /// <summary>
        /// 临时存储合成报撤单委托信息（用于期权合约的持仓查序：先持仓，后委托排序）
        /// </summary>
        public List<AppToraOrderActionData> ToraActionDataLst = new List<AppToraOrderActionData>();

        /// <summary>
        /// 区分历史报单返回类型
        /// </summary>
        public bool IsPossionLst = false;

        /// <summary>
        /// 底层数据集合暂时存储 TSTP_FTDC_VT_FundPositionField
        /// </summary>
        public object rspData;
        /// <summary>
        /// 查询手续费
        /// </summary>
        public AppToraTradingFeeData toraTradingFeeData;
        /// <summary>
        /// 查询投资者手续费
        /// </summary>
        public AppToraInvestorTradingFeeData toraInvestorTradingFeeData;

        /// <summary>
        /// 锁定持仓请的查询响应
        /// </summary>
        public AppOptionLockPositionData optionLockPosition;

        /// <summary>
        /// CQC证券历史委托
        /// 委托数据线列表
        /// </summary>
        public AppCQCStockHistoryOrderData stockCQCHstyOrder;

        /// <summary>
        /// CQC证券历史成交
        /// </summary>
        public AppCQCStockHistoryTradeData stockCQCHstyTrade;

        /// <summary>
        /// CQC证券历史资金股份
        /// </summary>
        public AppCQCStockHistoryCapitalData stockCQCHstyCapital;

        /// <summary>
        /// CQC证券历史交割
        /// </summary>
        public AppCQCStockHistoryDeliveryData stockCQCHstyDelivery;

        /// <summary>
        /// CQC证券历史资金
        /// </summary>
        public AppCQCStockHistoryFundDetailData stockCQCHstyFundDetail;

        /// <summary>
        /// CQC成本价修改记录
        /// </summary>
        public AppCQCStockHistoryHoldData stockCQCHstyHold;

        /// <summary>
        /// CQC证券历史股票分成记录
        /// </summary>
        public AppCQCStockHistoryShareProfitData stockCQCHstyShareProfit;

        /// <summary>
        /// CQC信用历史委托
        /// </summary>
        public AppCQCCreditHistoryOrderData creditCQCHstyOrder;

        /// <summary>
        /// CQC信用历史成交
        /// </summary>
        public AppCQCCreditHistoryTradeData creditCQCHstyTrade;

        /// <summary>
        /// CQC信用历史资金股份
        /// </summary>
        public AppCQCCreditHistoryCapitalData creditCQCHstyCapital;

        /// <summary>
        /// CQC信用历史交割
        /// </summary>
        public AppCQCCreditHistoryDeliveryData creditCQCHstyDelivery;

        /// <summary>
        /// CQC信用历史资金
        /// </summary>
        public AppCQCCreditHistoryFundDetailData creditCQCHstyFundDetail;

        /// <summary>
        /// CQC信用股份
        /// </summary>
        public AppCQCCreditHistoryHoldData creditCQCHstyHold;

        /// <summary>
        /// CQC信用历史股票分成记录
        /// </summary>
        public AppCQCCreditHistoryShareProfitData creditCQCHstyShareProfit;

        /// <summary>
        /// CQC信用历史头寸
        /// </summary>
        public AppCQCCreditHistoryDebtInfoData creditCQCHstyDebtInfo;

        /// <summary>
        /// CQC查询货币型产品
        /// </summary>
        public AppCQCMoneyMarketDailyFIncomField moneyDailyFIncome;
        /// <summary>
        /// WorkingFlowType is set only here; bIsLast, IsPageLast and IsTotalLast must be read
        /// together with it to tell where a paged stream ends.
        /// </summary>
        public ManageQueryPositionResponse(AppWorkingFlowType wfType)
        {
            WorkingFlowType = wfType;
        }
    }
}
