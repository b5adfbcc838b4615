/*
 * Request object derived from AppRequest that carries a trade method, a combination order, a
 * basket deep order and a cancleAll flag, as public fields that callers set after construction.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.ATP;
using Jallazo.Common.MetaData.Basket;
using Jallazo.Common.MetaData.Order;
using Jallazo.Common.MetaData.Quote;
using Jallazo.Common.MetaData.Trigger;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSkS07Request : AppRequest
    {
        public TradeMethodType TradeType = TradeMethodType.Empty;

        public Jallazo.Common.MetaData.S05CombOrderData mCombOrderToOprt;

        public Jallazo.Common.MetaData.BasketDeepOrderRecordData mDeepOrder;

        public bool cancleAll = false;

        /// <summary>
        /// Only forwards the workflow type to AppRequest, so both order fields stay null until a
        /// caller assigns them.
        /// </summary>
        public ManageSkS07Request(AppWorkingFlowType wfType) : base(wfType)
        {
        }

    }
}
