/*
 * Shows a dialog for moving funds between trading nodes, for either the stock (stk) or the margin
 * (credt) asset type fixed at construction. The constructor builds the grid and controls; the
 * Shown handler creates the presenter and calls LoadIniData, which fills the node and account
 * combos from the presenter's asset lists, requests transfer details and shows each side's
 * available funds. Node IDs travel as combo text with the suffix "号节点" ("node No.") appended, and
 * curNodeID keeps the bare ID taken back out of cbeCurNode. The transfer button reads the combos
 * and the amount and passes them to presenter.DoTransfer. The presenter calls back through
 * UpdateDeposite, UpdateToraAsset, UpdateCreditAsset and QryNodePosRst, which hand their UI work
 * to the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common4;

using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;
using HorzAlignment = DevExpress.Utils.HorzAlignment;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset.deposite
{
    public partial class DepositeAcrsNode : DevExpress.XtraEditors.XtraForm, IDepositeAcrsNode<DepositeAcrsNodePresenter>
    {
        /// <summary>
        /// Null until the form is first shown, and set back to null on closing, so any method that
        /// touches it must run in between.
        /// </summary>
        public DepositeAcrsNodePresenter presenter { get; set; }

        /// <summary>
        /// Chooses the stock or margin branch in nearly every method; it stays undef only until the
        /// constructor assigns it.
        /// </summary>
        AppAssetType assetType = AppAssetType.undef;

        /// <summary>
        /// Feeds gridTsfDetail; LoadDeposites replaces its DataSource with a filtered list, and
        /// LoadIniData clears it to null before reloading.
        /// </summary>
        BindingSource bsTsfDetail = null;
        DevExpress.XtraGrid.Columns.GridColumn[] gcTsfDetail = null;
        /// <summary>
        /// Bare node ID of the current node, e.g. "3" when cbeCurNode shows "3号节点"; it stays ""
        /// until LoadAssets or a combo change sets it.
        /// </summary>
        string curNodeID = "";

        public DepositeAcrsNode(AppAssetType astType)
        {
            // InitializeComponent must run before InitGui, because InitGui styles and hooks
            // controls that the designer code creates.
            InitializeComponent();
            assetType = astType;
            InitGui();

            Shown += DepositeAcrsNode_Shown;
            FormClosing += DepositeAcrsNodeForm_FormClosing;
            SizeChanged += DepositeAcrsNode_SizeChanged;

            // These subscribe to a static shared handler, so FormClosing removes them; otherwise
            // the handler would keep this form alive and keep calling into it.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        void DepositeAcrsNode_Shown(object sender, EventArgs e)
        {
            // The presenter is created here rather than in the constructor, so LoadIniData, which
            // needs it, runs only once the form is on screen.
            this.presenter = new DepositeAcrsNodePresenter(this, assetType);
            LoadIniData();
        }

        void Default_OnNodeChanged(object sender, EventArgs e)
        {
            // A node change can alter which nodes exist, so visibility is reset and every combo
            // and list is rebuilt.
            MethodInvoker mi = () => {
                SetControlShowType();
                LoadIniData();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of this form's own asset type closes it; e.g. a margin logout leaves a
            // stock form open.
            if (assetType == e.LogoutedAccountType)
            {
                Close();
            }
        }

        private void DepositeAcrsNodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            // The presenter is disposed here, after which callbacks that dereference it cannot be
            // served.
            presenter.Dispose();
            presenter = null;
        }

        private void InitGui()
        {
            // Any asset type other than stk or credt keeps the designer's default title.
            if (assetType == AppAssetType.stk)
                this.Text = "节点间资金调拨（现货）";
            else if (assetType == AppAssetType.credt)
                this.Text = "节点间资金调拨（两融）";

            XtraGridHelper.InitAppFormGUI(this);

            cbeAccount.BackColor = AppConstantString.AppGridBackColor;
            cbeAccount.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeExternalNode.BackColor = AppConstantString.AppGridBackColor;
            cbeExternalNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeExternalNode.SelectedIndexChanged += CbeExternalNode_SelectedIndexChanged;

            teTsfAmount.BackColor = AppConstantString.AppGridBackColor;

            this.sbDoTransfer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbDoTransfer.MouseClick += SbDoTransfer_MouseClick;

            // Both radio boxes share one handler, which reads ceMoveIn alone, because in radio
            // group 1 checking one unchecks the other.
            this.ceMoveIn.CheckedChanged += CeMoveIn_CheckedChanged;
            this.ceMoveOut.CheckedChanged += CeMoveIn_CheckedChanged;

            this.cbeCurNode.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCurNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCurNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCurNode.SelectedIndexChanged += CbeCurNode_SelectedIndexChanged;

            teTsfAmount.EditValueChanged += TeTsfAmount_EditValueChanged;

            // ------ 划转明细--------
            XtraGridHelper.InitAppGridViewGUI(this.gridViewTsfDetail);
            bsTsfDetail = new BindingSource();
            // Typing the source as AppDepositeData lets the grid resolve the column field names
            // below before any data arrives.
            bsTsfDetail.DataSource = typeof(AppDepositeData);
            gridTsfDetail.DataSource = bsTsfDetail;
            #region "明细列"
            // Each pair is an AppDepositeData property name and its column caption; a property
            // renamed in that class leaves its column empty.
            Tuple<string, string>[] datasource =
            {
                Tuple.Create<string, string>("ServerId", "节点号"),
                Tuple.Create<string, string>("OperateTime", "发生时间"),
                Tuple.Create<string, string>("TransferDirectionStr", "操作"),
                Tuple.Create<string, string>("AccountId", "资金账户"),
                Tuple.Create<string, string>("TransferAmountStr", "发生金额"),
                Tuple.Create<string, string>("ErrorMsg", "备注"),
            };
            this.gridViewTsfDetail.Columns.Clear();
            if (datasource == null) return;
            // Columns are created by hand, read-only and right-aligned, and kept in gcTsfDetail in
            // the same order as the pairs.
            this.gcTsfDetail = new DevExpress.XtraGrid.Columns.GridColumn[datasource.Length];
            for (int i = 0; i < datasource.Length; ++i)
            {
                gcTsfDetail[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewTsfDetail.Columns.Add(gcTsfDetail[i]);

                gcTsfDetail[i].Visible = true;
                gcTsfDetail[i].OptionsColumn.AllowEdit = false;
                gcTsfDetail[i].FieldName = datasource[i].Item1;
                gcTsfDetail[i].Caption = datasource[i].Item2;
                gcTsfDetail[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcTsfDetail[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            #endregion

            // Runs last, so the layout items it shows and resizes already exist with their final
            // controls.
            SetControlShowType();
        }

        private void CeMoveIn_CheckedChanged(object sender, EventArgs e)
        {
            // Picks the direction arrow: image 0 while moving in is checked, image 1 otherwise.
            if (this.ceMoveIn.Checked)
            {
                this.lbl_transf_direction.ImageOptions.ImageIndex = 0;
            }
            else
            {
                this.lbl_transf_direction.ImageOptions.ImageIndex = 1;
            }
        }

        private void SbDoTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            string account = null;
            string departId = null;
            double amount;
            TTORATstpTransferDirectionType direction = TTORATstpTransferDirectionType.undef;
            bool paraVali = true;

            // Parsing failure only marks the input invalid, so all checks finish and one message
            // covers them; the designer mask allows up to two decimals, e.g. "12.50" parses to
            // 12.5.
            if (!Double.TryParse(this.teTsfAmount.Text, out amount))
                paraVali = false;

            account = this.cbeAccount.Text;
            // The account text alone is not enough: the matching asset row for this account on
            // curNodeID supplies the department ID that the transfer needs.
            if (assetType == AppAssetType.stk)
            {
                List<AppAssetData> lasData = presenter.GetCQCStockAssets();
                if (lasData != null && lasData.Count > 0)
                {
                    AppAssetData aad = lasData.Find((x) => x.AccountId == account && x.ServerId == this.curNodeID);
                    if (aad != null)
                    {
                        departId = aad.DepartmentID;
                        account = aad.AccountId;
                    }
                }
            }
            else if (assetType == AppAssetType.credt)
            {
                List<AppCreditTradingAccountData> lacData = presenter.GetCQCCreditAssets();
                if (lacData != null && lacData.Count > 0)
                {
                    AppCreditTradingAccountData atad = lacData.Find((x) => x.AccountID == account && x.ServerId == this.curNodeID);
                    if (atad != null)
                    {
                        departId = atad.DepartmentID;
                        account = atad.AccountID;
                    }
                }
            }

            // With no matching row for the account and current node, departId stays null and the
            // transfer stops here.
            if (String.IsNullOrEmpty(account) || String.IsNullOrEmpty(departId))
                paraVali = false;

            if (!paraVali)
            {
                MessageBox.Show("参数异常");
                return;
            }

            // Strips the suffix back to the bare ID, e.g. "5号节点" becomes "5", to match curNodeID's
            // form.
            string tarNodeId = this.cbeExternalNode.Text.Replace("号节点", "");
            if (this.curNodeID == tarNodeId)
            {
                // The same node on both sides is allowed, but only after the user answers Yes to
                // the warning.
                if (MessageBox.Show("转出节点和转入节点相同，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }
            // The radio pair is hidden by SetControlShowType, so the direction follows ceMoveIn's
            // state, which the designer sets to checked.
            direction = this.ceMoveIn.Checked ? TTORATstpTransferDirectionType.TORA_TSTP_TRNSD_NodeMoveIn : TTORATstpTransferDirectionType.TORA_TSTP_TRNSD_NodeMoveOut;
            presenter.DoTransfer(account, departId, tarNodeId, amount, direction, this.curNodeID);
        }

        private void LoadIniData()
        {
            // Clearing first means stale rows from a previous node are not shown while the new
            // transfer details are requested.
            bsTsfDetail.DataSource = null;
            switch (assetType)
            {
                case AppAssetType.stk:
                    this.LoadAssets();
                    this.QryDeposites();
                    // Asset labels are refreshed after LoadAssets because they look up rows by the
                    // combo texts that LoadAssets just set.
                    this.UpdateToraAsset();
                    // LoadAssets fills both node combos from the same set, so the external combo
                    // may land on the current node; this moves it away.
                    HandleExternalNode();
                    break;
                case AppAssetType.credt:
                    this.LoadAssets();
                    this.QryDeposites();
                    this.UpdateCreditAsset();
                    HandleExternalNode();
                    break;
                default:
                    break;
            }
            // Captions follow the current node, e.g. "3号节点入金" (node 3 deposit) when curNodeID is
            // "3".
            this.ceMoveIn.Text = this.curNodeID + "号节点入金";
            this.ceMoveOut.Text = this.curNodeID + "号节点出金";
        }

        private void LoadAssets()
        {
            // Sets drop duplicates, so a node or account that appears in several asset rows is
            // listed once; a null ServerId becomes "", giving an item of just "号节点".
            HashSet<string> nodeSt = new HashSet<string>();
            HashSet<string> accountSt = new HashSet<string>();
            if (assetType == AppAssetType.stk)
            {
                var assetList = presenter.GetCQCStockAssets();
                if (assetList != null && assetList.Count > 0)
                {
                    assetList.ForEach(x=>{
                        nodeSt.Add(x.ServerId??"");
                        accountSt.Add(x.AccountId);
                    });
                }

                // The old text is read before the items are cleared, so a node still present after
                // the reload stays selected.
                string nodeId = this.cbeCurNode.Text;
                var sourceNodes = new List<string>();
                foreach (string n in nodeSt)
                {
                    sourceNodes.Add(n + "号节点");
                }
                this.cbeCurNode.Properties.BeginUpdate();
                this.cbeCurNode.Properties.Items.Clear();
                this.cbeCurNode.Properties.Items.AddRange(sourceNodes);
                this.cbeCurNode.Properties.EndUpdate();
                // IndexOf compares the full text, so the previous selection is kept only when the
                // same "N号节点" item is rebuilt.
                int idx1 = sourceNodes.IndexOf(nodeId);
                if (idx1 >= 0)
                {
                    this.cbeCurNode.SelectedIndex = idx1;
                }
                else
                {
                    if (sourceNodes.Count > 0 && MtpNodeManger.Dft.StkNodes.Count > 0)
                    {
                        // When the old node is gone, the first configured stock node that also has
                        // assets is preferred; if none matches, the first item is used, and with
                        // no items or no configured nodes the selection is cleared.
                        StandardAuthResponse_MarketItem_SelectedMarketItem tarNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => sourceNodes.Contains(m.nodeId + "号节点"));
                        if (tarNode != null)
                        {
                            this.cbeCurNode.Text = tarNode.nodeId + "号节点";
                        }
                        else
                        {
                            this.cbeCurNode.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.cbeCurNode.SelectedIndex = -1;
                    }
                }
                // Derived from the final combo text; with no selection this gives "".
                this.curNodeID = this.cbeCurNode.Text.Replace("号节点", "");

                List<string> ExNodes = new List<string>();
                // External node candidates are the same set as the current node candidates, so
                // both combos list identical items.
                string exNodeId = this.cbeExternalNode.Text;
                foreach (string n in nodeSt)
                {
                    ExNodes.Add(n + "号节点");
                }

                this.cbeExternalNode.Properties.BeginUpdate();
                this.cbeExternalNode.Properties.Items.Clear();             
                this.cbeExternalNode.Properties.Items.AddRange(ExNodes);
                this.cbeExternalNode.Properties.EndUpdate();
                // The first item is selected before the old selection is looked up, so the
                // external combo has a value even when the old text is gone.
                this.cbeExternalNode.SelectedIndex = 0;
                int idx2 = ExNodes.IndexOf(exNodeId);
                if (idx2 >= 0)
                {
                    this.cbeExternalNode.SelectedIndex = idx2;
                }
                else if (ExNodes.Count > 0)
                {
                    this.cbeExternalNode.SelectedIndex = 0;
                }
            }
            else if (assetType == AppAssetType.credt)
            {
                // Same steps as the stock branch, but driven by the margin asset list and the
                // configured margin nodes.
                var assetList = presenter.GetCQCCreditAssets();
                if (assetList != null && assetList.Count > 0)
                {
                    assetList.ForEach(x=>{
                        nodeSt.Add(x.ServerId??"");
                        accountSt.Add(x.AccountID);
                    });
                }

                string nodeId = this.cbeCurNode.Text;
                var sourceNodes = new List<string>();
                foreach (string n in nodeSt)
                {
                    sourceNodes.Add(n + "号节点");
                }
                this.cbeCurNode.Properties.BeginUpdate();
                this.cbeCurNode.Properties.Items.Clear();
                this.cbeCurNode.Properties.Items.AddRange(sourceNodes);
                this.cbeCurNode.Properties.EndUpdate();
                int idx1 = sourceNodes.IndexOf(nodeId);
                if (idx1 >= 0)
                {
                    this.cbeCurNode.SelectedIndex = idx1;
                }
                else
                {
                    if (sourceNodes.Count > 0 && MtpNodeManger.Dft.CrtNodes.Count > 0)
                    {
                        // Chooses the first configured margin node that has assets, in the node
                        // manager's order.
                        StandardAuthResponse_MarketItem_SelectedMarketItem tarNode = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => sourceNodes.Contains(m.nodeId + "号节点"));
                        if (tarNode != null)
                            this.cbeCurNode.Text = tarNode.nodeId + "号节点";
                        else
                            this.cbeCurNode.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cbeCurNode.SelectedIndex = -1;
                    }
                }
                this.curNodeID = this.cbeCurNode.Text.Replace("号节点", "");

                List<string> ExNodes = new List<string>();
                string exNodeId = this.cbeExternalNode.Text;
                foreach (string n in nodeSt)
                {
                    ExNodes.Add(n + "号节点");
                }

                this.cbeExternalNode.Properties.BeginUpdate();
                this.cbeExternalNode.Properties.Items.Clear();
                this.cbeExternalNode.Properties.Items.AddRange(ExNodes);
                this.cbeExternalNode.Properties.EndUpdate();
                this.cbeExternalNode.SelectedIndex = 0;
                int idx2 = ExNodes.IndexOf(exNodeId);
                if (idx2 >= 0)
                {
                    this.cbeExternalNode.SelectedIndex = idx2;
                }
                else if (ExNodes.Count > 0)
                {
                    this.cbeExternalNode.SelectedIndex = 0;
                }
            }

            // Shared by both asset types: rebuilds the account combo, restoring the previous
            // account when it is still listed, else the first.
            string preAcnt = this.cbeAccount.Text;
            int idx = -1;
            this.cbeAccount.Properties.BeginUpdate();
            this.cbeAccount.Properties.Items.Clear();
            for (int i = 0; i < accountSt.Count; ++i)
            {
                // ElementAt walks the set in its enumeration order, so i is the position the
                // account gets in the combo, and idx records where the previous account landed.
                string acnt = accountSt.ElementAt(i);
                this.cbeAccount.Properties.Items.Add(acnt);
                if (acnt == preAcnt)
                    idx = i;
            }
            this.cbeAccount.Properties.EndUpdate();
            if (idx >= 0)
            {
                this.cbeAccount.SelectedIndex = idx;
            }
            else if (accountSt.Count > 0)
            {
                this.cbeAccount.SelectedIndex = 0;
            }
        }

        private void QryDeposites()
        {
            // Only starts the query; the grid is filled later through UpdateDeposite.
            if (assetType == AppAssetType.stk)
            {
                presenter.StockReqQryFundTransferDetail();
            }
            else if (assetType == AppAssetType.credt)
            {

                presenter.CreditReqQryFundTransferDetail();
            }
        }

        private void LoadDeposites()
        {
            if (assetType == AppAssetType.stk)
            {
                List<AppDepositeData>  ds = presenter.GetDepositeDatas();
                // Keeps only stock-class rows whose direction code is 'c' or 'd'; every other row
                // is dropped from the grid.
                List<AppDepositeData> tds = ds.Where(x=> {
                    if (x.AssetClassName == "股票")
                        return x.TransferDirection == 'c' || x.TransferDirection == 'd';
                    else
                        return false;
                    }).ToList();
                bsTsfDetail.DataSource = tds;
            }
            else if (assetType == AppAssetType.credt)
            {
                List<AppDepositeData> ds = presenter.GetCreditDepositeDatas();
                // The margin branch keeps only rows of class "两融" (margin), with the same two
                // direction codes.
                List<AppDepositeData> tds = ds.Where(x => {
                    if (x.AssetClassName == "两融")
                        return x.TransferDirection == 'c' || x.TransferDirection == 'd';
                    else
                        return false;
                }).ToList();
                bsTsfDetail.DataSource = tds;
            }
        }

        //转账成功，更新gui
        public void UpdateDeposite()
        {
            // Reloading and ResetBindings run together through the helper, so the grid redraws
            // with the new list in one step.
            MethodInvoker mi = () =>
            {
                LoadDeposites();
                bsTsfDetail.ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateAssets()
        {
        }
        void ShowCreditAssetAvailable()
        {
            // Finds rows by comparing ServerId plus the suffix with each combo's text; with no
            // match, ?. leaves the label text null, i.e. blank.
            List<AppCreditTradingAccountData> ds = PresenterHelper.GetAllCreditAsset();
            AppCreditTradingAccountData dt1 = ds.Find(x => x.ServerId + "号节点" == this.cbeCurNode.Text);  
            // "f2" fixes two decimals, e.g. 1234.5 shows as "1234.50".
            this.lcAssetAvailableSource.Text = dt1?.UsefulMoney.ToString("f2");

            AppCreditTradingAccountData dt2 = ds.Find(x => x.ServerId + "号节点" == this.cbeExternalNode.Text);
            this.lcAssetAvailableTarget.Text = dt2?.UsefulMoney.ToString("f2");
        }
        public void UpdateToraAsset()
        {
            if (assetType == AppAssetType.stk)
            {
                // BeginInvoke queues the work on the form's thread without waiting, so this can be
                // called from any thread.
                this.BeginInvoke((Action)(() => {
                    List<AppAssetData> ds = PresenterHelper.GetAllToraAsset();
                    AppAssetData dt1 = ds.Find(x => x.ServerId + "号节点" == this.cbeCurNode.Text);
                    // Stock rows supply a ready-made display string instead of formatting a number
                    // here.
                    this.lcAssetAvailableSource.Text = dt1?.AssetAvailableStr;
            
                    AppAssetData dt2 = ds.Find(x => x.ServerId + "号节点" == this.cbeExternalNode.Text);
                    this.lcAssetAvailableTarget.Text = dt2?.AssetAvailableStr;
                }));             
            }
        }

        public void UpdateCreditAsset()
        {
            if (assetType == AppAssetType.credt)
            {
                // Same queued pattern as UpdateToraAsset, but ShowCreditAssetAvailable formats
                // UsefulMoney itself.
                this.BeginInvoke(new Action(ShowCreditAssetAvailable));
            }
        }

        // 查询各节点持仓信息反馈
        public void QryNodePosRst(string err)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // The literal "complete" marks success and triggers a combo rebuild; any other
                // value is taken to be the error text and shown.
                if (err == "complete")
                {
                    LoadAssets();
                }
                else
                {
                    MessageBox.Show(err);
                }
            });
            this.BeginInvoke(mi);
        }

        private void SetControlShowType()
        {
            // Hides the radio pair and the single available-funds row; direction is then implied
            // by the two node combos and the arrow.
            this.layoutControlItem1.Visibility = LayoutVisibility.Never;
            this.layoutControlItem2.Visibility = LayoutVisibility.Never;
            this.layoutControlItem9.Visibility = LayoutVisibility.Never;

            this.cbeCurNode.Properties.Buttons[0].Visible = true;
            // Sets the arrow straight to image 1 without going through CeMoveIn_CheckedChanged.
            this.lbl_transf_direction.ImageOptions.ImageIndex = 1;

            // 转入转出可用资金显示
            this.emptySpaceItem1.Visibility = LayoutVisibility.Always;
            this.lciAssetAvailableSource.Visibility = LayoutVisibility.Always;
            this.lciAssetAvailableTarget.Visibility = LayoutVisibility.Always;            

            this.emptySpaceItem2.Visibility = LayoutVisibility.Always;
            this.lciTips.Visibility = LayoutVisibility.Always;
            // Called directly so the newly shown items are aligned at once instead of waiting for
            // a resize.
            DepositeAcrsNode_SizeChanged(null, null);
        }

        private void DepositeAcrsNode_SizeChanged(object sender, EventArgs e)
        {
            // The 13 offset lines the source funds label up under the current node combo; with the
            // designer's X of 72 the spacer is 59 wide.
            this.emptySpaceItem1.Width = this.cbeCurNode.Location.X - 13;         
            // Puts the target funds label under the external node combo, whose layout item can
            // move when the form resizes.
            this.lciAssetAvailableTarget.X = this.layoutControlItem5.Location.X;

            this.emptySpaceItem2.Width = this.teTsfAmount.Location.X - 13;
        }

        private void CbeCurNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (assetType == AppAssetType.stk)
            {
                // curNodeID must be updated before the label refresh and tip, which both read the
                // current node.
                this.curNodeID = this.cbeCurNode.Text.Replace("号节点", "");
                this.UpdateToraAsset();
                // Passing nulls reuses the amount handler just to rebuild the tip text.
                TeTsfAmount_EditValueChanged(null, null);
            }
            if (assetType == AppAssetType.credt)
            {
                this.curNodeID = this.cbeCurNode.Text.Replace("号节点", "");
                this.UpdateCreditAsset();
                TeTsfAmount_EditValueChanged(null, null);
            }
        }

        private void CbeExternalNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (assetType == AppAssetType.stk)
            {
                // The external node does not affect curNodeID, so only the labels and tip are
                // refreshed.
                this.UpdateToraAsset();
                TeTsfAmount_EditValueChanged(null, null);
            }
            if (assetType == AppAssetType.credt)
            {
                this.UpdateCreditAsset();
                TeTsfAmount_EditValueChanged(null, null);
            }
        }

        private void TeTsfAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Builds a sentence such as "1号节点调拨  100元  到2号节点", i.e. node 1 transfers 100 yuan to
            // node 2, from the two combos and the raw amount text.
            this.lcTips.Text = this.cbeCurNode.Text + "调拨  " + this.teTsfAmount.Text + "元  到" + this.cbeExternalNode.Text;
        }

        private void HandleExternalNode()
        {
            // Runs only when both combos show the same node and the external list has items.
            if (this.cbeExternalNode.Properties.Items.Count > 0 && this.cbeExternalNode.Text == this.cbeCurNode.Text)
            {
                // When the clash is at a later item, the external combo jumps back to the first;
                // when it is at the first, it moves to the second.
                if (this.cbeExternalNode.SelectedIndex > 0)
                {
                    this.cbeExternalNode.SelectedIndex = 0;                  
                }
                else
                {
                    this.cbeExternalNode.SelectedIndex = 1;
                }
            }
        }
    }
}
