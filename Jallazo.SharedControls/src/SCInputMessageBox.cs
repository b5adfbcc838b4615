/*
 * The caller sets Caption, InputTip and, if wanted, SetPasswordChar, then shows the dialog and
 * reads InputText when the result is Yes. Both buttons carry their DialogResult, so a click, Enter
 * or Esc closes the dialog without any handler. Closing from the title bar also gives Cancel.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 输入框：one line of text under a tip; 确定 ends the dialog with Yes, 取消 with Cancel (SCInputMessageBoxUty reads it).
    /// </summary>
    public class SCInputMessageBox : XtraForm
    {
        private LabelControl lblTip;
        private TextEdit teInput;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SCInputMessageBox()
        {
            this.lblTip = new LabelControl { Location = new Point(20, 20), AutoSize = true };
            this.teInput = new TextEdit { Location = new Point(20, 50), Width = 300 };
            // Yes, not OK, is the success result, so callers must compare with DialogResult.Yes.
            this.btnOK = new SimpleButton { Text = "确定", Location = new Point(150, 90), DialogResult = DialogResult.Yes };
            this.btnCancel = new SimpleButton { Text = "取消", Location = new Point(245, 90), DialogResult = DialogResult.Cancel };
            this.btnOK.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.Controls.AddRange(new Control[] { this.lblTip, this.teInput, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Caption and InputTip only forward to the form title and the tip label, so they can be
        /// set in any order before showing.
        /// </summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string InputTip
        {
            get { return this.lblTip.Text; }
            set { this.lblTip.Text = value; }
        }

        /// <summary>
        /// Write-only; the given character masks what is typed in the editor.
        /// </summary>
        public char SetPasswordChar
        {
            set { this.teInput.Properties.PasswordChar = value; }
        }

        /// <summary>
        /// Read live from the editor rather than stored when the dialog closes.
        /// </summary>
        public string InputText => this.teInput.Text;
    }
}
