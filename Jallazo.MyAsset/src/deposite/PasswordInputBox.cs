/*
 * Collects one line of text in a modal dialog. ConResultShowDialog returns the typed text on OK
 * and otherwise the cancel text given to the constructor, so a caller can detect a cancel only by
 * comparing the result with that string.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset.deposite
{
    /// <summary>
    /// 密码输入框: ConResultShowDialog 确定时返回输入的内容，取消时返回构造时给的取消文字
    /// </summary>
    public class PasswordInputBox : XtraForm
    {
        private LabelControl lblCaption;
        private TextEdit teInput;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private readonly string cancelText;

        public PasswordInputBox(string caption, string title, string cancelText)
        {
            InitializeComponent();
            this.lblCaption.Text = caption;
            this.Text = title;
            this.cancelText = cancelText;
        }

        public void SetTextUseSystemPasswordChar(bool use)
        {
            this.teInput.Properties.UseSystemPasswordChar = use;
        }

        public string ConResultShowDialog()
        {
            // Escape maps to Cancel through CancelButton, and closing from the title bar also
            // yields Cancel, so both return the cancel text.
            return this.ShowDialog() == DialogResult.OK ? this.teInput.Text : cancelText;
        }

        private void InitializeComponent()
        {
            this.lblCaption = new LabelControl();
            this.teInput = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new Point(20, 24);
            this.lblCaption.Name = "lblCaption";
            // 
            // teInput
            // 
            this.teInput.Location = new Point(110, 20);
            this.teInput.Name = "teInput";
            this.teInput.Size = new Size(180, 24);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(110, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(210, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // PasswordInputBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 100);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.teInput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordInputBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
