/*
 * Request carrying one S01SpotBasketData record to act on, with the workflow type passed to the
 * base.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSKSpotBasketRequest : AppRequest
    {
        /// <summary>
        /// 包含操作内容的现货篮子定义数据
        /// </summary>
        public S01SpotBasketData BasketDataToOprt;

        public ManageSKSpotBasketRequest(AppWorkingFlowType wfType)
            : base(wfType)
        {

        }
    }
}
