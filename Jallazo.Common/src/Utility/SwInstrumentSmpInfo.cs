/*
 * Holds instrument fields as settable strings and derives two things from them: a display label
 * for the exchange and whether the instrument is an option. Exchange codes are matched with
 * string.Compare, which is case-sensitive, so a lowercase code matches none of them.
 */
namespace Jallazo.Common.Utility
{
    public class SwInstrumentSmpInfo
    {
        public string sExchangeId { get; set; }

        /// <summary>
        /// An unknown code falls through to the code itself, so "XYZ" returns "XYZ", and a null
        /// sExchangeId returns null because string.Compare with one null argument is nonzero.
        /// </summary>
        public string chnExchange {
            get
            {
                if (0 == string.Compare("SSE", sExchangeId))
                    return "沪市";
                else if (0 == string.Compare("SZSE", sExchangeId))
                    return "深市";
                else if (0 == string.Compare("BJE", sExchangeId))
                    return "北市";
                else if (0 == string.Compare("SHFE", sExchangeId))
                {
                    return "上期所";
                }
                else if (0 == string.Compare("CFFEX", sExchangeId))
                {
                    return "中金所";
                }
                else if (0 == string.Compare("DCE", sExchangeId))
                {
                    return "大商所";
                }
                else if (0 == string.Compare("CZCE", sExchangeId))
                {
                    return "郑商所";
                }
                else if (0 == string.Compare("INE", sExchangeId))
                {
                    return "能源所";
                }
                else if (0 == string.Compare("GFEX", sExchangeId))
                {
                    return "广期所";
                }
                else
                    return sExchangeId;
            }
        }

        public string sSecurityId { get; set; }

        public string sSecurityName { get; set; }

        public string sProductId { get; set; }

        public string sPriceTick { get; set; }

        public string sSecurityNick { get; set; }

        public string sSegment { get; set; }

        public string sAllTradingDay { get; set; }

        public string sPriceDecimal { get; set; }

        public string sYestClose { get; set; }

        /// <summary>
        /// The key is the security id, so two instances with the same sSecurityId share a key.
        /// </summary>
        public string PrmKey { get { return sSecurityId; } }

        public bool IsStock()
        {
            // True when sSecurityId contains a '.' at any position; IndexOf returns -1 when it is
            // absent, which gives false.
            return sSecurityId.IndexOf('.') >= 0;
        }

        /// <summary>
        /// SSE and SZSE products match by prefix against fixed lists, and the six futures exchanges
        /// match by a trailing "_o"; BJE and unknown codes always give false. Example: on SZSE, a
        /// sProductId starting with SZ300ETF returns true, while the same id on DCE returns false
        /// unless it ends in "_o".
        /// </summary>
        public bool IsOption()
        {
            if (0 == string.Compare("SSE", sExchangeId))
            {
                string[] optPrdt = new string[] { "SH50ETF", "SH500ETF", "SH300ETF", "SHKC50ETF", "SHKCB50ETF" };
                foreach (var item in optPrdt)
                {
                    if (sProductId.StartsWith(item)) return true;
                }
            }
            else if (0 == string.Compare("SZSE", sExchangeId))
            {
                string[] optPrdt = new string[] { "SZ100ETF", "SZ500ETF", "SZ300ETF", "SZCHINEXTETF" };
                foreach (var item in optPrdt)
                {
                    if (sProductId.StartsWith(item)) return true;
                }
            }
            else if ((0 == string.Compare("SHFE", sExchangeId))
                || (0 == string.Compare("CFFEX", sExchangeId))
                || (0 == string.Compare("DCE", sExchangeId))
                || (0 == string.Compare("CZCE", sExchangeId))
                || (0 == string.Compare("GFEX", sExchangeId))
                || (0 == string.Compare("INE", sExchangeId)))
            {
                if (sProductId.EndsWith("_o"))
                    return true;
            }
            return false;
        }
    }
}
