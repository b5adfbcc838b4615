/*
 * Instrument response that carries whichever instrument data a flow produces. It holds single CTP,
 * Tora, credit and option items, and lists of stock, Hong Kong, credit, ETF, option and
 * combination securities, plus margin and commission rates. The constructor sets only its own
 * WorkingFlowType, and ResponseTime comes from the base. Every payload stays null until a handler
 * fills it.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 响应：合约相关
    /// </summary>
    public class ManageInstrumentResponse : AppResponse
    {
        /// <summary>
        /// List of credit broker security items, which the constructor leaves null.
        /// </summary>
        public List<AppCreditBrokerCreditSecurity> mCreditBrokerSecuritySrc;
        
        public ManageInstrumentResponse(AppWorkingFlowType wfType)
        {
            this.WorkingFlowType = wfType;
        }

        public AppInstrumentData ctpInst
        {
            get;
            set;
        }

        public AppInstrumentData toraInst
        {
            get;
            set;
        }
        /// <summary>
        /// CTP股指期货合约数据
        /// </summary>
        public List<AppInstrumentData> ctpInstColl;

        public AppCreditSecurityData mCreditSecurity
        {
            get;
            set;
        }

        public CtpInstrumentMarginRate ctpInstMarginRate
        {
            get;
            set;
        }

        public CtpInstCommissionRate ctpInstCommissionRate
        {
            get;
            set;
        }

        public List<AppInstrumentData> mStockSecuritySrc
        {
            get;
            set;
        }

        /// <summary>
        /// 港股合约数据
        /// </summary>
        public List<APPHKPriceTickInfo> mStockHKSecuritySrc
        {
            get;
            set;
        }

        public List<AppCreditSecurityData> mCreditSecuritySrc
        {
            get;
            set;
        }

        public List<AppEtfInstrumentData> toraEtfInst
        {
            get;
            set;
        }
        /// <summary>
        /// ETF差异信息
        /// </summary>
        public List<AppETFBasketDiffData> toraEtfBasketDiff;
        /// <summary>
        /// ETF篮子信息
        /// </summary>
        public List<AppEtfBasketData> toraEtfBasketInst
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false, so a response counts as not last unless it is set true.
        /// </summary>
        public bool isDataLast
        {
            get;
            set;
        }

        /// <summary>
        /// Declared here rather than inherited; the base AppResponse keeps a separate WfType field
        /// that this constructor leaves at its default.
        /// </summary>
        public AppWorkingFlowType WorkingFlowType
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a single option item, while the list optionSecurityDatas below holds the batch
        /// form; the combination fields follow the same pairing.
        /// </summary>
        public AppOptionSecurityData optionSecurityData;

        public List<AppOptionSecurityData> optionSecurityDatas;

        public AppOptionCombSecurityData optionCombSecurityData;

        public List<AppOptionCombSecurityData> optionCombSecurityDatas;
         
        public AppToraRationalInfoData toraRationalInfo;
        //转股合约信息
        public AppConversionBondInfoField conbersionBondInfo;
        //回售合约信息
        public AppBondPutbackInfo bondPutbackInfo;
    }
}
