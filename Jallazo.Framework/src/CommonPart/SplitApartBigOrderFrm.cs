/*
 * Asks SplitApartBigOrderUty to split one order volume into child orders, then shows a summary
 * line and one row per child and closes with Yes or No. Futures and options use their own split
 * routines, and every other asset type uses the general one. The list is built in the constructor,
 * so orderMap holds the children before the user answers; the caller should use it only when
 * DialogResult is Yes.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 大单拆分确认窗口: 按拆单设置生成子单列表，确认(DialogResult.Yes)后由orderMap取回
    /// </summary>
    public class SplitApartBigOrderFrm : XtraForm
    {
        /// <summary>
        /// 拆分后的子单
        /// </summary>
        public List<SetOrderInfo> orderMap;

        private ListBox lbOrders;
        private LabelControl lblSummary;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public SplitApartBigOrderFrm(string sysID, int orderVolume, Object data, Boolean isLimitYpe, Boolean isBuy, Double price,
            AppAssetType assetType, Boolean isClosePostion = false, Boolean isCreditBuySell = false)
        {
            InitializeComponent();
            if (assetType == AppAssetType.Future)
                orderMap = SplitApartBigOrderUty.GenFutureOrderList(sysID, orderVolume, data, assetType, isLimitYpe, isBuy, price);
            else if (assetType == AppAssetType.Option)
                orderMap = SplitApartBigOrderUty.GenOptionOrderList(sysID, orderVolume, data, assetType, isLimitYpe, isBuy, price);
            else
                orderMap = SplitApartBigOrderUty.GenOrderList(sysID, orderVolume, data, assetType, isLimitYpe, isBuy, price);

            // Example: sysID 600000, a buy of 10000 split into 4 children gives "600000 买入
            // 10000，拆分为4笔：".
            lblSummary.Text = sysID + (isBuy ? " 买入 " : " 卖出 ") + orderVolume + "，拆分为" + orderMap.Count + "笔：";
            foreach (SetOrderInfo info in orderMap)
            {
                // Limit orders show each child's price; market orders show the fixed market text
                // instead.
                lbOrders.Items.Add(info.OrderVolume + " @ " + (isLimitYpe ? info.price.ToString() : "市价"));
            }
            btnYes.Click += (s, e) => { this.DialogResult = DialogResult.Yes; };
            btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
        }

        private void InitializeComponent()
        {
            this.lblSummary = new LabelControl();
            this.lbOrders = new ListBox();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new Point(12, 12);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new Size(316, 20);
            // 
            // lbOrders
            // 
            this.lbOrders.Location = new Point(12, 38);
            this.lbOrders.Name = "lbOrders";
            this.lbOrders.Size = new Size(316, 200);
            // 
            // btnYes
            // 
            this.btnYes.Location = new Point(152, 248);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(80, 26);
            this.btnYes.Text = "确定";
            // 
            // btnNo
            // 
            this.btnNo.Location = new Point(248, 248);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(80, 26);
            this.btnNo.Text = "取消";
            // 
            // SplitApartBigOrderFrm
            // 
            this.ClientSize = new Size(340, 286);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.lbOrders);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitApartBigOrderFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "拆分委托";
            this.ResumeLayout(false);
        }
    }
}
