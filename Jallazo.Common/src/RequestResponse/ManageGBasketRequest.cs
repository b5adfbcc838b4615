/*
 * G basket request naming a target basket, an operation type and a delete-all flag.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageGBasketRequest : AppRequest
    {
        public ManageGBasketRequest(AppWorkingFlowType wfType) : base(wfType)
        {  }

        public GBasketData mTargetBasket;

        public SKOperationType oprtType;

        public bool isDelAll;
    }
}
