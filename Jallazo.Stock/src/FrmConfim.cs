/*
 * Declares a void callback type that carries a single on/off boolean flag.
 */
namespace Jallazo.Stock
{
    public delegate void FrmConfimDelgateNewHandler(bool onOf);
}
