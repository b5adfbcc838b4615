/*
 * Account request that adds an asset type, an account id, old and new passwords and a currency id
 * to a flow-typed AppRequest; all of them start null or default.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    public class ManageAccountRequest : AppRequest
    {
        public ManageAccountRequest(AppWorkingFlowType wfType) :base(wfType)
        {

        }

        public AppAssetType eAssetType;
        public string sAccountId;
        public string sOldPass;
        public string sNewPass;
        public string sCurrencyId;

    }
}
