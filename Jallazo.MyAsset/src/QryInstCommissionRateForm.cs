/*
 * Shows the commission rates of one futures instrument picked in the security lookup. The query
 * button passes the selection's security and exchange ids to the presenter, and the presenter
 * reports back through UpdateInstCommissionRate or ShowErrMsg. The presenter is created on Load
 * unless one was already assigned, and it is disposed and cleared when the form closes. Closing
 * the lookup editor blanks every rate label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    public partial class QryInstCommissionRateForm : XtraForm , IQryInstCommissionRate<QryInstCommissionRatePresenter>
    {
        public QryInstCommissionRatePresenter presenter { get; set; }
        /// <summary>
        /// Null when the lookup has no selection, which the query button checks before using the
        /// ids.
        /// </summary>
        AppInstrumentData LKFutureSecurity => lueSecurity.SelectedData != null ? (AppInstrumentData)lueSecurity.SelectedData : null;
        public QryInstCommissionRateForm()
        {
            InitializeComponent();
            IniGui();
            Load += QryInstMarginRateForm_Load;
            FormClosing += QryInstMarginRateForm_FormClosing;
            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
        }
        private void IniGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            btnQry.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnQry.Click += BtnQry_Click;
        }
        private void QryInstMarginRateForm_Load(object sender, EventArgs e)
        {
            // A presenter set through the property before the form loads is kept; one is created
            // here only when none was assigned.
            if (presenter == null)
            {
                presenter = new QryInstCommissionRatePresenter(this);
            }
            // The editor is set up for futures before its data source is filled; if the helper
            // returns null, the list stays empty.
            lueSecurity.Init(AppAssetType.Future);
            var securitys = PresenterHelper.GetLkSecurity(AppAssetType.Future);
            if (securitys != null) lueSecurity.InitDataSource(securitys.ToList());
        }

        private void BtnQry_Click(object sender, EventArgs e)
        {
            if (LKFutureSecurity == null)
            {
                MessageBox.Show("无效的合约.");
                return;
            }
            presenter.QryInstrumentCommissionRate(LKFutureSecurity.SecurityId,LKFutureSecurity.ExchangeId);
        }

        /// <summary>
        /// Clears all six labels after the lookup closes, so rates from the previous instrument are
        /// not shown next to a new choice.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            lcOpenRatioByMoney.Text = string.Empty;
            lcOpenRatioByVolume.Text = string.Empty;
            lcCloseRatioByMoney.Text = string.Empty;
            lcCloseRatioByVolume.Text = string.Empty;
            lcCloseTodayRatioByMoney.Text = string.Empty;
            lcCloseTodayRatioByVolume.Text = string.Empty;
        }
        private void QryInstMarginRateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            presenter.Dispose();
            presenter = null;
        }
        #region --IQryInstCommissionRate--
        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// BeginInvoke posts the message box to the thread that owns the form's handle, whatever
        /// thread calls this.
        /// </summary>
        public void ShowErrMsg(string msg)
        {
            BeginInvoke(new Action( ()=> 
            {
                MessageBox.Show(msg,"错误");
            }));
        }

        /// <summary>
        /// A null result leaves the labels unchanged. Money ratios are multiplied by 100 and given
        /// a percent sign, so 0.0001 becomes "0.01%"; volume values are shown as received.
        /// </summary>
        public void UpdateInstCommissionRate(CtpInstCommissionRate ctpInstCommissionRate)
        {
            if (ctpInstCommissionRate !=null)
            {
                BeginInvoke(new Action(() =>
                {
                    lcOpenRatioByMoney.Text = (ctpInstCommissionRate.OpenRatioByMoney * 100).ToString()+"%";
                    lcOpenRatioByVolume.Text = (ctpInstCommissionRate.OpenRatioByVolume).ToString();
                    lcCloseRatioByMoney.Text = (ctpInstCommissionRate.CloseRatioByMoney * 100).ToString()+"%";
                    lcCloseRatioByVolume.Text = (ctpInstCommissionRate.CloseRatioByVolume).ToString();
                    lcCloseTodayRatioByMoney.Text = (ctpInstCommissionRate.CloseTodayRatioByMoney * 100).ToString()+"%";
                    lcCloseTodayRatioByVolume.Text = (ctpInstCommissionRate.CloseTodayRatioByVolume).ToString();
                }));
            }
        }
        #endregion
    }
}
