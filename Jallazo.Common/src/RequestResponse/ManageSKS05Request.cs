/*
 * Request for a basket order operation; besides the combination order it can carry a QFOrderData
 * order and a TWAP volume record.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSkS05Request : AppRequest
    {
        public ManageSkS05Request(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }

        /// <summary>
        /// 报单类型定义数据
        /// </summary>
        public TradeMethodType TradeType { get; set; }

        /// <summary>
        /// 响应的现货篮子组合的数据
        /// </summary>
        public S05CombOrderData mCombOrderToOprt;

        public QFOrderData mQFOrderToOprt;

        public S05OrderVolumeData mTWAPOrderVolume;
    }
}
