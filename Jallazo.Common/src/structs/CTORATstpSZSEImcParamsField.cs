/*
 * A value record of a one-character market code, two int flags or status fields, and two double
 * amounts.
 */
namespace Jallazo.Common.structs
{
    public struct CTORATstpSZSEImcParamsField
    {
        public char MarketID;
        public int OpenFlag;
        public double ThresholdAmount;
        public double PosAmt;
        public int AmountStatus;
    }
}
