/*
 * Sector request with login and security-query tuples, a list of sector codes, a TopN string map
 * and an untyped commonPara; the constructor leaves every one of them null.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    public class ManageCQCMarketSectorRequest: AppRequest
    {
        public ManageCQCMarketSectorRequest(AppWorkingFlowType wfType):base(wfType)
        {
        }

        public Tuple<string, string, string> LoginPara;

        public Tuple<string, char> QrySecurityPara;

        public List<string> SectorCodes;

        public Dictionary<string, string> TopNPara;

        public object commonPara;
    }
}
