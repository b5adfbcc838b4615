/*
 * Declares a handler delegate that takes a single bool flag.
 */
namespace Jallazo.Stock
{
    public delegate void FrmConfimDelgateNewHandler(bool onOf);
}
