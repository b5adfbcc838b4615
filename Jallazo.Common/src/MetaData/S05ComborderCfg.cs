/*
 * Holds a list of S05CombOrderData, which the constructor creates empty so items can be added at
 * once.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class S05ComborderCfg
    {
        public List<S05CombOrderData> dataist { get; set; }

        public S05ComborderCfg()
        {
            dataist = new List<S05CombOrderData>();
        }
    }
}
