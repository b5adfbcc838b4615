using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.MyAsset.deposite;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using Jallazo.Common.MetaData;

namespace Jallazo.MyAsset.controls
{
    /// <summary>
    /// 入金/出金窗口
    /// </summary>
    public partial class DepositeForm : DevExpress.XtraEditors.XtraForm, IXtraDepositeView<XtraDepositePresenter>
    {
        /// <summary>
        /// dialog的显示类型（转账/银证转账类型)
        /// </summary>
        private DepositeType depositeType;
        /// <summary>
        /// 资产账号
        /// </summary>
        private string assetAccountId;
        /// <summary>
        /// 经纪商代码
        /// </summary>
        private string brokerId;
        /// <summary>
        /// 币种
        /// </summary>
        private string currencyId;
        /// <summary>
        /// 币种
        /// </summary>
        private TTORATstpCurrencyIDType eCurrencyID = TTORATstpCurrencyIDType.TORA_TSTP_CID_CNY;
        /// <summary>
        /// 入金/出金记录列
        /// </summary>
        private readonly List<AppDepositeData> appDepositeDatas = new List<AppDepositeData>();
        /// <summary>
        /// 资产
        /// </summary>
        private AppAssetData appAssetDataBack;
        /// <summary>
        /// 保证金账户
        /// </summary>
        private AppZJDepositeData appZJDepositeDataBack;
        /// <summary>
        /// 绑定的银行账户信息
        /// </summary>
        private readonly List<BankAccount> bankAccountList = new List<BankAccount>();
        /// <summary>
        /// 绑定的银行账户（当前）
        /// </summary>
        private BankAccount bankAccountBack;
        /// <summary>
        /// 密码键盘
        /// </summary>
        MyKeyBoardForm myKeyFrm = null;
        /// <summary>
        /// Second on-screen keypad, opened by the bank-password key button; it is created with type
        /// 1, so KeyEnterNumber routes its digits into tePass, while myKeyFrm uses type 0 and
        /// writes to AsssetPass. Both are closed in FormClosing and when the user switches to an
        /// incoming direction.
        /// </summary>
        MyKeyBoardForm myBankKeyFrm = null;
        /// <summary>
        /// 是否开通银证直连
        /// </summary>
        private bool isSign = false;
        /// <summary>
        /// 两融账号
        /// <summary>
        private AppCreditTradingAccountData mCreditAssetData;
        /// <summary>
        /// 期权账号
        /// <summary>
        private AppOptionTradingAccountData mOptionAssetData = null;
        /// <summary>
        /// 当前客户当前类型下是否有多个账号
        /// <summary>
        /// 
        private bool continsMoreInverst = false;
        ///<summary>
        ///是否需要查询预约取款签约状态
        ///<summary>
        private bool needXJB = false;
        /// <summary>
        /// 当前账户类型
        /// </summary>
        private AppAssetType CurrentAssetType;

        /// <summary>
        /// Grid data source. InitDepositeGrids first gives it a record type so the columns can bind
        /// before any data exists; UpdateDeposite and UpdateOptionDeposite later replace it with a
        /// sorted list, and RunLoad sets it to null to blank the grid before reloading.
        /// </summary>
        private BindingSource bsDeposite = null;
        /// <summary>
        /// Column objects built by InitDepositeGrids, one per field/caption pair, in the order the
        /// pairs are listed.
        /// </summary>
        private GridColumn[] gcDeposite = null;
        

        /// <summary>
        /// Created in DepositeForm_Load, not in a constructor. Anything that runs during Init, such
        /// as the node combo's SelectedIndexChanged raised by InitNodes, still sees null here,
        /// which is why CbeCurNode_SelectedIndexChanged and the fund-collect helpers test for null
        /// before using it.
        /// </summary>
        public XtraDepositePresenter presenter { get; set; }
        /// <summary>
        /// Bank id found by IsBankNeedHint for the selected card and handed to BankHintForm.
        /// IsBankNeedHint resets it to an empty string at the start of every call, so it only holds
        /// a value right after a call that reached the bank lookup.
        /// </summary>
        private string bankId = "";

        /// <summary>
        /// Fund-collect button, created at runtime by EnsureFundCollectButton rather than in the
        /// designer layout; it stays null until InitGUI has run.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnFundCollect;
        /// <summary>
        /// Layout item hosting btnFundCollect; UpdateFundCollectButton returns at once while it is
        /// null, and switches it between visible and hidden.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciFundCollect;
        /// <summary>
        /// Node id picked in the node combo, with the display suffix stripped.
        /// CbeCurNode_SelectedIndexChanged updates it for every asset type, CurrentNodeID prefers
        /// it for multi-node credit accounts, and MatchDepositeNode compares against it.
        /// </summary>
        private string selectedCreditNodeId;
        /// <summary>
        /// Node of a fund-collect request that has been sent but not finished. BtnFundCollect_Click
        /// sets it; OnFundCollectFinished and TryClaimFundCollect with finish=true clear it. A
        /// non-empty value is what lets MatchDepositeNode and TryClaimFundCollect accept responses
        /// for that node.
        /// </summary>
        private string fundCollectNodeId;
        /// <summary>
        /// Set by EnterFundCollectedMode and not reset anywhere in this class, so once a window has
        /// seen a successful or already-done collection, Credit2Bank and Aboss2Credit sends use the
        /// collect variants for the rest of its life.
        /// </summary>
        private bool fundCollected;

        /// <summary>
        /// Node id that sends and queries are addressed to. In multi-node stock mode it is the
        /// combo text minus the suffix InitNodes appended, so an item built from id "3" yields "3".
        /// Multi-node credit prefers selectedCreditNodeId and falls back to the combo text;
        /// single-node stock and credit, futures and options take the node manager's current node,
        /// and any other type gets an empty string.
        /// </summary>
        private string CurrentNodeID
        {
            get
            {
                switch (CurrentAssetType)
                {
                    case AppAssetType.Stock:
                        if (Global.IsSTKMultiNode)
                            return this.cbeCurNode.Text.Replace("号节点", "");
                        return MtpNodeManger.Dft.CurSTKNodeId;
                    case AppAssetType.Credit:
                        if (Global.IsCRTMultiNode)
                            return string.IsNullOrEmpty(selectedCreditNodeId) ? this.cbeCurNode.Text.Replace("号节点", "") : selectedCreditNodeId; //有值使用传入的
                        return MtpNodeManger.Dft.CurCRTNodeId;
                    case AppAssetType.Future:
                        // Futures has no node choice in this window; it always reads the last
                        // futures node held by the node manager.
                        return MtpNodeManger.Dft.LastCTPNode.nodeId;
                    case AppAssetType.Option:
                        return MtpNodeManger.Dft.CurOPTNodeId;
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dType">dialog弹出类型</param>
        /// <param name="assetData">现货资产</param>
        /// <param name="creditAsset">融资融券资产</param>
        public DepositeForm(DepositeType dType, AppAssetData assetData = null, AppCreditTradingAccountData creditAsset = null)
        {
            // Older constructor: the account kind is inferred from which data object is passed.
            // When both are given, the credit block runs second and wins, overwriting
            // assetAccountId, currencyId and CurrentAssetType. Stock data also sets brokerId and
            // eCurrencyID, which the credit path leaves alone.
            depositeType = dType;
            if (assetData != null)
            {
                appAssetDataBack = assetData;
                assetAccountId = assetData.AccountId;
                brokerId = assetData.BrokerId;
                currencyId = assetData.CurrencyId;
                // The stock record carries its currency as a number; it is cast to the enum used
                // in the history queries, which pass it again as a char.
                eCurrencyID = (TTORATstpCurrencyIDType)appAssetDataBack.Tora4CurrencyID;
                CurrentAssetType = AppAssetType.Stock;
            }
            if (creditAsset != null)
            {
                mCreditAssetData = creditAsset;
                assetAccountId = creditAsset.AccountID;
                currencyId = creditAsset.CurrencyIDStr;
                CurrentAssetType = AppAssetType.Credit;
            }
            // Init reads CurrentAssetType for the grid columns and node list, so the values set
            // above are already in effect; the futures override below is applied afterwards and is
            // not seen by that setup.
            Init();
            // Only the stock-to-bank direction looks up the reservation-withdrawal sign status;
            // RunLoad checks this flag after each load.
            if (dType == DepositeType.Stock2Bank) { needXJB = true; }
            if (dType == DepositeType.Bank2Future || dType == DepositeType.Future2Bank)
            {
                CurrentAssetType = AppAssetType.Future;
            }
        }

        /// <summary>
        /// Constructor with an explicit account kind. CurrentAssetType is set before Init so the
        /// grid and node setup match it; asset data is applied afterwards through the InitAssetData
        /// overloads, which do not touch eCurrencyID, so it keeps its default currency here.
        /// </summary>
        public DepositeForm(DepositeType dType, AppAssetType assetType, AppAssetData assetData = null, AppCreditTradingAccountData creditAsset = null)
        {
            depositeType = dType;
            CurrentAssetType = assetType;
            Init();
            if (assetData is not null)
            {
                InitAssetData(assetData);
            }

            if (creditAsset is not null)
            {
                InitAssetData(creditAsset);
            }
            if (dType == DepositeType.Stock2Bank) { needXJB = true; }
        }

        /// <summary>
        /// Option constructor: option grid columns are chosen in Init because CurrentAssetType is
        /// set first; needXJB stays false for every option direction.
        /// </summary>
        public DepositeForm(DepositeType dType, AppOptionTradingAccountData asset)
        {
            depositeType = dType;
            CurrentAssetType = AppAssetType.Option;
            Init();
            if (asset is not null)
            {
                mOptionAssetData = asset;
                assetAccountId = asset.AccountID;
                currencyId = asset.CurrencyID;
            }
        }

        /// <summary>
        /// Shared constructor tail. InitializeComponent has to come first because InitGUI styles
        /// and wires the designer controls. Both direction radios get the same MouseUp handler,
        /// which decides the direction from their Checked states. The two global logout/node-change
        /// events come from a shared handler object and may fire while the form is open.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            this.InitGUI();
            this.SetCaption();
            this.grpChkFromBnk.MouseUp += GrpChkFromBnk_MouseUp;
            this.grpChkToBnk.MouseUp += GrpChkFromBnk_MouseUp;
            this.Load += this.DepositeForm_Load;
            this.FormClosing += DepositeForm_FormClosing;
            this.Shown += DepositeForm_Shown;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Copies the identifiers the send and query calls need from a stock or futures record; a
        /// null argument changes nothing.
        /// </summary>
        private void InitAssetData(AppAssetData assetData)
        {
            if (assetData is not null)
            {
                appAssetDataBack = assetData;
                assetAccountId = assetData.AccountId;
                brokerId = assetData.BrokerId;
                currencyId = assetData.CurrencyId;
            }
        }

        /// <summary>
        /// Credit counterpart of the overload above; credit records supply no broker id, so
        /// brokerId keeps its previous value.
        /// </summary>
        private void InitAssetData(AppCreditTradingAccountData creditAsset)
        {
            if (creditAsset is not null)
            {
                mCreditAssetData = creditAsset;
                assetAccountId = creditAsset.AccountID;
                currencyId = creditAsset.CurrencyIDStr;
            }
        }

        /// <summary>
        /// Runs once the window is on screen. The fund-collect layout is recomputed here from the
        /// items' current sizes, then the bank hint dialog is shown modally if IsBankNeedHint finds
        /// that the selected card needs it.
        /// </summary>
        private void DepositeForm_Shown(object sender, EventArgs e)
        {
            UpdateFundCollectButton();
            if (this.IsBankNeedHint())
            {
                var bh = new BankHintForm(bankId);
                bh.ShowDialog();
            }
        }

        /// <summary>
        /// Closes whichever keypad windows are still open so they do not outlive the dialog; a
        /// keypad already disposed is skipped.
        /// </summary>
        private void DepositeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 在关闭窗口时，确保所有相关资源被正确释放

            // 关闭并释放 myKeyFrm
            if (this.myKeyFrm != null && !this.myKeyFrm.IsDisposed)
            {
                this.myKeyFrm.Close();
            }

            // 关闭并释放 myBankKeyFrm
            if (this.myBankKeyFrm != null && !this.myBankKeyFrm.IsDisposed)
            {
                this.myBankKeyFrm.Close();
            }
        }

        /// <summary>
        /// The node list can change while the dialog is open. The work is marshalled to the UI
        /// thread, and its order matters: node-combo visibility first, then the combo items, then a
        /// full reload of asset data and history for the new node.
        /// </summary>
        private void Default_OnNodeChanged(object sender, EventArgs e)
        {
            MethodInvoker m = new MethodInvoker(
                () =>
                {
                    SetControlShowType();
                    this.InitNodes();
                    this.RunLoad();
                });
            this.UpdateGuiByInvoker(m);
        }

        /// <summary>
        /// Closes this dialog only when the logged-out account is of the kind this window handles;
        /// logouts of other kinds leave it open.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (this.CurrentAssetType == e.LogoutedAccountType)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Asks the presenter whether the reservation-withdrawal service is signed and shows its
        /// link accordingly. isSign is kept so the direction radio handler can show or hide the
        /// link again later without another query.
        /// </summary>
        private void InitXJBRight()
        {
            isSign = presenter.XJB_SignStatus();
            if (isSign)
            {
                lciXJB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciXJB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Switching investor reloads that investor's asset record (stock only, see InitAssetData)
        /// and re-runs LoadData, which resets captions, bank list and history for the new account.
        /// </summary>
        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitAssetData();
            LoadData();
        }

        /// <summary>
        /// 显示信用宝界面
        /// </summary>
        private void XjbBtn_Click(object sender, EventArgs e)
        {
            // In the emulation login environment the link only shows a message and returns;
            // otherwise a cross-DLL message asks another module to open the view.
            if (BizAdapter.Mvp.LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.Emulation)
            {
                XtraMessageBox.Show("您现在登录的是仿真环境，请改登实盘账户");
                return;
            }

            var message = new Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.ViewXJB);
            CrossDllMessageHandler.Instance.SendMessage(message);
        }

        /// <summary>
        /// Sets the window title and the balance label for each direction pair. Both directions of
        /// a pair get the same title, since the radios flip between them; the counter-to-counter
        /// pairs also hide the balance label's caption because their text already names each
        /// counter.
        /// </summary>
        private void SetCaption()
        {
            switch (this.depositeType)
            {
                case DepositeType.Stock2Bank:
                case DepositeType.Bank2Stock:
                    this.Text = "银证转账（现货）";
                    this.lciMoney.Text = "可取余额";
                    break;
                case DepositeType.Credit2Bank:
                case DepositeType.Bank2Credit:
                    this.Text = "银证转账（两融）";
                    this.lciMoney.Text = "可取余额";
                    break;
                case DepositeType.Aboss2Tora:
                case DepositeType.Tora2Aboss:
                    this.Text = "柜台间资金调拨（现货）";
                    this.lciMoney.Text = "可用余额";
                    this.lciMoney.TextVisible = false;
                    break;
                case DepositeType.Aboss2Credit:
                case DepositeType.Credit2Aboss:
                    this.Text = "柜台间资金调拨（两融）";
                    this.lciMoney.Text = "可用余额";
                    this.lciMoney.TextVisible = false;
                    break;
                case DepositeType.Bank2Future:
                case DepositeType.Future2Bank:
                    this.Text = "银期转账";
                    this.lciMoney.Text = "可取余额";
                    break;
                case DepositeType.Bank2Option:
                case DepositeType.Option2Bank:
                    this.Text = "银衍转账";
                    this.lciMoney.Text = "可取余额";
                    break;
                case DepositeType.Aboss2Option:
                case DepositeType.Option2Aboss:
                    this.Text = "柜台间资金调拨（期权）";
                    this.lciMoney.Text = "可用余额";
                    this.lciMoney.TextVisible = false;
                    break;
            }
        }

        private void DepositeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            presenter.Dispose();
        }

        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBodyBackColor;
            // Shared grid and layout styling helpers; called before the grid columns are created
            // in InitDepositeGrids.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewDeposite);
            XtraGridHelper.InitAppLayoutControlGUI(layoutControl1);
            this.AsssetPass.BackColor = AppConstantString.AppBodyBackColor;
            this.teAssetAcct.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeBnkAcct.BackColor = AppConstantString.AppBodyBackColor;
            this.tePass.BackColor = AppConstantString.AppBodyBackColor;
            this.teTransferMny.BackColor = AppConstantString.AppBodyBackColor;
            this.cmbInvestors.BackColor = AppConstantString.AppBodyBackColor;
            btnReqDeposite.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnReqDeposite.ForeColor = Color.White;
            btnReqBnkMny.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnReqBnkMny.ForeColor = Color.White;
            btnKey.Appearance.BackColor = ColorTranslator.FromHtml("#2E343B");
            btnKey.ForeColor = Color.White;
            btnKey.MouseClick += BtnKey_MouseClick;
            btnMyBankkey.Appearance.BackColor = ColorTranslator.FromHtml("#2E343B");
            btnMyBankkey.ForeColor = Color.White;
            btnMyBankkey.MouseClick += BtnMyBankkey_MouseClick;

            // KeyPreview lets the form see key events even when a child editor has focus, so
            // Escape closes the dialog from any field.
            this.KeyPreview = true;
            this.KeyUp += XinGuShenGouForm_KeyUp;
            InitDepositeGrids();
            // The all-amount checkbox handler is also called directly with null arguments by the
            // direction radio handler to reapply its state.
            ceAllMny.CheckedChanged += CeAllMny_CheckedChanged;

            this.cbeCurNode.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeCurNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppBodyBackColor;
            this.cbeCurNode.SelectedIndexChanged += CbeCurNode_SelectedIndexChanged;

            // Must run before SetControlShowType: that method calls UpdateFundCollectButton, which
            // does nothing while lciFundCollect is still null.
            EnsureFundCollectButton();
            grpChkFromBnk.Properties.AutoWidth = false;
            grpChkToBnk.Properties.AutoWidth = false;
            SetControlShowType();
            // InitNodes selects the first node, which raises CbeCurNode_SelectedIndexChanged; at
            // this point presenter is still null, so the handler only records
            // selectedCreditNodeId.
            InitNodes();
        }

