using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utils;
using Jallazo.SharedControls;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using DevExpress.Utils.Controls;
using Jallazo.Common.Helper;
using DevExpress.XtraBars;
using DevExpress.Data.Filtering;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utils.Format;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// S05算法组合单编辑界面
    /// </summary>
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
    }
}
