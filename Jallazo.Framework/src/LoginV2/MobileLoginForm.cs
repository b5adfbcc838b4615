/*
 * Runs a two-step SMS login dialog: the code button sends a ManageLoginRequest with the mobile
 * number, and the login button sends one with the number and the typed code, both through the
 * shared AppProxyHandler.Instance. Replies come back on its RspManageLogin event, which the form
 * listens to only while it is open. An error reply is shown and re-enables login; a success hands
 * the returned accounts to loginModel and closes the dialog with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
    /// <summary>
    /// 手机号登录(模态): 获取短信验证码后登录，成功后载入该手机号的终端账号并以DialogResult.OK关闭
    /// </summary>
    public class MobileLoginForm : XtraForm, IMobileLoginV2Form
    {
        private LabelControl lblMobile;
        private LabelControl lblAuthKey;
        private TextEdit teMobile;
        private TextEdit teAuthKey;
        private SimpleButton btnAuthKey;
        private SimpleButton btnLogin;
        private XtraLoginModel loginModel = new XtraLoginModel();

        public MobileLoginForm()
        {
            InitializeComponent();
            this.btnAuthKey.Click += BtnAuthKey_Click;
            this.btnLogin.Click += BtnLogin_Click;
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
            // Unsubscribing on close stops the shared singleton from holding a reference to this
            // form and calling into it after it is gone.
            this.FormClosed += (s, e) => AppProxyHandler.Instance.RspManageLogin -= Instance_RspManageLogin;
        }

        private void BtnAuthKey_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(teMobile.Text))
            {
                ShowErrMsg("请输入手机号码");
                return;
            }
            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.SignInF_AuthReq);
            req.reqMobileNo = teMobile.Text;
            AppProxyHandler.Instance.ManageLogin(req);
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(teMobile.Text) || string.IsNullOrEmpty(teAuthKey.Text))
            {
                ShowErrMsg("请输入手机号码和验证码");
                return;
            }
            // Stays disabled while a reply is pending; ShowErrMsg is the only path that turns it
            // back on, so a success leaves it off as the form closes.
            btnLogin.Enabled = false;
            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.SignInF_Auth2);
            req.reqMobileNo = teMobile.Text;
            req.reqAuthKey = teAuthKey.Text;
            AppProxyHandler.Instance.ManageLogin(req);
        }

        private void Instance_RspManageLogin(AppResponse rsp)
        {
            ManageLoginResponse response = rsp as ManageLoginResponse;
            // Replies for other flows are ignored. BeginInvoke below needs a window handle, so
            // replies that arrive when no handle exists are dropped.
            if (response == null || response.workingFlowType != AppWorkingFlowType.应用登录_登录Jallazo || !this.IsHandleCreated)
                return;
            if (response.ResponseStatus == AppResponseStatus.Error)
            {
                this.BeginInvoke(new Action(() => ShowErrMsg(response.ResponseMessage)));
                return;
            }
            // Accounts are loaded on the thread that raised the event, before closing the form is
            // marshalled to the UI thread.
            loginModel.OnLoadApiAccounts(response.reqMobileNo, response.ApiAccounts, response.NsAccount);
            this.BeginInvoke(new Action(MobileLoginSuccess));
        }

        /// <summary>
        /// Re-enables login so the user can retry after any error, whether it came from local
        /// validation or from a reply.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            btnLogin.Enabled = true;
            XtraMessageBox.Show(pErrMsg, "手机号登录");
        }

        public void MobileLoginSuccess()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMobile = new LabelControl();
            this.lblAuthKey = new LabelControl();
            this.teMobile = new TextEdit();
            this.teAuthKey = new TextEdit();
            this.btnAuthKey = new SimpleButton();
            this.btnLogin = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new Point(20, 23);
            this.lblMobile.Size = new Size(60, 20);
            this.lblMobile.Text = "手机号";
            // 
            // teMobile
            // 
            this.teMobile.Location = new Point(90, 20);
            this.teMobile.Name = "teMobile";
            this.teMobile.Size = new Size(160, 24);
            // 
            // btnAuthKey
            // 
            this.btnAuthKey.Location = new Point(260, 19);
            this.btnAuthKey.Name = "btnAuthKey";
            this.btnAuthKey.Size = new Size(90, 26);
            this.btnAuthKey.Text = "获取验证码";
            // 
            // lblAuthKey
            // 
            this.lblAuthKey.Location = new Point(20, 59);
            this.lblAuthKey.Size = new Size(60, 20);
            this.lblAuthKey.Text = "验证码";
            // 
            // teAuthKey
            // 
            this.teAuthKey.Location = new Point(90, 56);
            this.teAuthKey.Name = "teAuthKey";
            this.teAuthKey.Size = new Size(160, 24);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(260, 55);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(90, 26);
            this.btnLogin.Text = "登录";
            // 
            // MobileLoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(370, 100);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.teMobile);
            this.Controls.Add(this.btnAuthKey);
            this.Controls.Add(this.lblAuthKey);
            this.Controls.Add(this.teAuthKey);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileLoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "手机号登录";
            this.ResumeLayout(false);
        }
    }
}
