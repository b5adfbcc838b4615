/*
 * A thin subclass that forwards every constructor to OrderRepalceForm, covering ordinary and
 * credit orders, ordinary and credit fills, and their reverse variants. The overloads that take a
 * ToraReOrderType drop it, so they behave exactly like the overloads without it. When omitted,
 * reqID defaults to -1 and sinfo to an empty string.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 改单/追单/反向单窗口(各模块按此名调用)，即OrderRepalceForm；改单方式(ToraReOrderType)不影响窗口行为
    /// </summary>
    public class XtraToraReplaceForm : OrderRepalceForm
    {
        public XtraToraReplaceForm(AppToraOrderData pOrder, AppAssetData pAsset)
            : base(pOrder, pAsset)
        {
        }

        /// <summary>
        /// orderType is accepted for callers and then discarded; the window matches the
        /// two-argument constructor.
        /// </summary>
        public XtraToraReplaceForm(AppToraOrderData pOrder, AppAssetData pAsset, ToraReOrderType orderType)
            : base(pOrder, pAsset)
        {
        }

        public XtraToraReplaceForm(AppCreditOrderData pOrder, AppCreditTradingAccountData pAsset, int reqID = -1)
            : base(pOrder, pAsset, reqID)
        {
        }

        public XtraToraReplaceForm(AppCreditOrderData pOrder, AppCreditTradingAccountData pAsset, ToraReOrderType orderType, int reqID = -1)
            : base(pOrder, pAsset, reqID)
        {
        }

        public XtraToraReplaceForm(AppCommonFillData pTrade, AppAssetData pAsset, string sinfo = "")
            : base(pTrade, pAsset, sinfo)
        {
        }

        public XtraToraReplaceForm(AppCommonFillData pTrade, AppAssetData pAsset, bool isReverse, string sinfo = "")
            : base(pTrade, pAsset, isReverse, sinfo)
        {
        }

        public XtraToraReplaceForm(AppCreditTradeData pTrade, AppCreditTradingAccountData pAsset, string sinfo = "", int reqID = -1)
            : base(pTrade, pAsset, sinfo, reqID)
        {
        }

        public XtraToraReplaceForm(AppCreditTradeData pTrade, AppCreditTradingAccountData pAsset, bool isReverse, string sinfo = "", int reqID = -1)
            : base(pTrade, pAsset, isReverse, sinfo, reqID)
        {
        }
    }
}
