/*
 * Hosts an ETFPurSecurityListVw_JiSiLu view in a centered window. The constructor adds and
 * initializes the view, hides its header buttons and docks it to fill the form. The first data
 * request waits until the form is shown.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    public class JSLETFValueForm : DevExpress.XtraEditors.XtraForm
    {
        public JSLETFValueForm(ETFPurSecurityListVw_JiSiLu jslView)
        {          
            this.Text = "ETF估值";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new System.Drawing.Size(1200, 500);

            XtraGridHelper.InitAppFormGUI(this);
            
            this.Controls.Add(jslView);
            jslView.InitGui();
            jslView.HideHeaderButtons();
            jslView.Dock = DockStyle.Fill;

            // Shown fires only the first time the form is displayed, so RequestForFirst runs once
            // per form.
            this.Shown += (s, e) =>
            {
                jslView.RequestForFirst();
            };
        }

        
    }
}
