/*
 * Declares a delegate type with no parameters and no return value, plus an empty part of the
 * partial user control that only restates its DevExpress base class and view interfaces.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// Handlers take no arguments and return nothing, so invoking it passes no data in or out.
    /// </summary>
    public delegate void DoColoseEventHandler();
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
    }
}
