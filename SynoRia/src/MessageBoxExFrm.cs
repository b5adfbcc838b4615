/*
 * Shows a fixed-size modal prompt with a title, a message and two button captions supplied by the
 * caller. The right button sets DialogResult.Yes and the left one sets DialogResult.No, which
 * closes the dialog when it was opened with ShowDialog.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// 带自定义按钮文字的提示框: 右侧按钮(yesText)返回DialogResult.Yes，左侧按钮(noText)返回DialogResult.No
    /// </summary>
    public class MessageBoxExFrm : XtraForm
    {
        private LabelControl lblContent;
        private SimpleButton btnNo;
        private SimpleButton btnYes;

        public MessageBoxExFrm(string title, string content, string noText, string yesText)
        {
            InitializeComponent();
            this.Text = title;
            this.lblContent.Text = content;
            this.btnNo.Text = noText;
            this.btnYes.Text = yesText;
            this.btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
            this.btnYes.Click += (s, e) => { this.DialogResult = DialogResult.Yes; };
        }

        private void InitializeComponent()
        {
            this.lblContent = new LabelControl();
            this.btnNo = new SimpleButton();
            this.btnYes = new SimpleButton();
            this.SuspendLayout();
            this.lblContent.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblContent.Location = new Point(16, 16);
            this.lblContent.Size = new Size(368, 120);
            this.btnNo.Location = new Point(198, 146);
            this.btnNo.Size = new Size(90, 28);
            this.btnYes.Location = new Point(294, 146);
            this.btnYes.Size = new Size(90, 28);
            this.ClientSize = new Size(400, 186);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
