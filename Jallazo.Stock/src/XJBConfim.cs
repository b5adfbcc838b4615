/*
 * Declares a handler delegate that receives a password string.
 */
namespace Jallazo.Stock
{
    public delegate void XJBConfimHandler(string pwd);
}
