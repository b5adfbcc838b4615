/*
 * Log request with no fields beyond its base flow type.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageLogRequest : AppRequest
    {
        public ManageLogRequest(AppWorkingFlowType wfType) :base(wfType)
        {

        }

    }
}
