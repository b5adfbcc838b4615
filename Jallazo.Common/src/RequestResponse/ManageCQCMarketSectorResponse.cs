/*
 * Sector response that adds nothing to AppResponse beyond its type.
 */
namespace Jallazo.Common.RequestResponse
{
    public class ManageCQCMarketSectorResponse : AppResponse
    {
        public ManageCQCMarketSectorResponse()
        {
        }
    }
}
