/*
 * Pairs a futures leg and a stock leg of one arbitrage couple under a CoupleID, and stores the
 * basis and the estimated money of each leg. Each number has a matching text property that formats
 * it with "N".
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class ArbCoupleData
    {
        public int CoupleID;
        public string Account;
        public string CorrespondingCffexIndex;
        public string CorrespondingIndex;
        public string CoupleName { get; set; }
        public ArbLegData LegFut;
        public ArbLegData LegStk;
        /// <summary>
        /// Returns 0 instead of throwing when the leg or its item list is null. LegStkCount follows
        /// the same rule.
        /// </summary>
        public int LegFutCount
        {
            get
            {
                if (LegFut != null && LegFut.LegItems != null)
                {
                    return LegFut.LegItems.Count;
                }
                else return 0;
            }
        }
        public int LegStkCount
        {
            get
            {
                if (LegStk != null && LegStk.LegItems != null)
                {
                    return LegStk.LegItems.Count;
                }
                else return 0;
            }
        }

        public double Basis;
        /// <summary>
        /// "N" uses group separators and two decimals of the current culture, e.g. 1234.5 gives
        /// "1,234.50" under en-US.
        /// </summary>
        public string BasisTx
        {
            get
            {
                return Basis.ToString("N");
            }
        }
        public double LegFutEstMoney;
        public string LegFutEstMoneyTx
        {
            get
            {
                return LegFutEstMoney.ToString("N");
            }
        }
        public double LegStkEstMoney;
        public string LegStkEstMoneyTx
        {
            get
            {
                return LegStkEstMoney.ToString("N");
            }
        }


        public ArbCoupleData()
        {

        }

    }
}
