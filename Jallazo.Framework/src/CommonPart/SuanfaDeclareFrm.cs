/*
 * A read-only window that fills itself with the given explanatory text, building its single docked
 * control in the constructor rather than through InitializeComponent.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 算法说明: 各算法单画面的说明按钮打开, 只读显示传入的说明文字
    /// </summary>
    public class SuanfaDeclareFrm : XtraForm
    {
        private MemoEdit memoDeclare;

        public SuanfaDeclareFrm(string declare)
        {
            memoDeclare = new MemoEdit();
            memoDeclare.Dock = DockStyle.Fill;
            // The user can scroll and select the text but cannot edit it.
            memoDeclare.Properties.ReadOnly = true;
            memoDeclare.Text = declare;
            Controls.Add(memoDeclare);
            Text = "算法说明";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
