/*
 * Declares two callback delegate types, taking an int and a bool.
 */
using System.Windows.Forms;
using Jallazo.Common;

namespace Jallazo.Credit
{
    public delegate void FrmConfimDelgateHandler(int type);
    public delegate void FrmConfimDelgateNewHandler(bool onOf);
}
