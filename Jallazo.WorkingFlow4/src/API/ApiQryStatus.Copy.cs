/*
 * Tracks one query: Requested stores the id and sets status 0; Responsed, for that id only, sets 1
 * on success or -1 plus the message.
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
			mRequestId = nReqId;
			mQryStatus = 0;
		}

		public void Responsed(int nReqId, string pErrMsg)
		{
			if (mRequestId != nReqId)
			{
				return;
			}
			if (string.IsNullOrEmpty(pErrMsg))
			{
				mQryStatus = 1;
				return;
			}
			mQryStatus = -1;
			mQryErrMsg = pErrMsg;
		}
	}
}
