/*
 * Modal dialog that takes a trading password and, on confirm, hands it to the subscribers of
 * xjbEventCallBack, then closes with OK. Enter presses the confirm button, and Esc or the cancel
 * button closes with Cancel.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    /// <summary>
    /// 鑫金宝签约: 输入交易密码, 确定后经 xjbEventCallBack 交给调用方签约
    /// </summary>
    public class XJBPWDFrm : XtraForm
    {
        public XJBManagePresenter _xjbManage;
        public event XJBConfimHandler xjbEventCallBack;

        private TextEdit tePwd;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public XJBPWDFrm()
        {
            InitializeComponent();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Only a null or empty text is rejected; a password made of spaces is passed on.
            if (string.IsNullOrEmpty(tePwd.Text))
            {
                MessageBox.Show("请输入交易密码", "鑫金宝");
                return;
            }
            // Subscribers are called synchronously before the dialog closes. With no subscriber
            // the dialog still closes with OK.
            xjbEventCallBack?.Invoke(tePwd.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            var label = new LabelControl { Text = "交易密码:", Location = new Point(20, 24) };
            tePwd = new TextEdit { Location = new Point(90, 20), Size = new Size(180, 22) };
            tePwd.Properties.PasswordChar = '*';
            btnOk = new SimpleButton { Text = "签约", Location = new Point(90, 60), Size = new Size(80, 26) };
            btnCancel = new SimpleButton { Text = "取消", Location = new Point(190, 60), Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
            btnOk.Click += BtnOk_Click;

            this.SuspendLayout();
            this.ClientSize = new Size(300, 106);
            this.Controls.Add(label);
            this.Controls.Add(tePwd);
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "鑫金宝签约";
            this.ResumeLayout(false);
        }
    }
}
