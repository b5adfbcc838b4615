using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
      /// <summary>
      /// The presenter calls back through IAccountLoginV2Form. ShowErrMsg, ShowErrMsgYesOrNo,
      /// UpdateProgress, OnRltAccountUpdated and the failure branches of AccountLoginRsp switch to
      /// the UI thread with Invoke or BeginInvoke before they touch controls.
      /// </summary>
      public class AccountLoginForm : DevExpress.XtraEditors.XtraForm, IAccountLoginV2Form
    {
        /// <summary>
        /// Created in Load. ChangeCheckCode and the code check in BtnAccountLogin_MouseClick both
        /// read it, so neither may run before Load.
        /// </summary>
        ValidCode validCode;
        /// <summary>
        /// Chosen once in the constructor. It selects the window title, the company list, the
        /// password cache suffix and the account lists the presenters return.
        /// </summary>
        ApiLoginType mCurApiLoginType = ApiLoginType.NONE;
        /// <summary>
        /// Keyed by the GetChnKey display text, so a combo entry maps straight back to its account.
        /// </summary>
        Dictionary<string, JallazoApiAccountData> mApiAccountSrc = new Dictionary<string, JallazoApiAccountData>();
        /// <summary>
        /// Stays null until UpdateAccounts runs in Load. Account removal searches this list.
        /// </summary>
        List<JallazoApiAccountData> accounts = null;
        /// <summary>
        /// Placeholder shown in the captcha box while it is empty.
        /// </summary>
        const string Notes = "验证码";

        #region ctor

        /// <summary>
        /// InitializeComponent must run first because InitGui styles and hooks controls it creates.
        /// The Load, Shown and FormClosing handlers are attached here, so registration with the
        /// presenter waits until the form is first shown.
        /// </summary>
        public AccountLoginForm(ApiLoginType pApiLoginType)
        {
            InitializeComponent();
            InitGui();
            // Called after InitGui, once the layout styling has set the final size.
            CommonControlStyleManage.SetFormSizConst(this, this.Size);
            this.mCurApiLoginType = pApiLoginType;
            // MouseClick is not raised by keyboard activation of the button. Enter in the code box
            // reaches the login through TeCheckCode_KeyUp, which calls this handler itself.
            this.btnAccountLogin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnAccountLogin_MouseClick);
            // The three MouseMove hooks rebuild the tool tips through ResertToolTip, because the
            // right text depends on the company chosen at that moment.
            this.cbeGuiYuan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CbeGuiYuan_MouseMove);
            this.cbeAccountId.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CbeAccountId_MouseMove);
            this.textPassword.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TextPassword_MouseMove);

            Load += AccountLoginForm_Load;
            Shown += AccountLoginForm_Shown;
            FormClosing += AccountLoginForm_FormClosing;

            // KeyPreview lets Escape cancel from any child control.
            this.KeyPreview = true;
            this.KeyUp += AccountLoginForm_KeyUp;
            // The context buttons are the red "×" marks defined on each dropdown item in
            // InitializeComponent. Clicking one deletes that saved account or teller.
            this.cbeAccountId.Properties.ContextButtonClick += AccountIdProperties_ContextButtonClick;
            this.cbeGuiYuan.Properties.ContextButtonClick += CbeGuiYuanProperties_ContextButtonClick;
        }
        #endregion ctor

        #region UIEvent

        /// <summary>
        /// The reset tool tip.
        /// </summary>
        /// <param name="index">The index.</param>
        private void ResertToolTip(int index)
        {
            // Index 0 is the teller box, 1 the account box and 2 the password box. Tips are
            // rebuilt on every mouse move because their text depends on the current company.
            string url = this.cbeCompany.EditValue?.ToString();
            // With no company chosen nothing is changed, and whatever tips were set before stay in
            // place.
            if (!string.IsNullOrEmpty(url))
            {
                switch (url)
                {
                    // Shared by the stock and futures company names. Only the account tip (index
                    // 1) and the password tip (index 2) change here, and the teller tip is left
                    // alone.
                    case "华鑫证券":
                    case "N视界仿真":
                    case "华鑫期货(主席)":
                    case "华鑫期货(次席)":
                        {
                            if (index == 1)
                            {
                                // Futures logins never ask for a 12-digit number.
                                if (this.mCurApiLoginType == ApiLoginType.FUTURE_WITH_MARKET)
                                {
                                    this.cbeAccountId.ToolTip = " 请输入客户号";
                                }
                                else
                                {
                                    // SelectedIndex 0 is the first company in the list, which Load
                                    // fills with the production entry first for stock-type logins,
                                    // so only that entry asks for 12 digits.
                                    this.cbeAccountId.ToolTip = this.cbeCompany.SelectedIndex == 0 ? "请输入12位客户号" : " 请输入客户号";
                                }
                            }
                            else if (index == 2)
                            {
                                this.textPassword.ToolTip = " 请输入客户号密码";
                            }

                            break;
                        }

                    // Only one of the two MOM names has a case. Any company not listed here leaves
                    // all three tips as they were.
                    case "MOM外网仿真":
                        {
                            if (index == 0)
                            {
                                this.cbeGuiYuan.ToolTip = " 请输入柜员号";
                            }
                            else if (index == 1)
                            {
                                this.cbeAccountId.ToolTip = " 请输入产品号";
                            }
                            else if (index == 2)
                            {
                                this.textPassword.ToolTip = " 请输入柜员密码";
                            }

                            break;
                        }
                }
            }
        }


        private void TextPassword_MouseMove(object sender, MouseEventArgs e)
        {
          
                ResertToolTip(2);
        }

        private void CbeAccountId_MouseMove(object sender, MouseEventArgs e)
        {

            ResertToolTip(1);
        }

        private void CbeGuiYuan_MouseMove(object sender, MouseEventArgs e)
        {
             
                ResertToolTip(0);
        }
        /// <summary>
        /// Focus goes to the button so the captcha box keeps its placeholder until the user enters
        /// it.
        /// </summary>
        private void AccountLoginForm_Shown(object sender, EventArgs e)
        {
            this.btnAccountLogin.Focus();
        }

        private void CbeGuiYuanProperties_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            try
            {
                // DataItem is the text of the dropdown entry whose "×" was clicked, and it is
                // shown in the confirmation.
                var dlg = MessageBox.Show(this, string.Format("请确认是否不再保留柜员号[{0}]", e.DataItem), "提示", MessageBoxButtons.OKCancel);
                if (dlg != DialogResult.OK)
                    return;

                this.cbeGuiYuan.Properties.BeginUpdate();
                // The entry leaves the dropdown before storage is touched, so the list updates
                // even if nothing matches in storage.
                this.cbeGuiYuan.Properties.Items.Remove(e.DataItem);
                this.cbeGuiYuan.Properties.EndUpdate();
                // GetMOMBrokerType returns -1 while the teller row is hidden. The filter below
                // then matches only stored entries whose broker type is -1.
                int brokderType = GetMOMBrokerType();
                // Removing a teller also removes every saved account under that teller for the
                // current MOM broker type, both from the list and from storage.
                List<JallazoApiAccountData> delItems = LoginAccoutPresenter.Instance.GetAccountInfo(mCurApiLoginType).Where(x => x.guiyuan == e.DataItem.ToString() && x.brokerType == brokderType).ToList();
                foreach (var item in delItems)
                {
                    // Skips null entries that GetAccountInfo may return, so one bad record does
                    // not stop the rest from being removed.
                    if (item == null)
                        continue;

                    this.cbeAccountId.Properties.BeginUpdate();
                    this.cbeAccountId.Properties.Items.Remove(item.GetChnKey());
                    this.cbeAccountId.Properties.EndUpdate();
                    LoginAccoutPresenter.Instance.RemoveData(item);                 
                }
            }
            finally
            {
                // Runs in finally so the dropdown reopens even when the user cancels. BeginInvoke
                // delays it until the click and the message box have finished.
                BeginInvoke(new Action(() =>
                {
                    this.cbeGuiYuan.ShowPopup();
                }));
            }
        }
        private void AccountIdProperties_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            try
            {
                // Same flow as the teller removal: confirm first, take the entry out of the
                // dropdown, then remove the stored record.
                var dlg = MessageBox.Show(this, string.Format("请确认是否不再保留账号[{0}]", e.DataItem), "提示", MessageBoxButtons.OKCancel);
                if (dlg != DialogResult.OK)
                    return;
                this.cbeAccountId.Properties.BeginUpdate();
                this.cbeAccountId.Properties.Items.Remove(e.DataItem);
                this.cbeAccountId.Properties.EndUpdate();
                int brokderType = GetMOMBrokerType();
                // Which store is searched depends on the company. MOM companies look in the
                // presenter's account info, and other companies look in the accounts list held by
                // the form.
                if (IsMOMBrokerType(brokderType))
                {
                    // MOM entries are matched by teller, display key and broker type. The same
                    // display key under another teller is left untouched.
                    var cardItem = LoginAccoutPresenter.Instance.GetAccountInfo(mCurApiLoginType).FirstOrDefault(x => x.guiyuan == this.cbeGuiYuan.EditValue.ToString() && x.GetChnKey() == e.DataItem.ToString() && x.brokerType == brokderType);
                    if (cardItem != null)
                    {
                        LoginAccoutPresenter.Instance.RemoveData(cardItem);
                    }
                }
                else
                {
                    // Non-MOM entries are looked up in the list last loaded by UpdateAccounts or
                    // UpdateBoundAccount. After a mobile login the presenter is also told to delete
                    // the account.
                    var cardItem = accounts.FirstOrDefault(x => x.GetChnKey().Equals(e.DataItem.ToString()));
                    if (cardItem != null)
                    {
                        // After a mobile login the account also has a copy on the presenter side,
                        // so JallazoDeleteAccount is sent by account number as well as the local
                        // removal.
                        if (Global.MobileLogined())
                        {
                            LoginAccoutPresenter.Instance.RemoveData(cardItem);
                            LoginV2Presenter.Instance.JallazoDeleteAccount(mCurApiLoginType, cardItem.account);
                        }
                        else
                        {
                            LoginAccoutPresenter.Instance.RemoveData(cardItem);
                        }

                    }
                }
            }
            finally
            {
                // Same deferred reopen as the teller list, so the user can keep removing entries
                // without opening the dropdown again.
                BeginInvoke(new Action(() =>
                {
                    this.cbeAccountId.ShowPopup();
                }));
            }
        }


        private void AccountLoginForm_KeyUp(object sender, KeyEventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it. FormClosing then
            // unregisters the view as usual.
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        #endregion UIEvent

        #region Member
        /// <summary>
        /// 更新已经存在或绑定的账户
        /// </summary>
        void UpdateBoundAccount()
        {
            // mApiAccountSrc is only added to or overwritten here, never cleared. The first entry
            // is selected only when nothing was selected before.
            this.accounts = LoginV2Presenter.Instance.LoadAccounts(mCurApiLoginType);
            // The selection index is read before the list is cleared, so an existing choice is not
            // replaced by the first entry.
            var curSelect = cbeAccountId.SelectedIndex;
            this.cbeAccountId.Properties.BeginUpdate();
            this.cbeAccountId.Properties.Items.Clear();
            foreach (var item in accounts)
            {
                this.mApiAccountSrc[item.GetChnKey()] = item;
                this.cbeAccountId.Properties.Items.Add(item.GetChnKey());
            }
            this.cbeAccountId.Properties.EndUpdate();
            if (curSelect < 0)
                cbeAccountId.SelectedIndex = 0;
        }
        void InitGui()
        {
            // The shared styling runs first. The white and black colours assigned after it
            // override that styling for these editors.
            XtraGridHelper.InitAppFormGUI(this);
            this.cbeAccountId.BackColor = Color.White;
            this.cbeAccountId.ForeColor = Color.Black;
            this.cbeAccountId.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.textPassword.BackColor = Color.White;
            this.textPassword.ForeColor = Color.Black;

            this.cbeGuiYuan.BackColor = Color.White;
            this.cbeGuiYuan.ForeColor = Color.Black;
            this.cbeGuiYuan.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.teCheckCode.BackColor = Color.White;
            this.teCheckCode.ForeColor = Color.Black;
            // Sets the captcha placeholder. teCheckCode_Enter and teCheckCode_Leave remove it and
            // put it back, and ChangeCheckCode empties the box whenever a new image is drawn.
            this.teCheckCode.Text = Notes;
            // Attached in code rather than in InitializeComponent. It is the only keyboard path
            // into the login.
            this.teCheckCode.KeyUp += TeCheckCode_KeyUp;

             this.btnAccountLogin.Appearance.BackColor= ColorTranslator.FromHtml("#FF5870CB");
            this.btnAccountLogin.ForeColor = Color.White;
            this.cbeCompany.BackColor = Color.White;
            this.cbeCompany.ForeColor = Color.Black;
            this.cbeCompany.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Attached here, but CbeCompany_SelectedIndexChanged returns at once until Load sets
            // isLoaded, so the company selections made inside Load reload nothing.
            this.cbeCompany.SelectedIndexChanged += CbeCompany_SelectedIndexChanged;

            // Both boxes are set before their handlers are attached, so loading the stored values
            // does not write the config back.
            this.ckeSavePWD.Checked = PrivateSettingConfigManager.PrivateSetting.IfSavePassword;
            this.ckeSavePWD.CheckedChanged += CkeSavePWD_CheckedChanged;

            this.ckeReconnect.Checked = PrivateSettingConfigManager.PrivateSetting.IfReconnect;
            this.ckeReconnect.CheckedChanged += CkeReconnect_CheckedChanged;

            InitPwdKeyboard();
        }
        private void InitPwdKeyboard()
        {
            // LoadKeyboardIcon can return null, and that case is handled on the next line.
            Image kbdImg = PasswordKeyBoardForm.LoadKeyboardIcon();
            // Without an icon image, the button falls back to a keyboard glyph.
            if (kbdImg != null) this.btnPwdKeyboard.ImageOptions.Image = kbdImg;
            else this.btnPwdKeyboard.Text = "⌨";

            this.btnPwdKeyboard.Appearance.BackColor = Color.White;
            this.btnPwdKeyboard.Appearance.Options.UseBackColor = true;
            this.btnPwdKeyboard.Appearance.ForeColor = Color.White;
            this.btnPwdKeyboard.Appearance.Options.UseForeColor = true;
            this.btnPwdKeyboard.ToolTip = "密码键盘";
            this.btnPwdKeyboard.Cursor = Cursors.Hand;
            // Without focus, the button leaves the caret in the password box.
            this.btnPwdKeyboard.AllowFocus = false;
            this.btnPwdKeyboard.MouseClick += BtnPwdKeyboard_MouseClick;
        }

        private void BtnPwdKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // One keypad form is reused while it is alive. The handler is attached only at
            // creation, so characters are not entered twice.
            if (e.Button != MouseButtons.Left) return;
            if (this._pwdKeyForm == null || this._pwdKeyForm.IsDisposed)
            {
                this._pwdKeyForm = new PasswordKeyBoardForm();
                this._pwdKeyForm.CharEntered += OnPasswordCharEntered;
            }
            // ResetForShow runs on every open, including reuse of the same instance, before it is
            // placed beside this form and shown.
            this._pwdKeyForm.ResetForShow();
            this._pwdKeyForm.TopMost = true;
            this._pwdKeyForm.PlaceBeside(this);
            // ShowDialog blocks here while the user types. Each key arrives through CharEntered
            // and OnPasswordCharEntered while the keypad is open.
            this._pwdKeyForm.ShowDialog(this);
        }

        /// <summary>
        /// A null character means backspace, and on an empty box it does nothing. The caret is
        /// moved to the end after each change.
        /// </summary>
        private void OnPasswordCharEntered(string ch)
        {
            string txt = this.textPassword.Text ?? string.Empty;
            if (ch == null)
            {
                if (txt.Length == 0) return;
                // Removes one character. For example "abc" becomes "ab".
                this.textPassword.Text = txt.Substring(0, txt.Length - 1);
            }
            else
            {
                // Appends the key. For example "ab" plus "c" gives "abc".
                this.textPassword.Text = txt + ch;
            }
            this.textPassword.SelectionStart = this.textPassword.Text.Length;
        }


        /// <summary>
        /// Reconnect can only be on while save password is on. Otherwise the box is forced back off
        /// and nothing is written.
        /// </summary>
        private void CkeReconnect_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckeSavePWD.Checked)
            {
                // Written only while save password is on. SaveCfgToDrive then writes the whole
                // private settings object, not just this flag.
                PrivateSettingConfigManager.PrivateSetting.IfReconnect = this.ckeReconnect.Checked;
                PrivateSettingConfigManager.SaveCfgToDrive();
            }
            else
            {
                // Unchecking raises this handler again. Checked is now false, which matches, so
                // that second pass writes false and nothing loops.
                this.ckeReconnect.Checked = false;
            }

        }

        /// <summary>
        /// Turning off save password also turns off reconnect. That re-enters
        /// CkeReconnect_CheckedChanged, which leaves it off without saving.
        /// </summary>
        private void CkeSavePWD_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.ckeSavePWD.Checked)
            {
                this.ckeReconnect.Checked = false;
                // Written here directly because the reconnect handler skips writing while save
                // password is off. The save on the following lines then stores both flags.
                PrivateSettingConfigManager.PrivateSetting.IfReconnect = false;
            }
            PrivateSettingConfigManager.PrivateSetting.IfSavePassword = this.ckeSavePWD.Checked;
            PrivateSettingConfigManager.SaveCfgToDrive();
        }

        #region MOM

        /// <summary>
        /// 更新MOM登录展示账户信息
        /// </summary>
        /// <param name="isProduction">是否为生产</param>
        private void UpdateMOMAccount(bool isProduction)
        {
            // isProduction selects which MOM login type's stored accounts are read.
            ApiLoginType curLoginType = isProduction ? ApiLoginType.MARKET_MOM_PRODUCT : ApiLoginType.MARKET_MOM;
            var momAccountList = LoginAccoutPresenter.Instance.GetAccountInfo(curLoginType);
            if (momAccountList != null)
            {
                // Appends to the current dropdown entries without clearing them, and skips records
                // with a blank account. mApiAccountSrc gets every listed key, so picking one can
                // restore its password.
                foreach (var account in momAccountList)
                {
                    if (string.IsNullOrEmpty(account.account))
                        continue;
                    this.mApiAccountSrc[account.GetChnKey()] = account;
                    this.cbeAccountId.Properties.Items.Add(account.GetChnKey());
                }
            }
        }

        /// <summary>
        /// Blank and duplicate teller numbers are skipped. With no tellers, the teller, account and
        /// password are all cleared so nothing from the previous server is left.
        /// </summary>
        public void AssignGuiyuan()
        {
            // Uses the broker type for the chosen MOM company. The teller row must already be
            // visible, or GetMOMBrokerType gives -1.
            int brokerType = GetMOMBrokerType();
            List<string> guiyuanList = LoginAccoutPresenter.Instance.GetGuiyuanList(brokerType);

            if (guiyuanList != null && guiyuanList.Count > 0)
            {
                this.cbeGuiYuan.Properties.BeginUpdate();
                this.cbeGuiYuan.Properties.Items.Clear();
                foreach (string guiyuan in guiyuanList)
                {
                    if (!string.IsNullOrEmpty(guiyuan) && !this.cbeGuiYuan.Properties.Items.Contains(guiyuan))
                    {
                        // Contains on the items keeps each teller once. For example, the list A,
                        // "", A gives the single entry A.
                        this.cbeGuiYuan.Properties.Items.Add(guiyuan);
                    }
                }
                this.cbeGuiYuan.Properties.EndUpdate();
                if (this.cbeGuiYuan.Properties.Items.Count>0)
                {
                    //和CbeGuiYuan_SelectedIndexChanged事件产生冲突  如果相同就不触发，导致使用账号内容没有刷新 
                    if (this.cbeGuiYuan.SelectedIndex==0)
                    {
                        // Passes null sender and args; the handler reads only the controls.
                        this.CbeGuiYuan_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        // Assigning a new index raises CbeGuiYuan_SelectedIndexChanged, which
                        // reloads the accounts for the first teller. The branch above calls it
                        // directly when the index would not change.
                        this.cbeGuiYuan.SelectedIndex = 0;
                    }
                 
                }
                else
                {
                    // Reached only when every teller returned was blank. The box is cleared
                    // instead of keeping the previous server's text.
                    this.cbeGuiYuan.Text = null;
                }

            }
            else
            {
                //清空柜员号列表
                this.cbeGuiYuan.Properties.BeginUpdate();
                this.cbeGuiYuan.Properties.Items.Clear();
                this.cbeGuiYuan.Properties.EndUpdate();
                this.cbeGuiYuan.Text = null;

                //清空账户号列表
                this.cbeAccountId.Properties.BeginUpdate();
                this.cbeAccountId.Properties.Items.Clear();
                this.cbeAccountId.Properties.EndUpdate();
                this.cbeAccountId.Text = null;

                this.textPassword.Text = null;
            }
        }

        private void CbeGuiYuan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entries 0 and 1 are not MOM servers, and no teller lookup is needed for them.
            if (this.cbeCompany.SelectedIndex <= 1)
                return;

            int brokerType = this.GetMOMBrokerType();
            // The teller is taken from the box's current value, and the accounts are looked up for
            // that teller within this broker type.
            var holder = this.cbeGuiYuan.EditValue.ToString();
            List<JallazoApiAccountData> itemsByHolder = LoginAccoutPresenter.Instance.GetAccountsByGuiYuan(brokerType, holder);
            if (itemsByHolder != null && itemsByHolder.Count > 0)
            {
                this.cbeAccountId.Properties.BeginUpdate();
                this.cbeAccountId.Properties.Items.Clear();
                foreach (var item in itemsByHolder)
                {
                    this.cbeAccountId.Properties.Items.Add(item.GetChnKey());
                }
                this.cbeAccountId.Properties.EndUpdate();

                // Selecting the first account raises CbeAccountId_SelectedIndexChanged, which
                // fills a password first. The lookup below then runs and overwrites it with the
                // password saved for this teller and account.
                this.cbeAccountId.SelectedIndex = 0;

                // Items built from GetChnKey hold the account after the first '-'. The password is
                // looked up for that part, not for the whole display text.
                string selAccount = this.cbeAccountId.EditValue.ToString().Split('-')[1];
                var pwd = LoginAccoutPresenter.Instance.GetGuiyuanPwd(selAccount, brokerType, holder);
                this.textPassword.Text = pwd;
            }
            else
            {
                //清空账户号列表
                this.cbeAccountId.Properties.BeginUpdate();
                this.cbeAccountId.Properties.Items.Clear();
                this.cbeAccountId.Properties.EndUpdate();

                // With no accounts for this teller, the password is blanked as well as the list,
                // so no password from another teller is left in the box.
                this.textPassword.Text = null;
            }
           
        }

        #endregion MOM END
        /// <summary>
        /// Load sets the company several times before the lists are ready. Those changes are
        /// ignored, and Load calls UpdateAccounts itself.
        /// </summary>
        private void CbeCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
                return;

            // Load gives this title only to MARKET_IB, so the teller row can appear only for stock
            // logins.
            if (this.Text == "普通账户登录")
            {
                //!是MOM的话，进入非MOM模式
                if (this.cbeCompany.EditValue.ToString() != "MOM内网仿真" && this.cbeCompany.EditValue.ToString() != "MOM外网仿真")
                {
                    // The teller row is hidden before UpdateAccounts, and lciGuiyuan visibility is
                    // what GetMOMBrokerType checks.
                    this.lciGuiyuan.Visibility = LayoutVisibility.Never;
                    UpdateAccounts(this.cbeCompany.EditValue.ToString());
                    this.lcReconnect.Visibility = LayoutVisibility.Always;
                    return;
                }
                else
                {
                    // The row is made visible before AssignGuiyuan because GetMOMBrokerType
                    // returns -1 while it is hidden. Reversing these two lines would load the
                    // tellers for broker type -1.
                    this.lciGuiyuan.Visibility = LayoutVisibility.Always;
                    this.AssignGuiyuan();
                    // The reconnect box is hidden for MOM logins and shown again for every other
                    // company.
                    this.lcReconnect.Visibility = LayoutVisibility.Never;
                    return;
                }
            }
            //online 用
            this.lciGuiyuan.Visibility = LayoutVisibility.Never;
            this.lcReconnect.Visibility = LayoutVisibility.Always;
            UpdateAccounts(this.cbeCompany.EditValue.ToString());
        }

        //判断是否是可回车键进入的情况
        void TeCheckCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the captcha box logs in only when something is typed and no login is
            // already running.
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(this.teCheckCode.Text) && this.btnAccountLogin.Enabled)
                {
                    // The null arguments are never read by the login handler.
                    BtnAccountLogin_MouseClick(null, null);
                }
            }
        }

        /// <summary>
        /// 主登陆按钮
        /// OnlineApi首次登陆。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAccountLogin_MouseClick(object sender, MouseEventArgs e)
        {
            // The account and password are copied into fields here. SaveAccountPwd later stores
            // these values, not whatever the boxes hold when the reply arrives.
            sltKey = GetSelectedOrInputedAcct();
            iptPass = this.textPassword.Text;
            if (string.IsNullOrEmpty(sltKey) || string.IsNullOrEmpty(iptPass))
            {
                MessageBox.Show(this, "请输入账户号和密码");
                return;
            }
            // The comparison is exact. A wrong code also makes a new image, so every failed
            // attempt needs a freshly read code.
            if (!teCheckCode.Text.Equals(validCode.CheckCode))
            {
                MessageBox.Show(this, "验证码错误");
                // A new image also clears the box, so the wrong entry cannot be submitted again.
                ChangeCheckCode();
                return;
            }
            // Only production non-futures logins expect 12 characters. The user may still go ahead
            // with another length.
            if (this.cbeCompany.SelectedIndex == 0 && this.mCurApiLoginType != ApiLoginType.FUTURE_WITH_MARKET)
            {
                // Length counts characters after the split in GetSelectedOrInputedAcct. For
                // example "A-123" gives "123", which has length 3, so the question is asked.
                if (sltKey.Length != 12)
                {
                    DialogResult dr = MessageBox.Show("客户号应为12位,确认要登录么？", "账号提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            if (this.cbeCompany.EditValue?.ToString() == "MOM内网仿真"
                || this.cbeCompany.EditValue?.ToString() == "MOM外网仿真")
            {
                // The teller is read from the box text here and kept in the guiyuan field, which
                // StandardAuthDone later passes to LoginApexApi.
                this.guiyuan = this.cbeGuiYuan.Text;
                if (string.IsNullOrEmpty(this.guiyuan))
                {
                    MessageBox.Show(this, "请输入柜员号");
                    return;
                }
            }

            // The button stays disabled until ShowErrMsg, a failed AccountLoginRsp, a declined
            // ShowErrMsgYesOrNo or ResetLogin enables it again.
            btnAccountLogin.Enabled = false;     
            // The progress label and bar are shown until a failure handler or ShowErrMsg hides
            // them again.
            lciLog.Visibility = LayoutVisibility.Always;
            lciPbcLogin.Visibility = LayoutVisibility.Always;
            // MOM内网仿真 never auto-loads nodes, whatever the presenter says for this login type.
            var needGetNodeInfo = LoginV2Presenter.Instance.IsAutoLoadNode(mCurApiLoginType);
            if (this.cbeCompany.EditValue?.ToString() == "MOM内网仿真")
            {
                needGetNodeInfo = false;
            }
            // Decided by the chosen company. For stock-type logins only index 0 counts, so
            // simulation logins skip LoginStandardAuth and node loading.
            if (IsInputAccountProduction(sltKey))
            {//do standard login....
                //清理数据接收数据
                LoginV2Presenter.Instance.WaitGetNodeInfo(this.mCurApiLoginType);
                // Futures production logins send no standard auth request here and go straight to
                // StandardAuthDone.
                if (mCurApiLoginType != ApiLoginType.FUTURE_WITH_MARKET)
                {
                    if (needGetNodeInfo)
                    {
                        //提示获取节点最快节点请等待。。。
                        this.lblLog.Text = "正在查找最快节点。";
                        // This is the only path that returns without calling StandardAuthDone. The
                        // step after the fastest-node search is not started from this method.
                        LoginV2Presenter.Instance.LoginStandardAuth(this.mCurApiLoginType, sltKey, iptPass, true);
                        return;
                    }
                    else
                    {
                        // Passing false asks for no fastest-node search. Control then falls
                        // through to StandardAuthDone.
                        LoginV2Presenter.Instance.LoginStandardAuth(this.mCurApiLoginType, sltKey, iptPass, false);
                    }
                }
            }
            // Futures logins and simulation accounts skip LoginStandardAuth and go straight to
            // node selection.
            this.StandardAuthDone(true);
        }

        /// <summary>
        /// 主要用于普通登陆获取节点时判断账号环境验证
        /// </summary>
        /// <param name="acctID"></param>
        /// <returns></returns>
        private bool IsInputAccountProduction(string acctID)
        {
            if (this.mCurApiLoginType == ApiLoginType.FUTURE_WITH_MARKET)
            {
                if(this.cbeCompany.SelectedItem.ToString() != "N视界仿真") {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else return cbeCompany.SelectedIndex == 0;
        }

        private void CbeAccountId_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Cleared first so switching accounts never leaves the previous password in the box.
            this.textPassword.Text = null;
            // Two lookups are tried. The first uses the exact display text in mApiAccountSrc; if
            // that fails, the typed text is searched by account number or by teller.
            JallazoApiAccountData account;
            if (mApiAccountSrc.TryGetValue(this.cbeAccountId.Text, out account))
            {
                // A password stored on the entry itself wins. The presenter's account info is
                // consulted only when that is empty.
                if (!string.IsNullOrEmpty(account.accountPass))
                {
                    this.textPassword.Text = account.accountPass;
                }
                else
                {
                    // Entries found in mApiAccountSrc come from GetChnKey, so they contain a '-'
                    // and the account sits after it.
                    string accountId = this.cbeAccountId.EditValue.ToString().Split('-')[1];
                    // Matched on the plain account number, for example "123" from "X-123", within
                    // the current login type.
                    var accountInfo = LoginAccoutPresenter.Instance.GetAccountInfo(this.mCurApiLoginType).FirstOrDefault(m => m.account == accountId);
                    if (accountInfo != null)
                    {
                        this.textPassword.Text = accountInfo.accountPass;
                    }
                }
            }
            else//此逻辑用于第一次新增账户登录时，此时可能没有选择任何下拉列表数据
            {
                // Reached when the typed text matches no list entry, for example a first login
                // with a new account. The text is split only when it contains '-'.
                if (IsMOMServer())
                {
                    //含有-时才拆分，防止数组越界
                    string accountId = this.cbeAccountId.EditValue.ToString();
                    // Text without a '-' is used whole. For example "123" stays "123", and "X-123"
                    // gives "123".
                    if (this.cbeAccountId.EditValue.ToString().Contains("-"))
                    {
                        accountId = this.cbeAccountId.EditValue.ToString().Split('-')[1];
                    }
                    var brokerType = this.GetMOMBrokerType();
                    var holder = this.cbeGuiYuan.EditValue.ToString();
                    // MOM passwords are stored per teller, so the teller box value is part of the
                    // lookup.
                    var pwd = LoginAccoutPresenter.Instance.GetGuiyuanPwd(accountId, brokerType, holder);
                    if (!string.IsNullOrEmpty(pwd))
                    {
                        this.textPassword.Text = pwd;
                    }
                }
                else //非MOM
                {
                    //含有-时才拆分，防止数组越界
                    string accountId = this.cbeAccountId.EditValue.ToString();
                    if (this.cbeAccountId.EditValue.ToString().Contains("-"))
                    {
                        accountId = this.cbeAccountId.EditValue.ToString().Split('-')[1];
                    }
                    var accountInfo = LoginAccoutPresenter.Instance.GetAccountInfo(this.mCurApiLoginType).FirstOrDefault(m => m.account == accountId);
                    if (accountInfo != null)
                    {
                        this.textPassword.Text = accountInfo.accountPass;
                    }
                }
            }
        }

        void AccountLoginForm_Load(object sender, EventArgs e)
        {
            // Registers this form so that presenter callbacks reach it, and records which market
            // is logging in. FormClosing undoes both.
            LoginV2Presenter.Instance.RegisterAccountView(this);
            LoginV2Presenter.Instance.SetCurLoginMarket(this.mCurApiLoginType);

            lciLog.Visibility = LayoutVisibility.Never;
            lciPbcLogin.Visibility = LayoutVisibility.Never;

            // Login types not listed keep the title and icon set in InitializeComponent.
            switch (mCurApiLoginType)
            {
                case ApiLoginType.FUTURE_WITH_MARKET:
                    {
                        this.Text = "期货账户登录";
                        this.Icon = Jallazo.Framework.Properties.Resources.future_ico1;

                        var m = cbeAccountId.Properties;
                        // An empty NullText removes the 12-digit hint that InitializeComponent
                        // sets for stock accounts, since futures accounts are not 12 digits.
                        m.NullText = "";
                        break;
                    }
                case ApiLoginType.MARKET_IB:
                    {
                        this.Text = "普通账户登录";
                        this.Icon = Jallazo.Framework.Properties.Resources.stock_ico1;

                        break;
                    }

                case ApiLoginType.CREDIT:
                    {
                        this.Text = "两融账户登录";
                        this.Icon = Jallazo.Framework.Properties.Resources.credit_ico1;

                        break;
                    }
                // 当是期权账号登录时，修改窗口的标题和图标
                case ApiLoginType.MARKET_OPTION:
                    {
                        this.Text = "期权账户登录";
                        this.Icon = Jallazo.Framework.Properties.Resources.qiquan_ico;

                        break;
                    }

            }

          
            // The captcha is 4 digits sized to the picture box. It must exist before
            // ChangeCheckCode runs and before any login click.
            validCode = new ValidCode(4, ValidCode.CodeType.Number, this.peCheckCode.Height, this.peCheckCode.Width);
            ChangeCheckCode();
            // The futures company list depends on the environment and on whether any account is
            // logged in. A logged-in production session offers only the two 华鑫期货 seats, a
            // simulation session only N视界仿真, and otherwise all three are offered.
            if (this.mCurApiLoginType == ApiLoginType.FUTURE_WITH_MARKET)
            {
                //2015/06/04【09291】【需求】期货登录框可以选择仿真环境
                AppLoginEnvironment environment = LoginV2Presenter.Instance.GetCurLoginEnvironment();
                this.lciCompany.Visibility = LayoutVisibility.Always;

                this.cbeCompany.Properties.BeginUpdate();
                // True when any of stock, credit, futures or option is already logged in, the same
                // test hasLoginedMarket makes.
                bool canLogin = false;
                //已登录证券、信用、期货或期权账户
                if (Global.StockLogined() ||
                    Global.CreditLogined() ||
                    Global.FutureLogined() ||
                    Global.OptionLogined())
                {
                    canLogin = true;
                }
                // For example, with a production session already open only the two production
                // futures seats are offered.
                if (environment == AppLoginEnvironment.Product && canLogin)
                {
                    this.cbeCompany.Properties.Items.Clear();
                    this.cbeCompany.Properties.Items.Add("华鑫期货(主席)");
                    this.cbeCompany.Properties.Items.Add("华鑫期货(次席)");
                }
                else if (environment == AppLoginEnvironment.Simulate && canLogin)
                {
                    this.cbeCompany.Properties.Items.Clear();
                    this.cbeCompany.Properties.Items.Add("N视界仿真");
                }
                else
                {

                    this.cbeCompany.Properties.Items.Clear();
                    this.cbeCompany.Properties.Items.Add("华鑫期货(主席)");
                    this.cbeCompany.Properties.Items.Add("华鑫期货(次席)");
                    this.cbeCompany.Properties.Items.Add("N视界仿真");
                }
           

                this.cbeCompany.Properties.EndUpdate();
                // The first entry is selected while isLoaded is still false, so the change handler
                // does nothing. UpdateAccounts below loads the list for it.
                this.cbeCompany.SelectedIndex = 0;
            }
            else
            {
                // Stock, credit and option logins offer the production company first and the
                // simulation company second, matching the index 0 checks elsewhere.
                this.lciCompany.Visibility = LayoutVisibility.Always;
                this.cbeCompany.Properties.BeginUpdate();
                this.cbeCompany.Properties.Items.Clear();
                this.cbeCompany.Properties.Items.Add("华鑫证券");
                this.cbeCompany.Properties.Items.Add("N视界仿真");
                this.cbeCompany.Properties.EndUpdate();

                string account = GetSelectedOrInputedAcct();
                if (account != null && account.Length >= 12)
                {
                    this.cbeCompany.SelectedIndex = 0;
                }
                else
                {
                    this.cbeCompany.SelectedIndex = 1;
                }
                this.cbeCompany.SelectedIndex = 0;
            }
            // Called directly because CbeCompany_SelectedIndexChanged ignores changes until
            // isLoaded is set on the next line.
            UpdateAccounts(this.cbeCompany.EditValue?.ToString());
            // From here on, company changes run CbeCompany_SelectedIndexChanged fully, including
            // the assignments just below.
            isLoaded = true;
            //如果是加载两融账号  而且当前是已经登录的账户 就加载已经登录的账户
       
            if (this.mCurApiLoginType == ApiLoginType.MARKET_IB && IsLoadLoginInfoByCredit && Global.CreditLogined())
            {
                    // A credit account id of 12 or more characters selects the production company;
                    // any shorter id selects the simulation company.
                    if (Global.LoginedCreditAccountId.Length>=12)
                    {
                        this.cbeCompany.Text = "华鑫证券";
                    }
                    else
                    {
                        this.cbeCompany.Text = "N视界仿真";
                    }
                     

                    // Placed as typed text. If it matches a dropdown entry,
                    // CbeAccountId_SelectedIndexChanged can restore its password.
                    this.cbeAccountId.Text = Global.LoginedCreditAccountId;
            }
        }
        /// <summary>
        /// 是否可加载完成
        /// </summary>
        bool isLoaded = false;

        /// <summary>
        /// 是否通过两融账户加载普通账户登录信息
        /// </summary>
        public bool IsLoadLoginInfoByCredit = false;

        /// <summary>
        /// The view is unregistered and the market reset so later presenter callbacks no longer
        /// reach this closed form.
        /// </summary>
        void AccountLoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing null detaches the view, so presenter callbacks after this point no longer
            // reach this form.
            LoginV2Presenter.Instance.RegisterAccountView(null);
            LoginV2Presenter.Instance.SetCurLoginMarket(ApiLoginType.NONE);
            // The keypad form is owned by this form and is released here, and the field is
            // cleared.
            if (_pwdKeyForm != null && !_pwdKeyForm.IsDisposed) _pwdKeyForm.Dispose();
            _pwdKeyForm = null;
        }

        public void ShowErrMsg(String pErrMsg)
        {
            // Runs synchronously on the UI thread, so the button and layout are reset before the
            // caller continues.
            this.Invoke(new System.EventHandler((a, b) =>
            {
                this.TopMost = false;//[5651029] 解决这里的登录信息比TopMost形式窗口弹出在后面的问题
                MessageBox.Show(pErrMsg);
                // Puts the form back in its ready state, with the button enabled and progress
                // hidden, so the user can try again.
                this.btnAccountLogin.Enabled = true;
                this.lciLog.Visibility = LayoutVisibility.Never;
                this.lciPbcLogin.Visibility = LayoutVisibility.Never;
                this.TopMost = true;
            }
            ));
        }

        public bool ShowErrMsgYesOrNo(String pErrMsg)
        {
            // No is the default, so the method returns false unless the user picks Yes.
            DialogResult ret = DialogResult.No;
         
                // Invoke, not BeginInvoke, because the caller needs the answer. The calling thread
                // waits until the user picks Yes or No.
                this.Invoke(new System.EventHandler((a, b) =>
            {
                this.TopMost = false;//[5651029] 解决这里的登录信息比TopMost形式窗口弹出在后面的问题
                ret = MessageBox.Show(pErrMsg, "提示", MessageBoxButtons.YesNo);
                // Only a declined answer resets the form. After Yes the button stays disabled
                // because the caller carries on with the login.
                if (ret != DialogResult.Yes)
                {
                    this.btnAccountLogin.Enabled = true;
                    this.lciLog.Visibility = LayoutVisibility.Never;
                    this.lciPbcLogin.Visibility = LayoutVisibility.Never;
                }
                this.TopMost = true;
            }
            ));
            return ret == DialogResult.Yes;
        }

        public void AccountLoginRsp(bool success, String pErrMsg, int pErrId)
        {
            if (success)
            {
                // On success the form closes with OK. The pair captured at click time is then
                // cached, and the account is saved under broker type -1.
                DialogResult = DialogResult.OK;
                // -1 is the same "not MOM" value that GetMOMBrokerType returns. Stock logins
                // therefore use the "_4" key, and the account is saved.
                SaveAccountPwd(-1);
                this.SaveAccount(-1);
            }
            else
            {
                // BeginInvoke needs a window handle. If the form was never created or has been
                // destroyed, the failure is dropped without a message.
                if (this.IsHandleCreated)
                    this.BeginInvoke(new System.EventHandler((a, b) =>
                    {
                        this.TopMost = false;//[5651029] 解决这里的登录信息比TopMost形式窗口弹出在后面的问题
                        this.btnAccountLogin.Enabled = true;
                        this.lciLog.Visibility = LayoutVisibility.Never;
                        this.lciPbcLogin.Visibility = LayoutVisibility.Never;
                        MessageBox.Show(pErrMsg);
                        // This failure path also ends with OK, so the form closes after the
                        // message in both outcomes of this overload.
                        this.DialogResult = DialogResult.OK;//没有按钮增加这一句返回出错这里点×会导致界面不能关闭
                        this.TopMost = true;
                    }));
            }
        }

        #endregion Member
        public void AccountLoginRsp(int totCnt, int errCnt, String errMsg, int errId, int broderType)
        {
            // Zero or negative errCnt counts as full success. For example, totCnt 2 and errCnt 0
            // closes the form and saves.
            if (errCnt <= 0)
            {
                this.DialogResult = DialogResult.OK;//close form  
                // broderType comes from the presenter. MOM types get their own cache key, and
                // JallazoSaveAccount is skipped for them.
                SaveAccountPwd(broderType);
                this.SaveAccount(broderType);
            }
            else
            {
                if (this.IsHandleCreated)
                    this.BeginInvoke(new System.EventHandler((a, b) =>
                    {
                        this.TopMost = false;//[5651029] 解决这里的登录信息比TopMost形式窗口弹出在后面的问题
                        this.btnAccountLogin.Enabled = true;
                        this.lciLog.Visibility = LayoutVisibility.Never;
                        this.lciPbcLogin.Visibility = LayoutVisibility.Never;

                        //[bug 3585]【需求建议】券商客户端页面提示账户授权档数少于2档情况下需要结合账户当前登录情况来提示用户
                        bool otherMarketSucess = false;
                        // Collects the two-part message shown when another service for the same
                        // market is already logged in.
                        StringBuilder sb = new StringBuilder();
                        // If the value-added service is already logged in for this market, the
                        // fast-counter failure is shown next to that success and counts as a
                        // partial success.
                        if (
                           (this.mCurApiLoginType == ApiLoginType.MARKET_IB 
                           && Global.CQCStockLogind)
                           || (this.mCurApiLoginType == ApiLoginType.CREDIT
                            && Global.CQCCreditLogind)
                           || (this.mCurApiLoginType == ApiLoginType.MARKET_OPTION
                            && Global.CQCOptionLogind))
                        {
                            otherMarketSucess = true;
                            sb.AppendLine("增值服务：登录成功。可查看资产信息及查询交易数据。");
                            sb.AppendLine("快速柜台：登录失败。" + errMsg);
                            MessageBox.Show(this, sb.ToString());
                        }
                        else
                        {
                            // Error id 140 on a futures login opens the password change form once
                            // the user confirms the message.
                            if (errId == 140 && this.mCurApiLoginType == ApiLoginType.FUTURE_WITH_MARKET)
                            {
                                // The password change form opens only when the message box returns
                                // OK, so closing that box another way skips it.
                                if (MessageBox.Show(this, errMsg) == DialogResult.OK)
                                {
                                    XtraMdfyPassForm mdfyPass = new XtraMdfyPassForm(AppAssetType.Futrue);
                                    mdfyPass.ErrorId = errId;
                                    mdfyPass.ShowDialog();
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, errMsg);
                            }

                        }
                        // The form stays open with a new captcha only when every attempt failed
                        // and no value-added login succeeded. For example, totCnt 2 and errCnt 1
                        // closes the form.
                        if (errCnt == totCnt && !otherMarketSucess)
                        {
                            // The form stays open for a retry, so a fresh code is drawn and the
                            // button is already re-enabled above.
                            this.ChangeCheckCode();
                        }
                        else
                        {
                                this.DialogResult = DialogResult.OK;//close form
                        }
                        this.TopMost = true;
                    }
                    ));
            }
        }
        /// <summary>
        /// 保存账户密码
        /// </summary>
        /// <param name="broderType"></param>
        private void SaveAccountPwd(int broderType)
        {
            // Only the stock branch looks at broderType. Login types outside this switch store no
            // password at all.
            switch (mCurApiLoginType)
            {
                case ApiLoginType.MARKET_IB:
                    // A MOM broker type stores under that type's number instead of 4, so the same
                    // account can keep separate passwords per MOM network.
                    if(IsMOMBrokerType(broderType))
                    {
                        // Passwords are cached under "account_suffix". MOM uses its broker type as
                        // the suffix; otherwise stock uses 4, futures 2, credit 5 and option 1.
                        // For example, stock account 123456789012 is stored as "123456789012_4".
                        Global.LoginedAccountPwdDic[string.Format("{0}_{1}", sltKey, broderType)] = iptPass;
                    }
                    else
                    {
                        Global.LoginedAccountPwdDic[sltKey + "_4"] = iptPass;
                    }                    
                    break;
                case ApiLoginType.FUTURE_WITH_MARKET:
                    Global.LoginedAccountPwdDic[sltKey + "_2"] = iptPass;
                    break;
                case ApiLoginType.CREDIT:
                    Global.LoginedAccountPwdDic[sltKey + "_5"] = iptPass;
                    break;
                case ApiLoginType.MARKET_OPTION:
                    Global.LoginedAccountPwdDic[sltKey + "_1"] = iptPass;
                    break;
            }
        }
        public void SaveAccount(int broderType)
        {
            try
            {
                // MOM accounts are never passed to JallazoSaveAccount. Any exception while saving
                // is swallowed so it cannot undo a successful login.
                if (!this.IsMOMBrokerType(broderType))
                {
                    // Only the login type is passed. The account itself is resolved by the
                    // presenter, not by this form.
                    LoginV2Presenter.Instance.JallazoSaveAccount(this.mCurApiLoginType);
                }
            }
            catch
            {
            }
        }

        public void UpdateProgress(String pLog)
        {
            // BeginInvoke returns at once, so the caller is not blocked while the label updates. A
            // window handle must exist.
            BeginInvoke(new System.EventHandler((a, b) =>
            {
                this.lblLog.Text = pLog;
            }));
        }

        #region Account
        /// <summary>
        /// The account captured at click time. SaveAccountPwd reads it when the login answer
        /// arrives.
        /// </summary>
        string sltKey;
        /// <summary>
        /// The password captured at the same moment as sltKey, and used as the value stored by
        /// SaveAccountPwd.
        /// </summary>
        string iptPass;
        /// <summary>
        /// Set only for MOM companies. StandardAuthDone passes it to LoginApexApi, and otherwise it
        /// keeps its last value.
        /// </summary>
        string guiyuan;
        /// <summary>
        /// Text with exactly one '-' gives the part after it: "A-123" gives "123". Any other text
        /// gives the part before the first '-', so a typed "123" stays "123".
        /// </summary>
        private string GetSelectedOrInputedAcct()
        {
            // Surrounding spaces are removed first. For example, " 123 " is handled as "123".
            string accountOrName = cbeAccountId.Text.Trim();
            string[] arr = accountOrName.Split('-');
            string account = "";
            //点击账户时带前缀
            if (arr.Length == 2)
            {
                //双击选择模式
                account = arr[1];
            }
            else
            {
                //直接输入模式
                account = arr[0];
            }
            return account;
        }
        #endregion Account

        #region Event
        /// <summary>
        /// 节点选择完成
        /// </summary>
        /// <param name="success"></param>
        public void StandardAuthDone(bool success)
        {
            // Node selection runs through Task.Run and comes back to the UI thread with
            // BeginInvoke, so the caller's event finishes before any dialog opens. If the window
            // handle is gone, the step is dropped and nothing further happens.
            Task.Run(() =>
            {
                if (success)
                {
                    // Read again here rather than taken from sltKey, so the value reflects the box
                    // at this moment.
                    string acctID = GetSelectedOrInputedAcct();
                    bool isProduction = IsInputAccountProduction(acctID);
                    bool isAutoLoadNode = LoginV2Presenter.Instance.IsAutoLoadNode(this.mCurApiLoginType);

                    // Checked before marshalling because BeginInvoke needs a window handle.
                    if (!this.IsHandleCreated) return;

                    this.BeginInvoke(new System.EventHandler((a, b) =>
                    {
                        // May show a modal warning. A false result resets the form and ends this
                        // attempt.
                        if (!checkAccountBelongs(acctID))
                        {
                            ResetLogin();
                            return;
                        }

                        SecurityNodeSelectForm frm = new SecurityNodeSelectForm();
                        // The company text is passed along with the account, login type,
                        // environment and auto-load flag, and the node form uses them to build its
                        // list.
                        frm.SetPara(acctID, mCurApiLoginType, isProduction, isAutoLoadNode, this.cbeCompany.SelectedItem?.ToString());
                        // Starts as Yes so that when no dialog is needed, the preselected nodes go
                        // on to the login below.
                        DialogResult dlgResult = DialogResult.Yes;
                        // When no dialog is needed, an empty node list ends the attempt.
                        if (frm.NeedShowDialog())
                        {
                            dlgResult = frm.ShowDialog(this);
                        }
                        else
                        {
                            if (frm.SelectedNodeItems.Count <= 0)
                            {
                                MessageBox.Show(this, "没有可用的节点.");
                                ResetLogin();
                                return;
                            }
                        }
                        if (dlgResult == DialogResult.Yes)
                        {
                            // The selected nodes are copied into an array, and only that array is
                            // passed to LoginApi or LoginApexApi below.
                            StandardAuthResponse_MarketItem_SelectedMarketItem[] arrSelectedNodes = frm.SelectedNodeItems.ToArray();
                            if (arrSelectedNodes == null)
                            {
                                MessageBox.Show(this, "必须选中一个登录节点，请重新登录.");
                                ResetLogin();
                                return;
                            }

                            #region 是否当前要登录的账号是生产环境
                            // Moving between production and simulation is refused while any market
                            // is logged in. Otherwise every login type is logged out first, so no
                            // session from the previous environment survives the switch.
                            AppLoginEnvironment originEnvironment = LoginV2Presenter.Instance.GetCurLoginEnvironment();
                            // && binds tighter than ||, so this reads as production-to-simulation
                            // or simulation-to-production. Either case is a switch of environment.
                            if (originEnvironment == AppLoginEnvironment.Product && !isProduction ||
                                originEnvironment == AppLoginEnvironment.Simulate && isProduction)
                            {
                                if (this.hasLoginedMarket())
                                {
                                    MessageBox.Show(this, "检测到登录将切换生产/仿真环境，请先退出所有账户登录.", "警告");
                                    ResetLogin();
                                    return;
                                }
                                // Reached only when no market is logged in, so logging out all
                                // login types clears any remaining session from the other
                                // environment.
                                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.ALL);
                            }
                            #endregion

                            #region MOM
                            // The MOM environment is exclusive. Entering it is refused if a MOM
                            // session is already active, or if a MOM server is chosen while any
                            // other login exists.
                            if (Global.LoginApexSys)
                            {
                                MessageBox.Show(this, "检测到已登录MOM环境，请先退出所有账户登录.", "警告");
                                ResetLogin();
                            }
                            else if (IsMOMServer() && Global.HasLogin())
                            {
                                MessageBox.Show(this, "检测到将登录MOM环境，请先退出所有账户登录.", "警告");
                                ResetLogin();
                            }
                            else
                            {
                                if (isProduction)
                                {
                                    // A production login always turns off the alternate market
                                    // data flag.
                                    LoginV2Presenter.Instance.UpdateLoginEnvironment(AppLoginEnvironment.Product);
                                    LoginV2Presenter.Instance.IsLoginNSightMD = false;
                                }
                                else
                                {
                                    Global.LoginApexMd = false;
                                    string title = IsMOMServer() ? "MOM" : "仿真";
                                    if (!this.hasLoginedMarket())
                                    {
                                        // Only asked when nothing is logged in yet; otherwise the
                                        // previous market-data choice stays. Yes keeps live market
                                        // data (IsLoginNSightMD false), and No switches to the
                                        // other source (true).
                                        DialogResult rlt = MessageBox.Show(this, "您登录的是"+ title + "账户，是否继续使用实盘行情？", "提示", MessageBoxButtons.YesNo);
                                        // A Yes/No box normally returns one of these two, and any
                                        // other result leaves this method without logging in.
                                        if (rlt != DialogResult.Yes && rlt != DialogResult.No)
                                        {
                                            return;
                                        }
                                        LoginV2Presenter.Instance.IsLoginNSightMD = rlt == DialogResult.No;

                                        // LoginApexMd is set to true here only for MOM servers. It
                                        // was cleared above for every non-production login.
                                        if (IsMOMServer())
                                        {
                                            Global.LoginApexMd = (rlt == DialogResult.No);
                                        }
                                    }
                                    // Recorded before the login call, so later environment checks
                                    // see simulation even while this login is still running.
                                    LoginV2Presenter.Instance.UpdateLoginEnvironment(AppLoginEnvironment.Simulate);
                                }

                                if (IsMOMServer())
                                {
                                    var brokerType = this.GetMOMBrokerType();
                                    // The password is read from the box at this moment rather than
                                    // from iptPass, and the teller comes from the guiyuan field
                                    // set at click time.
                                    LoginV2Presenter.Instance.LoginApexApi(arrSelectedNodes, this.textPassword.Text, this.guiyuan, true, brokerType);
                                }
                                else
                                {
                                    LoginV2Presenter.Instance.LoginApi(arrSelectedNodes, this.textPassword.Text, true);
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            ResetLogin();
                        }
                    }));
                }
            });
        }

        private bool checkAccountBelongs(string acctID)
        {
            // Futures accounts are never checked here.
            if (this.mCurApiLoginType == ApiLoginType.FUTURE_WITH_MARKET)
            {
                return true;
            }

            // Reads the reply stored by the presenter after LoginStandardAuth. Simulation logins
            // never send that request.
            StandardAuthResponse authRlt = LoginV2Presenter.Instance.GetStandardAuth();
            // With no standard auth reply there is nothing to check against, so login is allowed.
            if (authRlt == null)
            {
                return true;
            }

            // Login types map to trade market codes: stock 1, credit 2, option 3. If the auth
            // reply lists exactly one node for that market and its id is 90001, the account is
            // treated as a 顶点 account and login stops. Any exception in the lookup lets login go
            // on.
            string market = "1";
            // Login types without a case keep market "1".
            switch (this.mCurApiLoginType)
            {
                case ApiLoginType.MARKET_IB:
                    market = "1";
                    break;
                case ApiLoginType.CREDIT:
                    market = "2";
                    break;
                case ApiLoginType.MARKET_OPTION:
                    market = "3";
                    break;
                default:
                    break;
            }
            try
            {
                // Any failure here, such as a missing data or markets object, lands in the catch
                // below and allows the login.
                var searchRlt = authRlt.data.markets.Find(x => x.tradeMarket == market);
                if (searchRlt != null && searchRlt.nodes.Count == 1 && searchRlt.nodes[0].nodeId == "90001")
                {
                    // The warning is shown modally before false is returned, so the user has seen
                    // it by the time ResetLogin runs.
                    MsgHyperlinkFrm mhlFrm = new MsgHyperlinkFrm();
                    mhlFrm.SetWarnText("账号" + acctID + "是顶点系统账号，请使用顶点交易系统客户端。");
                    mhlFrm.ShowDialog(this);

                    return false;
                }
            }
            catch
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// 重置登录按钮状态
        /// </summary>
        private void ResetLogin()
        {
            // A retry always needs a new captcha.
            this.lciPbcLogin.Visibility = LayoutVisibility.Never;
            // The progress label is not hidden, so the last progress text stays on screen after a
            // reset.
            this.btnAccountLogin.Enabled = true;
            ChangeCheckCode();
        }

        /// <summary>
        /// True if any of stock, credit, futures or option is logged in.
        /// </summary>
        private bool hasLoginedMarket()
        {
            // The double negation is the same as an OR: true when at least one of the four markets
            // is logged in.
            return !(!Global.StockLogined() && !Global.CreditLogined() && !Global.FutureLogined() && !Global.OptionLogined());
        }

        /// <summary>
        /// 给各个环境的数据Model赋值经纪商代码
        /// </summary>
        /// <param name="loginType"></param>
        /// <param name="brokerCode"></param>
        private void SetBrokerCode(ApiLoginType loginType, string brokerCode)
        {
            // Each login type writes only its own global broker code. Any other type leaves all
            // four unchanged.
            switch (loginType)
            {
                case ApiLoginType.MARKET_IB:
                    Global.GStock_Sw_BrokerCode = brokerCode;
                    break;
                case ApiLoginType.CREDIT:
                    Global.GCredit_BrokerCode = brokerCode;
                    break;
                case ApiLoginType.MARKET_OPTION:
                    Global.GOption_BrokerCode = brokerCode;
                    break;
                case ApiLoginType.FUTURE_WITH_MARKET:
                    Global.GFuture_BrokerCode = brokerCode;
                    break;
            }
        }

        #endregion Event



        /// <summary>
        /// Created on the first keypad click and reused while it stays undisposed. FormClosing
        /// disposes it.
        /// </summary>
        private PasswordKeyBoardForm _pwdKeyForm;

        public void OnRltAccountUpdated()
        {
            // Invoke blocks the calling thread until the account list has been rebuilt on the UI
            // thread, and it needs a window handle.
            this.Invoke(new System.EventHandler((a, b) =>
            {
                UpdateBoundAccount();
        }
            ));
        }

        private void peCheckCode_Click(object sender, EventArgs e)
        {
            // Clicking the picture draws a new code and empties the code box.
            ChangeCheckCode();
        }
        private void ChangeCheckCode()
        {
            // The typed code is cleared so an old entry cannot be checked against the new image.
            this.teCheckCode.Text = "";
            System.IO.Stream img = null;
            try
            {
                // Each call makes a new image from the same ValidCode, so CheckCode changes
                // together with the picture.
                img = validCode.CreateCheckCodeImage();
                if (img != null)
                {
                    this.peCheckCode.Image = Image.FromStream(img);
                }
            }
            finally
            {
                // The stream is closed only when one was created.
                if (img == null) { }
                else img.Close();
            }
        }

        private void teCheckCode_Enter(object sender, EventArgs e)
        {
            // The placeholder is removed on entry and put back when the box is left empty, so it
            // is never sent as a code.
            if (teCheckCode.Text == Notes)
                teCheckCode.Text = "";
        }

        private void teCheckCode_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(teCheckCode.Text))
                teCheckCode.Text = Notes;
        }
        private void CbeGuiYuan_Enter(object sender, EventArgs e)
        {
            // Clears the text only when it still equals the teller placeholder.
            if (cbeGuiYuan.Text.Equals(this.cbeGuiYuan.Properties.NullText))
            {
                cbeGuiYuan.Text = "";
            }
        }

        private void CbeAccountId_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a mobile login the accounts come from the presenter's loaded list; otherwise from
        /// local account info. Every non-blank account goes into mApiAccountSrc, even when it is
        /// not listed.
        /// </summary>
        private void UpdateAccounts(string server)
        {
            // An empty mobile number means a local login, so the accounts come from local storage.
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                this.accounts = LoginAccoutPresenter.Instance.GetAccountInfo(this.mCurApiLoginType);
            }
            else
            {
                this.accounts = LoginV2Presenter.Instance.LoadAccounts(this.mCurApiLoginType);
            }

            // Cleared first, unlike UpdateBoundAccount, so keys from the previous company do not
            // stay.
            this.mApiAccountSrc.Clear();
            this.cbeAccountId.Properties.BeginUpdate();
            this.cbeAccountId.Properties.Items.Clear();
            if (accounts != null)
            {
                foreach (var account in accounts)
                {
                    if (string.IsNullOrEmpty(account.account))
                    {
                        continue;
                    }

                    string key = account.GetChnKey();
                    // A display key already seen is not listed again. The later account with that
                    // key still replaces the earlier one in mApiAccountSrc.
                    if (!this.mApiAccountSrc.ContainsKey(key))
                    {
                        // The company decides which stored accounts are listed. For example, with
                        // the simulation company a key containing "期货" and broker type 2 is
                        // listed.
                        switch (server)
                        {
                            case "华鑫证券":
                                {
                                    // Production lists only keys without "仿真". N视界仿真 lists "仿真"
                                    // keys except broker type 6, plus "期货" keys of broker type 2.
                                    // Any other server lists everything.
                                    if (!account.GetChnKey().Contains("仿真"))
                                        this.cbeAccountId.Properties.Items.Add(key);
                                    break;
                                }
                            case "N视界仿真":
                                if(account.GetChnKey().Contains("仿真")) {
                                    if(account.brokerType != 6) {
                                        this.cbeAccountId.Properties.Items.Add(key);
                                    }
                                }

                                if(account.GetChnKey().Contains("期货")
                                   && account.brokerType ==2)
                                {//N视界仿真支持期货账号登录
                                    this.cbeAccountId.Properties.Items.Add(key);
                                }
                                break;
                            default:
                                this.cbeAccountId.Properties.Items.Add(key);
                                break;
                        }
                    }

                    // Runs for listed and unlisted keys alike. A typed key then still restores its
                    // password through CbeAccountId_SelectedIndexChanged.
                    this.mApiAccountSrc[key] = account;
                }
            }

            this.cbeAccountId.Properties.EndUpdate();
            // Selecting the first entry raises CbeAccountId_SelectedIndexChanged, which fills in
            // its saved password.
            if (this.cbeAccountId.Properties.Items.Count > 0)
                this.cbeAccountId.SelectedIndex = 0;
        }

       

       

        /// <summary>
        /// Only the two MOM network types count. -1 and every other broker type are treated as
        /// non-MOM.
        /// </summary>
        bool IsMOMBrokerType(int brokderType)
        {
            // For example, -1 from GetMOMBrokerType gives false, which sends SaveAccountPwd to the
            // plain stock suffix 4.
            return brokderType == (int)MOMBrokerType.ProduceNetwork||brokderType==(int)MOMBrokerType.OpsNetwork;
        }

        /// <summary>
        /// 得到MOM Broder Type
        /// </summary>
        /// <returns></returns>
        int GetMOMBrokerType()
        {
            // Returns -1 whenever the teller row is hidden, even if a MOM company is chosen.
            if (this.lciGuiyuan.Visibility == LayoutVisibility.Always)
            {
                // Only these two company texts give a MOM type, and they are checked only while
                // the teller row is showing.
                if (this.cbeCompany.EditValue.ToString() == "MOM外网仿真")
                {
                    return (int)MOMBrokerType.ProduceNetwork;
                }
                if (this.cbeCompany.EditValue.ToString() == "MOM内网仿真")
                {
                    return (int)MOMBrokerType.OpsNetwork;
                }

            }
            return -1;
        }

        /// <summary>
        /// 是否为MOM登录
        /// </summary>
        /// <returns></returns>
        bool IsMOMServer()
        {
            // Decided by the company text alone, whatever the teller row shows.
            return this.cbeCompany.EditValue?.ToString() == "MOM内网仿真"
                || this.cbeCompany.EditValue?.ToString() == "MOM外网仿真";
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl lytAccount;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnAccountLogin;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cbeAccountId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnPwdKeyboard;
        private DevExpress.XtraLayout.LayoutControlItem lciPwdKeyboard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblLog;
        private DevExpress.XtraLayout.LayoutControlItem lciLog;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbcLogin;
        private DevExpress.XtraLayout.LayoutControlItem lciPbcLogin;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.PictureEdit peCheckCode;
        private DevExpress.XtraEditors.TextEdit teCheckCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCompany;
        private DevExpress.XtraLayout.LayoutControlItem lciCompany;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGuiYuan;
        private DevExpress.XtraLayout.LayoutControlItem lciGuiyuan;
        private DevExpress.XtraEditors.CheckEdit ckeSavePWD;
        private DevExpress.XtraLayout.LayoutControlItem lcPWD1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit ckeReconnect;
        private DevExpress.XtraLayout.LayoutControlItem lcReconnect;

        /// <summary>
        /// Releases the designer components. The keypad form is released in FormClosing, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The layout items named lci and lc are what the code
        /// above shows and hides with LayoutVisibility.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SimpleContextButton simpleContextButton1 = new DevExpress.Utils.SimpleContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountLoginForm));
            DevExpress.Utils.SimpleContextButton simpleContextButton2 = new DevExpress.Utils.SimpleContextButton();
            this.lytAccount = new DevExpress.XtraLayout.LayoutControl();
            this.ckeReconnect = new DevExpress.XtraEditors.CheckEdit();
            this.ckeSavePWD = new DevExpress.XtraEditors.CheckEdit();
            this.cbeGuiYuan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.peCheckCode = new DevExpress.XtraEditors.PictureEdit();
            this.teCheckCode = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pbcLogin = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblLog = new DevExpress.XtraEditors.LabelControl();
            this.btnAccountLogin = new DevExpress.XtraEditors.SimpleButton();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnPwdKeyboard = new DevExpress.XtraEditors.SimpleButton();
            this.cbeAccountId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciGuiyuan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPwdKeyboard = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcPWD1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPbcLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcReconnect = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lytAccount)).BeginInit();
            this.lytAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeReconnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeSavePWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGuiYuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheckCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCheckCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGuiyuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPwdKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPWD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPbcLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcReconnect)).BeginInit();
            this.SuspendLayout();
            // 
            // lytAccount
            // 
            this.lytAccount.AllowCustomization = false;
            this.lytAccount.BackColor = System.Drawing.Color.Transparent;
            this.lytAccount.Controls.Add(this.ckeReconnect);
            this.lytAccount.Controls.Add(this.ckeSavePWD);
            this.lytAccount.Controls.Add(this.cbeGuiYuan);
            this.lytAccount.Controls.Add(this.cbeCompany);
            this.lytAccount.Controls.Add(this.peCheckCode);
            this.lytAccount.Controls.Add(this.teCheckCode);
            this.lytAccount.Controls.Add(this.pictureEdit1);
            this.lytAccount.Controls.Add(this.pbcLogin);
            this.lytAccount.Controls.Add(this.lblLog);
            this.lytAccount.Controls.Add(this.btnAccountLogin);
            this.lytAccount.Controls.Add(this.btnPwdKeyboard);
            this.lytAccount.Controls.Add(this.textPassword);
            this.lytAccount.Controls.Add(this.cbeAccountId);
            this.lytAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytAccount.Location = new System.Drawing.Point(0, 0);
            this.lytAccount.Name = "lytAccount";
            this.lytAccount.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(683, 142, 812, 500);
            this.lytAccount.Root = this.Root;
            this.lytAccount.Size = new System.Drawing.Size(345, 452);
            this.lytAccount.TabIndex = 0;
            this.lytAccount.Text = "layoutControl1";
            // 
            // ckeReconnect
            // 
            this.ckeReconnect.Location = new System.Drawing.Point(101, 320);
            this.ckeReconnect.Name = "ckeReconnect";
            this.ckeReconnect.Properties.AllowFocused = false;
            this.ckeReconnect.Properties.Caption = "断线重连";
            this.ckeReconnect.Size = new System.Drawing.Size(70, 19);
            this.ckeReconnect.StyleController = this.lytAccount;
            this.ckeReconnect.TabIndex = 18;
            // 
            // ckeSavePWD
            // 
            this.ckeSavePWD.Location = new System.Drawing.Point(27, 320);
            this.ckeSavePWD.Name = "ckeSavePWD";
            this.ckeSavePWD.Properties.AllowFocused = false;
            this.ckeSavePWD.Properties.Caption = "保存密码";
            this.ckeSavePWD.Size = new System.Drawing.Size(70, 19);
            this.ckeSavePWD.StyleController = this.lytAccount;
            this.ckeSavePWD.TabIndex = 17;
            // 
            // cbeGuiYuan
            // 
            this.cbeGuiYuan.EditValue = "请输入柜员号";
            this.cbeGuiYuan.Location = new System.Drawing.Point(27, 160);
            this.cbeGuiYuan.Name = "cbeGuiYuan";
            this.cbeGuiYuan.Properties.AllowFocused = false;
            this.cbeGuiYuan.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.cbeGuiYuan.Properties.Appearance.Options.UseFont = true;
            this.cbeGuiYuan.Properties.AppearanceDropDown.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeGuiYuan.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeGuiYuan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            simpleContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton1.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 12F);
            simpleContextButton1.AppearanceHover.ForeColor = System.Drawing.Color.Red;
            simpleContextButton1.AppearanceHover.Options.UseFont = true;
            simpleContextButton1.AppearanceHover.Options.UseForeColor = true;
            simpleContextButton1.AppearanceNormal.Font = new System.Drawing.Font("Tahoma", 12F);
            simpleContextButton1.AppearanceNormal.ForeColor = System.Drawing.Color.Red;
            simpleContextButton1.AppearanceNormal.Options.UseFont = true;
            simpleContextButton1.AppearanceNormal.Options.UseForeColor = true;
            simpleContextButton1.Caption = "×";
            simpleContextButton1.Id = new System.Guid("be75ed2a-d9f8-4921-b863-0a27fdd7c185");
            simpleContextButton1.Name = "simpleContextButton1";
            this.cbeGuiYuan.Properties.ContextButtons.Add(simpleContextButton1);
            this.cbeGuiYuan.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cbeGuiYuan.Properties.ContextImageOptions.Image")));
            this.cbeGuiYuan.Properties.NullText = "请输入柜员号";
            this.cbeGuiYuan.Properties.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cbeGuiYuan.Size = new System.Drawing.Size(291, 36);
            this.cbeGuiYuan.StyleController = this.lytAccount;
            this.cbeGuiYuan.TabIndex = 16;
            this.cbeGuiYuan.SelectedIndexChanged += new System.EventHandler(this.CbeGuiYuan_SelectedIndexChanged);
            this.cbeGuiYuan.Enter += new System.EventHandler(this.CbeGuiYuan_Enter);
            // 
            // cbeCompany
            // 
            this.cbeCompany.Location = new System.Drawing.Point(27, 120);
            this.cbeCompany.Name = "cbeCompany";
            this.cbeCompany.Properties.AllowFocused = false;
            this.cbeCompany.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.cbeCompany.Properties.Appearance.Options.UseFont = true;
            this.cbeCompany.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCompany.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCompany.Properties.AppearanceDropDown.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCompany.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCompany.Properties.Padding = new System.Windows.Forms.Padding(5);
            this.cbeCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCompany.Size = new System.Drawing.Size(291, 36);
            this.cbeCompany.StyleController = this.lytAccount;
            this.cbeCompany.TabIndex = 14;
            // 
            // peCheckCode
            // 
            this.peCheckCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peCheckCode.Location = new System.Drawing.Point(193, 280);
            this.peCheckCode.Margin = new System.Windows.Forms.Padding(1);
            this.peCheckCode.Name = "peCheckCode";
            this.peCheckCode.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheckCode.Size = new System.Drawing.Size(125, 36);
            this.peCheckCode.StyleController = this.lytAccount;
            this.peCheckCode.TabIndex = 13;
            this.peCheckCode.Click += new System.EventHandler(this.peCheckCode_Click);
            // 
            // teCheckCode
            // 
            this.teCheckCode.Location = new System.Drawing.Point(27, 280);
            this.teCheckCode.Margin = new System.Windows.Forms.Padding(1);
            this.teCheckCode.Name = "teCheckCode";
            this.teCheckCode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teCheckCode.Properties.Appearance.Options.UseFont = true;
            this.teCheckCode.Properties.Padding = new System.Windows.Forms.Padding(5);
            this.teCheckCode.Size = new System.Drawing.Size(162, 36);
            this.teCheckCode.StyleController = this.lytAccount;
            this.teCheckCode.TabIndex = 12;
            this.teCheckCode.Enter += new System.EventHandler(this.teCheckCode_Enter);
            this.teCheckCode.Leave += new System.EventHandler(this.teCheckCode_Leave);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(54, 7);
            this.pictureEdit1.MaximumSize = new System.Drawing.Size(236, 113);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(236, 99);
            this.pictureEdit1.StyleController = this.lytAccount;
            this.pictureEdit1.TabIndex = 11;
            // 
            // pbcLogin
            // 
            this.pbcLogin.EditValue = 0;
            this.pbcLogin.Location = new System.Drawing.Point(27, 416);
            this.pbcLogin.Name = "pbcLogin";
            this.pbcLogin.Size = new System.Drawing.Size(291, 14);
            this.pbcLogin.StyleController = this.lytAccount;
            this.pbcLogin.TabIndex = 10;
            // 
            // lblLog
            // 
            this.lblLog.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLog.Appearance.Options.UseFont = true;
            this.lblLog.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLog.Location = new System.Drawing.Point(27, 390);
            this.lblLog.Name = "lblLog";
            this.lblLog.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lblLog.Size = new System.Drawing.Size(291, 22);
            this.lblLog.StyleController = this.lytAccount;
            this.lblLog.TabIndex = 9;
            this.lblLog.Text = " ";
            // 
            // btnAccountLogin
            // 
            this.btnAccountLogin.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnAccountLogin.Appearance.Options.UseFont = true;
            this.btnAccountLogin.Location = new System.Drawing.Point(27, 356);
            this.btnAccountLogin.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnAccountLogin.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnAccountLogin.Name = "btnAccountLogin";
            this.btnAccountLogin.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAccountLogin.Size = new System.Drawing.Size(291, 30);
            this.btnAccountLogin.StyleController = this.lytAccount;
            this.btnAccountLogin.TabIndex = 7;
            this.btnAccountLogin.Text = "登录";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(27, 240);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.textPassword.Properties.Appearance.Options.UseFont = true;
            this.textPassword.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("textPassword.Properties.ContextImageOptions.Image")));
            this.textPassword.Properties.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.textPassword.Properties.UseSystemPasswordChar = true;
            this.textPassword.Size = new System.Drawing.Size(291, 36);
            this.textPassword.StyleController = this.lytAccount;
            this.textPassword.TabIndex = 6;
            // 
            // btnPwdKeyboard
            // 
            this.btnPwdKeyboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPwdKeyboard.Location = new System.Drawing.Point(278, 242);
            this.btnPwdKeyboard.Name = "btnPwdKeyboard";
            this.btnPwdKeyboard.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPwdKeyboard.Size = new System.Drawing.Size(36, 28);
            this.btnPwdKeyboard.StyleController = this.lytAccount;
            this.btnPwdKeyboard.TabIndex = 30;
            this.btnPwdKeyboard.TabStop = false;
            this.btnPwdKeyboard.ToolTip = "密码键盘";
            // 
            // cbeAccountId
            // 
            this.cbeAccountId.Location = new System.Drawing.Point(27, 200);
            this.cbeAccountId.Name = "cbeAccountId";
            this.cbeAccountId.Properties.AllowFocused = false;
            this.cbeAccountId.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.cbeAccountId.Properties.Appearance.Options.UseFont = true;
            this.cbeAccountId.Properties.AppearanceDropDown.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeAccountId.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeAccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            simpleContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton2.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 12F);
            simpleContextButton2.AppearanceHover.ForeColor = System.Drawing.Color.Red;
            simpleContextButton2.AppearanceHover.Options.UseFont = true;
            simpleContextButton2.AppearanceHover.Options.UseForeColor = true;
            simpleContextButton2.AppearanceNormal.Font = new System.Drawing.Font("Tahoma", 12F);
            simpleContextButton2.AppearanceNormal.ForeColor = System.Drawing.Color.Red;
            simpleContextButton2.AppearanceNormal.Options.UseFont = true;
            simpleContextButton2.AppearanceNormal.Options.UseForeColor = true;
            simpleContextButton2.Caption = "×";
            simpleContextButton2.Id = new System.Guid("be75ed2a-d9f8-4921-b863-0a27fdd7c185");
            simpleContextButton2.Name = "simpleContextButton1";
            this.cbeAccountId.Properties.ContextButtons.Add(simpleContextButton2);
            this.cbeAccountId.Properties.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cbeAccountId.Properties.ContextImageOptions.Image")));
            this.cbeAccountId.Properties.NullText = "请输入12位客户号";
            this.cbeAccountId.Properties.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cbeAccountId.Size = new System.Drawing.Size(291, 36);
            this.cbeAccountId.StyleController = this.lytAccount;
            this.cbeAccountId.TabIndex = 5;
            this.cbeAccountId.SelectedIndexChanged += new System.EventHandler(this.CbeAccountId_SelectedIndexChanged);
            this.cbeAccountId.Enter += new System.EventHandler(this.CbeAccountId_Enter);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.lciGuiyuan,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lciPwdKeyboard,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.emptySpaceItem4,
            this.lcPWD1,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.lciLog,
            this.lciPbcLogin,
            this.emptySpaceItem2,
            this.lcReconnect,
            this.lciCompany});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 25, 5, 5);
            this.Root.Size = new System.Drawing.Size(345, 452);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.pictureEdit1;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(295, 103);
            this.layoutControlItem5.Text = "图标";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 103);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(295, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciGuiyuan
            // 
            this.lciGuiyuan.Control = this.cbeGuiYuan;
            this.lciGuiyuan.Location = new System.Drawing.Point(0, 153);
            this.lciGuiyuan.Name = "lciGuiyuan";
            this.lciGuiyuan.Size = new System.Drawing.Size(295, 40);
            this.lciGuiyuan.Text = "柜员号";
            this.lciGuiyuan.TextSize = new System.Drawing.Size(0, 0);
            this.lciGuiyuan.TextVisible = false;
            this.lciGuiyuan.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbeAccountId;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(295, 40);
            this.layoutControlItem2.Text = "账户";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textPassword;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(249, 40);
            this.layoutControlItem3.Text = "密码";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciPwdKeyboard
            // 
            this.lciPwdKeyboard.Control = this.btnPwdKeyboard;
            this.lciPwdKeyboard.Location = new System.Drawing.Point(249, 233);
            this.lciPwdKeyboard.MaxSize = new System.Drawing.Size(46, 40);
            this.lciPwdKeyboard.MinSize = new System.Drawing.Size(46, 22);
            this.lciPwdKeyboard.Name = "lciPwdKeyboard";
            this.lciPwdKeyboard.Padding = new DevExpress.XtraLayout.Utils.Padding(3);
            this.lciPwdKeyboard.Size = new System.Drawing.Size(46, 40);
            this.lciPwdKeyboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPwdKeyboard.TextSize = new System.Drawing.Size(0, 0);
            this.lciPwdKeyboard.TextVisible = false;
            // 
            // lciCompany
            // 
            this.lciCompany.Control = this.cbeCompany;
            this.lciCompany.Location = new System.Drawing.Point(0, 113);
            this.lciCompany.Name = "lciCompany";
            this.lciCompany.Size = new System.Drawing.Size(295, 40);
            this.lciCompany.Text = "登陆服务";
            this.lciCompany.TextSize = new System.Drawing.Size(0, 0);
            this.lciCompany.TextVisible = false;
            this.lciCompany.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teCheckCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(166, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.peCheckCode;
            this.layoutControlItem6.Location = new System.Drawing.Point(166, 273);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(129, 40);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(148, 313);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(147, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcPWD1
            // 
            this.lcPWD1.Control = this.ckeSavePWD;
            this.lcPWD1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lcPWD1.Location = new System.Drawing.Point(0, 313);
            this.lcPWD1.Name = "lcPWD1";
            this.lcPWD1.Size = new System.Drawing.Size(74, 23);
            this.lcPWD1.Text = "保存密码";
            this.lcPWD1.TextSize = new System.Drawing.Size(0, 0);
            this.lcPWD1.TextVisible = false;
            this.lcPWD1.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(295, 13);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAccountLogin;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(295, 34);
            this.layoutControlItem4.Text = "登录";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciLog
            // 
            this.lciLog.Control = this.lblLog;
            this.lciLog.Location = new System.Drawing.Point(0, 383);
            this.lciLog.Name = "lciLog";
            this.lciLog.Size = new System.Drawing.Size(295, 26);
            this.lciLog.TextSize = new System.Drawing.Size(0, 0);
            this.lciLog.TextVisible = false;
            // 
            // lciPbcLogin
            // 
            this.lciPbcLogin.Control = this.pbcLogin;
            this.lciPbcLogin.Location = new System.Drawing.Point(0, 409);
            this.lciPbcLogin.Name = "lciPbcLogin";
            this.lciPbcLogin.Size = new System.Drawing.Size(295, 18);
            this.lciPbcLogin.TextSize = new System.Drawing.Size(0, 0);
            this.lciPbcLogin.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 427);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(295, 15);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcReconnect
            // 
            this.lcReconnect.Control = this.ckeReconnect;
            this.lcReconnect.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lcReconnect.Location = new System.Drawing.Point(74, 313);
            this.lcReconnect.Name = "lcReconnect";
            this.lcReconnect.Size = new System.Drawing.Size(74, 23);
            this.lcReconnect.Text = "断线重连";
            this.lcReconnect.TextSize = new System.Drawing.Size(0, 0);
            this.lcReconnect.TextVisible = false;
            this.lcReconnect.TrimClientAreaToControl = false;
            // 
            // AccountLoginForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(345, 452);
            this.Controls.Add(this.lytAccount);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "账户登录";
            ((System.ComponentModel.ISupportInitialize)(this.lytAccount)).EndInit();
            this.lytAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckeReconnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeSavePWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGuiYuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheckCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCheckCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGuiyuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPwdKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPWD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPbcLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcReconnect)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
