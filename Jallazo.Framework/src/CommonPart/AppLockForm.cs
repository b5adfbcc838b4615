/*
 * Shows a lock dialog that stays open until a password is accepted. Unlock compares the typed text
 * with the passwords saved on the logged-in nodes, and the closing handler refuses user closes
 * until that succeeds.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 闲置锁屏窗口: 输入已登录账户的交易密码后解锁
    /// </summary>
    public class AppLockForm : XtraForm
    {
        private LabelControl lblTip;
        private TextEdit tePassword;
        private SimpleButton btnUnlock;
        private LabelControl lblError;
        /// <summary>
        /// Set only by a successful unlock; the closing handler reads it.
        /// </summary>
        private bool unlocked = false;

        public AppLockForm()
        {
            InitializeComponent();
            this.btnUnlock.Click += BtnUnlock_Click;
            this.AcceptButton = this.btnUnlock;
            this.FormClosing += AppLockForm_FormClosing;
        }

        private void BtnUnlock_Click(object sender, EventArgs e)
        {
            var nodes = MtpNodeManger.Dft.Nodes;
            // Nodes without a saved password are skipped, and a null node list counts as having
            // none.
            var passwords = nodes == null ? new string[0] : nodes.Where(x => !string.IsNullOrEmpty(x.passWord)).Select(x => x.passWord).ToArray();
            // 没有保存密码的节点(如仅期货登录)时，输入任意密码即可解锁
            if (!string.IsNullOrEmpty(tePassword.Text) && (passwords.Length == 0 || passwords.Contains(tePassword.Text)))
            {
                unlocked = true;
                this.Close();
            }
            else
            {
                lblError.Text = "密码错误，请重新输入";
                tePassword.Text = string.Empty;
            }
        }

        private void AppLockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 未解锁时不允许关闭
            if (!unlocked && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        private void InitializeComponent()
        {
            this.lblTip = new LabelControl();
            this.tePassword = new TextEdit();
            this.btnUnlock = new SimpleButton();
            this.lblError = new LabelControl();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Location = new Point(24, 20);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(300, 20);
            this.lblTip.Text = "客户端已锁定，请输入交易密码解锁";
            // 
            // tePassword
            // 
            this.tePassword.Location = new Point(24, 52);
            this.tePassword.Name = "tePassword";
            this.tePassword.Size = new Size(200, 24);
            this.tePassword.Properties.UseSystemPasswordChar = true;
            // 
            // btnUnlock
            // 
            this.btnUnlock.Location = new Point(236, 51);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new Size(80, 26);
            this.btnUnlock.Text = "解锁";
            // 
            // lblError
            // 
            this.lblError.ForeColor = Color.Red;
            this.lblError.Location = new Point(24, 86);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(300, 20);
            // 
            // AppLockForm
            // 
            this.ClientSize = new Size(340, 120);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.tePassword);
            this.Controls.Add(this.btnUnlock);
            this.Controls.Add(this.lblError);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppLockForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "锁定";
            this.ResumeLayout(false);
        }
    }
}
