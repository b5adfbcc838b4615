/*
 * The content label has AllowHtmlString on, so tags in the content render as formatting. Enter
 * presses 确定 and Esc presses 取消, and the caller reads the result of ShowDialog.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 下单确认框: 标题与(带&lt;br&gt;、&lt;color&gt;标记的)确认内容，"确定"返回DialogResult.Yes，"取消"返回DialogResult.No
    /// </summary>
    public class MessageBoxFrm : XtraForm
    {
        private LabelControl lblContent;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public MessageBoxFrm(string title, string content)
        {
            // InitializeComponent must run first, because it creates the label and buttons used on
            // the next lines.
            InitializeComponent();
            this.Text = title;
            this.lblContent.Text = content;
            this.btnYes.Click += (s, e) => { this.DialogResult = DialogResult.Yes; };
            this.btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
        }

        private void InitializeComponent()
        {
            this.lblContent = new LabelControl();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblContent
            // 
            this.lblContent.AllowHtmlString = true;
            this.lblContent.AutoSize = false;
            this.lblContent.Location = new Point(16, 16);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new Size(368, 150);
            // 
            // btnYes
            // 
            this.btnYes.Location = new Point(198, 176);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(90, 28);
            this.btnYes.Text = "确定";
            // 
            // btnNo
            // 
            this.btnNo.Location = new Point(294, 176);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(90, 28);
            this.btnNo.Text = "取消";
            // 
            // MessageBoxFrm
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(400, 216);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxFrm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
