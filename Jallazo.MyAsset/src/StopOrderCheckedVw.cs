/*
 * Lists the strategy categories of one account type that have records, each with its count, and
 * stops the checked ones. Init fills a list of tuples holding the label, the count and the stop
 * action, in the same order as the checked list box items. BtnOK_Click then runs the actions for
 * the checked indices and closes the host form with Yes. Init must run after cancelForm is set,
 * which the host form does on Shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 全部停止: 列出可停止的策略(仓位管理、算法单、条件单、网格交易、组合条件单)及其笔数，停止勾选的几类
    /// </summary>
    public class StopOrderCheckedVw : XtraUserControl
    {
        /// <summary>
        /// 所在的 StopOrderCheckedForm，Init 前由窗口设置
        /// </summary>
        public Form cancelForm;

        private readonly AppAssetType assetType;
        private readonly UtilityPresenter presenter = new UtilityPresenter();
        /// <summary>
        /// Index-aligned with clbPolicy.Items: list box item i is policies[i], and only categories
        /// with a positive count remain.
        /// </summary>
        private readonly List<Tuple<string, int, Action>> policies = new List<Tuple<string, int, Action>>();

        private CheckedListBox clbPolicy;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public StopOrderCheckedVw(AppAssetType assetType)
        {
            // Only two values are kept: STOCK_TYPE maps to Stock, and any other input maps to
            // Credit.
            this.assetType = assetType == AppAssetType.STOCK_TYPE ? AppAssetType.Stock : AppAssetType.Credit;
            InitializeComponent();
            this.btnOK.Click += BtnOK_Click;
            this.btnCancel.Click += (s, e) => cancelForm?.Close();
        }

        /// <summary>
        /// 查询各类可停止的策略，有记录的类别列出并默认勾选
        /// </summary>
        public void Init()
        {
            // Clearing both lists first keeps them aligned if Init runs again.
            policies.Clear();
            clbPolicy.Items.Clear();
            var pm = presenter.GetPMPolicyByAsset(assetType);
            // Each lambda captures the list fetched here, so stopping acts on the records counted
            // at Init.
            policies.Add(Tuple.Create<string, int, Action>("仓位管理", pm.Count, () => presenter.StopPMPolicyByAsset(assetType, pm)));
            var sk = presenter.GetSkPolicyByAsset(assetType);
            policies.Add(Tuple.Create<string, int, Action>("算法单", sk.Count, () => presenter.StopSkPolicyByAsset(assetType, sk)));
            var cond = presenter.GetCondPolicyByAsset(assetType);
            policies.Add(Tuple.Create<string, int, Action>("条件单", cond.Count, () => presenter.StopCondPolicyByAsset(assetType, cond)));
            var gt = presenter.GetGtPolicyByAsset(assetType);
            policies.Add(Tuple.Create<string, int, Action>("网格交易", gt.Count, () => presenter.StopGtPolicyByAsset(assetType, gt)));
            var combCond = presenter.GetCombCondPolicyByAsset(assetType);
            policies.Add(Tuple.Create<string, int, Action>("组合条件单", combCond.Count, () => presenter.StopCombCondPolicyByAsset(assetType, combCond)));
            // Dropping empty categories before filling the list box keeps indices aligned. For
            // example, counts 2,0,1,0,0 leave two items, 仓位管理（2个） and 条件单（1个）, both checked.
            policies.RemoveAll(x => x.Item2 <= 0);
            policies.ForEach(x => clbPolicy.Items.Add(string.Format("{0}（{1}个）", x.Item1, x.Item2), true));
            btnOK.Enabled = policies.Count > 0;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Actions run in list order; if one throws, the later ones and the close do not run.
            foreach (int i in clbPolicy.CheckedIndices)
            {
                policies[i].Item3();
            }
            // Without a host form the view stays open after stopping.
            if (cancelForm != null)
            {
                cancelForm.DialogResult = DialogResult.Yes;
                cancelForm.Close();
            }
        }

        private void InitializeComponent()
        {
            this.clbPolicy = new CheckedListBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            var pnlButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // clbPolicy
            // 
            this.clbPolicy.CheckOnClick = true;
            this.clbPolicy.Dock = DockStyle.Fill;
            this.clbPolicy.Name = "clbPolicy";
            // 
            // btnOK / btnCancel
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "停止";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            pnlButtons.AutoSize = true;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.Controls.Add(this.btnCancel);
            pnlButtons.Controls.Add(this.btnOK);
            // 
            // StopOrderCheckedVw
            // 
            this.Controls.Add(this.clbPolicy);
            this.Controls.Add(pnlButtons);
            this.Name = "StopOrderCheckedVw";
            this.Size = new Size(340, 320);
            this.ResumeLayout(false);
        }
    }
}
