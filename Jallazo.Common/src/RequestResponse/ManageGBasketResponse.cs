/*
 * G basket response with basket maps, the target basket, and the operation's type, sequence id,
 * outcome and error message. DelAllBasket starts true, so a response reports delete-all unless a
 * handler clears it.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageGBasketResponse : AppResponse
    {
        public ManageGBasketResponse(AppWorkingFlowType wfType)
        {
            this.workingFlowType = wfType;
        }

        /// <summary>
        /// Maps string keys to basket items, while GBasketMap below maps the same kind of key to
        /// user market data.
        /// </summary>
        public Dictionary<string, List<GBasketItemData>> mGBasketMap;

        public Dictionary<string, List<UserGMarketData>> GBasketMap;

        public GBasketData mTargetGBasket;

        public SKOperationType oprtType;

        public int oprtSeqID;

        public bool oprtSuccess;

        public string oprtErrMsg;

        public AppWorkingFlowType workingFlowType;

        // 是否删除全部G篮子
        public bool DelAllBasket = true;
    }
}
