/*
 * Hosts a control built by WebMarketHandler for the given URL: on Load it creates the control,
 * docks it to fill the form and keeps the page id, which the Disposed handler later hands back to
 * destroy it.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public class XJBTradeRuleFrm : XtraForm
    {
        private System.Windows.Forms.UserControl UserHelp;
        string Url;
        private IContainer components;
        /// <summary>
        /// Stays -1 if the form is disposed before Load, and that -1 is then passed to the destroy
        /// call.
        /// </summary>
        private int pageId = -1;
        public XJBTradeRuleFrm(String url)
        {
            InitializeComponent();
            Url = url;
            this.Load += Show_User;
            this.Disposed += XJBTradeRuleFrm_Disposed;
        }
     

        private void XJBTradeRuleFrm_Disposed(object sender, EventArgs e)
        {
            WebMarketHandler.Instance.ZDY_DestroyUserControl(pageId);
        }
        private void Show_User(object sender, EventArgs e)
        {
            UserHelp = WebMarketHandler.Instance.ZDY_CreateUserControl(Url, out pageId);
            this.Controls.Add(UserHelp);
            UserHelp.Dock = DockStyle.Fill;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(731, 666);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "XJBTradeRuleFrm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "鑫金宝交易规则";
            this.ResumeLayout(false);
        }
    }
}
