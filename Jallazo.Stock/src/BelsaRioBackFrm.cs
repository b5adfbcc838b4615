/*
 * Builds an empty, centered, iconless window for grid-trading backtests, then hands it to the
 * shared helper that applies the application's common form styling.
 */
using DevExpress.XtraEditors;
using Jallazo.Framework;

namespace Jallazo.Stock
{
    /// <summary>
    /// 网格交易回测(证券)窗口
    /// </summary>
    public class BelsaRioBackFrm : XtraForm
    {
        public BelsaRioBackFrm()
        {
            this.Text = "网格交易回测(证券)";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            // Runs after the settings above, so any value the shared helper sets on this form
            // overrides them.
            XtraGridHelper.InitAppFormGUI(this);
        }
    }
}