        /// <summary>
        /// When checked, the amount box is filled and locked. Stock-to-bank copies the withdrawable
        /// figure text from the stock record; other directions parse lcMoney, where a failed parse
        /// leaves 0, so "1234.50" gives "1234.5" and "" gives "0". Unchecking only unlocks the box
        /// and keeps the filled amount. Focus moves to the fund password because that is the next
        /// field to fill.
        /// </summary>
        private void CeAllMny_CheckedChanged(object sender, EventArgs e)
        {
            if (ceAllMny.Checked)
            {
                if (depositeType == DepositeType.Stock2Bank)
                {
                    teTransferMny.Text = appAssetDataBack?.AssetWithdrawableStr;
                }
                else
                {
                    double.TryParse(lcMoney.Text, out var re);
                    teTransferMny.Text = re.ToString();
                }
                teTransferMny.Enabled = false;
                AsssetPass.Focus();
            }
            else
            {
                teTransferMny.Enabled = true;
            }
        }
        /// <summary>
        /// Builds the history grid columns. Option records and the other record type name their
        /// fields differently (TransferDirectionTx/AmountTx/TransferStatusTx versus
        /// TransferDirectionStr/TransferAmount/TransferStatus, AccountID versus AccountId), so each
        /// list pairs the right field names with the same seven captions. Binding to a type first
        /// lets the columns resolve before data arrives.
        /// </summary>
        private void InitDepositeGrids()
        {
            bsDeposite = new BindingSource();
            Tuple<string, string>[] tuples = null;
            if (CurrentAssetType == AppAssetType.Option)
            {
                bsDeposite.DataSource = typeof(AppOptionDepositeData);
                tuples = new Tuple<string, string>[]
                {
                    Tuple.Create<string,string>("OperateTime","时间"),
                    Tuple.Create<string,string>("ServerId","节点号"),
                    Tuple.Create<string,string>("TransferDirectionTx","操作"),
                    Tuple.Create<string,string>("AccountID","资金账户"),
                    Tuple.Create<string,string>("AmountTx","发生金额"),
                    Tuple.Create<string,string>("TransferStatusTx","状态"),
                    Tuple.Create<string,string>("ErrorMsg","备注")
                };
            }
            else
            {
                bsDeposite.DataSource = typeof(AppDepositeData);
                tuples = new Tuple<string, string>[]
                {
                    Tuple.Create<string,string>("OperateTime","时间"),
                    Tuple.Create<string,string>("ServerId","节点号"),
                    Tuple.Create<string,string>("TransferDirectionStr","操作"),
                    Tuple.Create<string,string>("AccountId","资金账户"),
                    Tuple.Create<string,string>("TransferAmount","发生金额"),
                    Tuple.Create<string,string>("TransferStatus","状态"),
                    Tuple.Create<string,string>("ErrorMsg","备注")
                };
            }

            this.gridDeposite.DataSource = bsDeposite;
            // Clearing first keeps a second call from doubling the columns.
            this.gridViewDeposite.Columns.Clear();
            gcDeposite = new GridColumn[tuples.Length];
            for (int i = 0; i < tuples.Length; i++)
            {
                gcDeposite[i] = new GridColumn();
                this.gridViewDeposite.Columns.Add(gcDeposite[i]);
                gcDeposite[i].Visible = true;
                gcDeposite[i].OptionsColumn.AllowEdit = false;
                gcDeposite[i].FieldName = tuples[i].Item1;
                gcDeposite[i].Caption = tuples[i].Item2;
                gcDeposite[i].AppearanceHeader.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Far;
                gcDeposite[i].AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            }
            this.gridViewDeposite.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }

        /// <summary>
        /// True only for the five bank ids listed; null, empty or any other id returns false.
        /// </summary>
        private bool CheckBankNeedHint(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return false;
            }

