/*
 * A shared-memory message carrying a security's ID, name and price.
 */
namespace Jallazo.Common.MetaData
{
    public class TUnitMessage:BaseSMMessage
    {
        public string securityID { get; set; }
        public string securityName{ get; set; }
        public double price { get; set; }
    }
}
