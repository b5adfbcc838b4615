/*
 * Declares a void callback type that takes a key string and a stock identifier string.
 */
namespace Jallazo.Stock
{
    public delegate void HLXClosePageHandle(string key, string stockId);
}
