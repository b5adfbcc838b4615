/*
 * Adds two lock objects to this partial view class; being static, each is shared by every instance
 * of the view, so locking on one serializes across all instances rather than per control.
 */
using DevExpress.XtraBars.Ribbon.Gallery;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Event;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Commons;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using LicenseProvider;
using Jallazo.SharedControls;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
	public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Readonly keeps the reference fixed, so every lock statement on it uses the same monitor.
		/// </summary>
		private static readonly object positionLock = new object();

		/// <summary>
		/// A separate object from positionLock, so holding one lock does not block code that locks
		/// on the other.
		/// </summary>
		private static readonly object crtPositionLock = new object();
	}
}
