/*
 * Shows the customer's current financing and securities-lending credit limits, net asset and
 * request history, and sends a request for a new financing limit. The constructor builds the
 * history grid and the top panel in code, then creates the presenter with this form as its view.
 * On Load the form asks the presenter for the customer, the limits, the real-time credit info and
 * the history. The presenter answers through the ICreditSXEDView methods, which update the
 * controls through UpdateGuiByInvoker. Two of those answers are cached, and the Apply button sends
 * them back with the amount. The presenter is disposed when the form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    /// <summary>
    /// 授信额度变更：当前融资/融券授信额度，申请新的融资授信额度，申请流水
    /// </summary>
    public class SXEDForm : XtraForm, ICreditSXEDView<CreditSXEDPresenter>
    {
        public CreditSXEDPresenter presenter { get; set; }

        private LabelControl lblCustomer;
        private LabelControl lblSXED;
        private LabelControl lblNetAsset;
        private SpinEdit seAmount;
        private SimpleButton btnApply;
        private GridControl gridSerial;

        /// <summary>
        /// These hold the latest limits and net asset from the presenter. Until those answers
        /// arrive they stay null and 0.
        /// </summary>
        private SXEDGetItem curSXED;
        private double curNetAsset;

        public SXEDForm()
        {
            this.Text = "授信额度变更";
            this.ShowIcon = false;
            this.Size = new Size(900, 500);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.StartPosition = FormStartPosition.CenterScreen;

            gridSerial = new GridControl() { Dock = DockStyle.Fill };
            GridView view = new GridView(gridSerial);
            gridSerial.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // The entries alternate between a bound field name and its column caption.
            string[] cols = { "sqrq", "申请日期", "ywmc", "业务", "OriginalSXED", "原额度", "RequestSXED", "申请额度",
                "clztsm", "处理状态", "jgsm", "结果说明" };
            for (int i = 0; i + 1 < cols.Length; i += 2)
                view.Columns.AddVisible(cols[i], cols[i + 1]);
            XtraGridHelper.InitAppGridViewGUI(view);
            this.Controls.Add(gridSerial);

            PanelControl pnlTop = new PanelControl() { Dock = DockStyle.Top, Height = 100 };
            lblCustomer = new LabelControl() { Left = 12, Top = 10, AutoSize = true };
            lblSXED = new LabelControl() { Left = 12, Top = 36, AutoSize = true };
            lblNetAsset = new LabelControl() { Left = 12, Top = 62, AutoSize = true };
            LabelControl lblAmount = new LabelControl() { Left = 480, Top = 36, AutoSize = true, Text = "申请融资授信额度：" };
            seAmount = new SpinEdit() { Left = 600, Top = 32, Width = 140 };
            // The spin edit accepts 0 up to 100,000,000,000. The click handler rejects 0, so a
            // request needs a positive amount.
            seAmount.Properties.MinValue = 0;
            seAmount.Properties.MaxValue = 100000000000;
            btnApply = new SimpleButton() { Left = 750, Top = 30, Width = 80, Text = "申请" };
            pnlTop.Controls.AddRange(new Control[] { lblCustomer, lblSXED, lblNetAsset, lblAmount, seAmount, btnApply });
            this.Controls.Add(pnlTop);

            XtraGridHelper.InitAppFormGUI(this);

            btnApply.Click += BtnApply_Click;
            this.Load += SXEDForm_Load;
            // The presenter is released only on close, so it lives for the whole life of the form.
            this.FormClosed += (s, e) => presenter.Dispose();

            // The presenter must exist before Load fires, because every handler calls it.
            presenter = new CreditSXEDPresenter(this);
        }

        private void SXEDForm_Load(object sender, EventArgs e)
        {
            presenter.GetSXEDCustomer();
            presenter.GetSXED();
            presenter.GetCrtRTInfo();
            presenter.GetSXEDSerial();
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            // The decimal spin value is converted to double, which is the type the presenter call
            // takes.
            double amount = (double)seAmount.Value;
            if (amount <= 0)
            {
                MessageBox.Show("请输入申请的融资授信额度");
                return;
            }
            // If no limits have arrived, both current limits go to the presenter as "0". Net asset
            // goes as 0 until UpdateCrtRTInfo runs.
            presenter.ReqModifySXED(amount, curNetAsset, curSXED?.rzsxed ?? "0", curSXED?.rqsxed ?? "0");
        }

        #region ICreditSXEDView

        public void UpdateSXED(SXEDGetItem data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // The field is overwritten even when data is null, which resets the limits used by
                // Apply to "0". The label keeps its old text in that case.
                curSXED = data;
                if (data != null)
                    lblSXED.Text = string.Format("融资授信额度：{0}（最高{1}）  融券授信额度：{2}（最高{3}）  信用等级：{4}",
                        data.rzsxed, data.maxrzsxed, data.rqsxed, data.maxrqsxed, data.xydj);
            });
        }

        public void UpdateCrtRTInfo(AppCreditRealTimeCreditInfoData data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                curNetAsset = data.NetAsset;
                // The net asset is shown with thousands separators and two decimals, for example
                // 1234567.8 becomes 1,234,567.80.
                lblNetAsset.Text = "净资产：" + data.NetAsset.ToString("N2");
            });
        }

        public void ShowToast(string errMsg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg));
        }

        public void UpdateSXEDSerial(List<SXEDSerialInGrid> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Each call replaces the whole list instead of merging it with the rows already
                // shown.
                gridSerial.DataSource = data;
                gridSerial.RefreshDataSource();
            });
        }

        public void UpdateCustomer(KHXXItem data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                if (data != null)
                    lblCustomer.Text = "客户：" + data.khh + " " + data.khmc;
            });
        }

        public void DisposeGuiDataSource()
        {
            // This runs directly, without UpdateGuiByInvoker, so the caller must already be on the
            // UI thread.
            gridSerial.DataSource = null;
        }

        #endregion
    }
}
