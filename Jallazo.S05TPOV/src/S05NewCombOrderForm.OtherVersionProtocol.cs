/*
 * Picks the protocol name for the order form from the algorithm names held in List_TPOV. It checks
 * a fixed priority order and falls back to TWAP.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.SharedControls;
using DevExpress.Utils;
using System.Net.NetworkInformation;
using Jallazo.Common.CrossDllMessage;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraLayout;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        private string getProtocol()
        {
            // Checks run in the order POV, TWAP, TWAP+, VWAP, Iceberg, so a list that holds both
            // VWAP and POV entries yields POV. Names must match exactly, including case.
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
                // Reached when List_TPOV is empty or holds none of the names above, so the result
                // is never null.
                return "TWAP";
            }
        }
    }
}
