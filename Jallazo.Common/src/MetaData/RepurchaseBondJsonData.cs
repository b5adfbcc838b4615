/*
 * Response envelope holding a numeric code, a message and the bond lists.
 */
using Newtonsoft.Json;
using System;

namespace Jallazo.Common.MetaData
{
    public class RepurchaseBondJsonData
    {
        public Int32 code { get; set; }

        public RepurchaseBondDataList data { get; set; }

        public String message { get; set; }
    }
}
