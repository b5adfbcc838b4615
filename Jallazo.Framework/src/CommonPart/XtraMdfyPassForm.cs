/*
 * Collects account, old password and new password, checks them locally, and sends a change request
 * for the form's asset type through PresenterHelper.ReMdfyPass. The outcome arrives later through
 * the view interface as ShowErrMsg or MdfyPassSuccess, and both marshal onto the form's thread
 * with BeginInvoke. The presenter is created with the form and disposed when the form closes.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 修改密码窗口: 按资产类型向柜台发送修改密码请求(PresenterHelper.ReMdfyPass)，结果由MdfyPassPresenter回报
    /// </summary>
    public class XtraMdfyPassForm : XtraForm, IMdfyPassView<MdfyPassPresenter>
    {
        private readonly AppAssetType assetType;
        private LabelControl lblAccount;
        private LabelControl lblOldPass;
        private LabelControl lblNewPass;
        private LabelControl lblConfirmPass;
        private TextEdit teAccount;
        private TextEdit teOldPass;
        private TextEdit teNewPass;
        private TextEdit teConfirmPass;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public MdfyPassPresenter presenter { get; set; }

        /// <summary>
        /// 打开本窗口的登录错误号(如期货登录错误140时提示修改密码)
        /// </summary>
        public int ErrorId { get; set; }

        public XtraMdfyPassForm(AppAssetType assetType)
        {
            this.assetType = assetType;
            InitializeComponent();
            presenter = new MdfyPassPresenter(this);
            this.btnOK.Click += BtnOK_Click;
            this.btnCancel.Click += (s, e) => this.Close();
            // This ties the presenter's lifetime to the window, so results stop reaching a closed
            // form.
            this.FormClosed += (s, e) => presenter.Dispose();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The confirmation box is not checked for emptiness here, but the next check still
            // requires it to equal the new password.
            if (string.IsNullOrEmpty(teAccount.Text) || string.IsNullOrEmpty(teOldPass.Text) || string.IsNullOrEmpty(teNewPass.Text))
            {
                XtraMessageBox.Show("请输入账号、原密码和新密码", "提示");
                return;
            }
            if (teNewPass.Text != teConfirmPass.Text)
            {
                XtraMessageBox.Show("两次输入的新密码不一致", "提示");
                return;
            }
            // The window stays open after sending and closes only when MdfyPassSuccess runs.
            PresenterHelper.ReMdfyPass(assetType, teAccount.Text, teOldPass.Text, teNewPass.Text);
        }

        public void ShowErrMsg(string msg)
        {
            this.BeginInvoke(new Action(() => XtraMessageBox.Show(msg, "修改密码")));
        }

        public void MdfyPassSuccess()
        {
            // The message and the close run together on the UI thread, so the window is still
            // alive while the message box is shown.
            this.BeginInvoke(new Action(() =>
            {
                XtraMessageBox.Show("密码修改成功", "修改密码");
                this.Close();
            }));
        }

        public void DisposeGuiDataSource()
        {
        }

        private void InitializeComponent()
        {
            this.lblAccount = new LabelControl();
            this.lblOldPass = new LabelControl();
            this.lblNewPass = new LabelControl();
            this.lblConfirmPass = new LabelControl();
            this.teAccount = new TextEdit();
            this.teOldPass = new TextEdit();
            this.teNewPass = new TextEdit();
            this.teConfirmPass = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            int y = 20;
            foreach (var row in new[] {
                Tuple.Create(lblAccount, teAccount, "账号"),
                Tuple.Create(lblOldPass, teOldPass, "原密码"),
                Tuple.Create(lblNewPass, teNewPass, "新密码"),
                Tuple.Create(lblConfirmPass, teConfirmPass, "确认新密码") })
            {
                row.Item1.Location = new Point(20, y + 3);
                row.Item1.Size = new Size(80, 20);
                row.Item1.Text = row.Item3;
                row.Item2.Location = new Point(110, y);
                row.Item2.Size = new Size(180, 24);
                if (row.Item2 != teAccount)
                    row.Item2.Properties.UseSystemPasswordChar = true;
                this.Controls.Add(row.Item1);
                this.Controls.Add(row.Item2);
                y += 34;
            }
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(110, y + 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(210, y + 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // XtraMdfyPassForm
            // 
            this.ClientSize = new Size(320, y + 50);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraMdfyPassForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }
    }
}
