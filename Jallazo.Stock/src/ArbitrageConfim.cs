/*
 * Declares a callback type that takes one string, passed as pwd, and returns nothing.
 */
namespace Jallazo.Stock
{
    public delegate void XJBConfimHandler(string pwd);
}
