/*
 * A login panel for stock and futures trading accounts. It fills the account combo boxes from
 * presenter data, copies a stored password in when an account is picked, checks the input and
 * passes a login request to the presenter. The presenter call that is made depends on the check
 * boxes and on which trade queries the Global flags already report as done. Load runs once when
 * the control is shown and again, with a null sender, from UpdateControl. Methods meant for other
 * threads marshal to the UI thread through Invoke or BeginInvoke.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Framework.Login
{
    public partial class XtraLoginAccountControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Supplies the login environment and account data, and sends login requests. It is
        /// assigned after InitGUI and HideOptionLogin run, so neither of those may use it.
        /// </summary>
        XtraLoginPresenter Presenter;

        /// <summary>
        /// Each getter returns an empty string when EditValue is null, so the IsNullOrEmpty checks
        /// and the dictionary lookups never get a null. A null key would make TryGetValue throw.
        /// </summary>
        String StockAcctId { get { if (teStockId.EditValue == null) return string.Empty; return teStockId.EditValue.ToString(); }  set { teStockId.Text = value; } }
        string StockAcctPass { get { if (teStockPass.EditValue == null) return string.Empty; return teStockPass.EditValue.ToString(); } set { teStockPass.Text = value; } }

        string FutureAcctId { get { if (teFutureId.EditValue == null) return string.Empty; return teFutureId.EditValue.ToString(); } set { teFutureId.Text = value; } }
        string FutureAcctPass { get { if (teFuturePass.EditValue == null) return string.Empty; return teFuturePass.EditValue.ToString(); } set { teFuturePass.Text = value; } }

        string OptionAcctId { get { if (teOptionId.EditValue == null) return string.Empty; return teOptionId.EditValue.ToString(); } set { teOptionId.Text = value; } }
        string OptionAcctPass { get { if (teOptionPass.EditValue == null) return string.Empty; return teOptionPass.EditValue.ToString(); } set { teOptionPass.Text = value; } }

        /// <summary>
        /// These read the check boxes live. chkOption is unchecked by HideOptionLogin, so
        /// IfLoginOption stays false unless something checks it again.
        /// </summary>
        bool IfLoginSecurity { get { return chkSecurity.Checked; } }
        bool IfLoginFuture { get { return chkFuture.Checked; } }
        bool IfLoginOption { get { return chkOption.Checked; } }

        /// <summary>
        /// Keyed by GetChnKey(), the same string added as a combo item. The text of the selected
        /// combo entry therefore finds its account record.
        /// </summary>
        readonly Dictionary<String, JallazoApiAccountData> mAccounts;
        /// <summary>
        /// Set only by Load in the official environment. It stays null in every other path, which
        /// reqLoginNSightBtn_Click checks for.
        /// </summary>
        NSightAccountData nSightAccount;

        /// <summary>
        /// InitializeComponent must run first because InitGUI and HideOptionLogin touch
        /// designer-created controls. The handlers are attached afterwards, so the setup steps
        /// trigger none of them.
        /// </summary>
        public XtraLoginAccountControl(XtraLoginPresenter presenter)
        {
            InitializeComponent();
            InitGUI();
            HideOptionLogin();

            Presenter = presenter;
            mAccounts = new Dictionary<string, JallazoApiAccountData>();

            this.Load += XtraLoginAccountControl_Load;
            teFutureId.SelectedIndexChanged += TeFutureId_SelectedIndexChanged;
            teStockId.SelectedIndexChanged += TeStockId_SelectedIndexChanged;
            teOptionId.SelectedIndexChanged += TeOptionId_SelectedIndexChanged;
        }


        /// <summary>
        /// LayoutVisibility.Never removes the option label, check box, account row and password row
        /// from the layout. Unchecking chkOption keeps IfLoginOption false while the section is
        /// hidden.
        /// </summary>
        public void HideOptionLogin()
        {
            sliOtionLoginTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            chkOption.Checked = false;
            layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Gives each editor a dark background and white text. The option editors reuse the futures
        /// colors.
        /// </summary>
        private void InitGUI()
        {
            teStockId.BackColor = System.Drawing.ColorTranslator.FromHtml("#043260");
            teStockId.ForeColor = System.Drawing.Color.White;

            teStockPass.BackColor = System.Drawing.ColorTranslator.FromHtml("#052850");
            teStockPass.ForeColor = System.Drawing.Color.White;

            teFutureId.BackColor = System.Drawing.ColorTranslator.FromHtml("#062347");
            teFutureId.ForeColor = System.Drawing.Color.White;

            teFuturePass.BackColor = System.Drawing.ColorTranslator.FromHtml("#071c3c");
            teFuturePass.ForeColor = System.Drawing.Color.White;


            teOptionId.BackColor = System.Drawing.ColorTranslator.FromHtml("#062347");
            teOptionId.ForeColor = System.Drawing.Color.White;

            teOptionPass.BackColor = System.Drawing.ColorTranslator.FromHtml("#071c3c");
            teOptionPass.ForeColor = System.Drawing.Color.White;
        }


        /// <summary>
        /// Looks up the selected stock key and copies that account's saved password into the
        /// password box. If the text matches no account, or the saved password is empty, the box
        /// keeps what it has.
        /// </summary>
        private void TeStockId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mAccounts.TryGetValue(StockAcctId, out JallazoApiAccountData acct))
            {
                if (!string.IsNullOrEmpty(acct.accountPass))
                {
                    StockAcctPass = acct.accountPass;
                }
            }
        }
        /// <summary>
        /// Works the same way for the futures account and password.
        /// </summary>
        private void TeFutureId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mAccounts.TryGetValue(FutureAcctId, out JallazoApiAccountData acct))
            {
                if (!string.IsNullOrEmpty(acct.accountPass))
                {
                    FutureAcctPass = acct.accountPass;
                }
            }
        }
        private void TeOptionId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-null sender means a real Load, which hides the log label and progress bar. The
        /// null-sender call from UpdateControl skips that, so a progress display already shown
        /// stays visible.
        /// </summary>
        private void XtraLoginAccountControl_Load(object sender, EventArgs e)
        {
            if (sender != null)
            {
                lciLoginLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciPrcsLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // In the official environment the save-password box is hidden. When a stored account
            // exists, its single account and password fill both the stock and the futures fields.
            if (Presenter.GetLoginEnvironment() == AppLoginEnvironment.kOfficialEnv)
            {
                lciSavePass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                nSightAccount = Presenter.GetNsightAccount();
                if (nSightAccount != null)
                {
                    StockAcctId = nSightAccount.account;
                    StockAcctPass = nSightAccount.password;

                    FutureAcctId = nSightAccount.account;
                    FutureAcctPass = nSightAccount.password;
                }
                else
                {
                    FillUpAccounts();
                }
            }
            else
            {
                //加载本地配置
                lciSavePass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // In any other environment the save-password box is shown and the combos are
                // filled from the API account list.
                FillUpAccounts();
            }
        }
        /// <summary>
        /// If the list is null, the combos are left as they are. The combo items are cleared, but
        /// mAccounts is not, so entries persist across calls and a repeated key is overwritten by
        /// the last one.
        /// </summary>
        private void FillUpAccounts()
        {
            var array = Presenter.GetApiAccounts();
            if (array != null)
            {
                teStockId.Properties.Items.Clear();
                teFutureId.Properties.Items.Clear();
                foreach (var element in array)
                {
                    mAccounts[element.GetChnKey()] = element;
                    // Only brokerType 4 goes to the stock list and only 2 to the futures list;
                    // other types are stored but not listed. For example, A(4), B(2), C(4) give
                    // stock [A, C] and futures [B].
                    if (element.brokerType == 4)
                    {
                        teStockId.Properties.Items.Add(element.GetChnKey());
                    }
                    if (element.brokerType == 2)
                    {
                        teFutureId.Properties.Items.Add(element.GetChnKey());
                    }
                }
                // Selecting index 0 picks the first entry, futures first and then stock, and the
                // selection handlers then fill in any saved password.
                if (teFutureId.Properties.Items.Count > 0) teFutureId.SelectedIndex = 0;
                if (teStockId.Properties.Items.Count > 0) teStockId.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Posted to the UI thread. It locks the futures inputs once the CTP query is done, the
        /// stock and option inputs once the Tora query is done, and the button once the Skyway
        /// query is done. It then reruns Load with a null sender to refill the accounts.
        /// </summary>
        public void UpdateControl()
        {
            this.BeginInvoke(new EventHandler((sender, e) =>
            {
                if (Global.CtpTdQryInitDone)
                {
                    chkFuture.Enabled = false;
                    teFutureId.Enabled = false;
                    teFuturePass.Enabled = false;
                }
                if (Global.ToraTdQryInitDone)
                {
                    chkSecurity.Enabled = false;
                    teStockId.Enabled = false;
                    teStockPass.Enabled = false;

                    chkOption.Enabled = false;
                    teOptionId.Enabled = false;
                    teOptionPass.Enabled = false;
                }
                if (Global.SkywayQryInitDone)
                {
                    reqAcctLoginBtn.Enabled = false;
                }
                XtraLoginAccountControl_Load(null, null);
            }));
        }

        /// <summary>
        /// Both ids start as null. In the official environment the displayed text is sent as is. In
        /// the private environment the display key is swapped for the record's account field, and
        /// an id not found in mAccounts stays null. Any other environment sends null ids.
        /// </summary>
        private void reqAcctLoginBtn_Click(object sender, EventArgs e)
        {
            string stock_acct_id = null;
            string future_acct_id = null;

            AppLoginEnvironment env = Presenter.GetLoginEnvironment();
            if (env == AppLoginEnvironment.kOfficialEnv)
            {
                stock_acct_id = StockAcctId;
                future_acct_id = FutureAcctId;
            }
            else if (env == AppLoginEnvironment.kPrivateEnv)
            {
                //已经存在的账户则替换为数字账户
                if (mAccounts.TryGetValue(StockAcctId, out JallazoApiAccountData stockApiAccount))
                    stock_acct_id = stockApiAccount.account;
                if (mAccounts.TryGetValue(FutureAcctId, out JallazoApiAccountData futureApiAccount))
                    future_acct_id = futureApiAccount.account;
            }

            // If futures are already done, only a stock login is possible, and the security box
            // must be checked.
            if (Global.CtpTdQryInitDone)
            {
                if (IfLoginSecurity)
                {
                    if (string.IsNullOrEmpty(StockAcctPass))
                    {
                        // Shows an error box and sends nothing; the button stays enabled.
                        MessageBox.Show("证券账户密码不能为空.", "错误");
                    }
                    else
                    {
                        //关闭按钮
                        reqAcctLoginBtn.Enabled = false;
                        //发起登陆
                        Presenter.ReqLoginApi(APIType.kToraTd, chkSavePass.Checked, new object[] { stock_acct_id, StockAcctPass });
                    }
                }
                else
                {
                    MessageBox.Show("请选择要登陆的账户.", "错误");
                }
            }
            else if (Global.ToraTdQryInitDone)
            {
                if (IfLoginFuture)
                {
                    if (string.IsNullOrEmpty(FutureAcctPass))
                    {
                        MessageBox.Show("期货账户密码不能为空.", "错误");
                    }
                    else
                    {
                        //关闭按钮
                        reqAcctLoginBtn.Enabled = false;
                        //发起登陆
                        Presenter.ReqLoginApi(APIType.kCtpTd, chkSavePass.Checked, new object[] { future_acct_id, FutureAcctPass });
                    }
                }
                else
                {
                    MessageBox.Show("请选择要登陆的账户.", "错误");
                }
            }
            else
            {
                // Neither side is done yet, so the check boxes choose between a stock-only and a
                // futures-only request.
                if (IfLoginSecurity && !IfLoginFuture)
                {
                    if (string.IsNullOrEmpty(StockAcctPass))
                    {
                        MessageBox.Show("证券账户密码不能为空.", "错误");
                    }
                    else
                    {
                        //关闭按钮
                        reqAcctLoginBtn.Enabled = false;
                        //发起登陆
                        Presenter.ReqLoginApi(APIType.kToraTd, chkSavePass.Checked, new object[] { stock_acct_id, StockAcctPass });
                    }
                }
                else if (IfLoginFuture && !IfLoginSecurity)
                {
                    if (string.IsNullOrEmpty(FutureAcctPass))
                    {
                        MessageBox.Show("期货账户密码不能为空.", "错误");
                    }
                    else
                    {
                        //关闭按钮
                        reqAcctLoginBtn.Enabled = false;
                        //发起登陆
                        Presenter.ReqLoginApi(APIType.kCtpTd, chkSavePass.Checked, new object[] { future_acct_id, FutureAcctPass });
                    }
                }
                else
                {
                    // Reached when both boxes are checked or both are unchecked. Both passwords
                    // are required, stock checked first, and one kAll request carries stock id,
                    // stock pass, future id, future pass in that order.
                    if (string.IsNullOrEmpty(StockAcctPass))
                    {
                        MessageBox.Show("证券账户密码不能为空.", "错误");
                    }
                    else if (string.IsNullOrEmpty(FutureAcctPass))
                    {
                        MessageBox.Show("期货账户密码不能为空.", "错误");
                    }
                    else
                    {
                        //关闭按钮
                        reqAcctLoginBtn.Enabled = false;
                        //发起登陆
                        Presenter.ReqLoginApi(APIType.kAll, chkSavePass.Checked, new object[] { stock_acct_id, StockAcctPass, future_acct_id, FutureAcctPass });
                    }
                }
            }
        }



        /// <summary>
        /// Adds one entry for each query flag that is still false, so the list holds zero to two
        /// entries, each the string form of false.
        /// </summary>
        List<string> getNeedQueryList()
        {
            List<string> queryList = new List<string>();
            if (!Global.ToraTdQryInitDone)
            {
                queryList.Add(Global.ToraTdQryInitDone.ToString());
            }
            if (!Global.CtpTdQryInitDone)
            {
                queryList.Add(Global.CtpTdQryInitDone.ToString());
            }
            return queryList;
        }
        /// <summary>
        /// Invoke blocks the caller until the UI thread has re-enabled the button, which the login
        /// branches disabled before sending.
        /// </summary>
        public void EnableLoginBtn()
        {
            this.Invoke(new EventHandler((sender, e) =>
            {
                reqAcctLoginBtn.Enabled = true;
            }));
        }


        /// <summary>
        /// Shows an error and returns if no stored account was loaded. Otherwise it sends a kAll
        /// request with save set to true, using the same account and password for both sides.
        /// </summary>
        private void reqLoginNSightBtn_Click(object sender, EventArgs e)
        {
            if (nSightAccount == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未找到N视界账户密码.", "错误");
                return;
            }
            Presenter.ReqLoginApi(APIType.kAll, true, new object[] { nSightAccount.account, nSightAccount.password, nSightAccount.account, nSightAccount.password });
        }

        /// <summary>
        /// Marshals through the label's own BeginInvoke, so the text changes later on the UI thread
        /// and the caller is not blocked.
        /// </summary>
        public void UpdateLoginLog(string msg)
        {
            lblLoginLog.BeginInvoke(new EventHandler((sender, e) =>
            {
                lblLoginLog.Text = msg;
            }));
        }

        /// <summary>
        /// Makes the log label and progress bar visible. A later UpdateControl reload does not hide
        /// them, because its null sender skips the hiding step in Load.
        /// </summary>
        public void ShowLoginProcess()
        {
            this.BeginInvoke(new EventHandler((sender, e) =>
            {
                lciLoginLog.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciPrcsLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }));
        }
    }
}
