/*
 * A DevExpress input panel for fund subscription and redemption orders that turns user actions
 * into events for an outside handler. The two direction buttons recolour the panel, retitle the
 * submit button and raise OnSwitchDirection with Buy or Sell. A change of investor, node or
 * exchange reloads the shareholder combo, and a change of security picks the node and decides
 * whether the real-time volume rows show. The securityExchange field carries the exchange between
 * those reloads. UpdateNodeSource must fill the node combo before SetNodeValueBySecurity can match
 * an entry, and in multi-node mode CurrentNodeID reads that combo's text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common.MetaData;
using System.Drawing;
using DevExpress.Data;

namespace Jallazo.Stock.FundPur
{
    public partial class FundPur_InputControl : XtraUserControl
    {
        /// <summary>
        /// Exchange last set through SecurityExchange, used by every exchange-aware shareholder
        /// reload; while it stays All the non-SSE branch runs with (char)All as the exchange code.
        /// </summary>
        ToraExchangeType securityExchange = ToraExchangeType.All;
        /// <summary>
        /// 提交申报事件
        /// </summary>
        public event EventHandler OnSubmitClicked;
        /// <summary>
        /// 证券选择窗口关闭事件
        /// </summary>
        public event EventHandler OnLookupClosed;
        /// <summary>
        /// 查询全部持仓
        /// </summary>
        public event EventHandler OnAllPositionClicked;
        /// <summary>
        /// 份额改变引发行情改变事件
        /// </summary>
        public event EventHandler OnInputVolumeChanged;
        /// <summary>
        /// 客户改变事件
        /// </summary>
        public event EventHandler OnSelectedInvestorChanged;
        /// <summary>
        /// Raised with Buy by the purchase button and Sell by the redemption button, after the
        /// panel colours and submit text have changed.
        /// </summary>
        public event EventHandler<ApiToraDirectionType> OnSwitchDirection;
        public string SubmitText
        {
            set => btn_Submit.Text = value;
        }
        public string VolumeUnitText
        {
            set => sli_volumeUnit.Text = value;
        }
        /// <summary>
        /// Raw editor text with no parsing; setting it fires TextChanged, so OnInputVolumeChanged
        /// is raised as if the user had typed.
        /// </summary>
        public string InputVolume
        {
            get => te_Volume.Text;
            set => te_Volume.Text = value;
        }
        public string ETFVolumeText
        {
            set => lbl_ETFVolume.Text = value;
        }
        public string HGSM_SecurityName
        {
            set { }
        }
        /// <summary>
        /// Setting this fires CmbInvestors_TextChanged, which raises OnSelectedInvestorChanged and
        /// reloads the shareholders for the new investor.
        /// </summary>
        public string SelectedInvestor
        {
            get => cmbInvestors.Text;
            set => cmbInvestors.Text = value;
        }
        /// <summary>
        /// 当前场所股东帐号（深股通、沪股通帐号）
        /// </summary>
        public string SelectedShareholder
        {
            get => cmbShareholder.Text;
            set => cmbShareholder.Text = value;
        }
        /// <summary>
        /// Read elsewhere in this class as AppEtfInstrumentData.
        /// </summary>
        public object LookupResult
        {
            get => lke_Security.SelectedData;
        }

        public ToraExchangeType SecurityExchange
        {
            // Reloads the shareholder list at once for the current investor, so set the investor
            // before the exchange.
            set
            {
                securityExchange = value;
                // 默认的产品类型页面选择股东
                InitShareHolderByInvertId(SelectedInvestor, securityExchange);
            }
        }

        public string CurrentNodeID
        {
            get
            {
                // Multi-node mode strips the suffix from the combo text, e.g. "3号节点" gives "3";
                // with nothing selected the result is empty, which the submit handler rejects.
                // Single-node mode ignores the combo and uses the manager's current node.
                if (Global.IsSTKMultiNode)
                    return cbNode.Text.Replace("号节点", "");
                else
                    return MtpNodeManger.Dft.CurSTKNode.nodeId;
            }
        }

        public FundPur_InputControl()
        {
            InitializeComponent();
            InitGui();
            // Subscribed after InitGui, so the lookup events can reach a fully wired panel.
            this.lke_Security.OnLookUpEditorClosed += Lke_Security_OnLookUpEditorClosed;
        }
        private void InitGui()
        {
            // 输入框 股份
            this.te_Volume.BackColor = AppConstantString.AppGridBackColor;
            this.te_Volume.TextChanged += Te_Volume_TextChanged;
            
            this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbShareholder.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbInvestors.TextChanged += CmbInvestors_TextChanged;

            this.btn_pur.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
            this.btn_pur.MouseClick += Btn_pur_MouseClick;
            this.btn_rdm.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;
            this.btn_rdm.MouseClick += Btn_rdm_MouseClick;
            this.btn_Submit.Appearance.BackColor = Jallazo.Common.AppConstantString.MarketGrid_HTML_UpColor;
            this.btn_Submit.MouseClick += Btn_Submit_MouseClick;
            this.btn_AllPosition.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
            this.btn_AllPosition.MouseClick += Btn_AllPosition_MouseClick;

            this.cbNode.BackColor = AppConstantString.AppGridBackColor;
            this.cbNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbNode.SelectedIndexChanged += CbNode_SelectedIndexChanged;

            // The parameter is a visibility flag, so passing false hides the All Position button
            // and the ETF volume rows until a caller shows them.
            HideAllPositionBtn(false);
            HideETFVolumeLabel(false);

            lcPurRedList.Click += LcPurRedList_Click;
        }

        /// <summary>
        /// Switches the panel to redemption; the volume unit text and ETF rows stay as they are,
        /// and OnSwitchDirection handlers must change them if needed.
        /// </summary>
        private void Btn_rdm_MouseClick(object sender, MouseEventArgs e)
        {
            this.btn_pur.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btn_rdm.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
            this.btn_Submit.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
            this.btn_Submit.Text = "赎回";
            OnSwitchDirection?.Invoke(sender, ApiToraDirectionType.Sell);
        }

        private void Btn_pur_MouseClick(object sender, MouseEventArgs e)
        {
            this.btn_pur.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
            this.btn_rdm.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;
            this.btn_Submit.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
            this.btn_Submit.Text = "申购";
            OnSwitchDirection?.Invoke(sender, ApiToraDirectionType.Buy);
        }

        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckEdit).Checked)
            {
                this.btn_Submit.Enabled = true;
            }
            else
            {
                this.btn_Submit.Enabled = false;
            }
        }

        private void LcPurRedList_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page through the shell's default handler.
            System.Diagnostics.Process.Start("https://www.cfsc.com.cn/www/html/166/1.html");
        }

        private void CmbInvestors_TextChanged(object sender, EventArgs e)
        {
            // 客户改变，引发联动
            OnSelectedInvestorChanged?.Invoke(sender, e);
            // Runs after the event, so handlers of OnSelectedInvestorChanged still see the old
            // shareholder list.
            InitShareHolderByInvertId(this.cmbInvestors.Text, securityExchange);
        }    
        
        /// <summary>
        /// Unfiltered overload: asks for the investor's stock shareholders with no exchange, always
        /// selects the first entry, and neither consults the saved default nor changes the
        /// shareholder row's visibility.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            // 清空所有数据源
            this.cmbShareholder.Properties.BeginUpdate();
            this.cmbShareholder.Properties.Items.Clear();

            this.cmbShareholder.Properties.Items.AddRange(shareholders);
            this.cmbShareholder.Properties.EndUpdate();
            this.cmbShareholder.SelectedIndex = 0;

        }

        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            // SSE takes the unfiltered overload and returns early, so the saved default and the
            // visibility rule below apply only to other exchanges.
            if (exchangeType == ToraExchangeType.SSE)
            {
                // 上海的 直接初始化
                InitShareHolderByInvertId(inverId);
                return;
            }
            // 其他的是stk股东 所有
            var shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, (char)exchangeType);
            // 清空所有数据源
            this.cmbShareholder.Properties.BeginUpdate();
            this.cmbShareholder.Properties.Items.Clear();

            this.cmbShareholder.Properties.Items.AddRange(shareholders);
            this.cmbShareholder.Properties.EndUpdate();

            // The saved default is restored only when both the logged-in id and a node id exist;
            // otherwise no entry is chosen here.
            string investorId = Global.LoginedStockUserIdAll;
            string nodeId = CurrentNodeID;
            if (!string.IsNullOrEmpty(investorId) && !string.IsNullOrEmpty(nodeId))
            {
                // Key parts in order: asset type, logged-in id, investor, node id, exchange code
                // char, each joined by underscores, so the same investor can keep a different
                // default per node and exchange.
                string key = String.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, investorId, inverId, nodeId, (char)exchangeType);
                string defaultShareholderId = string.Empty;
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                {
                    defaultShareholderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                }
                // Falls back to the first entry when no default is saved or the saved id is no
                // longer in the returned list.
                if (!string.IsNullOrEmpty(defaultShareholderId) && shareholders.Contains(defaultShareholderId))
                {
                    cmbShareholder.EditValue = defaultShareholderId;
                }
                else
                {
                    this.cmbShareholder.SelectedIndex = 0;
                }
            }
            // 股东大于一个才能显示
            if (shareholders.Count > 1)
            {
                lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }

        private void Te_Volume_TextChanged(object sender, EventArgs e)
        {
            this.OnInputVolumeChanged?.Invoke(sender, e);
        }

        public void SetupSecurityType(AppAssetType assetType)
        {
            lke_Security.Init(assetType);
        }

        private void Btn_AllPosition_MouseClick(object sender, MouseEventArgs e)
        {
            OnAllPositionClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Outside handlers run first, then the node is chosen, then the real-time rows are
        /// re-evaluated against the new selection.
        /// </summary>
        private void Lke_Security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            OnLookupClosed?.Invoke(sender, e);
            SetNodeValueBySecurity();
            RefreshRtVolumeVisibility();
        }

        private void Btn_Submit_MouseClick(object sender, MouseEventArgs e)
        {
            // In multi-node mode with no node selected CurrentNodeID is empty, so the message
            // shows and OnSubmitClicked is never raised.
            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                MessageBox.Show("无效的节点");
                return;
            }
            OnSubmitClicked?.Invoke(sender, e);
        }

        public void InitSecuritySource(object para)
        {
            lke_Security.InitDataSource(para);
        }

        public void SetSecurityByKey(string key)
        {
            // Follows the same node and visibility steps as closing the lookup, but OnLookupClosed
            // is not raised.
            lke_Security.SetupEditValue(key);
            SetNodeValueBySecurity();
            RefreshRtVolumeVisibility();
        }

        public void HideAllPositionBtn(bool visible)
        {
            lci_AllPosition.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideETFVolumeLabel(bool visible)
        {
            // One flag drives both the ETF volume row and the purchase/redemption list link, and
            // the real-time rows are re-checked because they depend on the ETF row.
            var visipara = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lci_ETFVolume.Visibility = visipara;
            lciPurRedList.Visibility = visipara;
            RefreshRtVolumeVisibility();
        }

        private void RefreshRtVolumeVisibility()
        {
            // 实时申赎数量 - 仅 ETF 时可见
            bool showRtVolume = false;
            // The real-time rows show only while the ETF row is visible and the selection is an
            // AppEtfInstrumentData whose ExchangeID is the char '2'; any other selection hides
            // them.
            if (lci_ETFVolume.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                var etfData = lke_Security.SelectedData as AppEtfInstrumentData;
                showRtVolume = etfData != null && etfData.ExchangeID == '2';
            }
            var rtVis = showRtVolume ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciRtPurVolume.Visibility = rtVis;
            lciRtRedVolume.Visibility = rtVis;
        }
        public void SetSubmitBtnColor(Color color)
        {
            this.btn_Submit.Appearance.BackColor = color;
        }

        public void InitInvestorList(List<string> para)
        {
            //股票委托界上的标签也要设定成所选择的账户的上次交易帐户
            if (para != null && para.Count > 0)
            {
                // Index captured before the items are replaced so an earlier choice survives a
                // refresh; -1 means nothing was chosen yet.
                int selindex = this.cmbInvestors.SelectedIndex;
                // 主账户客户数据
                var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true); 
                // 客户数据源
                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(investors);
                this.cmbInvestors.Properties.EndUpdate();
                // On first fill the investor comes from the current account when it is a stock
                // account, otherwise from the logged-in stock investor.
                if (selindex < 0)
                {
                    if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                    {
                        this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                    }
                    else
                    {
                        this.cmbInvestors.Text = Global.LoginedStockInvestorID;
                    }
                }
                else
                {
                    this.cmbInvestors.SelectedIndex = selindex;
                }

                // With a single entry in para the investor row is hidden.
                if (para.Count > 1)
                {
                    lci_Investors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lci_Investors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // Setting the combo text or index above can already have run the exchange-aware
                // reload through CmbInvestors_TextChanged; this unfiltered reload runs last, so
                // its list is the one left in place.
                InitShareHolderByInvertId(cmbInvestors.Text);
            }
        }
        public void SetupProductType(char prdID)
        {
            vw_marketBook.UpdateSecurityProductType(prdID);
        }
        /// <summary>
        /// 跟新行情事件，传递过来行情值
        /// </summary>
        /// <param name="data">证券行情</param>
        public void UpdateMarket(AppMarketData data)
        {
            // The market book is updated on the calling thread before the handle check; only the
            // two labels are marshalled.
            if (data != null)
            {
                this.vw_marketBook.UpdatePriceAndVolume(data, true);
            }
            // Null data shows "0" in both labels; otherwise each count's ToString is shown, e.g.
            // ETFPurVolume 1200 gives "1200".
            string purText = data != null ? data.ETFPurVolume.ToString() : "0";
            string redText = data != null ? data.ETFRedVolume.ToString() : "0";
            // 仅在 Handle 已创建时更新（BeginInvoke 后 Form 可能已关闭，layoutControl1 会被 Dispose）
            if (IsDisposed || !IsHandleCreated) return;
            UpdateGuiByIvk(() =>
            {
                // Checked again inside the delegate because the control can be disposed between
                // the outer check and the UI thread running it.
                if (IsDisposed) return;
                lblRtPurVolume.Text = purText;
                lblRtRedVolume.Text = redText;
            });
        }

        /// <summary>
        /// 根据系统参数设置节点下拉框的可见性
        /// </summary>
        internal void SetNodeVisibility()
        {
            lciNode.Visibility = Global.IsSTKMultiNode
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// 填充节点下拉框数据源
        /// </summary>
        internal void UpdateNodeSource()
        {
            // 始终填充节点数据源
            List<string> nodeStrList = new List<string>();
            // Each entry is the node id plus the "号节点" suffix that CurrentNodeID and
            // SetNodeValueBySecurity rely on.
            if (Global.IsSTKMultiNode)
            {
                foreach (var node in MtpNodeManger.Dft.StkNodes)
                    nodeStrList.Add(node.nodeId + "号节点");
            }
            else
            {
                nodeStrList.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
            }
            MethodInvoker mi = () =>
            {
                cbNode.Properties.BeginUpdate();
                cbNode.Properties.Items.Clear();
                cbNode.Properties.Items.AddRange(nodeStrList);
                cbNode.Properties.EndUpdate();
            };
            UpdateGuiByIvk(mi);

            // Multi-node starts with no node so the security choice or the user must pick one;
            // single-node selects its only entry. Each index change reloads the shareholders
            // through CbNode_SelectedIndexChanged.
            if (Global.IsSTKMultiNode)
            {
                cbNode.SelectedIndex = -1;
            }
            else
            {
                cbNode.SelectedIndex = 0;
            }
        }

        private void UpdateGuiByIvk(MethodInvoker mi)
        {
            // Invoke is synchronous, so a worker thread blocks until the UI thread has run the
            // delegate.
            if (InvokeRequired)
                Invoke(mi);
            else
                mi.Invoke();
        }

        /// <summary>
        /// 根据当前选中证券所属交易所，联动选择节点
        /// </summary>
        private void SetNodeValueBySecurity()
        {
            if (!Global.IsSTKMultiNode)
            {
                // Single-node mode always points at the one entry filled by UpdateNodeSource.
                cbNode.SelectedIndex = 0;
                return;
            }
            // 多节点模式：根据证券交易所自动选节点
            var selectedInstrument = (AppEtfInstrumentData)lke_Security.SelectedData;
            if (selectedInstrument == null)
            {
                cbNode.SelectedIndex = -1;
                return;
            }
            // STKExchangeNodeDict maps an exchange id to a node id; e.g. a mapping to "3" selects
            // the "3号节点" entry if present, and a missing mapping or entry leaves no node, which
            // blocks submit.
            if (Jallazo.Common.Global.STKExchangeNodeDict.ContainsKey(selectedInstrument.ExchangeID))
            {
                var nodeId = Jallazo.Common.Global.STKExchangeNodeDict[selectedInstrument.ExchangeID];
                int idx = cbNode.Properties.Items.IndexOf(nodeId + "号节点");
                if (idx != -1)
                {
                    cbNode.SelectedIndex = idx;
                    return;
                }
            }
            cbNode.SelectedIndex = -1;
        }

        /// <summary>
        /// The saved default shareholder key includes the node id, so a node change has to reload
        /// and re-apply the default.
        /// </summary>
        private void CbNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 节点变更后，重新初始化股东和时间
            InitShareHolderByInvertId(SelectedInvestor, securityExchange);
        }

    }
}
