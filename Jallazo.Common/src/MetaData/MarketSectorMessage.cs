/*
 * Pairs a string Key with string Data, and both are null in a default instance.
 */
namespace Jallazo.Common.MetaData
{
    public struct MarketSectorMessage
    {
        public string Key;
        public string Data;
    }
}
