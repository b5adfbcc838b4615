using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Model;
using Jallazo.SharedControls;
using JallazoPublic;
using Jallazo.BizAdapter.Future.Mvp;
using Jallazo.Framework;

namespace SynoRia
{
    partial class XtraFutureOrderForm
    {
    }
}
