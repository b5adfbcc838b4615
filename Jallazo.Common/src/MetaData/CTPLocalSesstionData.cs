/*
 * Holds a trade date and a list of local session ID strings. The list starts empty rather than
 * null.
 */
using System.Collections.Generic;
using Jallazo.Common.Utility;

using Newtonsoft.Json;


namespace Jallazo.Common.MetaData
{
    public class CTPLocalSesstionData
    {
        public string TradeDate { get; set; }
        public List<string> localSessionId { get; set; } = new List<string>();

    }
}
