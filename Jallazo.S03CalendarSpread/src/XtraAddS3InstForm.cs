/*
 * Collects a near-month and a far-month futures contract, a price-monitor choice for each leg and
 * a basis, then submits them to the presenter as one S03InstrumentData with NEWT_NO_NOTICE. On
 * Load the form registers itself with the presenter and fills the combos from presenter data.
 * While closing, it passes null to clear that registration. ShowErrMsg and AddInstSuccess are the
 * presenter's ways back in, and both go through UpdateGuiByInvoker.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S03CalendarSpread
{
    /// <summary>
    /// 新建近远期合约: 近月/远月期货、两腿的价格监控方式与基差, 由 presenter.OperateS3Inst 提交
    /// </summary>
    public class XtraAddS3InstForm : XtraForm, IXtraS03AddInstView<XtraS03SpreadPresenter>
    {
        public XtraS03SpreadPresenter presenter { get; set; }

        private readonly ComboBoxEdit cbNearFuture;
        private readonly ComboBoxEdit cbFarFuture;
        /// <summary>
        /// The two price-monitor combos become pick-only once the presenter supplies at least one
        /// monitor name; otherwise they stay free-text and empty.
        /// </summary>
        private readonly ComboBoxEdit cbNearPrcMnt;
        private readonly ComboBoxEdit cbFarPrcMnt;
        private readonly SpinEdit speBasis;

        public XtraAddS3InstForm(XtraS03SpreadPresenter pPresenter)
        {
            presenter = pPresenter;
            this.Text = "新建近远期合约";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new System.Drawing.Size(300, 210);
            XtraGridHelper.InitAppFormGUI(this);

            // With two columns, each label/editor pair fills one row, so the order of the adds
            // below sets the row order and the two buttons form the last row.
            TableLayoutPanel tbl = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            cbNearFuture = addCombo(tbl, "近月合约");
            cbFarFuture = addCombo(tbl, "远月合约");
            cbNearPrcMnt = addCombo(tbl, "近月价格");
            cbFarPrcMnt = addCombo(tbl, "远月价格");
            speBasis = new SpinEdit() { Dock = DockStyle.Fill, BackColor = AppConstantString.AppGridBackColor };
            // The spin value is a decimal, kept within ±1,000,000 here and cast to double on
            // submit.
            speBasis.Properties.MinValue = -1000000;
            speBasis.Properties.MaxValue = 1000000;
            tbl.Controls.Add(new LabelControl() { Text = "基差" });
            tbl.Controls.Add(speBasis);
            SimpleButton reqAddBtn = new SimpleButton() { Text = "确定" };
            reqAddBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The Cancel button's DialogResult closes the dialog without any presenter call, and
            // as CancelButton it also answers Esc.
            SimpleButton cancelBtn = new SimpleButton() { Text = "取消", DialogResult = DialogResult.Cancel };
            cancelBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            tbl.Controls.Add(reqAddBtn);
            tbl.Controls.Add(cancelBtn);
            this.Controls.Add(tbl);
            this.CancelButton = cancelBtn;

            // The OK button has no DialogResult of its own, so a failed validation in the handler
            // keeps the dialog open.
            reqAddBtn.Click += ReqAddBtn_Click;
            this.Load += XtraAddS3InstForm_Load;
            // FormClosing fires for OK, Cancel and the title-bar close alike, so the registration
            // made in Load is always cleared.
            this.FormClosing += (s, e) => presenter.InitAddInstView(null);
        }

        private ComboBoxEdit addCombo(TableLayoutPanel tbl, string caption)
        {
            ComboBoxEdit cb = new ComboBoxEdit() { Dock = DockStyle.Fill, BackColor = AppConstantString.AppGridBackColor };
            tbl.Controls.Add(new LabelControl() { Text = caption });
            tbl.Controls.Add(cb);
            return cb;
        }

        private void XtraAddS3InstForm_Load(object sender, EventArgs e)
        {
            // Registers before the lists are read, so presenter callbacks during loading already
            // reach this form.
            presenter.InitAddInstView(this);

            // Security IDs are sorted ascending and the same array feeds both legs. A null list
            // from the presenter leaves both future combos empty.
            var futures = presenter.GetFutureInstruments()?.Select(x => x.SecurityId).OrderBy(x => x).ToArray();
            if (futures != null)
            {
                cbNearFuture.Properties.Items.AddRange(futures);
                cbFarFuture.Properties.Items.AddRange(futures);
            }
            var monitors = presenter.GetPriceMonitorChnList()?.ToArray();
            // A null or empty monitor list skips this block, leaving both monitor texts empty, and
            // empty strings are then submitted as the monitor types.
            if (monitors != null && monitors.Length > 0)
            {
                cbNearPrcMnt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                cbFarPrcMnt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                cbNearPrcMnt.Properties.Items.AddRange(monitors);
                cbFarPrcMnt.Properties.Items.AddRange(monitors);
                // Preselecting the first entry means each leg submits a monitor type even if the
                // user never opens the combo.
                cbNearPrcMnt.SelectedIndex = 0;
                cbFarPrcMnt.SelectedIndex = 0;
            }
        }

        private void ReqAddBtn_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked; the future combos accept typed text, so any non-empty
            // string passes.
            if (string.IsNullOrEmpty(cbNearFuture.Text) || string.IsNullOrEmpty(cbFarFuture.Text))
            {
                ShowErrMsg("需要选择近月合约和远月合约.");
                return;
            }

            S03InstrumentData data = new S03InstrumentData();
            data.szNearFutureID = cbNearFuture.Text;
            data.szFarFutureID = cbFarFuture.Text;
            data.NearMonitorTypeStr = cbNearPrcMnt.Text;
            data.FarMonitorTypeStr = cbFarPrcMnt.Text;
            data.dBasis = (double)speBasis.Value;
            presenter.OperateS3Inst(data, SKOperationType.NEWT_NO_NOTICE);
            // Closes the modal dialog right after submitting, without waiting for AddInstSuccess.
            this.DialogResult = DialogResult.OK;
        }

        public void ShowErrMsg(string errMsg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg, "错误"));
        }

        public void AddInstSuccess()
        {
            this.UpdateGuiByInvoker(() => this.DialogResult = DialogResult.OK);
        }

        /// <summary>
        /// Only the two future lists are cleared; the monitor lists keep their items.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            cbNearFuture.Properties.Items.Clear();
            cbFarFuture.Properties.Items.Clear();
        }
    }
}
