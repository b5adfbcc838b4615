/*
 * Base response holding an error id, a message, a status, a selected market node and a flow type;
 * the constructor stamps ResponseTime with the local clock, so every derived response records when
 * it was created.
 */
using System;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class AppResponse
    {
        public AppResponse()
        {
            this.ResponseTime = System.DateTime.Now;
        }

        public int ErrorID
        {
            get;
            set;
        }

        public string ResponseMessage
        {
            get;
            set;
        }

        public AppResponseStatus ResponseStatus
        {
            get;
            set;
        }

        public DateTime ResponseTime
        {
            get;
            set;
        }

        public StandardAuthResponse_MarketItem_SelectedMarketItem Node;

        public AppWorkingFlowType WfType;
    }
}
