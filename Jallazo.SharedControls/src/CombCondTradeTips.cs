/*
 * Confirmation dialog shown before a combined conditional order is submitted: the confirm button
 * sets DialogResult.Yes and the cancel button sets DialogResult.No. If 今日不再提示 is checked when
 * confirming, today's yyyyMMdd date is written into the credit or stock settings and
 * SaveCfgToDrive runs before the dialog closes.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 组合条件单提交前的风险提示: "确定"返回DialogResult.Yes，"取消"返回DialogResult.No;
    /// 勾选"今日不再提示"并确定时，把今天(yyyyMMdd)写入股票或信用配置的CombCondTipsDate
    /// </summary>
    public class CombCondTradeTips : XtraForm
    {
        private LabelControl lblTips;
        private CheckEdit ceNoTipToday;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        /// <summary>
        /// Set once in the constructor; true picks CreditConfig, false picks StockConfig when the
        /// date is saved.
        /// </summary>
        private readonly bool isCredit;

        public CombCondTradeTips(bool isCredit)
        {
            this.isCredit = isCredit;
            InitializeComponent();
            // The handlers are attached after InitializeComponent because the buttons are created
            // there, so attaching earlier would hit null fields.
            this.btnYes.Click += BtnYes_Click;
            this.btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
        }

        private void BtnYes_Click(object sender, EventArgs e)
        {
            if (this.ceNoTipToday.Checked)
            {
                CommonTradeConfig config = this.isCredit ? PrivateSettingConfigManager.PrivateSetting.CreditConfig : PrivateSettingConfigManager.PrivateSetting.StockConfig;
                config.CombCondTipsDate = DateTime.Now.ToString("yyyyMMdd");
                PrivateSettingConfigManager.SaveCfgToDrive();
            }
            this.DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.lblTips = new LabelControl();
            this.ceNoTipToday = new CheckEdit();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = false;
            this.lblTips.Location = new Point(16, 16);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new Size(408, 110);
            this.lblTips.Text = "1、组合条件单由服务端监控行情，条件满足后按设定自动委托；\r\n"
                + "2、行情延迟、网络中断或系统故障等情况可能导致条件单不能触发或委托不能成交；\r\n"
                + "3、条件单触发后按当时的资金和持仓委托，请留意委托结果。\r\n\r\n确定要提交组合条件单吗？";
            // 
            // ceNoTipToday
            // 
            this.ceNoTipToday.Location = new Point(16, 140);
            this.ceNoTipToday.Name = "ceNoTipToday";
            this.ceNoTipToday.Size = new Size(140, 22);
            this.ceNoTipToday.Text = "今日不再提示";
            // 
            // btnYes
            // 
            this.btnYes.Location = new Point(238, 138);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(90, 28);
            this.btnYes.Text = "确定";
            // 
            // btnNo
            // 
            this.btnNo.Location = new Point(334, 138);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(90, 28);
            this.btnNo.Text = "取消";
            // 
            // CombCondTradeTips
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(440, 180);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.ceNoTipToday);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CombCondTradeTips";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "组合条件单提示";
            this.ResumeLayout(false);
        }
    }
}
