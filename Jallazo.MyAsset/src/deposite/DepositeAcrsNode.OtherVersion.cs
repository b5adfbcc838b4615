/*
 * Shows a dialog for moving funds between the current trading node and another node of the same
 * account, for the stock or credit asset type chosen at construction. The constructor builds the
 * controls and grid, and the first Shown event creates the presenter and loads node and account
 * choices, available funds and the transfer history. The presenter answers through the interface
 * methods at the bottom, often from non-UI threads, so each one marshals onto the UI thread before
 * touching controls. A node change reloads everything, a logout of the matching asset type closes
 * the form, and closing removes those global subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.Common.Mvp;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common4;
namespace Jallazo.MyAsset.deposite {
    public partial class DepositeAcrsNode : XtraForm, IDepositeAcrsNode<DepositeAcrsNodePresenter> {


        /// <summary>
        /// Created in the Shown handler, so it is null between construction and first display;
        /// every data method below dereferences it.
        /// </summary>
        public DepositeAcrsNodePresenter presenter { get; set; }

        /// <summary>
        /// Last stock asset snapshot read by UpdateToraAsset; only its available-funds text is
        /// displayed.
        /// </summary>
        private AppAssetData toraAsset;

        /// <summary>
        /// Last credit account snapshot read by UpdateCreditAsset; only its UsefulMoney is
        /// displayed.
        /// </summary>
        private AppCreditTradingAccountData creditAsset;

        /// <summary>
        /// Grid source: typed to AppDepositeData at init so columns bind by field name before any
        /// rows exist, then given the filtered transfer list by loadDeposites.
        /// </summary>
        private BindingSource bsTsfDetail = null;
        private DevExpress.XtraGrid.Columns.GridColumn[] gcTsfDetail = null;

        /// <summary>
        /// One entry per item of cbeExternalNode, in the same order: Item1 is the node id and Item2
        /// the display text. SbDoTransfer uses the combo's SelectedIndex to index this list, so
        /// both must be filled together.
        /// </summary>
        private List<Tuple<string, string>> out_nodes = new List<Tuple<string, string>>();

        /// <summary>
        /// Set by loadAssets from the node manager and empty until the first load; used to leave
        /// the current node out of the targets and to match account records.
        /// </summary>
        private string curNodeID = "";

        /// <summary>
        /// Replaced by the constructor argument; it picks the title, which presenter queries run
        /// and which asset records are read.
        /// </summary>
        private AppAssetType assetType = AppAssetType.atCQC_STOCK;

        /// <summary>
        /// assetType is stored before initGui because initGui reads it for the title. The two
        /// global subscriptions live until FormClosing removes them.
        /// </summary>
        public DepositeAcrsNode(AppAssetType astType) {
            InitializeComponent();
            assetType = astType;
            initGui();


            this.Shown += DepositeAcrsNode_Shown;
            this.FormClosing += DepositeAcrsNodeForm_FormClosing;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

        }

        private void DepositeAcrsNode_Shown(object sender, EventArgs e) {
            // 进入势必要查询相应数据，此时presenter变量生成
            presenter = new DepositeAcrsNodePresenter(this, assetType);
            // Must follow the presenter's creation, since every loading step calls into it.
            loadIniData();
        }

        /// <summary>
        /// The global handler may raise this off the UI thread, so the reload is handed to
        /// UpdateGuiByInvoker instead of running directly.
        /// </summary>
        private void Default_OnNodeChanged(object sender, EventArgs e) {
            MethodInvoker mi = new MethodInvoker(() => {
                loadIniData();
            });
            this.UpdateGuiByInvoker(mi);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
            // Only a logout of this form's own asset type closes it; a stock logout leaves a
            // credit form open.
            if (assetType == e.LogoutedAccountType) {
                this.Close();
            }
        }

        private void DepositeAcrsNodeForm_FormClosing(object sender, FormClosingEventArgs e) {
            // This runs only on closing. presenter is null if the form closes before it is ever
            // shown. The logout and node-change subscriptions on AppAccountLogouedHandler.Default
            // are removed here.
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            presenter.Dispose();
            presenter = null;
        }

        private void DepositeAcrsNode_Disposed(object sender, EventArgs e) {
        }

        private void DepositeAcrsNode_Load(object sender, EventArgs e) {

        }

        private void initGui() {
            if (assetType == AppAssetType.atCQC_STOCK) {
                this.Text = "节点间资金调拨（现货）";
            } else if (assetType == AppAssetType.atCQC_CREDIT) {
                this.Text = "节点间资金调拨（两融）";
            }
            this.InitAppFormGUI();

            cbeExternalNode.BackColor = AppConstantString.AppGridBackColor;
            lcCurNode.BackColor = AppConstantString.AppGridBackColor;
            cbeAccount.BackColor = AppConstantString.AppGridBackColor;
            cbeExternalNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeAccount.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            teTsfAmount.BackColor = AppConstantString.AppGridBackColor;

            sbDoTransfer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            sbDoTransfer.MouseClick += SbDoTransfer_MouseClick;
            ceMoveIn.CheckedChanged += CeMoveIn_CheckedChanged;
            // Both edits share RadioGroupIndex 1, so checking one unchecks the other; the single
            // handler reads only ceMoveIn.
            ceMoveOut.CheckedChanged += CeMoveIn_CheckedChanged;

            gridViewTsfDetail.InitAppGridViewGUI();
            bsTsfDetail = new BindingSource();
            // Assigning a type rather than a list gives the binding source the AppDepositeData
            // schema with no rows.
            bsTsfDetail.DataSource = typeof(AppDepositeData);
            gridTsfDetail.DataSource = bsTsfDetail;

            // Each pair is a property name of the bound records and its caption; the array order
            // is the grid's column order.
            Tuple<string, string>[] cols = new Tuple<string, string>[] {
                        Tuple.Create<string,string>("ServerId","节点号"),
                       Tuple.Create<string,string>("OperateTime","发生时间"),
                         Tuple.Create<string,string>("TransferDirectionStr","操作"),
                         Tuple.Create<string,string>("AccountId","资金账户"),
                         Tuple.Create<string,string>("TransferAmountStr","发生金额"),
                       Tuple.Create<string,string>("ErrorMsg","备注"),  };

            gridViewTsfDetail.Columns.Clear();
            if (cols == null) {
                return;
            }
            gcTsfDetail = new DevExpress.XtraGrid.Columns.GridColumn[cols.Length];
            //Column 的初始化、标题  
            for (int i = 0; i < cols.Length; i++) {
                gcTsfDetail[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewTsfDetail.Columns.Add(gcTsfDetail[i]);
                gcTsfDetail[i].Visible = true;
                gcTsfDetail[i].OptionsColumn.AllowEdit = false;
                gcTsfDetail[i].FieldName = cols[i].Item1;
                gcTsfDetail[i].Caption = cols[i].Item2;
                // Every column is read-only and right-aligned in both header and cells.
                gcTsfDetail[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcTsfDetail[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Index 0 is the arr_lft image and 1 is arr_rgt. The arrow label sits between the
        /// current-node label on the left and the external-node combo on the right, so the left
        /// arrow shows money flowing into the current node.
        /// </summary>
        private void CeMoveIn_CheckedChanged(object sender, EventArgs e) {
            if (ceMoveIn.Checked) {
                lbl_transf_direction.ImageOptions.ImageIndex = 0;
            } else {
                lbl_transf_direction.ImageOptions.ImageIndex = 1;
            }
        }

        /// <summary>
        /// Validates the inputs, resolves the department id, then sends one transfer through the
        /// presenter; every failed check only clears right, so the user sees a single "参数异常"
        /// message.
        /// </summary>
        private void SbDoTransfer_MouseClick(object sender, MouseEventArgs e) {

            string accountId = null;


            Jallazo.Common4.TTORATstpTransferDirectionType direct = Jallazo.Common4.TTORATstpTransferDirectionType.TTORATstpTransferDirection_OutBankToCP;

            //资产账户
            bool right = true;
            int nodeIndex = cbeExternalNode.SelectedIndex;
            string outNode = null;
            // SelectedIndex is -1 when nothing is chosen; the range check also guards against the
            // combo and out_nodes differing in length.
            if (nodeIndex >= 0 && nodeIndex < out_nodes.Count) {
                outNode = out_nodes[nodeIndex].Item1;
            } else {
                right = false;
            }
            double amount = 0.0;
            // Parsed with the current culture: text "100.5" gives 100.5, while empty or unparsable
            // text marks the input invalid.
            if (!double.TryParse(teTsfAmount.Text, out amount)) {
                right = false;
            }

            // The account combo hides its text editor, so its text is one of the listed account
            // ids or empty.
            accountId = cbeAccount.Text;
            string departmentID = null;

            if (assetType == AppAssetType.atCQC_STOCK) {
                List<AppAssetData> assets = presenter.GetCQCStockAssets();
                if (assets != null && assets.Count > 0) {
                    // The record is matched on both account id and current node id, since one
                    // account can appear under several nodes and the department id must come from
                    // the current node's record. With no match departmentID stays null and the
                    // request is refused below.
                    var data = assets.Find(x => x.AccountId == accountId && x.ServerId == curNodeID);
                    if (data != null) {
                        departmentID = data.DepartmentID;
                        accountId = data.AccountId;
                    }
                }
            } else if (assetType == AppAssetType.atCQC_CREDIT) {
                List<AppCreditTradingAccountData> assets = presenter.GetCQCCreditAssets();
                if (assets != null && assets.Count > 0) {
                    var data = assets.Find(x => x.AccountID == accountId && x.ServerId == curNodeID);
                    if (data != null) {
                        departmentID = data.DepartmentID;
                        accountId = data.AccountID;
                    }
                }
            }


            

            if (string.IsNullOrEmpty(accountId) || string.IsNullOrEmpty(departmentID)) {
                right = false;
            }
            if (!right) {
                MessageBox.Show("参数异常");
                return;
            }
            // A transfer to the node the form is already on is refused. Normally the list already
            // excludes the current node, so this is only a safeguard.
            if (curNodeID == outNode) {
                MessageBox.Show("节点错误.");
                return;
            }

            // Move-in sends OutBankToCP and move-out sends CPToOutBank; the initial value of
            // direct is always replaced here.
            if (ceMoveIn.Checked) {
                direct = TTORATstpTransferDirectionType.TTORATstpTransferDirection_OutBankToCP;
            } else {
                direct = TTORATstpTransferDirectionType.TTORATstpTransferDirection_CPToOutBank;
            }

            presenter.DoTransfer(accountId, departmentID, outNode, amount, direct);

        }

        #region 数据


        /// <summary>
        /// Clears the grid first so the previous node's rows do not linger until the presenter
        /// answers. loadAssets runs first in both paths because it sets curNodeID, which the
        /// check-box captions below use; the stock path queries history before refreshing funds,
        /// the credit path the reverse.
        /// </summary>
        private void loadIniData() {
            bsTsfDetail.DataSource = null;
            switch (assetType) {
                case AppAssetType.atCQC_STOCK:
                    loadAssets();
                    qryDeposites();
                    UpdateToraAsset();
                    break;
                case AppAssetType.atCQC_CREDIT:
                    loadAssets();
                    UpdateCreditAsset();
                    qryDeposites();
                    break;
            }

            // Example: curNodeID "3" gives the caption "3号节点入金".
            ceMoveIn.Text = curNodeID + "号节点入金";
            ceMoveOut.Text = curNodeID + "号节点出金";
        }

        /// <summary>
        /// Collects distinct node ids and account ids from the presenter's asset records for this
        /// asset type, labels the current node with its exchange, then refills both combo boxes.
        /// The HashSets drop duplicates, and a null ServerId is stored as "".
        /// </summary>
        private void loadAssets() {

            HashSet<string> nodeSt = new HashSet<string>();
            HashSet<string> accountSt = new HashSet<string>();
            string orgTxt = cbeExternalNode.Text;
            int find = -1;
            string[] postfix = new string[] { "", "（沪市）", "（深市）", "（京市）" };

            if (assetType == AppAssetType.atCQC_STOCK) {
                curNodeID = MtpNodeManger.Dft.CurSTKNode.nodeId;
                string exchangeName = "";
                // The exchange code selects a label: '1', '2' and '4' each map to one name, and
                // any other code leaves the label without an exchange name.
                char exchange = presenter.ExchangeOfNode_stk(curNodeID);
                if (exchange == '1') {
                    exchangeName = "沪市";
                } else if (exchange == '2') {
                    exchangeName = "深市";
                } else if (exchange == '4') {
                    exchangeName = "京市";
                }

                lcCurNode.Text = curNodeID + "号节点" + exchangeName;
                List<AppAssetData> assets = presenter.GetCQCStockAssets();
                if (assets != null && assets.Count > 0) {
                    assets.ForEach(x => {
                        nodeSt.Add(x.ServerId ?? "");
                        accountSt.Add(x.AccountId);
                    });
                }

            } else if (assetType == AppAssetType.atCQC_CREDIT) {
                curNodeID = MtpNodeManger.Dft.CurCRTNode.nodeId;
                string exchange = "";
                char exchangeCh= presenter.ExchangeOfNode_stk(curNodeID);
                if (exchangeCh == '1') {
                    exchange = "沪市";
                } else if (exchangeCh == '2') {
                    exchange = "深市";
                } else if (exchangeCh == '4') {
                    exchange = "京市";
                }
                lcCurNode.Text = curNodeID + "号节点"+ exchange;
                List<AppCreditTradingAccountData> assets = presenter.GetCQCCreditAssets();
                if (assets != null && assets.Count > 0) {
                    assets.ForEach(x => {
                        nodeSt.Add(x.ServerId ?? "");
                        accountSt.Add(x.AccountID);
                    });
                }
            }
            // BeginUpdate and EndUpdate batch the item changes so the combo redraws once.
            cbeExternalNode.Properties.BeginUpdate();
            cbeExternalNode.Properties.Items.Clear();
            orgTxt = cbeExternalNode.Text;
            find = -1;
            // Cleared together with the combo items so their indices stay aligned.
            if (out_nodes.Count > 0) {
                out_nodes.Clear();
            }
            for (int i = 0; i < nodeSt.Count; i++) {
                string curVal = nodeSt.ElementAt(i);

                // Skips only the node whose id equals the current node id.
                if (curVal != curNodeID) {
                    int ext = 0;
               
                    // ext picks the postfix entry: '1' gives 1, '2' gives 2, '4' gives 3, anything
                    // else 0, the empty suffix. Example: node "5" on exchange '2' becomes
                    // "5号节点（深市）".
                    char curExch= presenter.ExchangeOfNode_stk(curVal);
                    if (curExch == '1') {
                        ext = 1;
                    } else if (curExch == '2') {
                        ext = 2;
                    } else if (curExch == '4') {
                        ext = 3;
                    }
                    string txt = curVal + "号节点" + postfix[ext];
                    out_nodes.Add(Tuple.Create<string, string>(curVal, txt));
                    cbeExternalNode.Properties.Items.Add(txt);
                    // orgTxt is read again after the items are cleared, and find keeps the
                    // position i in nodeSt whose id equals that text.
                    if (curVal == orgTxt) {
                        find = i;
                    }
                }
            }
            cbeExternalNode.Properties.EndUpdate();
            // With no match the first entry is selected, provided any node ids were collected.
            if (find >= 0) {
                cbeExternalNode.SelectedIndex = find;
            } else {
                if (nodeSt.Count > 0) {
                    cbeExternalNode.SelectedIndex = 0;
                }
            }


            // Same keep-or-first selection for accounts; here every collected id is added, so the
            // combo index equals the position in accountSt.
            orgTxt = cbeAccount.Text;
            find = -1;
            cbeAccount.Properties.BeginUpdate();
            cbeAccount.Properties.Items.Clear();
            for (int i = 0; i < accountSt.Count; i++) {
                string curVal = accountSt.ElementAt(i);
                cbeAccount.Properties.Items.Add(curVal);
                if (curVal == orgTxt) {
                    find = i;
                }
            }
            cbeAccount.Properties.EndUpdate();
            if (find >= 0) {
                cbeAccount.SelectedIndex = find;
            } else {
                if (accountSt.Count > 0) {
                    cbeAccount.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Only issues the query; results arrive later through UpdateDeposite.
        /// </summary>
        private void qryDeposites() {
            if (assetType == AppAssetType.atCQC_STOCK) {
                presenter.StockReqQryFundTransferDetail();
            } else if (assetType == AppAssetType.atCQC_CREDIT) {
                presenter.CreditReqQryFundTransferDetail();
            }
        }

        /// <summary>
        /// Keeps records of this form's asset class ("股票" for stock, "两融" for credit) whose
        /// direction, compared as a char, is one of the two node-transfer directions; everything
        /// else is dropped, and the result replaces the grid's list.
        /// </summary>
        private void loadDeposites() {
            if (assetType == AppAssetType.atCQC_STOCK) {
                var data = presenter.GetDepositeDatas();
                var list = data.Where(x => {
                    if (x.AssetClassName == "股票") {
                        return x.TransferDirection == Convert.ToChar(TTORATstpTransferDirectionType.TTORATstpTransferDirection_CPToOutBank)
                        || x.TransferDirection == Convert.ToChar(TTORATstpTransferDirectionType.TTORATstpTransferDirection_OutBankToCP);
                    } else {
                        return false;
                    }
                }).ToList();
                bsTsfDetail.DataSource = list;
            } else if (assetType == AppAssetType.atCQC_CREDIT) {
                var data = presenter.GetCreditDepositeDatas();
                var list = data.Where(x => {
                    if (x.AssetClassName == "两融") {
                        return x.TransferDirection == Convert.ToChar(TTORATstpTransferDirectionType.TTORATstpTransferDirection_CPToOutBank)
                        || x.TransferDirection == Convert.ToChar(TTORATstpTransferDirectionType.TTORATstpTransferDirection_OutBankToCP);
                    } else {
                        return false;
                    }
                }).ToList();
                bsTsfDetail.DataSource = list;
            }

        }

        #endregion


        #region 实现IDepositeAcrsNode<DepositeAcrsNodePresenter>接口
        // 注意里面的function都运行在非subscribe线程，所以Presenter里面喊这些方法的时候要时刻注意非ＵＩ线程约束

        public void UpdateDeposite() {
            // Runs on the UI thread via UpdateGuiByInvoker; ResetBindings(false) tells the grid
            // its rows changed but not its schema.
            MethodInvoker mi = new MethodInvoker(() => {
                loadDeposites();
                bsTsfDetail.ResetBindings(false);
            });
            this.UpdateGuiByInvoker(mi);
        }

        public void UpdateAssets() {
        }

        public void UpdateToraAsset() {

            if (assetType == AppAssetType.atCQC_STOCK) {
                // BeginInvoke queues the work on the UI thread and returns at once, even when
                // already called from it; a credit form does nothing here.
                BeginInvoke(new Action(() => {
                    toraAsset = PresenterHelper.GetAssetData(false);
                    lcAssetAvailable.Text = toraAsset.AssetAvailableStr;
                }));
            }

        }

        public void UpdateCreditAsset() {

            if (assetType == AppAssetType.atCQC_CREDIT) {
                BeginInvoke(new Action(() => {
                    creditAsset = PresenterHelper.GetCreditAssetData();
                    // "f2" formats with two decimals: 1234.5 becomes "1234.50".
                    lcAssetAvailable.Text = creditAsset.UsefulMoney.ToString("f2");
                }));
            }


        }

        /// <summary>
        /// "complete" is the success marker and only rebuilds the node and account lists; any other
        /// string is shown to the user as error text.
        /// </summary>
        public void QryNodePosRst(string err) {



            MethodInvoker mi = new MethodInvoker(() => {
                if (err == "complete") {
                    loadAssets();
                } else {
                    MessageBox.Show(err);
                }
            });
            this.BeginInvoke(mi);
        }
        #endregion


    }
}
