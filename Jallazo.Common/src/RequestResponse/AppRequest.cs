/*
 * Base request that carries a working-flow type, a request id and an optional server name; the
 * one-argument constructor assigns a new Guid, while the two-argument one sets only the flow and
 * server name.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.Common.RequestResponse
{
    public class AppRequest
    {
        public AppRequest(AppWorkingFlowType wfType)
        {
            this.RequestId = Guid.NewGuid();
            this.WorkingFlowType = wfType;
        }

        public AppRequest(AppWorkingFlowType wfType, string sName)
        {
            this.WorkingFlowType = wfType;
            this.ServerName = sName;
        }

        public Guid RequestId
        {
            get;
            private set;
        }

        public AppWorkingFlowType WorkingFlowType
        {
            get;
            set;
        }

        public string ServerName;
    }
}
