/*
 * Hosts an ETFPurSecurityListVw_JiSiLu view as a standalone window. The view is added to the form,
 * initialized with InitGui, stripped of its header buttons and docked to fill the form.
 */
namespace Jallazo.Stock.FundPur
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.Mvp;
    using Jallazo.Framework;
    using System.Drawing;
    using System.Windows.Forms;

    //带简洁界面的估值表；作为单独界面用
    public class JSLETFValueForm : XtraForm
    {
        public JSLETFValueForm(ETFPurSecurityListVw_JiSiLu jslView)
        {
            this.Text = "ETF估值";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(1200, 500);
            XtraGridHelper.InitAppFormGUI(this);
            this.Controls.Add(jslView);
            jslView.InitGui();
            jslView.HideHeaderButtons();
            jslView.Dock = DockStyle.Fill;
            // The first data request is delayed until the form appears. Shown fires only once, so
            // reopening needs a new form instance.
            this.Shown += (s, e) =>
            {
                jslView.RequestForFirst();
            };
        }
    }
}
