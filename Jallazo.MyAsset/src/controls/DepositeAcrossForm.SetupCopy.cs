/*
 * Runs a dialog for moving funds between two account types, one shared form for every kind of
 * transfer. It sets up the form's look and its event hooks, and watches for account logouts. It
 * also runs a one-shot timeout timer and gives three on-screen keyboards for typing passwords. The
 * constructor calls InitializeComponent, then InitGUI, then wires load, close and logout handlers,
 * then builds the timer, so every designer control exists before anything styles it. Each keyboard
 * sends its key presses to KeyEnterNumber, which picks the target password box from a type code.
 * The grid's rollback column picks its editor per row from the bound AppDepositeCrossData list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.MyAsset.deposite;
using System.Threading;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter.MetaData;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraEditors.Repository;
using CefSharp.WinForms;
using DevExpress.XtraGrid.Views.Layout;
using Jallazo.SharedControls.Events;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : DevExpress.XtraEditors.XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        #region designer fields

        /// <summary>
        /// Container for designer-created components; it stays null until the designer code assigns
        /// it. The controls below are the ones InitGUI styles and the handlers in this file read or
        /// write.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource rspMsgDataBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnReqDeposite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl gridTransferMsg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDepositeMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colOutAccountId;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetMny;
        private DevExpress.XtraGrid.Columns.GridColumn colOutStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMsg;
        private DevExpress.XtraEditors.GroupControl grpOut;
        private DevExpress.XtraEditors.GroupControl grpIn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFromTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImg2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFromAcctType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciFromAcctType;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbeToAcctType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciToAssetType;
        private DevExpress.XtraEditors.TextEdit teFromPass;
        private DevExpress.XtraLayout.LayoutControlItem lciFromPass;
        private DevExpress.XtraEditors.TextEdit teTransferMny;
        private DevExpress.XtraLayout.LayoutControlItem lciTransferMny;
        private DevExpress.XtraGrid.Columns.GridColumn colInAccountId;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn ColOperate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLeft;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Desp;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn ColRoolBack;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRollBack;
        private DevExpress.XtraGrid.Columns.GridColumn colInStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOutBankId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cbeInBankId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit teToBankPass;
        private DevExpress.XtraEditors.TextEdit teToPass;
        private DevExpress.XtraLayout.LayoutControlItem lciToPass;
        private DevExpress.XtraLayout.LayoutControlItem lciToBankPass;
        private DevExpress.XtraEditors.ComboBoxEdit CbeInNode;
        private DevExpress.XtraLayout.LayoutControlItem lcInNode;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOutNode;
        private DevExpress.XtraLayout.LayoutControlItem lciOutNode;
        private DevExpress.XtraEditors.SimpleButton btnOutKey;
        private DevExpress.XtraLayout.LayoutControlItem lciFromPassTp;
        private DevExpress.XtraEditors.SimpleButton btnInKey;
        private DevExpress.XtraLayout.LayoutControlItem lciToPassTp;
        private DevExpress.XtraEditors.SimpleButton btnBankInKey;
        private DevExpress.XtraLayout.LayoutControlItem lciToBankPassTP;

        #endregion

        #region member fields

        /// <summary>
        /// Asset snapshots for the futures, stock, credit and option sides, each starting null;
        /// nothing in this file reads or sets them.
        /// </summary>
        private AppAssetData futureAsset = null;
        private AppAssetData stockAsset = null;
        private AppCreditTradingAccountData creditAsset = null;
        private AppOptionTradingAccountData optionAsset = null;

        /// <summary>
        /// Public so the caller can set which transfer this form handles. Default_OnAccountLogouted
        /// reads it to decide whether a logout should close the form. The default value 期货股票
        /// matches no logout case, so the form stays open until this is set.
        /// </summary>
        public DepositeAcrossEnum CurrentDepositeType = DepositeAcrossEnum.期货股票;

        private AppDepositeData CurrentDespoiteData = null;
        private AppOptionDepositeData CurrentOptDespoiteData = null;
        /// <summary>
        /// Kept as a string that starts at "-1"; this file does not read it.
        /// </summary>
        private string DespiteProcess = "-1";

        /// <summary>
        /// One keyboard form per password box, built lazily and reused while not disposed.
        /// outKeyFrm sends type 0, intKeyFrm type 1 and bankIntKeyFrm type 2 to KeyEnterNumber.
        /// </summary>
        private MyKeyBoardForm intKeyFrm = null;
        private MyKeyBoardForm outKeyFrm = null;
        private MyKeyBoardForm bankIntKeyFrm = null;

        public List<AppDepositeCrossData> CrossDataList = new List<AppDepositeCrossData>();
        private List<BankAccount> futureBankAccountList = new List<BankAccount>();
        /// <summary>
        /// Starts at -1; no code in this file changes it.
        /// </summary>
        private int livingOrderFocusRowIndex = -1;

        /// <summary>
        /// Timeout timer, built by InitTimer. Its handler only re-enables the request button and
        /// reports a timeout, so it undoes a pending request only if something calls Start.
        /// </summary>
        private System.Timers.Timer _timer = null;
        /// <summary>
        /// Two editors for the rollback column, chosen per row in GridTransView_CustomRowCellEdit;
        /// this file does not assign them.
        /// </summary>
        private RepositoryItemButtonEdit mInTransEditor = null;
        private RepositoryItemButtonEdit mLiveNTransEditor = null;

        /// <summary>
        /// Builds the timer with a 15000 ms interval. AutoReset is false, so each Start gives
        /// exactly one Elapsed call 15 seconds later, not a repeating tick.
        /// </summary>
        private void InitTimer()
        {
            int interval = 15000;
            this._timer = new System.Timers.Timer(interval);
            this._timer.AutoReset = false;
            // The handler is attached once here. Calling InitTimer again would build a new timer
            // and leave the old one still subscribed.
            this._timer.Elapsed += new System.Timers.ElapsedEventHandler(TimerUp);
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread when it has no
        /// SynchronizingObject. So the UI work is wrapped in a MethodInvoker and handed to
        /// XtraGridHelper.UpdateGuiByInvoker to run on the form's thread.
        /// </summary>
        private void TimerUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Turns the request button back on, so the user can send the request again after
                // the timeout message.
                this.btnReqDeposite.Enabled = true;
                MessageBox.Show("转账超时!");
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        #endregion

        #region IViewBase members

        public XtraDepositeCrossPresenter presenter { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// The order matters: InitGUI styles and hooks the controls that InitializeComponent
        /// creates, so swapping the two calls would touch controls that do not exist yet.
        /// </summary>
        public DepositeAcrossForm(DepositeType dType)
        {           
            InitializeComponent();
            InitGUI();
            this.Load += new EventHandler(DepositeForm_Load);
            this.FormClosed += new FormClosedEventHandler(DepositeAcrossForm_FormClosed);

            // AppAccountLogouedHandler.Default is a shared object that lives longer than this
            // form. The matching removal in DepositeAcrossForm_FormClosed stops it from holding a
            // reference to a closed form and calling its handler.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);

            InitTimer();
        }

        /// <summary>
        /// Closes the form when the logged-out account type is listed for the current transfer
        /// kind. Example: a 证券账户 logout while CurrentDepositeType is 证券转两融 hits that inner case and
        /// closes the form. The same logout during 期货转理财 matches no inner case and leaves the form
        /// open. An account type with no outer case does nothing.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            switch (e.LogoutedAccountType)
            {
                // Each inner switch lists exactly six transfer kinds. Any value not listed, 期货股票
                // included, falls through with no action.
                case AppAssetType.期货账户:
                    switch (this.CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.期货转证券:
                        case DepositeAcrossEnum.证券转期货:
                        case DepositeAcrossEnum.期货转两融:
                        case DepositeAcrossEnum.两融转期货:
                        case DepositeAcrossEnum.期货转理财:
                        case DepositeAcrossEnum.理财转期货:
                            this.Close();
                            break;
                    }
                    break;

                case AppAssetType.证券账户:
                    switch (this.CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.期货转证券:
                        case DepositeAcrossEnum.证券转期货:
                        case DepositeAcrossEnum.证券转两融:
                        case DepositeAcrossEnum.两融转证券:
                        case DepositeAcrossEnum.证券转理财:
                        case DepositeAcrossEnum.理财转证券:
                            this.Close();
                            break;
                    }
                    break;

                case AppAssetType.理财账户:
                    //理财转账中登出的话 直接退出
                    switch (this.CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.两融转理财:
                        case DepositeAcrossEnum.期货转理财:
                        case DepositeAcrossEnum.证券转理财:
                        case DepositeAcrossEnum.理财转两融:
                        case DepositeAcrossEnum.理财转期货:
                        case DepositeAcrossEnum.理财转证券:
                            this.Close();
                            break;
                    }

                    break;
                case AppAssetType.信用账户:
                    //信用转账中登出的话 直接退出
                    switch (this.CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.期货转两融:
                        case DepositeAcrossEnum.两融转期货:
                        case DepositeAcrossEnum.证券转两融:
                        case DepositeAcrossEnum.两融转证券:
                        case DepositeAcrossEnum.两融转理财:
                        case DepositeAcrossEnum.理财转两融:
                            this.Close();
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// Cleans up on close. It closes the keyboard forms still alive and removes the logout
        /// handler. Then it disposes the presenter and sets it to null, so a second close skips the
        /// Dispose.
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
            // Removing a freshly built delegate still works, because delegate equality compares
            // target and method, so this detaches the instance added in the constructor.
            AppAccountLogouedHandler.Default.OnAccountLogouted -= new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);

            if (this.presenter != null)
            {
                this.presenter.Dispose();
                this.presenter = null;
            }
        }
        #endregion

        #region IXtraDepositeCrossView members

        /// <summary>
        /// Applies the app's shared look through XtraGridHelper to the layout, grid and group
        /// controls, then paints each input with the body back color. It also attaches the form's
        /// event handlers, so calling it more than once would subscribe every handler again.
        /// </summary>
        public void InitGUI()
        {
            this.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            XtraGridHelper.InitAppLayoutControlGUI(this.layoutControl1);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewDepositeMsg);

            XtraGridHelper.InitAppGroupControlGUI(this.grpIn);
            XtraGridHelper.InitAppGroupControlGUI(this.grpOut);

            this.grpOut.Appearance.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.grpIn.Appearance.BorderColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.grpOut.Appearance.BorderColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.layoutControlGroupFromTo.AllowDrawBackground = true;
            this.layoutControlGroupFromTo.AppearanceGroup.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;

            this.cbeOutBankId.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.cbeInBankId.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.cbeFromAcctType.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.cbeToAcctType.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.CbeInNode.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.cbeOutNode.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.teFromPass.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.teTransferMny.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.cb_Desp.Properties.Appearance.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.cb_Desp.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.teToPass.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;
            this.teToBankPass.BackColor = Jallazo.Common.AppConstantString.AppBodyBackColor;

            // Centers header and cell text for the columns that exist when this runs. A column
            // added to the view later keeps its default alignment.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewDepositeMsg.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            btnReqDeposite.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnReqDeposite.ForeColor = Color.White;

            // KeyPreview lets the form see KeyUp before the focused editor does, so
            // XinGuShenGouForm_KeyUp fires whatever control has focus.
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(XinGuShenGouForm_KeyUp);
            this.cb_Desp.SelectedValueChanged += new EventHandler(Cb_Desp_SelectedValueChanged);
            // The grid asks this handler for an editor per cell, which lets the rollback column
            // show a different button editor on each row.
            this.gridViewDepositeMsg.CustomRowCellEdit += GridTransView_CustomRowCellEdit;

            // The three keyboard buttons share one fixed dark back color and white text. Each
            // click opens its own keyboard form.
            btnInKey.Appearance.BackColor = ColorTranslator.FromHtml("#2E343B");
            btnInKey.ForeColor = Color.White;
            btnInKey.MouseClick += new MouseEventHandler(BtnInKey_MouseClick);
            btnOutKey.Appearance.BackColor = ColorTranslator.FromHtml("#2E343B");
            btnOutKey.ForeColor = Color.White;
            btnOutKey.MouseClick += new MouseEventHandler(BtnOutkey_MouseClick);
            btnBankInKey.Appearance.BackColor = ColorTranslator.FromHtml("#2E343B");
            btnBankInKey.ForeColor = Color.White;
            btnBankInKey.MouseClick += new MouseEventHandler(BtnBankInKey_MouseClick);
        }

        /// <summary>
        /// Reuses the existing keyboard if it has not been disposed; otherwise it builds one with
        /// type 1, wired to KeyEnterNumber. A form shown with ShowDialog is hidden, not disposed,
        /// when the user closes it, so later clicks usually take the reuse branch. ShowDialog is
        /// modal and blocks here until the keyboard closes.
        /// </summary>
        private void BtnInKey_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.intKeyFrm != null && this.intKeyFrm.IsDisposed == false)
            {
                this.intKeyFrm.BringToFront();
                this.intKeyFrm.ShowDialog();             
            }
            else
            {
                // The keyboard is placed just right of this form. Example: Location (100, 50) with
                // Width 400 gives (500, 50).
                Point p = this.Location;
                p.X = p.X + this.Width;
                this.intKeyFrm = new MyKeyBoardForm(1,p);
                this.intKeyFrm.KeyEnterEvent += KeyEnterNumber;
                this.intKeyFrm.BringToFront();
                this.intKeyFrm.ShowDialog();
            }
        }
        /// <summary>
        /// Same reuse-or-create pattern as BtnInKey_MouseClick, but with type 0, so its keys edit
        /// teFromPass.
        /// </summary>
        private void BtnOutkey_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.outKeyFrm != null && this.outKeyFrm.IsDisposed == false)
            {
                this.outKeyFrm.BringToFront();
                this.outKeyFrm.ShowDialog();
            }
            else
            {
                Point p = this.Location;
                p.X = p.X + this.Width;
                this.outKeyFrm = new MyKeyBoardForm(0,p);
                this.outKeyFrm.KeyEnterEvent += KeyEnterNumber;
                this.outKeyFrm.BringToFront();
                this.outKeyFrm.ShowDialog();
            }
        }
       
        
        /// <summary>
        /// Same reuse-or-create pattern with type 2, so its keys edit teToBankPass.
        /// </summary>
        private void BtnBankInKey_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.bankIntKeyFrm != null && this.bankIntKeyFrm.IsDisposed == false)
            {
                this.bankIntKeyFrm.BringToFront();
                this.bankIntKeyFrm.ShowDialog();
            }
            else
            {
                Point p = this.Location;
                p.X = p.X + this.Width;
                this.bankIntKeyFrm = new MyKeyBoardForm(2, p);
                this.bankIntKeyFrm.KeyEnterEvent += KeyEnterNumber;
                this.bankIntKeyFrm.BringToFront();
                this.bankIntKeyFrm.ShowDialog();
            }
        }

        // 输入转账资金密码
        private void KeyEnterNumber(int num, int type)
        {
            // A type code picks the box: 0 edits teFromPass, 1 edits teToPass, 2 edits
            // teToBankPass, and any other type is ignored. Within each box, num -1 works as
            // backspace and any other value is added to the end as text.
            if (type == 0)//输入转出密码
            {
                if (num == -1)
                {
                    string text = teFromPass.Text;
                    // An empty box ignores backspace, because Substring(0, -1) would throw on an
                    // empty string.
                    if( string.IsNullOrEmpty(text) || text.Length<=0)
                    {
                        return;
                    }
                    // Drops the last character. Example: "123" becomes "12".
                    text = text.Substring(0, text.Length - 1);
                    teFromPass.Text = text;
                }
                else
                {
                    string text = teFromPass.Text;
                    // Adds the key's value as text. Example: "12" with num 3 becomes "123"; a
                    // value of 10 would add the two characters "10".
                    text += num.ToString();
                    teFromPass.Text = text;
                }
            }
            else if (type == 1)
            {
                if (num == -1)
                {
                    string text = teToPass.Text;
                    if (string.IsNullOrEmpty(text) || text.Length <= 0)
                    {
                        return;
                    }
                    text = text.Substring(0, text.Length - 1);
                    teToPass.Text = text;
                }
                else
                {
                    string text = teToPass.Text;
                    text += num.ToString();
                    teToPass.Text = text;
                }
            }
            else if(type == 2)
            {
                if (num == -1)
                {
                    string text = teToBankPass.Text;
                    if (string.IsNullOrEmpty(text) || text.Length <= 0)
                    {
                        return;
                    }
                    text = text.Substring(0, text.Length - 1);
                    teToBankPass.Text = text;
                }
                else
                {
                    string text = teToBankPass.Text;
                    text += num.ToString();
                    teToBankPass.Text = text;
                }

            }
        }

        /// <summary>
        /// Chooses the editor for each row's ColRoolBack cell. Other columns return at once and
        /// keep their default editors.
        /// </summary>
        private void GridTransView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.ColRoolBack) return;

            // GetDataSourceRowIndex turns the visual row handle into an index into the bound list,
            // so the row stays correct after sorting or filtering. Rows with no data row, such as
            // group rows, give a negative value and fall through the check below with no editor
            // set.
            int operate = gridViewDepositeMsg.GetDataSourceRowIndex(e.RowHandle);
            // Assumes the binding source holds a List<AppDepositeCrossData>, so the index above
            // can look up the row's data directly.
            List<AppDepositeCrossData> dataList = this.rspMsgDataBindingSource.DataSource as List<AppDepositeCrossData>;
            if (operate >= 0)
            {
                AppDepositeCrossData cData = dataList[operate];
                // Rows where CanRoolBackDespite is true get mInTransEditor; all other data rows
                // get mLiveNTransEditor.
                if (cData.CanRoolBackDespite())
                {
                    e.RepositoryItem = this.mInTransEditor;
                }
                else
                {
                    e.RepositoryItem = this.mLiveNTransEditor;
                }
            }
        }
        #endregion
    }

}
