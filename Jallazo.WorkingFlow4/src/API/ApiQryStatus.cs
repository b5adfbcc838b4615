/*
 * Tracks one outstanding query: Requested stores its id and sets status 0 (pending), and Responsed
 * sets 1 on success or -1 with the error message.
 */
namespace Jallazo.WorkingFlow4.API
{
    internal class ApiQryStatus
    {
        public int mRequestId;
        public int mQryStatus;
        public string mQryErrMsg;

        public void Requested(int nReqId)
        {
            this.mRequestId = nReqId;
            this.mQryStatus = 0;
        }

        public void Responsed(int nReqId,string pErrMsg)
        {
            // A response for any other id is ignored, so only the most recent Requested id can
            // complete.
            if (this.mRequestId == nReqId)
            {
                if (string.IsNullOrEmpty(pErrMsg))
                {
                    mQryStatus = 1;
                }
                else
                {
                    mQryStatus = -1;
                    mQryErrMsg = pErrMsg;
                }
            }
        }
    }
}
