using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using Jallazo.Framework;

namespace SynoRia
{
    partial class XtraFutureOrderForm
    {
    }
}
