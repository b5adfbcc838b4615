/*
 * Declares two delegates, taking a string id and an int type.
 */
namespace Jallazo.Stock
{
    public delegate void CloseOrderFrmDelaget(string id);
    public delegate void FrmConfimDelgateHandler(int type);

}
