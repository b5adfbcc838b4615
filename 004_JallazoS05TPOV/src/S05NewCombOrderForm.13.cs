using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;
using Jallazo.Common;
using Jallazo.Common.FundPolicy;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Utils;
using Jallazo.AppLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Controls;
using Jallazo.Common.DataSource.GUIModel;
using Jallazo.Common.Events;
using Jallazo.Common.MetaData;
using Jallazo.Common.Protobuf.S05;
using Jallazo.Common.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.UserControl;
using Jallazo.Common.UserControl;
using Jallazo.Common.Grid.PolicyGrid.GridColumnConfig;
using Jallazo.SharedControls;
using Jallazo.Common.Enumerator;
using Jallazo.Common.FundPolicy.Utils;
using Jallazo.BizAdapter.RemoteAccess;
using Jallazo.AppLayout.AppLayoutServices;
using Jallazo.BizAdapter.PresetGroup;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Jallazo.Common.UserControl.UserPolicyView;
using System.Net.NetworkInformation;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Storage;
using Jallazo.Common.MetaData.Position;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraLayout;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Reduces the whole batch to a single algorithm name for the combined order.
        /// </summary>
        private string getProtocol()
        {
            // Checked in a fixed priority order, so a batch holding both VWAP and POV orders
            // reports POV.
            if (List_TPOV.Where(x => x.SuanFaMing == "POV").ToList().Count() > 0)
            {
                return "POV";
            }else if(List_TPOV.Where(x => x.SuanFaMing == "TWAP").ToList().Count() > 0)
            {
                return "TWAP";
            }else if(List_TPOV.Where(x => x.SuanFaMing=="TWAP+").ToList().Count() > 0)
            {
                return "TWAP+";
            }else if(List_TPOV.Where(x => x.SuanFaMing == "VWAP").ToList().Count() > 0)
            {
                return "VWAP";
            }else if(List_TPOV.Where(x=>x.SuanFaMing == "Iceberg").ToList().Count() > 0)
            {
                return "Iceberg";
            }

            else
            {
                // Reached when the list is empty or no name matches any of the five exactly.
                // Matching is case-sensitive, so "twap" also falls back here.
                return "TWAP";
            }
        }
    }
}
