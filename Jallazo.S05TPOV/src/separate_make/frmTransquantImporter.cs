/*
 * Declares a delegate type for handlers that take no arguments and return nothing.
 */
using System.Windows.Forms;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.TobbaccoFactory.sheetImport;
using Jallazo.BizAdapter.TobbaccoBase;
using Jallazo.BizAdapter.TobbaccoOVOrder;
using Jallazo.BizAdapter.TobbaccoReportUpld;

namespace Jallazo.S05TPOV.separate_make
{
    /// <summary>
    /// Any parameterless void method can be assigned to it, and several can be combined.
    /// </summary>
    public delegate void DoColoseEventHandler();

}
