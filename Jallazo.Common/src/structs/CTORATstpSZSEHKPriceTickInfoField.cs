/*
 * A value record with a price band from BeginPrice to EndPrice and a tick size, whose
 * one-character fields marshal as single bytes under the default ANSI character set.
 */
namespace Jallazo.Common.structs
{
    public struct CTORATstpSZSEHKPriceTickInfoField
    {
        public char PriceTickID;
        public int PriceTickGroupID;
        public char PriceTickType;
        public double BeginPrice;
        public double EndPrice;
        public double PriceTick;
    }
}
