/*
 * Simple dialog with a fixed-size text label and an OK button. SetWarnText replaces the label
 * text, and OK (also the AcceptButton, so Enter works) closes the form.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 提示窗口: 显示一段警告文字
    /// </summary>
    public class MsgHyperlinkFrm : XtraForm
    {
        private LabelControl lblWarn;
        private SimpleButton btnOK;

        public MsgHyperlinkFrm()
        {
            InitializeComponent();
            this.btnOK.Click += (s, e) => this.Close();
        }

        public void SetWarnText(string text)
        {
            this.lblWarn.Text = text;
        }

        private void InitializeComponent()
        {
            this.lblWarn = new LabelControl();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblWarn
            // 
            this.lblWarn.Location = new Point(20, 20);
            this.lblWarn.Name = "lblWarn";
            this.lblWarn.Size = new Size(360, 50);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(300, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // MsgHyperlinkFrm
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(400, 120);
            this.Controls.Add(this.lblWarn);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgHyperlinkFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
