/*
 * Shows a fixed-size modal hint centred on its parent, with the given bank id placed into the
 * label text. The OK button, which Enter also triggers, only closes the form.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset.deposite
{
    /// <summary>
    /// 银证转入提示: 资产为0的新账户从需提示的银行首次转入时显示
    /// </summary>
    public class BankHintForm : XtraForm
    {
        private LabelControl lblHint;
        private SimpleButton btnOK;

        public BankHintForm(string bankId)
        {
            InitializeComponent();
            this.lblHint.Text = string.Format("银行({0})首次银证转入，请先确认已在银行端完成三方存管签约并开通银证转账。", bankId);
            this.btnOK.Click += (s, e) => this.Close();
        }

        private void InitializeComponent()
        {
            this.lblHint = new LabelControl();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblHint
            // 
            this.lblHint.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblHint.Location = new Point(20, 20);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new Size(360, 50);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(300, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // BankHintForm
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(400, 120);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankHintForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
