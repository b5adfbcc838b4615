/*
 * Dialog for a new premium or discount ETF arbitrage order. On Load it registers itself with the
 * presenter as the create-order view, and on closing it unregisters. The instruments it loads fill
 * both a list and a combo box in the same order. Choosing an instrument subscribes it, so the
 * presenter reports IOPV values back through UpdateIOPV. OK builds an S02CombOrderData from the
 * controls and submits it with ORDER_ADD.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.S02Etf
{
    /// <summary>
    /// 新建溢价/折价套利委托: 选择ETF套利合约、下单方式、总量与基差, 由 presenter.OprtSkS02Order 提交
    /// </summary>
    public class CreateEtfOrderForm : XtraForm, IS02CreateEtfOrderView<XtraS02EtfPresenter>
    {
        public XtraS02EtfPresenter presenter { get; set; }

        /// <summary>
        /// Decides the title, the order's cType and whether the creation or the redemption IOPV is
        /// shown.
        /// </summary>
        private readonly S02OrderType orderType;
        /// <summary>
        /// Index-aligned with the combo box items; the selection and submit handlers index this
        /// list with SelectedIndex.
        /// </summary>
        private readonly List<S02InstrumentData> instSrc = new List<S02InstrumentData>();
        private readonly ComboBoxEdit cbInstrument;
        private readonly ComboBoxEdit cbDirection;
        private readonly SpinEdit speTarget;
        private readonly SpinEdit speBasis;
        private readonly LabelControl lcIOPV;

        public CreateEtfOrderForm(XtraS02EtfPresenter pPresenter, S02OrderType pOrderType)
        {
            presenter = pPresenter;
            orderType = pOrderType;
            this.Text = orderType == S02OrderType.YiJiaTaoLi ? "溢价套利" : "折价套利";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new System.Drawing.Size(320, 220);
            XtraGridHelper.InitAppFormGUI(this);

            // With two columns, the controls fill row by row, so each caption label lands left of
            // its editor.
            TableLayoutPanel tbl = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            cbInstrument = addRow(tbl, "ETF", new ComboBoxEdit());
            cbDirection = addRow(tbl, "下单方式", new ComboBoxEdit());
            speTarget = addRow(tbl, "总量", new SpinEdit());
            speBasis = addRow(tbl, "基差", new SpinEdit());
            lcIOPV = new LabelControl() { AutoSize = true };
            tbl.Controls.Add(new LabelControl() { Text = "IOPV" });
            tbl.Controls.Add(lcIOPV);
            SimpleButton reqCreateBtn = new SimpleButton() { Text = "确定" };
            reqCreateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            SimpleButton cancelBtn = new SimpleButton() { Text = "取消", DialogResult = DialogResult.Cancel };
            cancelBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            tbl.Controls.Add(reqCreateBtn);
            tbl.Controls.Add(cancelBtn);
            this.Controls.Add(tbl);
            this.CancelButton = cancelBtn;

            // Disabling free text limits the combos to their items, which keeps SelectedIndex
            // valid for instSrc and for the direction code.
            cbInstrument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 顺序与 S02CombOrderData.cDirection 的 '1' '2' '3' 一致
            cbDirection.Properties.Items.AddRange(new[] { "延时默认-买入", "延时默认-卖出", "瞬时默认-买入&卖出" });
            cbDirection.SelectedIndex = 0;
            speTarget.Properties.IsFloatValue = false;
            speTarget.Properties.MinValue = 1;
            speTarget.Properties.MaxValue = 100000000;
            speTarget.Value = 1;
            speBasis.Properties.MinValue = -1000000;
            speBasis.Properties.MaxValue = 1000000;

            reqCreateBtn.Click += ReqCreateBtn_Click;
            cbInstrument.SelectedIndexChanged += CbInstrument_SelectedIndexChanged;
            this.Load += CreateEtfOrderForm_Load;
            // Passing null unregisters the view, so later IOPV updates or error callbacks are not
            // directed at a closed form.
            this.FormClosing += (s, e) => presenter.InitS02CreateOrderView(null);
        }

        private T addRow<T>(TableLayoutPanel tbl, string caption, T edit) where T : Control
        {
            edit.Dock = DockStyle.Fill;
            edit.BackColor = AppConstantString.AppGridBackColor;
            tbl.Controls.Add(new LabelControl() { Text = caption });
            tbl.Controls.Add(edit);
            return edit;
        }

        private void CreateEtfOrderForm_Load(object sender, EventArgs e)
        {
            // The form registers before the instruments are loaded, so callbacks triggered by
            // loading or subscribing reach it.
            presenter.InitS02CreateOrderView(this);
            var insts = presenter.LoadS2Instruments();
            if (insts != null)
            {
                instSrc.AddRange(insts);
                instSrc.ForEach(x => cbInstrument.Properties.Items.Add(x.szETFSecurityID + " " + x.szInstrumentID));
            }
        }

        private void CbInstrument_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbInstrument.SelectedIndex >= 0)
            {
                // The previous instrument's IOPV is cleared until the first update for the new
                // selection arrives.
                lcIOPV.Text = string.Empty;
                // 选中的合约的 IOPV 推送到 UpdateIOPV
                presenter.SubscribeS2InstBasis(instSrc[cbInstrument.SelectedIndex]);
            }
        }

        private void ReqCreateBtn_Click(object sender, EventArgs e)
        {
            if (cbInstrument.SelectedIndex < 0)
            {
                ShowErrMsg("需要选择一个ETF套利合约.");
                return;
            }

            S02CombOrderData data = new S02CombOrderData();
            data.szInstrumentID = instSrc[cbInstrument.SelectedIndex].szInstrumentID;
            // The order type's enum value is stored as its char code.
            data.cType = (char)orderType;
            // The combo index is mapped onto a direction code, e.g. index 0 gives '1' and index 2
            // gives '3'.
            data.cDirection = (char)('1' + cbDirection.SelectedIndex);
            data.iTarget = (int)speTarget.Value;
            data.dBasis = (double)speBasis.Value;
            presenter.OprtSkS02Order(data, SKOperationType.ORDER_ADD);
            // Setting DialogResult closes the modal form right after submitting; OnCreateSuccessed
            // closes it the same way from a presenter callback.
            this.DialogResult = DialogResult.OK;
        }

        public void ShowErrMsg(string errMsg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg, "错误"));
        }

        public void OnCreateSuccessed()
        {
            this.UpdateGuiByInvoker(() => this.DialogResult = DialogResult.OK);
        }

        public void UpdateIOPV(S02InstrumentData data)
        {
            this.UpdateGuiByInvoker(() =>
                lcIOPV.Text = orderType == S02OrderType.YiJiaTaoLi ? data.dCreationIOPV.ToString("f4") : data.dRedemptionIOPV.ToString("f4"));
        }

        public void DisposeGuiDataSource()
        {
            instSrc.Clear();
        }
    }
}
