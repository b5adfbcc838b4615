/*
 * Bundles a TradeCache_MetaDataType tag with an untyped payload and an IsLast flag, all set once
 * by the constructor; IsLast defaults to false.
 */
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    internal sealed class TradeCache_UnhandledData
    {
        public TradeCache_MetaDataType dataType;
        public object metaData;
        public bool IsLast;

        public TradeCache_UnhandledData(TradeCache_MetaDataType pType, object obj, bool isLast = false)
        {
            this.dataType = pType;
            this.metaData = obj;
            IsLast = isLast;
        }
        
    }
}
