/*
 * Sets up an empty DevExpress form with a fixed title, a screen-centered start and no icon, then
 * passes it to XtraGridHelper.InitAppFormGUI.
 */
using DevExpress.XtraEditors;
using Jallazo.Framework;

namespace Jallazo.Credit
{
    /// <summary>
    /// 网格交易回测(两融)窗口
    /// </summary>
    public class BelsaRioBackFrm : XtraForm
    {
        public BelsaRioBackFrm()
        {
            this.Text = "网格交易回测(两融)";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);
        }
    }
}
