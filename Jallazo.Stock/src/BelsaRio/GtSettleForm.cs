/*
 * Shows a grid-trading settlement view in a centered, fixed 500x500 dialog that the view fills,
 * and initializes the view once the dialog first appears.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Framework;

namespace Jallazo.Stock.BelsaRio
{
    public class GtSettleForm : XtraForm
    {
        public GtSettleForm(GtSettleVw settleVw)
        {
            Text = "网格交易了结";
            ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;

            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(500, 500);

            XtraGridHelper.InitAppFormGUI(this);
            
            Controls.Add(settleVw);
            settleVw.Dock = DockStyle.Fill;

            // The view gets its back-reference to this form and runs Init on Shown, after the form
            // and docked view are displayed.
            this.Shown += (s, e) => 
            {
                settleVw.settleForm = this;
                settleVw.Init();
            };
            
        }
    }
}
