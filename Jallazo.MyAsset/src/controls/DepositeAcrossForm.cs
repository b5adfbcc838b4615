/*
 * Windows Forms dialog that moves funds between two kinds of trading account (future, stock,
 * option, credit) and serves as the view for XtraDepositeCrossPresenter. The constructor builds
 * the designer controls, styles them in InitGUI, hooks form, keypad and grid events, subscribes to
 * the shared logout notification and prepares a one-shot timeout timer. Three on-screen keypads
 * send digits through KeyEnterNumber, which picks the password box by keypad type. The transfer
 * grid picks a per-row editor for the rollback column from each record. On close the form shuts
 * its keypads, drops the logout subscription and disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Jallazo.Framework;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.MyAsset.deposite;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : XtraForm, IXtraDepositeCrossView<Jallazo.BizAdapter.Mvp.XtraDepositeCrossPresenter>
    {
        /// <summary>
        /// One-shot timeout timer built by InitTimer; when it elapses, TimerUp re-enables the
        /// request button and shows a timeout message.
        /// </summary>
        private System.Timers.Timer _timer = null;

        #region 界面控件
        private System.ComponentModel.IContainer components = null;
        private RepositoryItemButtonEdit mInTransEditor;
        private RepositoryItemButtonEdit mLiveNTransEditor;
        private System.Windows.Forms.BindingSource rspMsgDataBindingSource;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private SimpleButton btnReqDeposite;
        private LayoutControlItem layoutControlItem7;
        private GridControl gridTransferMsg;
        private GridView gridViewDepositeMsg;
        private GridColumn colOutAccountId;
        private GridColumn colTargetMny;
        private GridColumn colOutStatus;
        private LayoutControlItem layoutControlItemMsg;
        private GroupControl grpOut;
        private GroupControl grpIn;
        private LayoutControlGroup layoutControlGroupFromTo;
        private LayoutControlItem layoutControlItemImg2;
        private LayoutControlItem layoutControlItemRight;
        private LayoutControl layoutControl2;
        private ComboBoxEdit cbeFromAcctType;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lciFromAcctType;
        private LayoutControl layoutControl4;
        private ComboBoxEdit cbeToAcctType;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lciToAssetType;
        private TextEdit teFromPass;
        private LayoutControlItem lciFromPass;
        private TextEdit teTransferMny;
        private LayoutControlItem lciTransferMny;
        private GridColumn colInAccountId;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LayoutControlItem layoutControlItem3;
        private GridColumn ColOperate;
        private LayoutControlItem layoutControlItemLeft;
        private LayoutControl layoutControl6;
        private ComboBoxEdit cb_Desp;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem8;
        private GridColumn ColRoolBack;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colRollBack;
        private GridColumn colInStatus;
        private ComboBoxEdit cbeOutBankId;
        private LayoutControlItem layoutControlItem9;
        private ComboBoxEdit cbeInBankId;
        private LayoutControlItem layoutControlItem10;
        private TextEdit teToBankPass;
        private TextEdit teToPass;
        private LayoutControlItem lciToPass;
        private LayoutControlItem lciToBankPass;
        private ComboBoxEdit CbeInNode;
        private LayoutControlItem lcInNode;
        private ComboBoxEdit cbeOutNode;
        private LayoutControlItem lciOutNode;
        private SimpleButton btnOutKey;
        private LayoutControlItem lciFromPassTp;
        private SimpleButton btnInKey;
        private LayoutControlItem lciToPassTp;
        private SimpleButton btnBankInKey;
        private LayoutControlItem lciToBankPassTP;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitGUI and the handlers wired here touch
        /// the controls it creates; calling them earlier would hit null fields.
        /// </summary>
        public DepositeAcrossForm(DepositeType dType)
        {
            InitializeComponent();
            InitGUI();
            this.Load += this.DepositeForm_Load;
            this.FormClosed += DepositeAcrossForm_FormClosed;

            // Subscribes to a shared singleton event, so the singleton holds a reference to this
            // form until FormClosed removes the handler.
            AppAccountLogouedHandler.Default.OnAccountLogouted +=
                new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);

            InitTimer();
        }
        /**
         * 初始化定义一个计数器
         * */
        private void InitTimer()
        {
            // 3 * 5 * 1000 = 15000 milliseconds, so the timeout is 15 seconds.
            int Ms = 3 * 5 * 1000;
            _timer = new System.Timers.Timer(Ms);
            // With AutoReset false, Elapsed fires once per Start call rather than every 15
            // seconds.
            _timer.AutoReset = false;//触发一次后，不进行自动复位
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(TimerUp);//设置触发 时调用的事件
        }

        /**
    * 计数器触发
    ***/
        private void TimerUp(object sender, System.Timers.ElapsedEventArgs e)
        {
           // System.Timers.Timer raises Elapsed on a thread-pool thread, so the button change and
           // message box are wrapped in a delegate and run through
           // XtraGridHelper.UpdateGuiByInvoker instead of touching controls directly from this
           // thread.
           MethodInvoker updategui= delegate
            {
                this.btnReqDeposite.Enabled = true;
                MessageBox.Show("转账超时!");
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updategui);
        }

        /// <summary>
        /// Closes the form only when the account type that logged out is one side of the current
        /// transfer direction; for example, an Option logout during StockToFuture leaves the form
        /// open, while a Stock logout during the same transfer closes it. CurrentDepositeType of
        /// None matches no case, so logouts never close the form in that state.
        /// </summary>
        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            switch (e.LogoutedAccountType)
            {
                // Futures logout: closes for every direction that has Future as the source or the
                // target.
                case AppAssetType.Future:
                    switch (CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.FutureToStock:
                        case DepositeAcrossEnum.StockToFuture:
                        case DepositeAcrossEnum.FutureToOption:
                        case DepositeAcrossEnum.OptionToFuture:
                        case DepositeAcrossEnum.FutureToCredit:
                        case DepositeAcrossEnum.CreditToFuture:
                            this.Close();
                            break;
                        default:
                            break;
                    }
                    break;
                // Stock logout: closes for every direction that has Stock as the source or the
                // target.
                case AppAssetType.Stock:
                    switch (CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.FutureToStock:
                        case DepositeAcrossEnum.StockToFuture:
                        case DepositeAcrossEnum.StockToOption:
                        case DepositeAcrossEnum.OptionToStock:
                        case DepositeAcrossEnum.StockToCredit:
                        case DepositeAcrossEnum.CreditToStock:
                            this.Close();
                            break;
                        // These directions do not involve the stock account, so they leave the
                        // form open, the same as the default branch.
                        case DepositeAcrossEnum.FutureToOption:
                            break;
                        case DepositeAcrossEnum.OptionToFuture:
                            break;
                        case DepositeAcrossEnum.OptionToCredit:
                            break;
                        case DepositeAcrossEnum.FutureToCredit:
                            break;
                        default:
                            break;
                    }
                    break;
                // Credit logout: closes for every direction that has Credit as the source or the
                // target.
                case AppAssetType.Credit:
                    switch (CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.OptionToCredit:
                        case DepositeAcrossEnum.FutureToCredit:
                        case DepositeAcrossEnum.StockToCredit:
                        case DepositeAcrossEnum.CreditToOption:
                        case DepositeAcrossEnum.CreditToFuture:
                        case DepositeAcrossEnum.CreditToStock:
                            this.Close();
                            break;
                        default:
                            break;
                    }
                    break;
                // Option logout: closes for every direction that has Option as the source or the
                // target.
                case AppAssetType.Option:
                    switch (CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.FutureToOption:
                        case DepositeAcrossEnum.OptionToFuture:
                        case DepositeAcrossEnum.StockToOption:
                        case DepositeAcrossEnum.OptionToStock:
                        case DepositeAcrossEnum.OptionToCredit:
                        case DepositeAcrossEnum.CreditToOption:
                            this.Close();
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after the form has closed: it shuts any keypad that still exists, detaches from the
        /// logout singleton and releases the presenter.
        /// </summary>
        void DepositeAcrossForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.intKeyFrm != null && !this.intKeyFrm.IsDisposed)
            {
                this.intKeyFrm.Close();
            }
            if (this.outKeyFrm != null && !this.outKeyFrm.IsDisposed)
            {
                this.outKeyFrm.Close();
            }
            // Removing with a new delegate instance works because delegate equality compares the
            // target object and method, not the instance. Without this line the singleton would
            // keep calling into a closed form.
            AppAccountLogouedHandler.Default.OnAccountLogouted -=
                new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);
            // Disposed and then set to null, so a later call finds null and does not dispose the
            // presenter a second time.
            if (this.presenter != null)
            {
                this.presenter.Dispose();
                this.presenter = null;
            }
        }

        #region

        /// <summary>
        /// Presenter required by the IXtraDepositeCrossView contract; it is assigned from outside
        /// this class.
        /// </summary>
        public Jallazo.BizAdapter.Mvp.XtraDepositeCrossPresenter presenter { get; set; }
        #endregion

        #region 自定义变量
        /**
         * 当前的资金账号信息
         * */
        private AppAssetData futureAsset = null, stockAsset = null;
        /// <summary>
        /// Credit and option accounts use their own data types, unlike the future and stock
        /// accounts declared above.
        /// </summary>
        private AppCreditTradingAccountData creditAsset = null;
        private AppOptionTradingAccountData optionAsset = null;
        /// <summary>
        /// Transfer direction that the logout handler checks to decide whether to close; it starts
        /// as None.
        /// </summary>
        public DepositeAcrossEnum CurrentDepositeType = DepositeAcrossEnum.None; 
        private AppDepositeData CurrentDespoiteData = null;
        private AppOptionDepositeData CurrentOptDespoiteData = null;
        private string DespiteProcess = "-1";//资金流转过程

        /// <summary>
        /// Public list of cross-transfer records.
        /// </summary>
        public List<AppDepositeCrossData> CrossDataList = new List<AppDepositeCrossData>();
        private List<BankAccount> futureBankAccountList = new List<BankAccount>();
        private int livingOrderFocusRowIndex = -1;
        #endregion
        #region 初始函数
        /// <summary>
        /// Applies the app's colours and layout styling to the designer controls and wires the
        /// form's key, grid and keypad events. It depends on InitializeComponent having run first.
        /// </summary>
        public void InitGUI()
        {
            // The same body background colour is applied below to group boxes, combo boxes and
            // text boxes, so the edit area blends with the form.
            this.BackColor = AppConstantString.AppBodyBackColor;
            //布局
            XtraGridHelper.InitAppLayoutControlGUI(this.layoutControl1);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewDepositeMsg);
            XtraGridHelper.InitAppGroupControlGUI(grpIn);
            XtraGridHelper.InitAppGroupControlGUI(grpOut);
            //中间主体部分的设置背景颜色
            this.grpOut.Appearance.BackColor = AppConstantString.AppBodyBackColor;
            this.grpIn.Appearance.BorderColor = AppConstantString.AppBodyBackColor;
            this.grpOut.Appearance.BorderColor = AppConstantString.AppBodyBackColor;
            this.layoutControlGroupFromTo.AllowDrawBackground = true;
            this.layoutControlGroupFromTo.AppearanceGroup.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeOutBankId.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeInBankId.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeFromAcctType.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeToAcctType.BackColor = AppConstantString.AppBodyBackColor;
            this.CbeInNode.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeOutNode.BackColor = AppConstantString.AppBodyBackColor;
            this.teFromPass.BackColor = AppConstantString.AppBodyBackColor;
            this.teTransferMny.BackColor = AppConstantString.AppBodyBackColor;
            this.cb_Desp.Properties.Appearance.BackColor = AppConstantString.AppBodyBackColor;//描述的背景颜色。
            this.cb_Desp.Properties.AppearanceDropDown.BackColor = AppConstantString.AppBodyBackColor;//描述的背景颜色
            this.teToPass.BackColor = AppConstantString.AppBodyBackColor;
            this.teToBankPass.BackColor = AppConstantString.AppBodyBackColor;

            
            //标题列部分
            foreach (GridColumn col in gridViewDepositeMsg.Columns)
            {
                //标题列居中
                col.AppearanceHeader.TextOptions.HAlignment
                    = DevExpress.Utils.HorzAlignment.Center;
                //单元格列居中。
                col.AppearanceCell.TextOptions.HAlignment 
                    = DevExpress.Utils.HorzAlignment.Center;
            }

            //button的颜色变化
            this.btnReqDeposite.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // White text so the caption can be read against the tool-button background colour set
            // just above.
            this.btnReqDeposite.ForeColor = Color.White;

            // KeyPreview lets the form's KeyUp handler see keys before the focused child control
            // does.
            this.KeyPreview = true;
            this.KeyUp += XinGuShenGouForm_KeyUp;
            // Changing the description combo's selected value raises Cb_Desp_SelectedValueChanged.
            this.cb_Desp.SelectedValueChanged += new EventHandler(Cb_Desp_SelectedValueChanged);
            // Lets the grid ask, cell by cell, which editor to use;
            // GridTransView_CustomRowCellEdit answers for the rollback column.
            this.gridViewDepositeMsg.CustomRowCellEdit += this.GridTransView_CustomRowCellEdit;
            // All three keypad buttons share this dark background with white text.
            this.btnInKey.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#2E343B");
            this.btnInKey.ForeColor = Color.White;
            this.btnInKey.MouseClick += BtnInKey_MouseClick;
            this.btnOutKey.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#2E343B");
            this.btnOutKey.ForeColor = Color.White;
            this.btnOutKey.MouseClick += BtnOutkey_MouseClick;
            this.btnBankInKey.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#2E343B");
            this.btnBankInKey.ForeColor = Color.White;
            this.btnBankInKey.MouseClick += BtnBankInKey_MouseClick;
        }
        /**自定义键盘修改银行密码*/
        MyKeyBoardForm bankIntKeyFrm = null;
        /// <summary>
        /// Opens the bank-password keypad. It reuses the existing keypad while it is not disposed;
        /// otherwise it creates one placed at this form's right edge, e.g. a form at X=100 with
        /// Width=600 gives X=700. A form shown with ShowDialog is hidden, not disposed, when it
        /// closes, so it can be shown again. The call blocks until the keypad closes.
        /// </summary>
        void BtnBankInKey_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.bankIntKeyFrm != null && !this.bankIntKeyFrm.IsDisposed)
            {
                this.bankIntKeyFrm.BringToFront();
                this.bankIntKeyFrm.ShowDialog();
            }
            else
            {
                Point frmLoc = this.Location;
                frmLoc.X += this.Width;
                // The BankPass type tells KeyEnterNumber to route this keypad's keys into
                // teToBankPass.
                bankIntKeyFrm = new MyKeyBoardForm((int)KeyBoardType.BankPass, frmLoc);
                bankIntKeyFrm.KeyEnterEvent += this.KeyEnterNumber;
                this.bankIntKeyFrm.BringToFront();
                this.bankIntKeyFrm.ShowDialog();
                
            }
        }

        /// <summary>
        /// Opens the CashPass keypad, which feeds teToPass. Reuse and placement follow the same
        /// rules as the bank keypad.
        /// </summary>
        void BtnInKey_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.intKeyFrm != null && !this.intKeyFrm.IsDisposed)
            {
                this.intKeyFrm.BringToFront();
                this.intKeyFrm.ShowDialog();
            }
            else
            {
                Point frmLoc = this.Location;
                frmLoc.X += this.Width;
                intKeyFrm = new MyKeyBoardForm((int)KeyBoardType.CashPass, frmLoc);
                intKeyFrm.KeyEnterEvent += this.KeyEnterNumber;
                this.intKeyFrm.BringToFront();
                this.intKeyFrm.ShowDialog();
            }
           
        }

        /// <summary>
        /// Opens the FromPass keypad, which feeds teFromPass. Reuse and placement follow the same
        /// rules as the other keypads.
        /// </summary>
        void BtnOutkey_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.outKeyFrm != null && !this.outKeyFrm.IsDisposed)
            {
                this.outKeyFrm.BringToFront();
                this.outKeyFrm.ShowDialog();
            }
            else
            {
                Point frmLoc = this.Location;
                frmLoc.X += this.Width;
                outKeyFrm = new MyKeyBoardForm((int)KeyBoardType.FromPass, frmLoc);
                outKeyFrm.KeyEnterEvent += this.KeyEnterNumber;
                this.outKeyFrm.BringToFront();
                this.outKeyFrm.ShowDialog();
            }
        }
        #region 自定义键盘 数字0---9，退格--10
        /// <summary>
        /// FormClosed closes these two keypads if they still exist.
        /// </summary>
        MyKeyBoardForm intKeyFrm = null, outKeyFrm = null;
        /// <summary>
        /// Shared handler for all keypads: type selects the text box (FromPass to teFromPass,
        /// CashPass to teToPass, BankPass to teToBankPass), num of -1 removes the last character
        /// and any other value is appended as text. Example: "12" with num 3 becomes "123"; "123"
        /// with -1 becomes "12". A type matching none of the three changes nothing.
        /// </summary>
        void KeyEnterNumber(int num,int type)
        {
            if (type == (int)KeyBoardType.FromPass)
            {
                if (num == -1)
                {
                    // Backspace on an empty box returns early, because Substring(0, Length - 1)
                    // would throw for length zero.
                    string pass = this.teFromPass.Text;
                    //退格
                    if (string.IsNullOrEmpty(pass) || !(pass.Length > 0))
                    {
                        return;
                    }
                    pass = pass.Substring(0, pass.Length - 1);
                    this.teFromPass.Text = pass;
                }
                else
                {
                    // The number is appended through ToString, so any value other than -1 is added
                    // as its decimal digits.
                    string pass = this.teFromPass.Text;
                    pass += num.ToString();
                    this.teFromPass.Text = pass;
                }
            }
            else if (type == (int)KeyBoardType.CashPass)
            {
                if (num == -1)
                {
                    string pass = this.teToPass.Text;
                    //退格
                    if (string.IsNullOrEmpty(pass) || !(pass.Length > 0))
                    {
                        return;
                    }
                    pass = pass.Substring(0, pass.Length - 1);
                    this.teToPass.Text = pass;
                }
                else
                {
                    string pass = this.teToPass.Text;
                    pass += num.ToString();
                    this.teToPass.Text = pass;
                }
            }
            else if (type == (int)KeyBoardType.BankPass)
            {
                if (num == -1)
                {
                    string pass = this.teToBankPass.Text;
                    //退格
                    if (string.IsNullOrEmpty(pass) || !(pass.Length > 0))
                    {
                        return;
                    }
                    pass = pass.Substring(0, pass.Length - 1);
                    this.teToBankPass.Text = pass;
                }
                else
                {
                    string pass = this.teToBankPass.Text;
                    pass += num.ToString();
                    this.teToBankPass.Text = pass;
                }
            }
        }
        #endregion
        /// <summary>
        /// Chooses the editor for each cell of the rollback column; other columns keep their
        /// default editor. The grid row handle is mapped to an index in the bound list because
        /// sorting and grouping make handles differ from list positions; for example, after
        /// sorting, handle 0 may map to index 3. Group rows give a negative index and are skipped.
        /// </summary>
        private void GridTransView_CustomRowCellEdit(object sender,CustomRowCellEditEventArgs e)
        {
            //自定义按钮：回退
            if (e.Column == this.ColRoolBack)
            {
                int dataSouceIndex = this.gridViewDepositeMsg.GetDataSourceRowIndex(e.RowHandle);
                List<AppDepositeCrossData> datas = this.rspMsgDataBindingSource.DataSource as List<AppDepositeCrossData>;
                if (dataSouceIndex >= 0)
                {
                    AppDepositeCrossData md = datas[dataSouceIndex];
                    //当可以发起银衢回退
                    if (md.CanRoolBackDespite())
                    {
                        e.RepositoryItem = this.mInTransEditor;
                    }
                    else
                    {
                        e.RepositoryItem = this.mLiveNTransEditor;
                    }
                }
            }
        }
        #endregion

    }
}
