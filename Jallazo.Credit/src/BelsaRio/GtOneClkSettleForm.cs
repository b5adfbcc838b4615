/*
 * Hosts the given GtOneClkSettleVw in a fixed, centered 900x500 dialog and initializes the view
 * when the dialog first appears.
 */
namespace Jallazo.Credit.BelsaRio
{
    using DevExpress.XtraEditors;
    using Jallazo.Framework;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class GtOneClkSettleForm : XtraForm
    {
        public GtOneClkSettleForm(GtOneClkSettleVw settleVw)
        {
            this.Text = "一键了结";
            base.ShowIcon = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Size = new Size(900, 500);
            XtraGridHelper.InitAppFormGUI(this);
            this.Controls.Add(settleVw);
            // Fill docking makes the view track the form's client area.
            settleVw.Dock = DockStyle.Fill;
            // Shown fires only on first display, so the view's form reference and Init run once
            // per form.
            this.Shown += delegate (object s, EventArgs e)
            {
                settleVw.settleForm = this;
                settleVw.Init();
            };
        }
    }
}
