/*
 * Sets up an empty fixed-size dialog titled 交易设置 that opens centered on its parent, has a 360 by
 * 200 client area, and cannot be resized, minimized or maximized.
 */
using System.Windows.Forms;

namespace Jallazo.Credit
{
    /// <summary>
    /// 一篮子交易设置窗体 (篮子界面 "交易设置" 打开)
    /// </summary>
    public class BasketTradeConfigForm : DevExpress.XtraEditors.XtraForm
    {
        public BasketTradeConfigForm()
        {
            this.Text = "交易设置";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(360, 200);
        }
    }
}
