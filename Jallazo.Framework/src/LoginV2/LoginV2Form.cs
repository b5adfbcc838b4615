/*
 * Shows the mobile-number login status and one login/logout button for each of the four account
 * kinds: stock, credit, option and futures. A button click either opens a modal AccountLoginForm
 * when that kind is logged out, or asks for confirmation and logs out through
 * LoginV2Presenter.Instance when it is logged in. Login state is always read from Global. On Load
 * the form registers itself with the presenter, which pushes later results through
 * UpdateLoginStatus, and that work runs on the UI thread via BeginInvoke. The NeedClosed flag
 * decides in FormClosing whether a close only hides the form or really closes it and unregisters
 * the view.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Properties;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.LoginV2
{
	/// <summary>
	/// Login view for the mobile number and the four trading accounts. Closing it normally only
	/// hides it, so the same instance is reused until the presenter asks for a real close.
	/// </summary>
	public class LoginV2Form : XtraForm, ILoginV2View<LoginV2Presenter>, IView<LoginV2Presenter>, IViewDisposeGuiDataSource
	{
		private HelpWebForm webFrm;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private LabelControl lblFuture;

		private DevExpress.XtraLayout.LayoutControlItem lciFutureLabel;

		private LabelControl lblStock;

		private DevExpress.XtraLayout.LayoutControlItem lciStockLabel;

		private LabelControl lblMobile;

		private DevExpress.XtraLayout.LayoutControlItem lciMobileStatus;

		private LabelControl lblCredit;

		private DevExpress.XtraLayout.LayoutControlItem lciCreditLabel;

		private PictureEdit pictureEdit1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private SimpleButton btnMobileLogin;

		private DevExpress.XtraLayout.LayoutControlItem lciBtnMobileLogin;

		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		/// <summary>
		/// This button sits in lciFutureBtn beside lblFuture, and lblFuture carries the option
		/// account caption. btnFuture sits beside labelControl1, which carries the futures caption.
		/// </summary>
		private SimpleButton btnOption;

		private DevExpress.XtraLayout.LayoutControlItem lciFutureBtn;

		private SimpleButton btnStock;

		private SimpleButton btnCredit;

		private DevExpress.XtraLayout.LayoutControlItem lciStockBtn;

		private DevExpress.XtraLayout.LayoutControlItem lciCreditBtn;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private LabelControl labelControl1;

		private DevExpress.XtraLayout.LayoutControlItem lciOptionLabel;

		private SimpleButton btnFuture;

		private DevExpress.XtraLayout.LayoutControlItem lciOptionBtn;

		private LabelControl lblHelpC;

		private DevExpress.XtraLayout.LayoutControlItem lblHelp;

		/// <summary>
		/// Starts false, so user closes only hide the form. Only UpdateLoginStatus assigns it,
		/// copying its needClosed argument, and the value then stays until the next such update.
		/// </summary>
		private bool NeedClosed = false;

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FormClosing dereferences this on a real close, so it must have been set by Load before
        /// any non-user close reaches that handler.
        /// </summary>
        public LoginV2Presenter presenter
        {
            get;
            set;
        }

        /// <summary>
        /// InitializeComponent must run before InitGui, because InitGui styles and wires the
        /// controls that InitializeComponent creates.
        /// </summary>
        public LoginV2Form()
		{
			InitializeComponent();
			InitGui();
			this.Load += new EventHandler(LoginV2Form_Load);
			this.FormClosing += new FormClosingEventHandler(LoginV2Form_FormClosing);
			// Lets Escape reach the form even when a child control has focus.
			base.KeyPreview = true;
			this.KeyUp += new KeyEventHandler(LoginV2Form_KeyUp);
		}

		private void LoginV2Form_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Goes through FormClosing, so this only hides the form unless NeedClosed is set.
				base.Close();
			}
		}

		private void InitGui()
		{
			XtraGridHelper.InitAppFormGUI(this);
			// "#FF5870CB" is the same colour as FromArgb(88, 112, 203) used for the account
			// buttons when they are logged out.
			btnMobileLogin.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF5870CB");
			btnMobileLogin.ForeColor = System.Drawing.Color.White;
			// These handlers use MouseClick, which fires only for mouse clicks, so activating a
			// button with Enter or Space does not run them.
			btnMobileLogin.MouseClick += new MouseEventHandler(BtnMobileLogin_MouseClick);
			btnOption.MouseClick += new MouseEventHandler(BtnOption_MouseClick);
			btnStock.MouseClick += new MouseEventHandler(BtnStock_MouseClick);
			btnCredit.MouseClick += new MouseEventHandler(BtnCredit_MouseClick);
			btnFuture.MouseClick += new MouseEventHandler(BtnFuture_MouseClick);
		}

		private void BtnOption_MouseClick(object sender, MouseEventArgs e)
		{
			if (Global.OptionLogined())
			{
				// The prompt names LoginedOptionInvestorID, while the button text shows
				// LoginedOptionUserId.
				if (MessageBox.Show("确定退出期权账户" + Global.LoginedOptionInvestorID + "的登录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.OptionAccountLogin);
					// Option logout clears the saved restart info for option and stock, and keeps
					// credit.
					LoginAccoutPresenter.Instance.SaveRestartInfo(saveOption: false, saveStock: false, saveCredit: true);
					UpdateOptionStatus(false);
				}
			}
			else
			{
				PlatFormCheckUtility.IsVirtualMachine1();
				// Any nonzero result refuses option login before the login dialog opens.
				if (PlatFormCheckUtility.IsVirtualMachine2() != 0)
				{
					MessageBox.Show("根据合规性要求，虚拟机或云主机不允许运行期权交易客户端。");
					return;
				}
				// The dialog takes this form's height. The handler does not redraw the button
				// after ShowDialog returns, so the logged-in state must reach the view through
				// UpdateLoginStatus.
				new AccountLoginForm(ApiLoginType.OptionAccountLogin)
				{
					Height = base.Height
				}.ShowDialog();
			}
		}

		private void BtnCredit_MouseClick(object sender, MouseEventArgs e)
		{
			if (Global.CreditLogined())
			{
				// Credit and stock use the shared CommonTips confirmation, while option and
				// futures each build their own Yes/No MessageBox. Logout proceeds only on a true
				// result.
				if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.CreditAccountLogin, isTip: false))
				{
                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.CreditAccountLogin);                    
                    // Credit logout clears the saved restart info for option and credit, and keeps
                    // stock.
                    LoginAccoutPresenter.Instance.SaveRestartInfo(saveOption: false, saveStock: true, saveCredit: false);
					UpdateCreditStatus(false);
				}
			}
			else
			{
				new AccountLoginForm(ApiLoginType.CreditAccountLogin)
				{
					Height = base.Height
				}.ShowDialog();
			}
		}

		private void BtnStock_MouseClick(object sender, MouseEventArgs e)
		{
			if (Global.StockLogined())
			{
				if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.StockAccountLogin, isTip: false))
				{
                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.StockAccountLogin);					
                    // Stock logout clears the saved restart info for stock and credit, and keeps
                    // option.
                    LoginAccoutPresenter.Instance.SaveRestartInfo(saveOption: true, saveStock: false, saveCredit: false);
					UpdateStockStatus(false);
				}
			}
			else
			{
				new AccountLoginForm(ApiLoginType.StockAccountLogin)
				{
					Height = base.Height
				}.ShowDialog();
			}
		}

		/// <summary>
		/// Returns true if either the stock or the credit id is non-null. An empty string counts as
		/// logged in here, unlike the IsNullOrEmpty checks used for the button text.
		/// </summary>
		private bool hasLoginedMarket()
		{
			if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null)
			{
				return false;
			}
			return true;
		}

		private void BtnFuture_MouseClick(object sender, MouseEventArgs e)
		{
			if (Global.FutureLogined())
			{
				if (MessageBox.Show("确定退出期货账户" + Global.LoginedFutureUserId + "的登录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Futures logout leaves the saved restart info unchanged.
					LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.FutureRwAccountLogin);
                    UpdateFutureStatus(false);
				}
			}
			else
			{
				new AccountLoginForm(ApiLoginType.FutureRwAccountLogin)
				{
					Height = base.Height
				}.ShowDialog();
			}
		}

		private void BtnMobileLogin_MouseClick(object sender, MouseEventArgs e)
		{
			LoginMobile();
		}

		/// <summary>
		/// Maps an asset type to its button, its Global login check and its displayed id. Any other
		/// AppAssetType value matches no case and changes nothing.
		/// </summary>
		private void UpdateAccountLoginBtnGuiByAsset(AppAssetType assetType, bool isNeedClose)
		{
			switch (assetType)
			{
			case AppAssetType.Future:
				// The futures id is shown whole, without the '(' trimming applied to the other
				// three kinds.
				SetAccountLoginButton(btnFuture, isNeedClose, Global.FutureLogined(), Global.LoginedFutureUserId);
				break;
			case AppAssetType.Stock:
			{
				string stockUserId = Global.LoginedStockUserId;
				// Shows only the part before the first '('. For example, "A001(xyz)" shows as
				// "A001". A null or empty id is passed through unchanged.
				if (!string.IsNullOrEmpty(stockUserId) && stockUserId.Contains("("))
				{
					stockUserId = stockUserId.Split('(')[0];
				}
				SetAccountLoginButton(btnStock, isNeedClose, Global.StockLogined(), stockUserId);
				break;
			}
			case AppAssetType.Credit:
			{
				string creditUserId = Global.LoginedCreditUserId;
				if (!string.IsNullOrEmpty(creditUserId) && creditUserId.Contains("("))
				{
					creditUserId = creditUserId.Split('(')[0];
				}
				SetAccountLoginButton(btnCredit, isNeedClose, Global.CreditLogined(), creditUserId);
				break;
			}
			case AppAssetType.Option:
			{
				string optionUserId = Global.LoginedOptionUserId;
				if (!string.IsNullOrEmpty(optionUserId) && optionUserId.Contains("("))
				{
					optionUserId = optionUserId.Split('(')[0];
				}
				SetAccountLoginButton(btnOption, isNeedClose, Global.OptionLogined(), optionUserId);
				break;
			}
			}
		}

		/// <summary>
		/// When logged in, the button shows the id and a logout image. The form closes only when
		/// logged in and isNeedClose is true, and the close stays a hide unless NeedClosed was set
		/// beforehand.
		/// </summary>
		private void SetAccountLoginButton(SimpleButton button, bool isNeedClose, bool isLogined, string text)
		{
			// Logged-out buttons use #FF5870CB, the same blue as the designer colour, while
			// logged-in buttons use the paler #FFC4CFE6.
			if (!isLogined)
			{
				button.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF5870CB");
				button.Text = "点击登录";
				button.ImageOptions.Image = Resources.clickToLogin;
			}
			else
			{
				button.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFC4CFE6");
				button.Text = text;
				button.ImageOptions.Image = Resources.clickToLogout;
				if (isNeedClose)
				{
					base.Close();
				}
			}
		}

		private void LoginV2Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling turns every user close into a hide. The view is unregistered from the
			// presenter only on a real close.
			if (!NeedClosed && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
			else
			{
				// This branch also runs for closes whose CloseReason is not UserClosing, such as
				// application exit or a Close call from code. After it the presenter holds null
				// instead of this view.
				presenter.RegisterLoginView(null);
			}
		}

		private void LoginV2Form_Load(object sender, EventArgs e)
		{
			// The view registers with the presenter here rather than in the constructor, so
			// presenter is null until the form first loads.
			presenter = LoginV2Presenter.Instance;
			presenter.RegisterLoginView(this);
			// UpdateMobileStatus only queues its work, so the four button refreshes below finish
			// before the mobile area changes.
			UpdateMobileStatus();
			// isNeedClose is false on every refresh here, so accounts that are already logged in
			// do not close the form as it first appears.
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Future, isNeedClose: false);
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Stock, isNeedClose: false);
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Credit, isNeedClose: false);
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Option, isNeedClose: false);
		}

		private void UpdateMobileStatus()
		{
			// BeginInvoke needs the window handle to exist. Callers must run after the handle is
			// created, as Load does.
			BeginInvoke((EventHandler)delegate
			{
				if (Global.MobileLogined())
				{
					// Exactly one of the mobile login button and the mobile number label is
					// visible at a time. The help link shows only while logged out.
					lciBtnMobileLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciMobileStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					lblMobile.Text = Global.LoginedMobileNo;
					lblHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				else
				{
					lciBtnMobileLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					lciMobileStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lblMobile.Text = string.Empty;
					lblHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
			});
		}

		/// <summary>
		/// These parameterless refreshes always pass false, so they never close the form.
		/// </summary>
		private void UpdateFutureStatus()
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Future, isNeedClose: false);
		}

		private void UpdateStockStatus()
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Stock, isNeedClose: false);
		}

		/// <summary>
		/// Does the same as UpdateStockStatus().
		/// </summary>
		private void UpdateStockStatusFirstShow()
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Stock, isNeedClose: false);
		}

		/// <summary>
		/// These overloads pass their flag through unchanged. With true and a logged-in account,
		/// SetAccountLoginButton calls Close.
		/// </summary>
		private void UpdateFutureStatus(bool isNeedClose)
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Future, isNeedClose);
		}

		private void UpdateStockStatus(bool IsNeedClosed)
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Stock, IsNeedClosed);
		}

		private void UpdateCreditStatus(bool IsNeedClosed)
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Credit, IsNeedClosed);
		}

		private void UpdateOptionStatus(bool IsNeedClosed)
		{
			UpdateAccountLoginBtnGuiByAsset(AppAssetType.Option, IsNeedClosed);
		}

		private void LoginMobile()
		{
			MobileLoginForm mobileLoginForm = new MobileLoginForm();
			// Only a DialogResult.OK result refreshes the mobile area. Cancelling leaves it as it
			// was.
			if (mobileLoginForm.ShowDialog() == DialogResult.OK)
			{
				UpdateMobileStatus();
			}
		}

		private void SetNighAddress()
		{
			LoginV2Presenter.Instance.SetNighAddress();
		}

		/// <summary>
		/// Uses lblMobile.Text as the login signal, because UpdateMobileStatus fills it only when a
		/// mobile login exists. Non-empty text returns true at once. Otherwise the user decides,
		/// and only Yes returns true. Because the label is updated through BeginInvoke, it can lag
		/// behind Global just after a login.
		/// </summary>
		private bool ContinueWithoutLoginMobile()
		{
			if (!string.IsNullOrEmpty(lblMobile.Text))
			{
				return true;
			}
			if (MessageBox.Show("未登录手机号将导致某些云端服务不可用，是否继续登录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Goes through BeginInvoke, so a caller on another thread may use it once the form's
		/// handle exists.
		/// </summary>
		public void MobileLoginSuccess()
		{
			UpdateMobileStatus();
		}

		public void DisposeGuiDataSource()
		{
		}

		/// <summary>
		/// Shows the message modally on the calling thread, without BeginInvoke.
		/// </summary>
		public void ShowErrMsg(string pErrMsg)
		{
			MessageBox.Show(pErrMsg);
		}

		/// <summary>
		/// Updates from the presenter are marshalled to the UI thread. They are dropped silently if
		/// the handle does not exist yet.
		/// </summary>
		public void UpdateLoginStatus(ApiLoginType apiLoginType, bool needClosed = true)
		{
			if (IsHandleCreated)
			{
				BeginInvoke((EventHandler)delegate
				{
					// Any other login type, such as MobileLogin, matches no branch and leaves both
					// NeedClosed and the buttons unchanged.
					if (apiLoginType == ApiLoginType.FutureRwAccountLogin)
					{
						// NeedClosed must be set before the status update, because
						// SetAccountLoginButton may call Close. FormClosing reads this flag to
						// choose between closing and hiding.
						NeedClosed = needClosed;
						UpdateFutureStatus(needClosed);
					}
					else if (apiLoginType == ApiLoginType.StockAccountLogin)
					{
						// Example: StockAccountLogin with needClosed true after a successful login
						// sets NeedClosed to true and shows the stock id. SetAccountLoginButton
						// then calls Close, and FormClosing takes the real-close branch. With
						// needClosed false, only the button is redrawn.
						NeedClosed = needClosed;
						UpdateStockStatus(needClosed);
					}
					else if (apiLoginType == ApiLoginType.CreditAccountLogin)
					{
						NeedClosed = needClosed;
						UpdateCreditStatus(needClosed);
					}
					else if (apiLoginType == ApiLoginType.OptionAccountLogin)
					{
						NeedClosed = needClosed;
						UpdateOptionStatus(needClosed);
					}
                });
			}
		}

		private void lblMobile_Click(object sender, EventArgs e)
		{
			// Confirmation is asked only while a mobile login exists. Otherwise the click does
			// nothing.
			if (Global.MobileLogined() && CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.MobileLogin, isTip: false, "确定登出系统吗？"))
			{
                // Logs out every session before the GUI is refreshed, so the Global checks below
                // already report logged out.
                LoginV2Presenter.Instance.LogoutAll();
                // Clears the remembered mobile number and token on disk, so they are not reused on
                // the next start.
                SaveLogingMobileEmptyInfo();                
                UpdateMobileStatus();
                // Refreshes all four account buttons with isNeedClose false, so the form never
                // closes itself after a full logout.
                UpdateFutureStatus();
                UpdateCreditStatus(false);
                UpdateOptionStatus(false);
                UpdateStockStatusFirstShow();
            }
		}

		private void SaveLogingMobileEmptyInfo() {
            // Empty strings are written, not nulls, and are then saved to disk at once.
            PrivateSettingConfigManager.PrivateSetting.LastLoginMobile = "";
            PrivateSettingConfigManager.PrivateSetting.LastLoginToken = "";
            PrivateSettingConfigManager.SaveCfgToDrive();
        }

		private void lblHelpC_Click(object sender, EventArgs e)
        {
			// Process.Start opens the URL with the system's default handler.
			string openUrl = AppConfig.Instance.DownloadDll_ServerPath + "/guide/phone.pdf";
            System.Diagnostics.Process.Start(openUrl);
        }

		/// <summary>
		/// components is disposed only when disposing is true, that is, from Dispose() and not from
		/// a finalizer. base.Dispose releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and layout items. BeginInit and SuspendLayout before the property
		/// sets, and EndInit and ResumeLayout after them, make layout run once. Item names do not
		/// always match their controls: lciOptionLabel and lciOptionBtn hold the futures caption
		/// and btnFuture, and lciFutureBtn holds btnOption. Rows are placed by Location inside the
		/// 370-wide root: the picture at y 0, mobile items from 177 to 256, the caption item at
		/// 299, and account rows 40 pixels apart from 331 to 451.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginV2Form));
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			lblHelpC = new LabelControl();
			labelControl1 = new LabelControl();
			btnStock = new SimpleButton();
			btnCredit = new SimpleButton();
			btnOption = new SimpleButton();
			btnMobileLogin = new SimpleButton();
			pictureEdit1 = new PictureEdit();
			lblCredit = new LabelControl();
			lblMobile = new LabelControl();
			lblStock = new LabelControl();
			lblFuture = new LabelControl();
			btnFuture = new SimpleButton();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			lciStockLabel = new DevExpress.XtraLayout.LayoutControlItem();
			lciCreditLabel = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciMobileStatus = new DevExpress.XtraLayout.LayoutControlItem();
			lciBtnMobileLogin = new DevExpress.XtraLayout.LayoutControlItem();
			simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			lciStockBtn = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciCreditBtn = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciOptionLabel = new DevExpress.XtraLayout.LayoutControlItem();
			lciOptionBtn = new DevExpress.XtraLayout.LayoutControlItem();
			lblHelp = new DevExpress.XtraLayout.LayoutControlItem();
			lciFutureLabel = new DevExpress.XtraLayout.LayoutControlItem();
			lciFutureBtn = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciStockLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCreditLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMobileStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciBtnMobileLogin).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleLabelItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciStockBtn).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCreditBtn).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciOptionLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciOptionBtn).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblHelp).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciFutureLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciFutureBtn).BeginInit();
			SuspendLayout();
			// layoutControl1
			layoutControl1.AllowCustomization = false;
			layoutControl1.BackColor = System.Drawing.Color.Transparent;
			layoutControl1.Controls.Add(lblHelpC);
			layoutControl1.Controls.Add(labelControl1);
			layoutControl1.Controls.Add(btnStock);
			layoutControl1.Controls.Add(btnCredit);
			layoutControl1.Controls.Add(btnOption);
			layoutControl1.Controls.Add(btnMobileLogin);
			layoutControl1.Controls.Add(pictureEdit1);
			layoutControl1.Controls.Add(lblCredit);
			layoutControl1.Controls.Add(lblMobile);
			layoutControl1.Controls.Add(lblStock);
			layoutControl1.Controls.Add(lblFuture);
			layoutControl1.Controls.Add(btnFuture);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = Root;
			layoutControl1.Size = new System.Drawing.Size(432, 522);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			// lblHelpC
			lblHelpC.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpC.Appearance.ForeColor = System.Drawing.Color.Gold;
			lblHelpC.Appearance.Options.UseFont = true;
			lblHelpC.Appearance.Options.UseForeColor = true;
			lblHelpC.Cursor = Cursors.Hand;
			lblHelpC.Location = new System.Drawing.Point(241, 264);
			lblHelpC.Margin = new Padding(2, 2, 2, 2);
			lblHelpC.Name = "lblHelpC";
			lblHelpC.Size = new System.Drawing.Size(158, 17);
			lblHelpC.StyleController = layoutControl1;
			lblHelpC.TabIndex = 27;
			lblHelpC.Text = "手机号登录,体验完整功能";
			lblHelpC.Click += new EventHandler(lblHelpC_Click);
			// labelControl1
			labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseForeColor = true;
			labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
			labelControl1.ImageOptions.Image = Resources.future_ico;
			labelControl1.Location = new System.Drawing.Point(33, 459);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(174, 36);
			labelControl1.StyleController = layoutControl1;
			labelControl1.TabIndex = 26;
			labelControl1.Text = " 期货账户";
			// btnStock
			btnStock.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 112, 203);
			btnStock.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			btnStock.Appearance.Options.UseBackColor = true;
			btnStock.Appearance.Options.UseFont = true;
			btnStock.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnStock.ImageOptions.Image");
			btnStock.Location = new System.Drawing.Point(211, 342);
			btnStock.MinimumSize = new System.Drawing.Size(148, 30);
			btnStock.Name = "btnStock";
			btnStock.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			btnStock.Size = new System.Drawing.Size(188, 30);
			btnStock.StyleController = layoutControl1;
			btnStock.TabIndex = 25;
			btnStock.Text = "点击登录";
			// btnCredit
			btnCredit.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 112, 203);
			btnCredit.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			btnCredit.Appearance.Options.UseBackColor = true;
			btnCredit.Appearance.Options.UseFont = true;
			btnCredit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCredit.ImageOptions.Image");
			btnCredit.Location = new System.Drawing.Point(211, 382);
			btnCredit.MinimumSize = new System.Drawing.Size(148, 30);
			btnCredit.Name = "btnCredit";
			btnCredit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			btnCredit.Size = new System.Drawing.Size(188, 30);
			btnCredit.StyleController = layoutControl1;
			btnCredit.TabIndex = 24;
			btnCredit.Text = "点击登录";
			// btnOption
			btnOption.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 112, 203);
			btnOption.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			btnOption.Appearance.Options.UseBackColor = true;
			btnOption.Appearance.Options.UseFont = true;
			btnOption.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnOption.ImageOptions.Image");
			btnOption.Location = new System.Drawing.Point(211, 422);
			btnOption.MinimumSize = new System.Drawing.Size(148, 30);
			btnOption.Name = "btnOption";
			btnOption.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			btnOption.Size = new System.Drawing.Size(188, 30);
			btnOption.StyleController = layoutControl1;
			btnOption.TabIndex = 22;
			btnOption.Text = "点击登录";
			// btnMobileLogin
			btnMobileLogin.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			btnMobileLogin.Appearance.Options.UseFont = true;
			btnMobileLogin.Location = new System.Drawing.Point(33, 223);
			btnMobileLogin.MaximumSize = new System.Drawing.Size(0, 37);
			btnMobileLogin.MinimumSize = new System.Drawing.Size(0, 37);
			btnMobileLogin.Name = "btnMobileLogin";
			btnMobileLogin.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			btnMobileLogin.Size = new System.Drawing.Size(366, 37);
			btnMobileLogin.StyleController = layoutControl1;
			btnMobileLogin.TabIndex = 21;
			btnMobileLogin.Text = "手机号登录";
			// pictureEdit1
			pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
			pictureEdit1.Location = new System.Drawing.Point(33, 8);
			pictureEdit1.MinimumSize = new System.Drawing.Size(295, 147);
			pictureEdit1.Name = "pictureEdit1";
			pictureEdit1.Properties.AllowFocused = false;
			pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			pictureEdit1.Size = new System.Drawing.Size(366, 148);
			pictureEdit1.StyleController = layoutControl1;
			pictureEdit1.TabIndex = 19;
			// lblCredit
			lblCredit.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			lblCredit.Appearance.ForeColor = System.Drawing.Color.White;
			lblCredit.Appearance.Options.UseFont = true;
			lblCredit.Appearance.Options.UseForeColor = true;
			lblCredit.AutoSizeMode = LabelAutoSizeMode.None;
			lblCredit.ImageAlignToText = ImageAlignToText.LeftCenter;
			lblCredit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblCredit.ImageOptions.Image");
			lblCredit.Location = new System.Drawing.Point(33, 379);
			lblCredit.Name = "lblCredit";
			lblCredit.Size = new System.Drawing.Size(174, 36);
			lblCredit.StyleController = layoutControl1;
			lblCredit.TabIndex = 17;
			lblCredit.Text = " 两融账户";
			// lblMobile
			lblMobile.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			lblMobile.Appearance.ForeColor = System.Drawing.Color.White;
			lblMobile.Appearance.Options.UseFont = true;
			lblMobile.Appearance.Options.UseForeColor = true;
			lblMobile.Appearance.Options.UseTextOptions = true;
			lblMobile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblMobile.AutoSizeMode = LabelAutoSizeMode.None;
			lblMobile.Cursor = Cursors.Hand;
			lblMobile.Location = new System.Drawing.Point(33, 185);
			lblMobile.Name = "lblMobile";
			lblMobile.Padding = new Padding(0, 7, 0, 7);
			lblMobile.Size = new System.Drawing.Size(366, 34);
			lblMobile.StyleController = layoutControl1;
			lblMobile.TabIndex = 14;
			lblMobile.Click += new EventHandler(lblMobile_Click);
			// lblStock
			lblStock.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			lblStock.Appearance.ForeColor = System.Drawing.Color.White;
			lblStock.Appearance.Options.UseFont = true;
			lblStock.Appearance.Options.UseForeColor = true;
			lblStock.AutoSizeMode = LabelAutoSizeMode.None;
			lblStock.ImageAlignToText = ImageAlignToText.LeftCenter;
			lblStock.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblStock.ImageOptions.Image");
			lblStock.Location = new System.Drawing.Point(33, 339);
			lblStock.Name = "lblStock";
			lblStock.Size = new System.Drawing.Size(174, 36);
			lblStock.StyleController = layoutControl1;
			lblStock.TabIndex = 8;
			lblStock.Text = " 普通账户";
			// lblFuture
			lblFuture.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			lblFuture.Appearance.ForeColor = System.Drawing.Color.White;
			lblFuture.Appearance.Options.UseFont = true;
			lblFuture.Appearance.Options.UseForeColor = true;
			lblFuture.AutoSizeMode = LabelAutoSizeMode.None;
			lblFuture.ImageAlignToText = ImageAlignToText.LeftCenter;
			lblFuture.ImageOptions.Image = Resources.qiquan;
			lblFuture.Location = new System.Drawing.Point(33, 419);
			lblFuture.Name = "lblFuture";
			lblFuture.Size = new System.Drawing.Size(174, 36);
			lblFuture.StyleController = layoutControl1;
			lblFuture.TabIndex = 6;
			lblFuture.Text = " 期权账户";
			// btnFuture
			btnFuture.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 112, 203);
			btnFuture.Appearance.Font = new System.Drawing.Font("宋体", 12f);
			btnFuture.Appearance.Options.UseBackColor = true;
			btnFuture.Appearance.Options.UseFont = true;
			btnFuture.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFuture.ImageOptions.Image");
			btnFuture.Location = new System.Drawing.Point(211, 462);
			btnFuture.MinimumSize = new System.Drawing.Size(148, 30);
			btnFuture.Name = "btnFuture";
			btnFuture.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			btnFuture.Size = new System.Drawing.Size(188, 30);
			btnFuture.StyleController = layoutControl1;
			btnFuture.TabIndex = 24;
			btnFuture.Text = "点击登录";
			// Root
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				lciStockLabel, lciCreditLabel, emptySpaceItem1, lciMobileStatus, lciBtnMobileLogin, simpleLabelItem1, lciStockBtn, emptySpaceItem3,
				lciCreditBtn, layoutControlItem1, emptySpaceItem2, lciOptionLabel, lciOptionBtn, lblHelp, lciFutureLabel, lciFutureBtn
			});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(31, 31, 6, 6);
			Root.Size = new System.Drawing.Size(432, 522);
			Root.TextVisible = false;
			// lciStockLabel
			lciStockLabel.Control = lblStock;
			lciStockLabel.Location = new System.Drawing.Point(0, 331);
			lciStockLabel.MaxSize = new System.Drawing.Size(0, 40);
			lciStockLabel.MinSize = new System.Drawing.Size(61, 40);
			lciStockLabel.Name = "lciStockLabel";
			lciStockLabel.Size = new System.Drawing.Size(178, 40);
			lciStockLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciStockLabel.TextSize = new System.Drawing.Size(0, 0);
			lciStockLabel.TextVisible = false;
			// lciCreditLabel
			lciCreditLabel.Control = lblCredit;
			lciCreditLabel.Location = new System.Drawing.Point(0, 371);
			lciCreditLabel.MaxSize = new System.Drawing.Size(0, 40);
			lciCreditLabel.MinSize = new System.Drawing.Size(61, 40);
			lciCreditLabel.Name = "lciCreditLabel";
			lciCreditLabel.Size = new System.Drawing.Size(178, 40);
			lciCreditLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciCreditLabel.TextSize = new System.Drawing.Size(0, 0);
			lciCreditLabel.TextVisible = false;
			// emptySpaceItem1
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 277);
			emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 22);
			emptySpaceItem1.MinSize = new System.Drawing.Size(12, 22);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(370, 22);
			emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// lciMobileStatus
			lciMobileStatus.Control = lblMobile;
			lciMobileStatus.Location = new System.Drawing.Point(0, 177);
			lciMobileStatus.Name = "lciMobileStatus";
			lciMobileStatus.Size = new System.Drawing.Size(370, 38);
			lciMobileStatus.TextSize = new System.Drawing.Size(0, 0);
			lciMobileStatus.TextVisible = false;
			// lciBtnMobileLogin
			lciBtnMobileLogin.Control = btnMobileLogin;
			lciBtnMobileLogin.Location = new System.Drawing.Point(0, 215);
			lciBtnMobileLogin.Name = "lciBtnMobileLogin";
			lciBtnMobileLogin.Size = new System.Drawing.Size(370, 41);
			lciBtnMobileLogin.TextSize = new System.Drawing.Size(0, 0);
			lciBtnMobileLogin.TextVisible = false;
			// simpleLabelItem1
			simpleLabelItem1.AllowHotTrack = false;
			simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("宋体", 12f);
			simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
			simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
			simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
			simpleLabelItem1.Location = new System.Drawing.Point(0, 299);
			simpleLabelItem1.Name = "simpleLabelItem1";
			simpleLabelItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 6);
			simpleLabelItem1.Size = new System.Drawing.Size(370, 32);
			simpleLabelItem1.Text = "其他账号登录";
			simpleLabelItem1.TextSize = new System.Drawing.Size(120, 20);
			// lciStockBtn
			lciStockBtn.Control = btnStock;
			lciStockBtn.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciStockBtn.FillControlToClientArea = false;
			lciStockBtn.Location = new System.Drawing.Point(178, 331);
			lciStockBtn.Name = "lciStockBtn";
			lciStockBtn.Size = new System.Drawing.Size(192, 40);
			lciStockBtn.TextSize = new System.Drawing.Size(0, 0);
			lciStockBtn.TextVisible = false;
			lciStockBtn.TrimClientAreaToControl = false;
			// emptySpaceItem3
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new System.Drawing.Point(0, 491);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(370, 19);
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// lciCreditBtn
			lciCreditBtn.Control = btnCredit;
			lciCreditBtn.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciCreditBtn.FillControlToClientArea = false;
			lciCreditBtn.Location = new System.Drawing.Point(178, 371);
			lciCreditBtn.Name = "lciCreditBtn";
			lciCreditBtn.Size = new System.Drawing.Size(192, 40);
			lciCreditBtn.TextSize = new System.Drawing.Size(0, 0);
			lciCreditBtn.TextVisible = false;
			lciCreditBtn.TrimClientAreaToControl = false;
			// layoutControlItem1
			layoutControlItem1.Control = pictureEdit1;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(370, 152);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// emptySpaceItem2
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new System.Drawing.Point(0, 152);
			emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 25);
			emptySpaceItem2.MinSize = new System.Drawing.Size(12, 25);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(370, 25);
			emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// lciOptionLabel
			lciOptionLabel.Control = labelControl1;
			lciOptionLabel.Location = new System.Drawing.Point(0, 451);
			lciOptionLabel.MaxSize = new System.Drawing.Size(0, 40);
			lciOptionLabel.MinSize = new System.Drawing.Size(61, 40);
			lciOptionLabel.Name = "lciOptionLabel";
			lciOptionLabel.Size = new System.Drawing.Size(178, 40);
			lciOptionLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciOptionLabel.TextSize = new System.Drawing.Size(0, 0);
			lciOptionLabel.TextVisible = false;
			// lciOptionBtn
			lciOptionBtn.Control = btnFuture;
			lciOptionBtn.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciOptionBtn.CustomizationFormText = "layoutControlItem10";
			lciOptionBtn.Location = new System.Drawing.Point(178, 451);
			lciOptionBtn.Name = "lciOptionBtn";
			lciOptionBtn.Size = new System.Drawing.Size(192, 40);
			lciOptionBtn.Text = "layoutControlItem10";
			lciOptionBtn.TextSize = new System.Drawing.Size(0, 0);
			lciOptionBtn.TextVisible = false;
			lciOptionBtn.TrimClientAreaToControl = false;
			// lblHelp
			lblHelp.Control = lblHelpC;
			lblHelp.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			lblHelp.Location = new System.Drawing.Point(0, 256);
			lblHelp.Name = "lblHelp";
			lblHelp.Size = new System.Drawing.Size(370, 21);
			lblHelp.TextSize = new System.Drawing.Size(0, 0);
			lblHelp.TextVisible = false;
			// lciFutureLabel
			lciFutureLabel.Control = lblFuture;
			lciFutureLabel.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciFutureLabel.Location = new System.Drawing.Point(0, 411);
			lciFutureLabel.MaxSize = new System.Drawing.Size(0, 40);
			lciFutureLabel.MinSize = new System.Drawing.Size(61, 40);
			lciFutureLabel.Name = "lciFutureLabel";
			lciFutureLabel.Size = new System.Drawing.Size(178, 40);
			lciFutureLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciFutureLabel.TextSize = new System.Drawing.Size(0, 0);
			lciFutureLabel.TextVisible = false;
			// lciFutureBtn
			lciFutureBtn.Control = btnOption;
			lciFutureBtn.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciFutureBtn.FillControlToClientArea = false;
			lciFutureBtn.Location = new System.Drawing.Point(178, 411);
			lciFutureBtn.Name = "lciFutureBtn";
			lciFutureBtn.Size = new System.Drawing.Size(192, 40);
			lciFutureBtn.Text = "点击登录";
			lciFutureBtn.TextSize = new System.Drawing.Size(0, 0);
			lciFutureBtn.TextVisible = false;
			lciFutureBtn.TrimClientAreaToControl = false;
			// LoginV2Form
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(432, 522);
			Controls.Add(layoutControl1);
			Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "LoginV2Form";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)lciStockLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCreditLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMobileStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)lciBtnMobileLogin).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleLabelItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)lciStockBtn).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCreditBtn).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)lciOptionLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)lciOptionBtn).EndInit();
			((System.ComponentModel.ISupportInitialize)lblHelp).EndInit();
			((System.ComponentModel.ISupportInitialize)lciFutureLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)lciFutureBtn).EndInit();
			ResumeLayout(false);
		}
    }
}
