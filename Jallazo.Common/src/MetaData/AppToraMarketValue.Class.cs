/*
 * Holds a server ID with three market value totals, SH, SZ and BJ, each starting at 0.
 */
namespace Jallazo.Common.MetaData
{
    public class AppToraMarketValue
    {
        public string ServerId;
        public AppToraMarketValue()
        {

        }

        public double SHMarketValue=0;
        public double SZMarketValue = 0;
        public double BJMarketValue=0;
    }
}
