/*
 * Lists cancellable orders grouped by OrderFuncType and cancels every order whose group is still
 * checked. Init loads either stock or credit orders, depending on assetType, and keeps the
 * filtered list. The OK handler cancels from that same snapshot, so orders placed after Init are
 * not included. Both buttons close the host form through cancelForm, and OK closes it with
 * DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 全部撤单: 按委托来源列出可撤委托(勾选的来源撤单)，确定后逐笔撤单并关闭所在窗口
    /// </summary>
    public class CancelOrderCheckedVw : XtraUserControl
    {
        /// <summary>
        /// 所在的 CancelOrderCheckedForm，Init 前由窗口设置
        /// </summary>
        public Form cancelForm;

        private readonly AppAssetType assetType;
        private readonly XtraMyAssetPresenter presenter;
        /// <summary>
        /// Only the list for the current assetType is filled. The other list stays empty.
        /// </summary>
        private List<AppToraOrderData> stockOrders = new List<AppToraOrderData>();
        private List<AppCreditOrderData> creditOrders = new List<AppCreditOrderData>();

        private CheckedListBox clbSource;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public CancelOrderCheckedVw(AppAssetType assetType, XtraMyAssetPresenter presenter)
        {
            this.assetType = assetType;
            this.presenter = presenter;
            InitializeComponent();
            this.btnOK.Click += BtnOK_Click;
            this.btnCancel.Click += (s, e) => cancelForm?.Close();
        }

        /// <summary>
        /// 读取当前可撤委托，按来源分组列出，默认全选
        /// </summary>
        public void Init()
        {
            clbSource.Items.Clear();
            IEnumerable<string> sources;
            if (assetType == AppAssetType.STOCK_TYPE)
            {
                // A null presenter or a null result gives an empty list, which leaves the OK
                // button disabled.
                stockOrders = (presenter?.LoadStockOrders() ?? new List<AppToraOrderData>()).FindAll(x => x.Cancellable());
                // A null OrderFuncType is grouped under the empty string, and BtnOK_Click uses the
                // same mapping so those orders still match their item.
                sources = stockOrders.Select(x => x.OrderFuncType ?? "");
            }
            else
            {
                creditOrders = (presenter?.LoadCreditOrders() ?? new List<AppCreditOrderData>()).FindAll(x => x.Cancellable());
                sources = creditOrders.Select(x => x.OrderFuncType ?? "");
            }
            foreach (var g in sources.GroupBy(x => x))
            {
                // Every group starts checked. For example, three orders with source A and two with
                // no source give two items: A with 3, and the fallback-label item with 2.
                clbSource.Items.Add(new SourceItem { Source = g.Key, Count = g.Count() }, true);
            }
            btnOK.Enabled = clbSource.Items.Count > 0;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Only the source key of each checked item is used. Count is for display only.
            var checkedSources = new HashSet<string>(clbSource.CheckedItems.Cast<SourceItem>().Select(x => x.Source));
            if (assetType == AppAssetType.STOCK_TYPE)
            {
                // Cancels are requested one order at a time. The result of each request is not
                // waited for, and the orders are not read again.
                stockOrders.FindAll(x => checkedSources.Contains(x.OrderFuncType ?? "")).ForEach(x => OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x));
            }
            else
            {
                creditOrders.FindAll(x => checkedSources.Contains(x.OrderFuncType ?? "")).ForEach(x => PresenterHelper.CreditOrderCancelV2(x));
            }
            if (cancelForm != null)
            {
                cancelForm.DialogResult = DialogResult.Yes;
                cancelForm.Close();
            }
        }

        private class SourceItem
        {
            public string Source;
            public int Count;
            /// <summary>
            /// An empty source is shown with a fixed label instead of a blank line. The count is
            /// the one computed in Init.
            /// </summary>
            public override string ToString() => string.Format("{0}（{1}笔）", string.IsNullOrEmpty(Source) ? "普通交易" : Source, Count);
        }

        private void InitializeComponent()
        {
            this.clbSource = new CheckedListBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            var pnlButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // clbSource
            // 
            this.clbSource.CheckOnClick = true;
            this.clbSource.Dock = DockStyle.Fill;
            this.clbSource.Name = "clbSource";
            // 
            // btnOK / btnCancel
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "撤单";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            pnlButtons.AutoSize = true;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.Controls.Add(this.btnCancel);
            pnlButtons.Controls.Add(this.btnOK);
            // 
            // CancelOrderCheckedVw
            // 
            this.Controls.Add(this.clbSource);
            this.Controls.Add(pnlButtons);
            this.Name = "CancelOrderCheckedVw";
            this.Size = new Size(340, 320);
            this.ResumeLayout(false);
        }
    }
}
