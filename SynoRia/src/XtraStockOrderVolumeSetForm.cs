/*
 * Shows how one stock order is split into child orders, as produced by
 * StraStockOrderVolumeSetUty.GetOrderList. The grid is bound directly to orderMap, so edits to
 * volume and price land in the list the caller reads after DialogResult.Yes. A null result becomes
 * an empty list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// 拆单确认: 按拆单设置预先拆好的子单(StraStockOrderVolumeSetUty.GetOrderList)可改数量与价格；"确定"以DialogResult.Yes关闭，子单在orderMap中
    /// </summary>
    public class XtraStockOrderVolumeSetForm : XtraForm
    {
        private readonly int totalVolume;
        private LabelControl lblTitle;
        private GridControl gcOrders;
        private GridView gvOrders;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public List<SetOrderInfo> orderMap;

        public XtraStockOrderVolumeSetForm(string sysID, int OrderVolume, AppInstrumentData data, bool isLimitYpe, bool isBuy, double pirce)
        {
            totalVolume = OrderVolume;
            InitializeComponent();
            orderMap = StraStockOrderVolumeSetUty.GetOrderList(sysID, OrderVolume, data, isLimitYpe, isBuy, pirce) ?? new List<SetOrderInfo>();
            lblTitle.Text = string.Format("{0} {1} 共{2}，拆为{3}笔", sysID, isBuy ? "买入" : "卖出", OrderVolume, orderMap.Count);
            gcOrders.DataSource = orderMap;
            btnYes.Click += (s, e) =>
            {
                // Pending cell edits are committed first so the check sees them. Example: a total
                // of 10 split 3/3/4 and edited to 3/3/3 sums to 9, so the message shows and the
                // dialog stays open. An empty list fails unless the total is 0.
                gvOrders.CloseEditor();
                if (orderMap.Any(x => x.OrderVolume <= 0) || orderMap.Sum(x => x.OrderVolume) != totalVolume)
                {
                    MessageBox.Show(string.Format("各笔数量须大于0且合计为{0}", totalVolume));
                    return;
                }
                this.DialogResult = DialogResult.Yes;
            };
            btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelControl();
            this.gcOrders = new GridControl();
            this.gvOrders = new GridView();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Size = new Size(376, 20);
            this.gcOrders.Location = new Point(12, 38);
            this.gcOrders.MainView = this.gvOrders;
            this.gcOrders.Size = new Size(376, 260);
            this.gvOrders.GridControl = this.gcOrders;
            this.gvOrders.OptionsView.ShowGroupPanel = false;
            this.gvOrders.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { FieldName = nameof(SetOrderInfo.id), Caption = "序号", Visible = true, VisibleIndex = 0 });
            this.gvOrders.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { FieldName = nameof(SetOrderInfo.OrderVolume), Caption = "数量", Visible = true, VisibleIndex = 1 });
            this.gvOrders.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { FieldName = nameof(SetOrderInfo.price), Caption = "价格", Visible = true, VisibleIndex = 2 });
            this.gvOrders.Columns[0].OptionsColumn.AllowEdit = false;
            this.btnYes.Location = new Point(202, 308);
            this.btnYes.Size = new Size(90, 28);
            this.btnYes.Text = "确定";
            this.btnNo.Location = new Point(298, 308);
            this.btnNo.Size = new Size(90, 28);
            this.btnNo.Text = "取消";
            this.ClientSize = new Size(400, 348);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gcOrders);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "拆单设置";
            this.ResumeLayout(false);
        }
    }
}
