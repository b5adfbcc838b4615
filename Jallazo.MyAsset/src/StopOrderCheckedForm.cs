/*
 * Hosts a StopOrderCheckedVw in a fixed-size dialog and closes with DialogResult No unless the
 * view reports Yes.
 */
using System.Windows.Forms;
using Jallazo.Framework;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 全部停止窗口: 承载 StopOrderCheckedVw，做法同 CancelOrderCheckedForm
    /// </summary>
    public class StopOrderCheckedForm : DevExpress.XtraEditors.XtraForm
    {
        public StopOrderCheckedForm(StopOrderCheckedVw view)
        {
            this.Text = "全部停止";
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new System.Drawing.Size(360, 360);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // No stays the result when the user closes the dialog or presses the view's cancel
            // button; only the view's stop button changes it to Yes.
            this.DialogResult = DialogResult.No;
            XtraGridHelper.InitAppFormGUI(this);
            this.Controls.Add(view);
            view.Dock = DockStyle.Fill;
            // Init runs on Shown, after cancelForm is set, so the view can close this form from
            // its buttons.
            this.Shown += (s, e) =>
            {
                view.cancelForm = this;
                view.Init();
            };
        }
    }
}
