/*
 * Resets the credit trade form's available-volume label to a zero-share text that matches the
 * current trade direction.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Windows.Forms;

namespace Jallazo.Credit
{
	/// <summary>
	/// 信用交易下单界面
	/// </summary>
	public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>
	{
		/// <summary>
		/// The text depends on m_TargetDirection, so call this after the direction is set. Any
		/// direction other than buy or sell leaves the label's existing text unchanged.
		/// </summary>
		private void ResetAvailableVolumeTip()
		{
			if (m_TargetDirection == ApiCreditDirectionType.CD_Buy)
			{
				// Buy direction reads "can buy: 0 shares".
				lblAvailableVolume.Text = "可买：0股";
			}
			else if (m_TargetDirection == ApiCreditDirectionType.CD_Sell)
			{
				// Sell direction reads "can sell: 0 shares".
				lblAvailableVolume.Text = "可卖：0股";
			}
		}
	}
}
