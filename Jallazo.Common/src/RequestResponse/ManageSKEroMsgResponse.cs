/*
 * Response carrying one SKErroMsgData record, tagged with the workflow type passed to the
 * constructor.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageSkEroMsgResponse : AppResponse
    {
        public AppWorkingFlowType mWorkingFlowType;
        public SKErroMsgData msgData;
        public ManageSkEroMsgResponse(AppWorkingFlowType wfType)
        {
            mWorkingFlowType = wfType;
        }
    }
}
