/*
 * A value record of two one-character currency codes and three rates (bid, offer and midpoint),
 * each held as a double.
 */
namespace Jallazo.Common.structs
{
    public struct CTORATstpSZSEImcExchangeRateField
    {
        public char FromCurrency;
        public char ToCurrency;
        public double BidRate;
        public double OfferRate;
        public double MidPointRate;
    }
}
