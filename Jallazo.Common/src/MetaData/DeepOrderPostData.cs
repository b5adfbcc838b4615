/*
 * Reply shape for a deep-order post: a success flag and the returned items, each of which becomes
 * a child row in BasketDeepOrderRecordData.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class DeepOrderPostData
    {
        public bool success { get; set; }
        public List<DeepOrderPostDataItem> data { get; set; }
    }
}
