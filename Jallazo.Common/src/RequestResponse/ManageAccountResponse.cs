/*
 * Account response that keeps its flow type in its own appWorkingFlow field, which the constructor
 * sets.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    public class ManageAccountResponse: AppResponse
    {

        public AppWorkingFlowType appWorkingFlow;
        public ManageAccountResponse(AppWorkingFlowType wfType)
        {
            appWorkingFlow = wfType;
        } 

    }
}
