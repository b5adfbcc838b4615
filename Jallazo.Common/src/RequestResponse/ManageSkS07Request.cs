/*
 * Request type derived from AppRequest whose public fields carry an operate type, asset type, two
 * order records, a cancleAll flag and a trade method.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSkS07Request : AppRequest
    {
        /// <summary>
        /// Only the workflow type reaches the base; other fields keep their defaults until set.
        /// </summary>
        public ManageSkS07Request(AppWorkingFlowType wfType)
            : base(wfType)
        { }

        public int DeepOperateType = 0;
        public AppAssetType DeepOrderAssetType = AppAssetType.AssetType_Credit;
        public BasketDeepOrderRecordData mDeepOrder;

        public S05CombOrderData mCombOrderToOprt;
        public bool cancleAll = false;

        public TradeMethodType TradeType = TradeMethodType.Empty;
    }
}