            switch (id)
            {
                case "7":
                case "1":
                case "5":
                case "g":
                case "a":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decides whether to show the bank hint. Every condition must hold: the incoming radio is
        /// checked, the user setting is on, the direction is bank-to-stock, the stock login id is
        /// exactly 12 characters, the stock record exists with total assets of 0 or less, and it
        /// has a bank list. The selected card is then looked up by the combo text; when no card
        /// matches, bankId stays empty and CheckBankNeedHint returns false. Every other direction
        /// falls through to false.
        /// </summary>
        private bool IsBankNeedHint()
        {
            bankId = "";
            if (!grpChkFromBnk.Checked)
            {
                return false;
            }
            //用户设置开关
            if (PrivateSettingConfigManager.PrivateSetting.IsBankNeedHint)
            {
                switch (this.depositeType)
                {
                    case DepositeType.Bank2Stock://银行转现货
                        //客户号必须为12位
                        if (Global.LoginedStockUserIdAll.Length != 12)
                        {
                            return false;
                        }
                        //资产为0
                        if (appAssetDataBack is not null)
                        {
                            if (appAssetDataBack.AssetTotal <= 0)
                            {
                                if (appAssetDataBack.BankAccountList is not null)
                                {
                                    var bankAccount = cbeBnkAcct.Text;
                                    var bankTmp = appAssetDataBack.BankAccountList.Find(x => x.BankAccountId == bankAccount);
                                    if (bankTmp is not null)
                                    {
                                        bankId = bankTmp.BankId;
                                    }
                                    return CheckBankNeedHint(bankId);
                                }
                                return false;
                            }
                        }
                        break;
                }
            }
            return false;
        }

        private void XinGuShenGouForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// The presenter is created here rather than in a constructor, so it exists before RunLoad
        /// issues any query.
        /// </summary>
        private void DepositeForm_Load(object sender, EventArgs e)
        {
            presenter = new XtraDepositePresenter(this, CurrentAssetType);

            InitInvestors();
            RunLoad();
        }

        /// <summary>
        /// Full reload: clears the cached history and blanks the grid before fetching again, so
        /// rows from another investor or node are not kept. needXJB is set by the constructors only
        /// for stock-to-bank.
        /// </summary>
        private void RunLoad()
        {
            appDepositeDatas.Clear();
            this.bsDeposite.DataSource = null;
            InitAssetData();
            LoadData();
            if (needXJB)
            {
                InitXJBRight();
            }
        }

        /// <summary>
        /// Thread body for the asset poll; the argument is the AppAssetType boxed as object because
        /// it is started through a parameterized Thread. The first Invoke blocks until the status
        /// text is on screen. The fields set here are shared with the UI thread without locking.
        /// </summary>
        private void DoReqQryAssetData(object astType)
        {
            this.Invoke(
                (EventHandler)((c, d) =>
                {
                    // Placeholder shown in the balance label until the asset data arrives.
                    this.lcMoney.Text = "正在查询资金信息";
                }));

            // This runs on a background thread and polls once a second until the asset data for
            // the requested type is available. Asset types outside the four handled here count as
            // done at once.
            while (true)
            {
                bool result = false;
                switch ((AppAssetType)astType)
                {
                    case AppAssetType.Stock:
                        // Stock and futures use the same helper and differ only in its boolean
                        // argument.
                        appAssetDataBack = PresenterHelper.GetAssetData(false);
                        if (appAssetDataBack != null)
                        {
                            assetAccountId = appAssetDataBack?.AssetAccountId;
                            brokerId = appAssetDataBack?.BrokerId;
                            currencyId = appAssetDataBack?.CurrencyId;
                            eCurrencyID = (TTORATstpCurrencyIDType)appAssetDataBack.Tora4CurrencyID;
                            result = true;
                        }
                        break;
                    case AppAssetType.Credit:
                        mCreditAssetData = PresenterHelper.GetCreditAssetData();
                        if (mCreditAssetData != null)
                        {
                            assetAccountId = mCreditAssetData.AccountID;
                            currencyId = mCreditAssetData.CurrencyIDStr;
                            result = true;
                        }
                        break;
                    case AppAssetType.Future:
                        appAssetDataBack = PresenterHelper.GetAssetData(true);
                        if (appAssetDataBack != null)
                        {
                            assetAccountId = appAssetDataBack?.AssetAccountId;
                            brokerId = appAssetDataBack?.BrokerId;
                            currencyId = appAssetDataBack?.CurrencyId;
                            eCurrencyID = (TTORATstpCurrencyIDType)appAssetDataBack.Tora4CurrencyID;
                            result = true;
                        }
                        break;
                    case AppAssetType.Option:
                        mOptionAssetData = PresenterHelper.GetOptionAssetData();
                        if (mOptionAssetData != null)
                        {
                            assetAccountId = mOptionAssetData.AccountID;
                            currencyId = mOptionAssetData.CurrencyID;
                            result = true;
                        }
                        break;
                    default:
                        result = true;
                        break;
                }
                if (result)
                {
                    // A window closed while its funds were awaited has nothing left to load.
                    if (this.IsDisposed) return;
                    // LoadData is re-run on the UI thread once the data exists. Because its asset
                    // field is now non-null, that run starts no new poll thread, which is what
                    // ends the chain; it re-issues the history queries with the now-known account
                    // id.
                    this.BeginInvoke((EventHandler)((c, d) =>
                    {
                        this.LoadData();
                    }));
                    break;
                }
                // One-second pause between polls; the loop has no attempt limit and ends only when
                // data appears or the window is disposed.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Sets up one direction pair. Each case sets the two radio captions, starts a background
        /// poll when its asset record is missing, and asks the presenter for history or balances;
        /// queries sent before the poll finishes may carry a null account id and are sent again
        /// when the poll calls back into LoadData. The shared tail is queued with BeginInvoke so it
        /// runs after the current message is handled.
        /// </summary>
        private void LoadData()
        {
            switch (this.depositeType)
            {
                case DepositeType.Bank2Future:
                case DepositeType.Future2Bank:
                    this.grpChkFromBnk.Text = "银行转期货";
                    this.grpChkToBnk.Text = "期货转银行";
                    if (appAssetDataBack == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Future);
                    }
                    // Bank registrations are requested only while the local list is empty; the
                    // presenter is expected to return them through UpdateBankInfo.
                    if (bankAccountList.Count == 0)
                        presenter.CtpReqQryAccountregister();
                    presenter.CtpReqQryTransferSerial();
                    break;
                case DepositeType.Stock2Bank://普通银证
                case DepositeType.Bank2Stock://普通银证
                    this.grpChkFromBnk.Text = "银行转证券";
                    this.grpChkToBnk.Text = "证券转银行";
                    if (appAssetDataBack == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Stock);
                    }

                    // Stock bank cards come straight from the stock record and are rebuilt on
                    // every load.
                    InitStockBankAccountList();
                    break;
                case DepositeType.Tora2Aboss:
                    this.grpChkFromBnk.Text = "普通柜台转快速柜台";
                    this.grpChkToBnk.Text = "快速柜台转普通柜台";
                    if (appAssetDataBack == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Stock);
                    }

                    // Both transfer directions between the counters are queried; the department id
                    // is taken from the first bank card on the stock record.
                    presenter.ToraReqQryFundTransferDetail(assetAccountId, this.appAssetDataBack?.BankAccountList.First()?.DepartmentId, '3', currencyId, (char)eCurrencyID);//快速柜台转普通柜台
                    presenter.ToraReqQryFundTransferDetail(assetAccountId, this.appAssetDataBack?.BankAccountList.First()?.DepartmentId, '2', currencyId, (char)eCurrencyID);//普通柜台转快速柜台


                    {
                        // Forces the incoming radio and hides all password rows. The view built in
                        // the queued tail calls PassWordEnable afterwards, which sets these rows
                        // again for this direction.
                        grpChkFromBnk.Checked = true;
                        lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
                case DepositeType.Aboss2Tora://柜台间资金调拨（现货）
                    this.grpChkFromBnk.Text = "普通柜台转快速柜台";
                    this.grpChkToBnk.Text = "快速柜台转普通柜台";
                    if (appAssetDataBack == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Stock);
                    }
                    presenter.ToraReqQryFundTransferDetail(assetAccountId, this.appAssetDataBack?.BankAccountList.First()?.DepartmentId, '3', currencyId, (char)eCurrencyID);//快速柜台转普通柜台
                    presenter.ToraReqQryFundTransferDetail(assetAccountId, this.appAssetDataBack?.BankAccountList.First()?.DepartmentId, '2', currencyId, (char)eCurrencyID);//普通柜台转快速柜台

                    // The outgoing radio is checked for this direction; the counter balance is
                    // asked for only when a stock login exists.
                    grpChkToBnk.Checked = true;
                    lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    if (Global.StockLogined()) presenter.InquiryJZFund(null, assetAccountId);
                    break;
                case DepositeType.Credit2Aboss:
                case DepositeType.Aboss2Credit://柜台间资金调拨（两融）
                    this.grpChkFromBnk.Text = "普通柜台转快速柜台";
                    this.grpChkToBnk.Text = "快速柜台转普通柜台";
                    if (mCreditAssetData == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Credit);
                    }
                    // Credit records carry no numeric currency, so eCurrencyID is whatever an
                    // earlier stock record or the default left.
                    presenter.CreditReqQryFundTransferDetail(assetAccountId, '3', currencyId, (char)eCurrencyID);
                    presenter.CreditReqQryFundTransferDetail(assetAccountId, '2', currencyId, (char)eCurrencyID);
                    // DepartmentID is read with ?. because the credit record may still be loading
                    // on the poll thread.
                    if (Global.CreditLogined()) presenter.InquiryCreditJZFund(mCreditAssetData?.DepartmentID, assetAccountId);
                    break;
                case DepositeType.Credit2Bank:
                case DepositeType.Bank2Credit://银行转两融
                    this.grpChkFromBnk.Text = "银行转两融";
                    this.grpChkToBnk.Text = "两融转银行";
                    if (mCreditAssetData == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Credit);
                    }
                    // Only one direction code is queried for credit bank transfers here; per-card
                    // history is requested when a card is selected.
                    presenter.CreditReqQryFundTransferDetail(assetAccountId, '3', currencyId, (char)eCurrencyID);
                    if (bankAccountList.Count == 0)
                        InitCreditBankAccountList();
                    break;
                case DepositeType.Bank2Option:
                case DepositeType.Option2Bank:
                    this.grpChkFromBnk.Text = "银行转期权";
                    this.grpChkToBnk.Text = "期权转银行";
                    if (mOptionAssetData == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Option);
                    }
                    // Option bank history is fetched per card later, in
                    // CbeBnkAcct_SelectedValueChanged.
                    presenter.OptionReqQryFundTransferDetail(assetAccountId, '3', currencyId, (char)eCurrencyID);
                    if (bankAccountList.Count == 0)
                        InitOptionBankAccountList();
                    break;
                case DepositeType.Option2Aboss:
                case DepositeType.Aboss2Option:
                    this.grpChkFromBnk.Text = "普通柜台转快速柜台";
                    this.grpChkToBnk.Text = "快速柜台转普通柜台";
                    if (mOptionAssetData == null)
                    {
                        var th = new Thread(DoReqQryAssetData);
                        th.IsBackground = true;
                        th.Start(AppAssetType.Option);
                    }
                    presenter.OptionReqQryFundTransferDetail(assetAccountId, '3', currencyId, (char)eCurrencyID);
                    presenter.OptionReqQryFundTransferDetail(assetAccountId, '2', currencyId, (char)eCurrencyID);
                    if (Global.OptionLogined()) presenter.InquiryOptionJZFund(mOptionAssetData.DepartmentID, assetAccountId);
                    break;
            }


            // Queued tail. CreateCbeBankItems queues its own work again, so the combo is filled
            // after this block, and its SelectedIndex = 0 then triggers the per-card history
            // query. bankAccountBack is set to the first card here, after CreateDepositeView has
            // read it, so the view shows the previous card's balance until a later refresh.
            this.BeginInvoke((EventHandler)((c, d) =>
            {
                this.CreateCbeBankItems();
                this.CreateDepositeView(depositeType);
                this.teAssetAcct.Text = assetAccountId;
                this.LoadDeposite();
                if (bankAccountList != null && bankAccountList.Count > 0)
                {
                    bankAccountBack = bankAccountList[0];
                }

                // The all-amount checkbox is offered only for stock-to-bank; the radio handler
                // re-shows or hides it when the direction changes.
                this.lciAllMny.Visibility = depositeType == DepositeType.Stock2Bank ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                QueryFundCollectStateIfNeeded();
            }));
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitInvestors()
        {
            // Investor ids are always taken for stock, whatever the window's account kind. The
            // picker appears only with two or more ids; with one or none the row is hidden and
            // continsMoreInverst stays false, which makes InitAssetData() a no-op.
            var investorIDList = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            if (investorIDList is not null && investorIDList.Count > 1)
            {
                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(investorIDList);
                this.cmbInvestors.Properties.EndUpdate();
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                    this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                else
                    this.cmbInvestors.Text = Global.LoginedStockInvestorID;
                // Set after the Text assignment, so if that assignment raises
                // SelectedIndexChanged, the InitAssetData it triggers still sees false and returns
                // without fetching.
                continsMoreInverst = true;
            }
            else
            {
                continsMoreInverst = false;
                this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Refreshes the asset record for the investor picked in the combo. Only the stock branch
        /// passes the investor id; credit and option fetch their default record.
        /// </summary>
        private void InitAssetData()
        {
            if (!continsMoreInverst)
                return;
            var cur = cmbInvestors.Text;
            switch (CurrentAssetType)
            {
                case AppAssetType.Stock:
                    appAssetDataBack = PresenterHelper.GetAssetData(false, cur);
                    assetAccountId = appAssetDataBack?.AssetAccountId;
                    brokerId = appAssetDataBack?.BrokerId;
                    currencyId = appAssetDataBack?.CurrencyId;
                    eCurrencyID = (TTORATstpCurrencyIDType)appAssetDataBack.Tora4CurrencyID;
                    break;
                case AppAssetType.Credit:
                    mCreditAssetData = PresenterHelper.GetCreditAssetData();
                    assetAccountId = mCreditAssetData?.AccountID;
                    currencyId = mCreditAssetData?.CurrencyIDStr;
                    break;
                case AppAssetType.Option:
                    mOptionAssetData = PresenterHelper.GetOptionAssetData();
                    assetAccountId = mOptionAssetData.AccountID;
                    currencyId = mOptionAssetData.CurrencyID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the history the presenter already holds and pushes it through UpdateDeposite or
        /// UpdateOptionDeposite; futures pass true to the same loader used for stock and counter
        /// types.
        /// </summary>
        public void LoadDeposite()
        {
            switch (depositeType)
            {
                case DepositeType.Bank2Future:
                case DepositeType.Future2Bank:
                    this.UpdateDeposite(presenter.LoadDeposite(true));
                    break;
                case DepositeType.Stock2Bank:
                case DepositeType.Bank2Stock:
                case DepositeType.Tora2Aboss:
                case DepositeType.Aboss2Tora:
                    this.UpdateDeposite(presenter.LoadDeposite());
                    break;
                case DepositeType.Credit2Aboss:
                case DepositeType.Aboss2Credit:
                case DepositeType.Credit2Bank:
                case DepositeType.Bank2Credit:
                    this.UpdateDeposite(presenter.LoadCreaitDeposite());
                    break;
                case DepositeType.Bank2Option:
                case DepositeType.Option2Bank:
                case DepositeType.Option2Aboss:
                case DepositeType.Aboss2Option:
                    this.UpdateOptionDeposite(presenter.LoadOptionDeposite());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Storing the direction here is how a radio click takes effect: every later switch on
        /// depositeType, including the send, follows this value. Counter directions pass whether
        /// the move goes toward the fast counter, which decides whether a fresh counter-balance
        /// query is sent. The fund-collect button and confirm caption both depend on the direction,
        /// so they are refreshed last.
        /// </summary>
        private void CreateDepositeView(DepositeType dType)
        {
            depositeType = dType;
            switch (depositeType)
            {
                case DepositeType.Stock2Bank:
                case DepositeType.Future2Bank:
                case DepositeType.Credit2Bank:
                case DepositeType.Option2Bank:
                    ToBnkView();
                    break;
                case DepositeType.Bank2Stock:
                case DepositeType.Bank2Future:
                case DepositeType.Bank2Credit:
                case DepositeType.Bank2Option:
                    FromBnkView();
                    break;
                case DepositeType.Tora2Aboss:
                    AbossToraView(true);
                    break;
                case DepositeType.Aboss2Tora:
                    AbossToraView(false);
                    break;
                case DepositeType.Credit2Aboss:

                    AbossCreditView(true);
                    break;
                case DepositeType.Aboss2Credit:
                    AbossCreditView(false);
                    break;
                case DepositeType.Aboss2Option:
                    AbossOptionView(true);
                    break;
                case DepositeType.Option2Aboss:
                    AbossOptionView(false);
                    break;
                default:
                    break;
            }
            UpdateFundCollectButton();
            ApplyFundCollectedCaptions();
        }

        /// <summary>
        /// Outgoing-to-bank view. Credit and option show their fetch limit with two decimals, so
        /// 1234.5 appears as "1234.50"; stock and futures show the node's withdrawable figure and
        /// the selected card's bank balance, or "0.00" when no card is chosen.
        /// </summary>
        private void ToBnkView()
        {
           this.PassWordEnable();
            
            if (depositeType == DepositeType.Credit2Bank)
            {
                if (mCreditAssetData != null)
                {
                    lcMoney.Text = mCreditAssetData.FetchLimit.ToString("f2");
                }
            }
            else if (depositeType == DepositeType.Option2Bank)
            {
                if (mOptionAssetData != null)
                {
                    lcMoney.Text = mOptionAssetData.FetchLimit.ToString("f2");
                }
            }
            else
            {
                if (appAssetDataBack != null)
                {
                    lcNodeBalance.Text = appAssetDataBack?.AssetWithdrawableStr;
                }

                if (this.bankAccountBack != null)
                {
                    this.lcBankBalance.Text = bankAccountBack?.Balance.ToString("f2");
                }
                else
                {
                    this.lcBankBalance.Text = "0.00";
                }
            }
        }

        /// <summary>
        /// Incoming-from-bank view; the node label is left unchanged when the asset record is
        /// missing.
        /// </summary>
        private void FromBnkView()
        {
            this.PassWordEnable();
            if (appAssetDataBack != null)
            {
                lcNodeBalance.Text = appAssetDataBack?.AssetWithdrawableStr;
            }


            if (this.bankAccountBack != null)
            {
                this.lcBankBalance.Text = bankAccountBack?.Balance.ToString("f2");
            }
            else
            {
                this.lcBankBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Invoke blocks the calling thread until the label is updated on the UI thread.
        /// </summary>
        public void UpdateBankBanlance(double moeny)
        {
            this.Invoke(
                (EventHandler)((c, d) =>
                {
                    this.lcMoney.Text = moeny.ToString("f2");
                }));
        }

        /// <summary>
        /// Counter-to-counter view for stock. Card and bank password rows are removed from the
        /// layout and the bank balance button is hidden. String concatenation turns nulls into
        /// empty text, so node "2", available "100.00" and a counter balance of 50 read "2节点可用余额
        /// 100.00  普通柜台余额 50.00", while a missing counter record leaves the last part blank.
        /// </summary>
        private void AbossToraView(bool AbossToTora)
        {
            PassWordEnable();
            this.lciAcct.HideToCustomization();
            this.lciBnkPass.HideToCustomization();
            this.lciBnkPassTp.HideToCustomization();
            this.btnReqBnkMny.Visible = false;
            this.lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (AbossToTora)
            {
                Query();

            }
            this.lcMoney.Text = appAssetDataBack?.ServerId + "节点可用余额 " + appAssetDataBack?.AssetAvailableStr +
                                    "  普通柜台余额 " + appZJDepositeDataBack?.UsefulMoney.ToString("f2");
        }

        /// <summary>
        /// Credit version of the counter view. The shown node balance is the smaller of fetch limit
        /// and usable money, so 800 and 1000 give 800.00; without a credit record it shows 0.00.
        /// </summary>
        private void AbossCreditView(bool AbossToTora)
        {
            PassWordEnable();
            this.lciAcct.HideToCustomization();
            this.lciBnkPass.HideToCustomization();
            this.lciBnkPassTp.HideToCustomization();
            this.btnReqBnkMny.Visible = false;
            this.lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (AbossToTora)
            {
                Query();
            }

            double usefulMoney = 0;
            if (mCreditAssetData != null)
            {
                usefulMoney = Math.Min(mCreditAssetData.FetchLimit, mCreditAssetData.UsefulMoney);
            }

            this.lcMoney.Text = string.Format("{0}节点可用余额 {1:f2}  普通柜台余额 {2}", mCreditAssetData?.ServerId, usefulMoney,
                appZJDepositeDataBack?.UsefulMoney.ToString("f2"));
        }

        /// <summary>
        /// Option counter view: toward the fast counter it shows the counter balance, otherwise the
        /// smaller of the option account's fetch limit and usable money.
        /// </summary>
        private void AbossOptionView(bool AbossToTora)
        {
            PassWordEnable();
            lciAcct.HideToCustomization();
            lciBnkPass.HideToCustomization();
            lciBnkPassTp.HideToCustomization();
            btnReqBnkMny.Visible = false;

            if (AbossToTora)
            {
                lcMoney.Text = appZJDepositeDataBack?.UsefulMoney.ToString("f2");
            }
            else
            {
                var money = Math.Min(mOptionAssetData.FetchLimit, mOptionAssetData.UsefulMoney);
                this.lcMoney.Text = money.ToString("f2");
            }
        }

        /// <summary>
        /// Rebuilds the card combo from bankAccountList in list order; the send and balance
        /// handlers index bankAccountList by the combo's SelectedIndex, so the two must stay in the
        /// same order. Selecting index 0 raises CbeBnkAcct_SelectedValueChanged.
        /// </summary>
        private void CreateCbeBankItems()
        {
            this.BeginInvoke((EventHandler)((c, d) =>
            {
                this.cbeBnkAcct.Properties.Items.Clear();
                foreach (var item in bankAccountList)
                {
                    this.cbeBnkAcct.Properties.Items.Add(item.BankAccountId);
                }
                this.cbeBnkAcct.SelectedIndex = 0;
            }));
        }

        /// <summary>
        /// Both radios share this handler. If the incoming radio is checked, the incoming direction
        /// of the current pair is built; otherwise, if the outgoing radio is checked, the outgoing
        /// one. The incoming side also hides the reservation link and the all-amount option,
        /// unlocks the amount box and closes any open keypad.
        /// </summary>
        private void GrpChkFromBnk_MouseUp(object sender, MouseEventArgs e)
        {
            if (grpChkFromBnk.Checked)
            {
                switch (this.depositeType)
                {
                    case DepositeType.Bank2Future:
                    case DepositeType.Future2Bank:
                        this.CreateDepositeView(DepositeType.Bank2Future);
                        break;
                    case DepositeType.Stock2Bank:
                    case DepositeType.Bank2Stock:
                        this.CreateDepositeView(DepositeType.Bank2Stock);
                        break;
                    case DepositeType.Tora2Aboss:
                    case DepositeType.Aboss2Tora:
                        this.CreateDepositeView(DepositeType.Tora2Aboss);
                        break;
                    case DepositeType.Credit2Aboss:
                    case DepositeType.Aboss2Credit:
                        this.CreateDepositeView(DepositeType.Credit2Aboss);
                        break;
                    case DepositeType.Bank2Credit:
                    case DepositeType.Credit2Bank:
                        this.CreateDepositeView(DepositeType.Bank2Credit);
                        break;
                    case DepositeType.Bank2Option:
                    case DepositeType.Option2Bank:
                        this.CreateDepositeView(DepositeType.Bank2Option);
                        break;
                    case DepositeType.Aboss2Option:
                    case DepositeType.Option2Aboss:
                        this.CreateDepositeView(DepositeType.Aboss2Option);
                        break;
                    default:
                        break;
                }
                this.lciXJB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciAllMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                teTransferMny.Enabled = true;

                // 确保 myKeyFrm 和 myBankKeyFrm 在不需要时被正确关闭
                if (this.myKeyFrm != null && !this.myKeyFrm.IsDisposed)
                {
                    this.myKeyFrm.Close();
                }

                if (this.myBankKeyFrm != null && !this.myBankKeyFrm.IsDisposed)
                {
                    this.myBankKeyFrm.Close();
                }
            }
            else if (grpChkToBnk.Checked)
            {
                switch (this.depositeType)
                {
                    case DepositeType.Bank2Future:
                    case DepositeType.Future2Bank:
                        this.CreateDepositeView(DepositeType.Future2Bank);
                        break;
                    case DepositeType.Bank2Stock:
                        this.CreateDepositeView(DepositeType.Stock2Bank);
                        // Switching from bank-to-stock shows the reservation link according to the
                        // sign status stored by InitXJBRight, and re-applies the all-amount
                        // checkbox to the amount box.
                        if (isSign)
                        {
                            this.lciXJB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            this.lciXJB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        this.lciAllMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        CeAllMny_CheckedChanged(null, null);
                        break;


                    case DepositeType.Stock2Bank:
                        this.CreateDepositeView(DepositeType.Stock2Bank);
                        break;
                    case DepositeType.Aboss2Tora:
                    case DepositeType.Tora2Aboss:
                        this.CreateDepositeView(DepositeType.Aboss2Tora);
                        break;
                    case DepositeType.Aboss2Credit:
                    case DepositeType.Credit2Aboss:
                        this.CreateDepositeView(DepositeType.Aboss2Credit);
                        break;
                    case DepositeType.Bank2Credit:
                        this.CreateDepositeView(DepositeType.Credit2Bank);
                        CeAllMny_CheckedChanged(null, null);
                        break;
                    case DepositeType.Credit2Bank:
                        this.CreateDepositeView(DepositeType.Credit2Bank);
                        break;
                    case DepositeType.Bank2Option:
                    case DepositeType.Option2Bank:
                        this.CreateDepositeView(DepositeType.Option2Bank);
                        break;
                    case DepositeType.Aboss2Option:
                    case DepositeType.Option2Aboss:
                        this.CreateDepositeView(DepositeType.Option2Aboss);
                        break;
                    default:
                        break;
                }
            }
            // Every radio click ends with the bank hint check, so switching back to an incoming
            // direction can show the hint again.
            if (this.IsBankNeedHint())
            {
                var bh = new BankHintForm(bankId);
                bh.ShowDialog();
            }
        }

        /// <summary>
        /// 获取选中银行账户的BankAccount
        /// </summary>
        /// <param name="bankAccountId"></param>
        /// <returns></returns>
        private BankAccount GetBankAccount(string bankAccountId)
        {
            foreach (var item in bankAccountList)
            {
                if (item.BankAccountId == bankAccountId)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// Send handler. It checks in turn: the amount parses as a double, bank directions have a
        /// known card, the password fields each direction needs are filled, and multi-node stock
        /// has a node; any failure shows a message and sends nothing. A direction not listed in the
        /// password switch returns without sending.
        /// </summary>
        private void BtnReqDeposite_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(teTransferMny.Text, out var result))
            {
                ShowError("请输入正确的转账金额！");
                return;
            }

            BankAccount bankAccount = null;
            // The six counter-to-counter directions involve no bank card, so bankAccount stays
            // null for them.
            if (depositeType != DepositeType.Tora2Aboss && depositeType != DepositeType.Aboss2Tora
                && depositeType != DepositeType.Credit2Aboss && depositeType != DepositeType.Aboss2Credit && depositeType != DepositeType.Aboss2Option && depositeType != DepositeType.Option2Aboss)
            {
                if (cbeBnkAcct.Text == "")
                {
                    ShowError("请正确选择银行卡号！");
                    return;
                }
                bankAccount = GetBankAccount(cbeBnkAcct.Text);
                if (bankAccount == null)
                {
                    ShowError("银行卡信息错误！");
                    return;
                }
            }
            var outPass = AsssetPass.Text;
            var inPass = tePass.Text;

            if (depositeType != DepositeType.Tora2Aboss && depositeType != DepositeType.Aboss2Tora
                && depositeType != DepositeType.Credit2Aboss && depositeType != DepositeType.Aboss2Credit && depositeType != DepositeType.Aboss2Option && depositeType != DepositeType.Option2Aboss)
            {
                // Cards in this password style send a fixed six-zero string in place of the typed
                // bank password.
                if (bankAccount.IsCheckPassStyle())
                {
                    inPass = "000000";
                }
            }
            switch (depositeType)
            {
                case DepositeType.Bank2Future:
                    // Futures bank-in needs both the fund password and the bank password, matching
                    // the two password rows PassWordEnable shows for it.
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(inPass))
                    {
                        ShowError("请正确填写银行卡密码！");
                        return;
                    }
                    break;
                case DepositeType.Bank2Option:
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    break;
                case DepositeType.Bank2Stock:
                case DepositeType.Bank2Credit:
                    // The card's own flag decides whether a bank password is required; the list is
                    // indexed by the combo position, which mirrors bankAccountList.
                    if (bankAccountList[cbeBnkAcct.SelectedIndex].NeedTransferPassword && string.IsNullOrWhiteSpace(inPass))
                    {
                        ShowError("请正确填写银行卡密码！");
                        return;
                    }
                    break;
                case DepositeType.Stock2Bank:
                case DepositeType.Future2Bank:
                case DepositeType.Credit2Bank:
                case DepositeType.Option2Bank:
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    break;
                case DepositeType.Tora2Aboss:
                case DepositeType.Aboss2Tora:
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    break;
                case DepositeType.Credit2Aboss:
                case DepositeType.Aboss2Credit:
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    break;
                case DepositeType.Aboss2Option:
                case DepositeType.Option2Aboss:
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    break;
                default:
                    return;
            }

            // Multi-node stock sends are addressed to the node in the combo, so an empty selection
            // is refused.
            if (CurrentAssetType == AppAssetType.Stock && Global.IsSTKMultiNode)
            {
                if (string.IsNullOrWhiteSpace(this.cbeCurNode.Text))
                {
                    ShowError("请正确填写证券节点！");
                    return;
                }
            }

            switch (depositeType)
            {
                case DepositeType.Bank2Future:
                    presenter.CtpReqFromBankToFutureByFuture(bankAccount, outPass, inPass, brokerId, assetAccountId, result);
                    break;
                case DepositeType.Future2Bank:
                    presenter.CtpReqFromFutureToBankByFuture(bankAccount, brokerId, assetAccountId, outPass, result);
                    break;
                case DepositeType.Bank2Stock:
                    presenter.ToraReqBankToStock(bankAccount, inPass, assetAccountId, result, CurrentNodeID);
                    break;
                case DepositeType.Stock2Bank:

                    // The all-out flag is true only when the box is checked and the amount equals
                    // the parsed balance label, e.g. "500.00" parses to 500 and an amount of 500
                    // qualifies; an unparseable label yields 0.
                    double.TryParse(lcMoney.Text, out var as2bank);

                    presenter.ToraReqStockToBank(bankAccount, assetAccountId, outPass, result, (ceAllMny.Checked && result == as2bank), CurrentNodeID);
                    break;
                case DepositeType.Tora2Aboss:
                    // Counter moves pass the last counter record returned by the presenter; it
                    // stays null until UpdateAppZJDeposite has run.
                    presenter.AbossToTora(appZJDepositeDataBack, assetAccountId, outPass, result, CurrentNodeID);
                    break;
                case DepositeType.Aboss2Tora:
                    presenter.ToraToAboss(appZJDepositeDataBack, assetAccountId, outPass, result, CurrentNodeID);
                    break;
                case DepositeType.Credit2Aboss:
                    presenter.AbossToCredit(mCreditAssetData.DepartmentID, assetAccountId, outPass, result, CurrentNodeID);
                    break;
                case DepositeType.Aboss2Credit:
                    // 两融资金归集后改用归集划出接口
                    if (fundCollected)
                        presenter.CreditReqCollectMoveOut(mCreditAssetData.DepartmentID, assetAccountId, outPass, result, CurrentNodeID);
                    else
                        presenter.CreditToAboss(mCreditAssetData.DepartmentID, assetAccountId, outPass, result, CurrentNodeID);
                    break;
                case DepositeType.Bank2Credit:
                    presenter.CreditReqBankToStock(bankAccount, inPass, assetAccountId, result, mCreditAssetData.DepartmentID, CurrentNodeID);
                    break;
                case DepositeType.Credit2Bank:
                    // 两融资金归集后改用归集转银行接口
                    if (fundCollected)
                        presenter.CreditReqCollectStockToBank(bankAccount, assetAccountId, outPass, result, mCreditAssetData.DepartmentID, CurrentNodeID);
                    else
                        presenter.CreditReqStockToBank(bankAccount, assetAccountId, outPass, result, mCreditAssetData.DepartmentID, CurrentNodeID);
                    break;
                case DepositeType.Bank2Option:
                    presenter.OptionReqBankToStock(bankAccount, outPass, inPass, assetAccountId, result, mOptionAssetData.DepartmentID);
                    break;
                case DepositeType.Option2Bank:
                    presenter.OptionReqStockToBank(bankAccount, assetAccountId, outPass, result, mOptionAssetData.DepartmentID);
                    break;
                case DepositeType.Aboss2Option:
                    presenter.AbossToOption(mOptionAssetData.DepartmentID, assetAccountId, outPass, result);
                    break;
                case DepositeType.Option2Aboss:
                    presenter.OptionToAboss(mOptionAssetData.DepartmentID, assetAccountId, outPass, result);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Bank balance query. Futures bank-in needs both passwords typed. Stock, bank-to-credit
        /// and bank-to-option ask for a bank password in a popup when the card needs one, none is
        /// typed and the card says it must be queried; other directions do nothing.
        /// </summary>
        private void BtnReqBnkMny_Click(object sender, EventArgs e)
        {
            string outPass = AsssetPass.Text;
            string inPass = tePass.Text;
            var bankAccount = GetBankAccount(cbeBnkAcct.Text);
            if (bankAccount == null)
            {
                ShowError("银行卡信息错误！");
                return;
            }
            switch (this.depositeType)
            {
                case DepositeType.Bank2Future:
                    if (string.IsNullOrWhiteSpace(AsssetPass.Text))
                    {
                        ShowError("请正确填写资金密码！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(tePass.Text))
                    {
                        ShowError("请正确填写银行卡密码！");
                        return;
                    }
                    presenter.CtpReqQueryBankAccountMoneyByFuture(bankAccount, AsssetPass.Text, tePass.Text, brokerId, assetAccountId);
                    break;


                case DepositeType.Stock2Bank:
                case DepositeType.Bank2Stock:
                    if (this.bankAccountList[this.cbeBnkAcct.SelectedIndex].NeedReqPassword)
                    {
                        if (string.IsNullOrEmpty(inPass) && bankAccount.IsNeedQueryBankPass())
                        {
                            var provider = new PasswordInputBox(
                                "银行卡密码：",
                                "请输入银行卡密码！",
                                "退出");
                            provider.SetTextUseSystemPasswordChar(true);
                            inPass = provider.ConResultShowDialog();
                        }

                        // The popup hands back the literal given as its third argument when it is
                        // dismissed that way, so receiving it ends the query without sending.
                        if (inPass == "退出")
                            return;
                    }
                    // The stock case covers both stock directions and addresses the query to the
                    // current node.
                    presenter.ToraReqInquiryBankAccountFund(bankAccount, inPass, assetAccountId, this.CurrentNodeID);
                    break;


                case DepositeType.Bank2Credit:
                    if (this.bankAccountList[this.cbeBnkAcct.SelectedIndex].NeedReqPassword)
                    {
                        if (string.IsNullOrEmpty(inPass) && bankAccount.IsNeedQueryBankPass())
                        {
                            var provider = new PasswordInputBox(
                                "银行卡密码：",
                                "请输入银行卡密码！",
                                "退出");
                            provider.SetTextUseSystemPasswordChar(true);
                            inPass = provider.ConResultShowDialog();
                        }

                        if (inPass == "退出") return;
                    }
                    presenter.CreditReqInquiryBankAccountFund(bankAccount, inPass, assetAccountId, mCreditAssetData.DepartmentID, this.CurrentNodeID);
                    break;
                case DepositeType.Bank2Option:
                    if (this.bankAccountList[this.cbeBnkAcct.SelectedIndex].NeedReqPassword)
                    {
                        if (string.IsNullOrEmpty(inPass) && bankAccount.IsNeedQueryBankPass())
                        {
                            var provider = new PasswordInputBox(
                                "银行卡密码：",
                                "请输入银行卡密码！",
                                "退出");
                            provider.SetTextUseSystemPasswordChar(true);
                            inPass = provider.ConResultShowDialog();
                        }

                        if (inPass == "退出") return;
                    }
                    presenter.OptionReqInquiryBankAccountFund(bankAccount, inPass, assetAccountId, mOptionAssetData.DepartmentID);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows history for the non-option directions. The cached list is cleared only when new
        /// data is non-empty, so an empty response keeps the rows already shown. Bank directions
        /// keep records whose direction is one of '6', '7' or 'i'; counter directions keep '2', '3'
        /// or 'j'; futures keep everything. The grid gets a newest-first copy. After the grid
        /// update the presenter is asked to refresh the stock or futures account, and Query
        /// refreshes the counter balance.
        /// </summary>
        public void UpdateDeposite(List<AppDepositeData> data)
        {
            MethodInvoker m = new MethodInvoker(
                () =>
                {
                    // Clearing before the switch means a non-empty response for another direction
                    // pair still wipes the previous rows.
                    if (data.Count > 0) appDepositeDatas.Clear();
                    switch (depositeType)
                    {
                       
                        case DepositeType.Stock2Bank:
                        case DepositeType.Bank2Stock:
                        case DepositeType.Credit2Bank:
                        case DepositeType.Bank2Credit:

                            var cre = data.Where(x => x.TransferDirection == '6'
                                        || x.TransferDirection == '7' || x.TransferDirection == 'i').ToList();
                            appDepositeDatas.AddRange(cre);
                            break;
                        case DepositeType.Aboss2Tora:
                        case DepositeType.Tora2Aboss:

                        case DepositeType.Credit2Aboss:
                        case DepositeType.Aboss2Credit:
                            var list = data.Where(x => x.TransferDirection == '2'
                                        || x.TransferDirection == '3' || x.TransferDirection == 'j').ToList();
                            appDepositeDatas.AddRange(list);
                            break;

                        case DepositeType.Bank2Future:
                        case DepositeType.Future2Bank:
                            appDepositeDatas.AddRange(data);
                            break;
                    }
                    // ToList hands the binding source a sorted snapshot instead of the live cached
                    // list.
                    bsDeposite.DataSource = appDepositeDatas.OrderByDescending(x => x.OpertDataTime).ToList();
                });
            this.UpdateGuiByInvoker(m);
            switch (depositeType)
            {
                case DepositeType.Stock2Bank:
                case DepositeType.Bank2Stock:
                case DepositeType.Aboss2Tora:
                case DepositeType.Tora2Aboss:
                    presenter.QueryTradingAccount(AppWorkingFlowType.StockAccount);
                    break;
                case DepositeType.Bank2Future:
                case DepositeType.Future2Bank:
                    presenter.QueryTradingAccount(AppWorkingFlowType.FutureAccount);
                    break;
                default:
                    break;
            }

            this.Query();
        }

        /// <summary>
        /// Option history: a fresh list is built on every call, keeping bank transfers for the bank
        /// directions and stock/derivative moves for the counter directions, then sorted newest
        /// first on OperateDate + OperateTime.
        /// </summary>
        public void UpdateOptionDeposite(List<AppOptionDepositeData> data)
        {
            MethodInvoker m = new MethodInvoker(
                () =>
                {
                    List<AppOptionDepositeData> optionDeposites = new List<AppOptionDepositeData>();
                    switch (depositeType)
                    {
                        case DepositeType.Bank2Option:
                        case DepositeType.Option2Bank:
                            var travelist = data.Where(x => x.TransferDirection == TTORATstpSPTransferDirectionType.TORA_TSTP_SPD_BankToSecurity
                                        || x.TransferDirection == TTORATstpSPTransferDirectionType.TORA_TSTP_SPD_SecurityToBank).ToList();
                            optionDeposites.AddRange(travelist);
                            break;
                        case DepositeType.Aboss2Option:
                        case DepositeType.Option2Aboss:
                            var optionlist = data.Where(x => x.TransferDirection == TTORATstpSPTransferDirectionType.TORA_TSTP_SPD_StockToFeature
                                        || x.TransferDirection == TTORATstpSPTransferDirectionType.TORA_TSTP_SPD_FeatureToStock).ToList();
                            optionDeposites.AddRange(optionlist);
                            break;
                    }
                    bsDeposite.DataSource = optionDeposites.OrderByDescending(s => s.OperateDate + s.OperateTime).ToList();
                });
            this.UpdateGuiByInvoker(m);
            this.Query();
        }

        /// <summary>
        /// Replaces the card list with the presenter's result and rebuilds the combo on the UI
        /// thread.
        /// </summary>
        public void UpdateBankInfo(List<BankAccount> bankAccounts)
        {
            if (this.cbeBnkAcct.InvokeRequired)
            {
                this.BeginInvoke((EventHandler)((c, d) =>
                {
                    this.bankAccountList.Clear();
                    this.bankAccountList.AddRange(bankAccounts);
                    this.CreateCbeBankItems();
                }));
            }
        }

        /// <summary>
        /// Loads the stock record's cards; with no record or no list the combo is simply emptied.
        /// </summary>
        public void InitStockBankAccountList()
        {
            this.bankAccountList.Clear();
            if (appAssetDataBack?.BankAccountList != null)
            {
                this.bankAccountList.AddRange(appAssetDataBack?.BankAccountList.ToList());
            }
            CreateCbeBankItems();
        }

        /// <summary>
        /// Credit counterpart of InitStockBankAccountList.
        /// </summary>
        public void InitCreditBankAccountList()
        {
            this.bankAccountList.Clear();
            if (mCreditAssetData?.BankAccountList != null)
            {
                this.bankAccountList.AddRange(mCreditAssetData?.BankAccountList.ToList());
            }
            CreateCbeBankItems();
        }

        /// <summary>
        /// Option counterpart; the option list is added without a copy, while the stock and credit
        /// versions copy with ToList.
        /// </summary>
        public void InitOptionBankAccountList()
        {
            this.bankAccountList.Clear();
            if (mOptionAssetData?.BankAccountList != null)
            {
                this.bankAccountList.AddRange(mOptionAssetData?.BankAccountList);
            }
            CreateCbeBankItems();
        }

        /// <summary>
        /// Applies balances returned by the presenter to the card currently shown in the combo;
        /// cards are matched by id, and if the list repeats an id, the last match wins.
        /// </summary>
        public void UpdateBankBalance(List<BankAccount> bankAccounts)
        {
            if (this.teTransferMny.InvokeRequired)
            {
                this.Invoke((EventHandler)((c, d) =>
                {
                    foreach (var item in bankAccounts)
                    {
                        if (item.BankAccountId == cbeBnkAcct.Text)
                        {
                            this.lcBankBalance.Text = item.Balance.ToString("f2");
                            bankAccountBack = item;
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Card change. PassWordEnable re-evaluates which password rows to show, and the bank
        /// password is cleared so it is not sent with a different card. bankAccountBack is updated
        /// only for an index inside the list. Then the history for this card and direction is
        /// requested; counter directions need none.
        /// </summary>
        private void CbeBnkAcct_SelectedValueChanged(object sender, EventArgs e)
        {
            this.PassWordEnable();
            this.tePass.ResetText();
            if (cbeBnkAcct.SelectedIndex >= 0 && bankAccountList.Count > cbeBnkAcct.SelectedIndex)
                bankAccountBack = bankAccountList[cbeBnkAcct.SelectedIndex];
            switch (this.depositeType)
            {
                case DepositeType.Stock2Bank:
                    // The selected combo item is passed as the card filter together with a
                    // direction code for this side of the transfer.
                    presenter.ToraReqQryFundTransferDetail(assetAccountId, this.cbeBnkAcct.SelectedItem.ToString(), '6', currencyId, (char)eCurrencyID);
                    break;
                case DepositeType.Bank2Stock:
                    presenter.ToraReqQryFundTransferDetail(assetAccountId, this.cbeBnkAcct.SelectedItem.ToString(), '7', currencyId, (char)eCurrencyID);
                    break;
                case DepositeType.Credit2Bank://两融转银行
                    presenter.CreditReqQryFundTransferDetail(assetAccountId, '6', currencyId, (char)eCurrencyID,cbeBnkAcct.SelectedItem.ToString());
                    break;
                case DepositeType.Bank2Credit://银行转两融
                    presenter.CreditReqQryFundTransferDetail(assetAccountId, '7', currencyId, (char)eCurrencyID, cbeBnkAcct.SelectedItem.ToString());
                    break;
                case DepositeType.Bank2Option://银行转期权
                    presenter.OptionReqQryFundTransferDetail(assetAccountId, '6', currencyId, (char)eCurrencyID, cbeBnkAcct.SelectedItem.ToString());
                    break;
                case DepositeType.Option2Bank://期权转银行
                    presenter.OptionReqQryFundTransferDetail(assetAccountId, '7', currencyId, (char)eCurrencyID, cbeBnkAcct.SelectedItem.ToString());
                    break;
                case DepositeType.Bank2Future:
                case DepositeType.Future2Bank:
                    presenter.CtpReqQryTransferSerial(brokerId, assetAccountId, this.cbeBnkAcct.SelectedItem.ToString(), currencyId);
                    break;
                case DepositeType.Tora2Aboss:
                    break;
                case DepositeType.Aboss2Tora:
                    break;
            }
            if (this.IsBankNeedHint())
            {
                var bh = new BankHintForm(bankId);
                bh.ShowDialog();
            }
        }

        /// <summary>
        /// Stock asset push. The four stock directions store the record; the bank directions
        /// refresh the node and bank balances, and when all-amount is on for stock-to-bank the
        /// amount box follows the new withdrawable figure. The counter directions rebuild the
        /// combined label. IsHandleCreated keeps Invoke from running before the window exists.
        /// </summary>
        public void UpdateToraAsset(AppAssetData appAssetData)
        {
            if (depositeType == DepositeType.Aboss2Tora || depositeType == DepositeType.Tora2Aboss || depositeType == DepositeType.Stock2Bank || depositeType == DepositeType.Bank2Stock)
            {
                this.appAssetDataBack = appAssetData;
                InitAssetData(appAssetData);
            }
            if (depositeType == DepositeType.Stock2Bank || depositeType == DepositeType.Bank2Stock)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke((EventHandler)((c, d) =>
                    {
                        this.lcNodeBalance.Text = appAssetDataBack?.AssetWithdrawableStr;
                        this.lcBankBalance.Text = bankAccountBack?.Balance.ToString("f2");

                        // 如果全部金额按钮选中了，需要判断当前可取金额
                        if (depositeType == DepositeType.Stock2Bank)
                        {
                            if (this.ceAllMny.Checked && this.teTransferMny.Text != appAssetDataBack?.AssetWithdrawableStr)
                            {
                                this.teTransferMny.Text = appAssetDataBack?.AssetWithdrawableStr;
                            }
                        }

                    }));
                }
            }

            if (depositeType == DepositeType.Tora2Aboss || depositeType == DepositeType.Aboss2Tora)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke((EventHandler)((c, d) =>
                    {
                        this.lcMoney.Text = appAssetDataBack?.ServerId + "节点可用余额 " + appAssetDataBack?.AssetAvailableStr +
                                             "  普通柜台余额 " + appZJDepositeDataBack?.UsefulMoney.ToString("f2");
                    }));
                }
            }


        }

        /// <summary>
        /// Picks the entry for the current node. When none matches, an otherwise empty record
        /// carrying only the node id is passed, so the labels are refreshed from it and do not keep
        /// showing a different node's figures.
        /// </summary>
        public void UpdateToraAsset(List<AppAssetData> appAssetDatas)
        {
            if (CurrentAssetType == AppAssetType.Stock)
            {
                var item = appAssetDatas.FirstOrDefault(x => x.ServerId == CurrentNodeID);
                if (item != null)
                {
                    UpdateToraAsset(item);
                }
                else
                {
                    UpdateToraAsset(new AppAssetData() { ServerId = CurrentNodeID });
                }
            }
        }

        /// <summary>
        /// Credit asset push: stores the record for the four credit directions, shows the fetch
        /// limit for bank directions and the smaller of usable money and fetch limit for counter
        /// directions.
        /// </summary>
        public void UpdateCreditAsset(AppCreditTradingAccountData appAssetData)
        {
            if (depositeType == DepositeType.Credit2Bank || depositeType == DepositeType.Bank2Credit || depositeType == DepositeType.Aboss2Credit || depositeType == DepositeType.Credit2Aboss)
            {
                this.mCreditAssetData = appAssetData;
                InitAssetData(appAssetData);
            }
            if (depositeType == DepositeType.Credit2Bank || depositeType == DepositeType.Bank2Credit)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke((EventHandler)((c, d) =>
                    {
                        this.lcNodeBalance.Text = appAssetData.FetchLimit.ToString("f2");
                        this.lcBankBalance.Text = bankAccountBack?.Balance.ToString("f2");

                    }));
                }
            }

            if (depositeType == DepositeType.Aboss2Credit || depositeType == DepositeType.Credit2Aboss)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke((EventHandler)((c, d) =>
                    {
                        var temp = Math.Min(appAssetData.UsefulMoney, appAssetData.FetchLimit);
                        this.lcMoney.Text = string.Format("{0}节点可用余额 {1:f2}  普通柜台余额 {2}", appAssetData?.ServerId, temp,
                            appZJDepositeDataBack?.UsefulMoney.ToString("f2"));
                    }));
                }
            }
        }

        /// <summary>
        /// Unlike the stock version, a missing node entry leaves the labels unchanged.
        /// </summary>
        public void UpdateCreditAsset(List<AppCreditTradingAccountData> appAssetDatas)
        {
            if (CurrentAssetType == AppAssetType.Credit)
            {
                var item = appAssetDatas.FirstOrDefault(x => x.ServerId == CurrentNodeID);
                if (item != null)
                {
                    UpdateCreditAsset(item);
                }
            }
        }

        /// <summary>
        /// Futures asset push: the record is stored for both futures directions, but the balance
        /// label is written only for futures-to-bank.
        /// </summary>
        public void UpdateMvpCtpAsset(AppAssetData appAssetData)
        {
            if (this.depositeType == DepositeType.Bank2Future || this.depositeType == DepositeType.Future2Bank)
            {
                this.appAssetDataBack = appAssetData;
                InitAssetData(appAssetData);
            }
            //期货
            if (this.depositeType == DepositeType.Future2Bank)
            {
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        lcMoney.Text = appAssetData.AssetWithdrawable.ToString("f2");
                    });
                this.UpdateGuiByInvoker(m);
            }

        }

        /// <summary>
        /// Option asset push: futures-style split, showing the fetch limit for option-to-bank and
        /// the smaller of usable money and fetch limit for option-to-counter.
        /// </summary>
        public void UpdateOptionAsset(AppOptionTradingAccountData data)
        {
            if (depositeType == DepositeType.Option2Bank || depositeType == DepositeType.Bank2Option || depositeType == DepositeType.Option2Aboss || depositeType == DepositeType.Aboss2Option)
                this.mOptionAssetData = data;
            //期权转银行
            if (depositeType == DepositeType.Option2Bank)
            {
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        lcMoney.Text = data.FetchLimit.ToString("f2");
                    });
                this.UpdateGuiByInvoker(m);
            }
            //期权转快速柜台
            if (depositeType == DepositeType.Option2Aboss)
            {
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        double money = Math.Min(data.UsefulMoney, data.FetchLimit);
                        lcMoney.Text = money.ToString("f2");
                    }
                    );
                this.UpdateGuiByInvoker(m);
            }
        }

        /// <summary>
        /// Stores the counter record for every direction, since the counter sends read it; only the
        /// stock and credit counter directions redraw their combined label here.
        /// </summary>
        public void UpdateAppZJDeposite(AppZJDepositeData appZJDepositeData)
        {
            appZJDepositeDataBack = appZJDepositeData;
            if (depositeType == DepositeType.Aboss2Tora || depositeType == DepositeType.Tora2Aboss)
            {
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        this.lcMoney.Text = appAssetDataBack?.ServerId + "节点可用余额 " + appAssetDataBack?.AssetAvailableStr + "  普通柜台余额 " + appZJDepositeDataBack?.UsefulMoney.ToString("f2");
                    }
                    );
                this.UpdateGuiByInvoker(m);
            }
            else if (depositeType == DepositeType.Credit2Aboss || depositeType == DepositeType.Aboss2Credit)
            {
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        double money = Math.Min(mCreditAssetData.UsefulMoney, mCreditAssetData.FetchLimit);
                        this.lcMoney.Text = string.Format("{0}节点可用余额 {1:f2}  普通柜台余额 {2}", this.mCreditAssetData?.ServerId, money,
                        appZJDepositeDataBack?.UsefulMoney.ToString("f2"));
                    }
                    );
                this.UpdateGuiByInvoker(m);
            }
        }

        /// <summary>
        /// In multi-node stock mode the last entry for the current node is used; otherwise the
        /// first entry, whatever its node. An empty or non-matching list changes nothing.
        /// </summary>
        public void UpdateAppZJDeposite(List<AppZJDepositeData> appZJDepositeDataList)
        {
            AppZJDepositeData data;
            if (this.CurrentAssetType == AppAssetType.Stock && Global.IsSTKMultiNode)
            {
                data = appZJDepositeDataList.LastOrDefault(m => m.ServerId == CurrentNodeID);
            }
            else
            {
                data = appZJDepositeDataList.FirstOrDefault();

            }
            if (data != null)
            {
                UpdateAppZJDeposite(data);
            }
        }

        /// <summary>
        /// Modal message box on the UI thread; TransferSuccess also uses it for success messages.
        /// </summary>
        public void ShowError(string errorMessage)
        {
            MethodInvoker m = new MethodInvoker(
                () =>
                {
                    MessageBox.Show(errorMessage);
                });
            this.UpdateGuiByInvoker(m);
        }

        /// <summary>
        /// Visibility table for each direction. Outgoing-to-bank shows the fund password and the
        /// node/bank balances; bank-in shows the bank password per card; counter directions show
        /// the fund password and the combined label and hide balances and the balance button. The
        /// radios are set here too because programmatic changes bypass the MouseUp handler.
        /// </summary>
        public void PassWordEnable()
        {
            MethodInvoker m = new MethodInvoker(
                () =>
                {
                    switch (this.depositeType)
                    {
                        case DepositeType.Stock2Bank:
                        case DepositeType.Credit2Bank:
                        case DepositeType.Option2Bank:
                            this.grpChkToBnk.Checked = true;
                            this.grpChkFromBnk.Checked = false;
                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            break;
                        case DepositeType.Bank2Stock:
                        case DepositeType.Bank2Credit:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            // The card's transfer-password flag sets the first choice; when a
                            // current card object exists, its check-password rule below overrides
                            // it.
                            if (this.cbeBnkAcct.SelectedIndex >= 0 && bankAccountList.Count > cbeBnkAcct.SelectedIndex)
                            {
                                lciBnkPass.Visibility = bankAccountList[cbeBnkAcct.SelectedIndex].NeedTransferPassword ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lciBnkPassTp.Visibility = bankAccountList[cbeBnkAcct.SelectedIndex].NeedTransferPassword ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            this.grpChkToBnk.Checked = false;
                            this.grpChkFromBnk.Checked = true;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            if (bankAccountBack != null)
                            {
                                if (bankAccountBack.IsNeedCheckBankPass())
                                {
                                    lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                            }
                            break;
                        // Bank-to-option also asks for the fund password, which the send handler
                        // requires for this direction.
                        case DepositeType.Bank2Option:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            if (this.cbeBnkAcct.SelectedIndex >= 0 && bankAccountList.Count > cbeBnkAcct.SelectedIndex)
                            {
                                lciBnkPass.Visibility = bankAccountList[cbeBnkAcct.SelectedIndex].NeedTransferPassword ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lciBnkPassTp.Visibility = bankAccountList[cbeBnkAcct.SelectedIndex].NeedTransferPassword ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            this.grpChkToBnk.Checked = false;
                            this.grpChkFromBnk.Checked = true;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            if (bankAccountBack != null)
                            {
                                if (bankAccountBack.IsNeedCheckBankPass())
                                {
                                    lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                            }
                            break;

                        case DepositeType.Future2Bank:
                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = true;
                            this.grpChkFromBnk.Checked = false;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            break;
                        // Futures bank-in always shows both password rows; the send and balance
                        // handlers require both.
                        case DepositeType.Bank2Future:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.grpChkToBnk.Checked = false;
                            this.grpChkFromBnk.Checked = true;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                            break;

                        case DepositeType.Tora2Aboss:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = false;
                            this.grpChkFromBnk.Checked = true;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            break;
                        case DepositeType.Aboss2Tora:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = true;
                            this.grpChkFromBnk.Checked = false;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            break;

                        case DepositeType.Aboss2Credit:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = true;
                            this.grpChkFromBnk.Checked = false;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            break;
                        case DepositeType.Credit2Aboss:

                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = false;
                            this.grpChkFromBnk.Checked = true;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            break;
                        case DepositeType.Aboss2Option:
                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = false;
                            this.grpChkFromBnk.Checked = true;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            break;
                        case DepositeType.Option2Aboss:
                            lciAstPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciAstPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBnkPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBnkPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.grpChkToBnk.Checked = true;
                            this.grpChkFromBnk.Checked = false;
                            lciMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciNodeBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciBankBalance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lciReqBnkMny.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            break;
                    }
                });
            this.UpdateGuiByInvoker(m);
        }

        /// <summary>
        /// Refreshes the counter balance before the success message is shown.
        /// </summary>
        public void TransferSuccess()
        {
            this.Query();
            this.ShowError("转账成功");
        }

        /// <summary>
        /// Counter balance refresh for stock, credit and option, sent only when that kind is logged
        /// in; futures and other kinds send nothing.
        /// </summary>
        private void Query()
        {
            switch (this.CurrentAssetType)
            {
                case AppAssetType.Stock:
                    if (Global.StockLogined()) presenter.InquiryJZFund(null, assetAccountId);
                    break;
                case AppAssetType.Credit:
                    if (Global.CreditLogined()) presenter.InquiryCreditJZFund(mCreditAssetData.DepartmentID, assetAccountId);
                    break;
                case AppAssetType.Option:
                    if (Global.OptionLogined()) presenter.InquiryOptionJZFund(mOptionAssetData.DepartmentID,assetAccountId);
                    break;
            }
        }

        public void TransferSuccess(string mes)
        {
            this.Query();
            this.ShowError(mes);
        }

        /// <summary>
        /// Reuses an open fund-password keypad, otherwise creates one at the form's right edge: a
        /// form at (100, 200) that is 345 wide places it at (445, 200). Type 0 routes its keys to
        /// AsssetPass. ShowDialog makes it modal.
        /// </summary>
        private void BtnKey_MouseClick(object sender, MouseEventArgs e)
        {
            if (myKeyFrm is not null && !myKeyFrm.IsDisposed)
            {
                myKeyFrm.BringToFront();
                myKeyFrm.ShowDialog();
            }
            else
            {
                Point p = this.Location;
                p.X += this.Width;
                myKeyFrm = new MyKeyBoardForm(0, p);
                myKeyFrm.KeyEnterEvent += KeyEnterNumber;
                myKeyFrm.BringToFront();
                myKeyFrm.ShowDialog();
            }

        }

        /// <summary>
        /// Same as the fund keypad but type 1, so digits go to the bank password box.
        /// </summary>
        private void BtnMyBankkey_MouseClick(object sender, MouseEventArgs e)
        {
            if (myBankKeyFrm is not null && !myBankKeyFrm.IsDisposed)
            {

                myBankKeyFrm.BringToFront();
                myBankKeyFrm.ShowDialog();
            }
            else
            {
                Point p = this.Location;
                p.X += this.Width;
                myBankKeyFrm = new MyKeyBoardForm(1, p);
                myBankKeyFrm.KeyEnterEvent += KeyEnterNumber;
                myBankKeyFrm.BringToFront();
                myBankKeyFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Keypad callback. -1 removes the last character ("127" becomes "12"; empty text is left
        /// alone); any other number is appended as its decimal text ("12" with 7 becomes "127").
        /// Type 0 edits the fund password, every other type the bank password.
        /// </summary>
        private void KeyEnterNumber(int num, int type)
        {
            if (type == 0)
            {
                if (num == -1)
                {
                    string inputText = AsssetPass.Text;
                    if (!(inputText is null) && inputText.Length > 0)
                    {
                        inputText = inputText.Substring(0, inputText.Length - 1);
                        AsssetPass.Text = inputText;
                    }
                }
                else
                {
                    string inputText = AsssetPass.Text;
                    inputText += num;
                    AsssetPass.Text = inputText;
                }
            }
            else
            {
                if (num == -1)
                {
                    string inputText = tePass.Text;
                    if (!(inputText is null) && inputText.Length > 0)
                    {
                        inputText = inputText.Substring(0, inputText.Length - 1);
                        tePass.Text = inputText;
                    }
                }
                else
                {
                    string inputText = tePass.Text;
                    inputText += num;
                    tePass.Text = inputText;
                }
            }
        }

        /// <summary>
        /// The node combo is shown only for multi-node stock or credit; the fund-collect layout
        /// depends on this visibility, so it is recomputed afterwards.
        /// </summary>
        private void SetControlShowType()
        {
            if ((this.CurrentAssetType == AppAssetType.Stock && Global.IsSTKMultiNode) || (this.CurrentAssetType == AppAssetType.Credit &&
                Global.IsCRTMultiNode))
            {
                lciCurNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciCurNode.Visibility = LayoutVisibility.Never;
            }
            UpdateFundCollectButton();
        }

        /// <summary>
        /// Creates the fund-collect button once; later calls return at the null check. It copies
        /// the size limits and padding of the bank-balance button and starts hidden.
        /// </summary>
        private void EnsureFundCollectButton()
        {
            if (btnFundCollect != null) return;
            btnFundCollect = new SimpleButton();
            btnFundCollect.Name = "btnFundCollect";
            btnFundCollect.Text = "资金归集";
            btnFundCollect.ShowFocusRectangle = DefaultBoolean.False;
            btnFundCollect.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnFundCollect.Appearance.Options.UseBackColor = true;
            btnFundCollect.ForeColor = Color.White;
            btnFundCollect.MinimumSize = btnReqBnkMny.MinimumSize;
            btnFundCollect.MaximumSize = btnReqBnkMny.MaximumSize;
            btnFundCollect.Padding = btnReqBnkMny.Padding;
            btnFundCollect.StyleController = layoutControl1;
            btnFundCollect.Click += BtnFundCollect_Click;
            layoutControl1.Controls.Add(btnFundCollect);

            lciFundCollect = new LayoutControlItem();
            lciFundCollect.Control = btnFundCollect;
            lciFundCollect.Name = "lciFundCollect";
            lciFundCollect.TextVisible = false;
            lciFundCollect.TextSize = Size.Empty;
            lciFundCollect.TextToControlDistance = 0;
            lciFundCollect.ControlAlignment = ContentAlignment.MiddleCenter;
            lciFundCollect.TrimClientAreaToControl = false;
            lciFundCollect.Visibility = LayoutVisibility.Never;
            Root.AddItem(lciFundCollect);
        }

        /// <summary>
        /// Lays out the account-id row. The collect button shows only for multi-node credit in the
        /// two outgoing credit directions. When neither it nor the node combo is visible, default
        /// sizing is restored. Otherwise widths scale from a 74-wide group at the right: with the
        /// balance item at x 251 and width 74, scale is 1, the node combo is 91 wide from x 160,
        /// the account box takes 0–160 and the button 251–325; without the button the combo ends at
        /// 325 and starts at 234.
        /// </summary>
        private void UpdateFundCollectButton()
        {
            if (lciFundCollect == null || lciReqBnkMny == null) return;
            bool show = CurrentAssetType == AppAssetType.Credit && Global.IsCRTMultiNode &&
                (depositeType == DepositeType.Credit2Bank || depositeType == DepositeType.Aboss2Credit);

            // The finally block ends the update and re-spaces the radios, even on the early
            // returns.
            layoutControl1.BeginUpdate();
            try
            {
                // Earlier explicit sizes are cleared first, so each call starts from unconstrained
                // items.
                teAssetAcct.MinimumSize = Size.Empty;
                teAssetAcct.MaximumSize = Size.Empty;
                cbeCurNode.MinimumSize = Size.Empty;
                cbeCurNode.MaximumSize = Size.Empty;
                layoutControlItem6.ControlMinSize = Size.Empty;
                layoutControlItem6.ControlMaxSize = Size.Empty;
                lciCurNode.ControlMinSize = Size.Empty;
                lciCurNode.ControlMaxSize = Size.Empty;
                lciFundCollect.ControlMinSize = Size.Empty;
                lciFundCollect.ControlMaxSize = Size.Empty;
                lciFundCollect.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;

                bool nodeVisible = lciCurNode.Visibility == LayoutVisibility.Always;
                if (!show && !nodeVisible)
                {
                    layoutControlItem6.TextAlignMode = TextAlignModeItem.CustomSize;
                    layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Default;
                    layoutControlItem6.MinSize = Size.Empty;
                    layoutControlItem6.MaxSize = Size.Empty;
                    lciCurNode.SizeConstraintsType = SizeConstraintsType.Default;
                    lciCurNode.MinSize = Size.Empty;
                    lciCurNode.MaxSize = Size.Empty;
                    lciFundCollect.SizeConstraintsType = SizeConstraintsType.Default;
                    lciFundCollect.MinSize = Size.Empty;
                    lciFundCollect.MaxSize = Size.Empty;
                    return;
                }

                int groupWidth = lciReqBnkMny.Width;
                int groupX = lciReqBnkMny.Location.X;
                int rowHeight = Math.Max(lciReqBnkMny.Height, layoutControlItem6.Height);
                bool keepDepositButtonFrame = lciReqBnkMny.Visibility == LayoutVisibility.Always &&
                    groupWidth >= 40 && groupX >= 80;
                // When the balance item is hidden or unusable, the group is derived from a
                // reference width: 325 gives 74 at x 251, and 650 gives 148 at x 502 with scale 2.
                if (!keepDepositButtonFrame)
                {
                    int availableWidth = layoutControlItem7.Width;
                    if (availableWidth < 200) availableWidth = layoutControlItem2.Width;
                    if (availableWidth < 200) availableWidth = 325;
                    groupWidth = Math.Max(40, (int)Math.Round(availableWidth * 74.0 / 325.0));
                    groupX = availableWidth - groupWidth;
                }
                if (rowHeight < 16) rowHeight = Math.Max(layoutControlItem6.Height, 24);
                // Too small to lay out: the items keep the constraints cleared above.
                if (groupWidth < 40 || groupX < 80 || rowHeight < 16) return;

                float scale = groupWidth / 74F;
                int labelWidth = layoutControlItem6.TextSize.Width;
                if (labelWidth < 20) labelWidth = (int)Math.Round(60F * scale);
                int textGap = Math.Max(layoutControlItem6.TextToControlDistance, (int)Math.Round(5F * scale));
                int refreshWidth = (int)Math.Round(96F * scale) - 5;
                int comboRight = show ? groupX : groupX + groupWidth;
                int comboLeft = comboRight - refreshWidth;
                int comboWidth = comboLeft - labelWidth - textGap;
                int fundWidth = (int)Math.Round(88F * scale);
                // The account box must stay at least as wide as the button; e.g. with a label
                // width of 80 at scale 1 the box would be 75, so the node combo shrinks to max(75,
                // 251 − 173) = 78 and the box becomes 88.
                if (show && comboWidth < fundWidth)
                {
                    refreshWidth = Math.Max((int)Math.Round(80F * scale) - 5,
                        groupX - (fundWidth + labelWidth + textGap));
                    comboLeft = groupX - refreshWidth;
                    comboWidth = comboLeft - labelWidth - textGap;
                }

                lciCurNode.TextVisible = false;
                lciCurNode.TextAlignMode = TextAlignModeItem.AutoSize;
                lciCurNode.TextSize = Size.Empty;
                lciCurNode.TextToControlDistance = 0;
                teAssetAcct.MaximumSize = new Size(Math.Max(comboWidth, fundWidth), 0);
                cbeCurNode.MaximumSize = new Size(refreshWidth, 0);
                layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
                layoutControlItem6.MinSize = new Size(comboLeft, rowHeight);
                layoutControlItem6.MaxSize = new Size(comboLeft, rowHeight);
                lciCurNode.SizeConstraintsType = SizeConstraintsType.Custom;
                lciCurNode.MinSize = new Size(refreshWidth, rowHeight);
                lciCurNode.MaxSize = new Size(refreshWidth, rowHeight);

                int rowY = layoutControlItem6.Location.Y;
                if (show)
                {
                    lciFundCollect.SizeConstraintsType = SizeConstraintsType.Custom;
                    lciFundCollect.MinSize = new Size(groupWidth, rowHeight);
                    lciFundCollect.MaxSize = new Size(groupWidth, rowHeight);
                    // The item is moved next to the node combo only when it sits more than 2 px
                    // off the row or left of its slot, so repeated calls do not keep moving it.
                    if (Math.Abs(lciFundCollect.Location.Y - rowY) > 2 || lciFundCollect.Location.X + 2 < groupX)
                        lciFundCollect.Move(lciCurNode, InsertType.Right);
                    lciFundCollect.Location = new Point(groupX, rowY);
                    lciFundCollect.Size = new Size(groupWidth, rowHeight);
                }

                layoutControlItem6.Location = new Point(0, rowY);
                layoutControlItem6.Size = new Size(comboLeft, rowHeight);
                lciCurNode.Location = new Point(comboLeft, rowY);
                lciCurNode.Size = new Size(refreshWidth, rowHeight);
            }
            finally
            {
                layoutControl1.EndUpdate();
                KeepDirectionRadioSpacing();
            }
        }

        /// <summary>
        /// Splits the top row between the two radios in a 173:325 ratio of the row's right edge:
        /// 325 gives 173 and 152, 650 gives 346 and 304. Returns early when the widths and position
        /// already match.
        /// </summary>
        private void KeepDirectionRadioSpacing()
        {
            int rowRight = lciReqBnkMny.Location.X + lciReqBnkMny.Width;
            if (rowRight < 200) rowRight = 325;
            int fromWidth = (int)Math.Round(rowRight * 173.0 / 325.0);
            int toWidth = rowRight - fromWidth;
            int height = Math.Max(layoutControlItem3.Height, 26);
            int rowY = layoutControlItem3.Location.Y;
            if (layoutControlItem3.Width == fromWidth && layoutControlItem5.Width == toWidth &&
                layoutControlItem5.Location.X == fromWidth) return;

            grpChkFromBnk.Properties.AutoWidth = false;
            grpChkToBnk.Properties.AutoWidth = false;
            layoutControl1.BeginUpdate();
            try
            {
                layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
                layoutControlItem3.MinSize = new Size(fromWidth, height);
                layoutControlItem3.MaxSize = new Size(fromWidth, height);
                layoutControlItem3.Size = new Size(fromWidth, height);
                layoutControlItem3.Location = new Point(0, rowY);

                layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
                layoutControlItem5.MinSize = new Size(toWidth, height);
                layoutControlItem5.MaxSize = new Size(toWidth, height);
                layoutControlItem5.Size = new Size(toWidth, height);
                layoutControlItem5.Location = new Point(fromWidth, rowY);
            }
            finally
            {
                layoutControl1.EndUpdate();
            }
        }

        /// <summary>
        /// Starts fund collection after checks and the confirm dialog. The node is remembered so
        /// replies can be matched, and the button stays disabled until OnFundCollectFinished.
        /// </summary>
        private void BtnFundCollect_Click(object sender, EventArgs e)
        {
            if (presenter == null || mCreditAssetData == null || string.IsNullOrWhiteSpace(assetAccountId))
            {
                ShowError("两融资金账号无效！");
                return;
            }

            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                ShowError("请正确填写证券节点！");
                return;
            }

            if (!FundCollectHintForm.Confirm(this)) return;

            fundCollectNodeId = CurrentNodeID;
            btnFundCollect.Enabled = false;
            presenter.CreditReqFundCollect(assetAccountId, mCreditAssetData.DepartmentID, fundCollectNodeId);
        }

        /// <summary>
        /// For multi-node credit, a node matches if it is the pending collect node or the selected
        /// node (&amp;&amp; binds before ||); for multi-node stock, if it is the current node; in
        /// any other case every node matches.
        /// </summary>
        public bool MatchDepositeNode(string nodeId)
        {
            if (CurrentAssetType == AppAssetType.Credit && Global.IsCRTMultiNode)
            {
                return !string.IsNullOrEmpty(fundCollectNodeId) && nodeId == fundCollectNodeId ||
                    nodeId == selectedCreditNodeId;
            }
            if (CurrentAssetType == AppAssetType.Stock && Global.IsSTKMultiNode) return nodeId == this.CurrentNodeID;
            return true;
        }

        /// <summary>
        /// Accepts only the pending collect node. With pending "3": ("3", false) returns true and
        /// keeps it, ("3", true) returns true and clears it, and any later call returns false.
        /// </summary>
        public bool TryClaimFundCollect(string nodeId, bool finish)
        {
            if (string.IsNullOrEmpty(fundCollectNodeId) || nodeId != fundCollectNodeId) return false;
            if (finish) fundCollectNodeId = null;
            return true;
        }

        /// <summary>
        /// Clears the pending node and re-enables the button whatever the outcome; only success
        /// switches the window into collected mode.
        /// </summary>
        public void OnFundCollectFinished(bool success)
        {
            MethodInvoker m = new MethodInvoker(() =>
            {
                fundCollectNodeId = null;
                if (btnFundCollect != null) btnFundCollect.Enabled = true;
                if (success) EnterFundCollectedMode();
            });
            this.UpdateGuiByInvoker(m);
        }

        /// <summary>
        /// Enters collected mode without touching the pending node or the button.
        /// </summary>
        public void NotifyFundAlreadyCollected()
        {
            MethodInvoker m = new MethodInvoker(() => EnterFundCollectedMode());
            this.UpdateGuiByInvoker(m);
        }

        /// <summary>
        /// Covers all four credit directions, wider than the button's own show rule, so the
        /// collected state is tracked even while an incoming direction is shown.
        /// </summary>
        private bool IsCreditFundCollectWindow()
        {
            return CurrentAssetType == AppAssetType.Credit && Global.IsCRTMultiNode &&
                (depositeType == DepositeType.Credit2Bank || depositeType == DepositeType.Bank2Credit ||
                depositeType == DepositeType.Aboss2Credit || depositeType == DepositeType.Credit2Aboss);
        }

        /// <summary>
        /// Called from the queued tail of LoadData, so the presenter exists by then.
        /// </summary>
        private void QueryFundCollectStateIfNeeded()
        {
            if (!IsCreditFundCollectWindow() || presenter == null || string.IsNullOrWhiteSpace(assetAccountId)) return;
            presenter.QueryCreditFundCollectState(assetAccountId);
        }

        /// <summary>
        /// Only the first switch into collected mode asks for a fresh credit account; later calls
        /// just reapply the captions.
        /// </summary>
        private void EnterFundCollectedMode()
        {
            if (!IsCreditFundCollectWindow()) return;
            bool changed = !fundCollected;
            fundCollected = true;
            ApplyFundCollectedCaptions();
            // 首次进入归集状态时刷新两融资金显示
            if (changed && presenter != null) presenter.QueryTradingAccount(AppWorkingFlowType.CreditAccount);
        }

        /// <summary>
        /// The collect caption is used only for the two outgoing credit directions; every other
        /// direction keeps the normal confirm text.
        /// </summary>
        private void ApplyFundCollectedCaptions()
        {
            if (btnReqDeposite == null) return;
            if (!fundCollected)
            {
                btnReqDeposite.Text = "确认转账";
                return;
            }
            bool toBank = depositeType == DepositeType.Credit2Bank || depositeType == DepositeType.Aboss2Credit;
            btnReqDeposite.Text = toBank ? "确认归集转账" : "确认转账";
        }

        /// <summary>
        /// Node combo items are node ids with a display suffix, which CurrentNodeID strips again.
        /// Single-node stock or credit lists just the current node; other account kinds leave the
        /// combo untouched. The first item is then selected, raising
        /// CbeCurNode_SelectedIndexChanged.
        /// </summary>
        private void InitNodes()
        {
            if (CurrentAssetType == AppAssetType.Stock)
            {
                List<string> nodeIds = new List<string>();
                if (Global.IsSTKMultiNode)
                {
                    nodeIds = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                }
                else
                {
                    nodeIds.Add(MtpNodeManger.Dft.CurSTKNodeId);
                }
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        this.cbeCurNode.Properties.BeginUpdate();
                        this.cbeCurNode.Properties.Items.Clear();
                        foreach (var item in nodeIds)
                        {
                            cbeCurNode.Properties.Items.Add(item + "号节点");
                        }
                        this.cbeCurNode.Properties.EndUpdate();
                    });
                this.UpdateGuiByInvoker(m);
                if (nodeIds.Count > 0)
                {
                    cbeCurNode.SelectedIndex = 0;
                }
            }
            else if (CurrentAssetType == AppAssetType.Credit)
            {
                List<string> nodeIds = new List<string>();
                if (Global.IsCRTMultiNode)
                {
                    nodeIds = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                }
                else
                {
                    nodeIds.Add(MtpNodeManger.Dft.CurCRTNodeId);
                }
                MethodInvoker m = new MethodInvoker(
                    () =>
                    {
                        this.cbeCurNode.Properties.BeginUpdate();
                        this.cbeCurNode.Properties.Items.Clear();
                        foreach (var item in nodeIds)
                        {
                            cbeCurNode.Properties.Items.Add(item + "号节点");
                        }
                        this.cbeCurNode.Properties.EndUpdate();
                        
                    });
                this.UpdateGuiByInvoker(m);
                if (nodeIds.Count > 0)
                {
                    cbeCurNode.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Records the picked node for every kind; for credit with a presenter, the cached credit
        /// assets are re-applied, and the list overload picks the entry matching the node just
        /// chosen.
        /// </summary>
        private void CbeCurNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedCreditNodeId = cbeCurNode.Text.Replace("号节点", "");
            if (CurrentAssetType != AppAssetType.Credit || presenter == null) return;

            var all = PresenterHelper.GetAllCreditAsset();
            if (all is null) return;

            UpdateCreditAsset(all);
        }

        /// <summary>
        /// Selects the item built for the given node id; an id not in the list leaves the selection
        /// as it was.
        /// </summary>
        public void SetNodeIDBySendSource(string nodeId)
        {
            int index = cbeCurNode.Properties.Items.IndexOf(nodeId + "号节点");
            if (index != -1)
            {
                cbeCurNode.SelectedIndex = index;
            }
        }
    }
}
