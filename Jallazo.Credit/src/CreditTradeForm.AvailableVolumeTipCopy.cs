/*
 * Resets the available-volume label to zero shares, worded as a buy or a sell limit depending on
 * the form's current target credit direction.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm
        , ICreditTrdaeView<CreditTradePresenter>
    {
        private void ShowZeroAvailableVolume()
        {
            // Only OpenLong and CloseShort are handled; any other direction leaves the label
            // showing its previous text.
            if (m_TargetDirection == ApiCreditDirectionType.OpenLong)
            {
                // The integer 0 is concatenated into the string, giving 可买：0股.
                lblAvailableVolume.Text = "可买：" + 0 + "股";
            }
            else if (m_TargetDirection == ApiCreditDirectionType.CloseShort)
            {
                lblAvailableVolume.Text = "可卖：" + 0 + "股";
            }
        }
    }
}
