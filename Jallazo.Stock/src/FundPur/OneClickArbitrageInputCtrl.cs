/*
 * Collects the inputs for a one-click ETF arbitrage: the ETF, a share count, premium or discount
 * mode and a node, and it shows a market book for the chosen ETF. Two arbitrage sub-controls are
 * built once in InitGui, and only the active one sits in panelArbitrageCtrl; arbitrageCtrl points
 * to it and receives the share, price and security updates. Init must run before anything else,
 * because it creates the sub-controls and wires every handler. Input changes are raised outward
 * through ETFBasketFieldUpdated, and the start and stop buttons are re-raised as events. Market
 * updates are run on the UI thread through XtraGridHelper.UpdateGuiByInvoker.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageInputCtrl : UserControl
    {
        public event EventHandler ETFBasketFieldUpdated;
        public event EventHandler OnBtnStartArbitrageClick;
        public event EventHandler OnBtnStopArbitrageClick;
        /// <summary>
        /// Null while nothing is selected in the lookup, and callers must check for that.
        /// </summary>
        public AppEtfInstrumentData LKETFSecurity =>
            lueSecurity.SelectedData != null ? (AppEtfInstrumentData)lueSecurity.SelectedData : null;
        public string InverstorId { get; set; }
        public string ShareHolderId { get; set; }

        /// <summary>
        /// Set in Init and handed to both sub-controls in InitGui, so it must be assigned before
        /// InitGui runs.
        /// </summary>
        private OneClickArbitragePresenter presenter;
        /// <summary>
        /// The last market seen. Its PrmKey decides whether the sub-controls' prices are reseeded.
        /// </summary>
        private AppMarketData monitorMarket;

        public PremiumArbitrageCtrl preArbitrageCtrl;
        public DiscountArbitrageCtrl disArbitrageCtrl;
        /// <summary>
        /// The sub-control now shown in the panel. SetShare, SetPrice, DoSecurityUpdated,
        /// UpdateMaxOrderVolume and UpdatePosition go only to it.
        /// </summary>
        private IArbitrageCtrl arbitrageCtrl;

        public ArbitrageInputField PAInputField => preArbitrageCtrl.GetInputField();
        public ArbitrageInputField DAInputField => disArbitrageCtrl.GetInputField();
        public bool IsPreArbitrage => cePreArbitrage.Checked;
        /// <summary>
        /// The spin edit uses integer values with a range of 1 to 100, so this cast gives a whole
        /// number in that range.
        /// </summary>
        public int Share => (int)seShare.Value;
        /// <summary>
        /// With several nodes, the node suffix is stripped from the combo text, so "3号节点" gives
        /// "3". With one node, the current node ID is used.
        /// </summary>
        public string CurrentNodeID => Global.IsSTKMultiNode ? cbNode.Text.Replace("号节点", "") : MtpNodeManger.Dft.CurSTKNodeId;

        public OneClickArbitrageInputCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookup is limited to the ETF asset type before its data source is loaded. A null
        /// array leaves the list empty.
        /// </summary>
        public void Init(OneClickArbitragePresenter presenter)
        {
            this.presenter = presenter;
            InitGui();

            lueSecurity.Init(AppAssetType.ETF主体);
            
            var arr = PresenterHelper.GetLkETF();
            if (arr != null)
                lueSecurity.InitDataSource(arr.ToList());
        }

        /// <summary>
        /// Reloads the cached market for the selected ETF. It does nothing while no ETF is
        /// selected.
        /// </summary>
        public void UpdateMarket()
        {
            if (LKETFSecurity != null)
            {
                var pMarket = PresenterHelper.FindCacheMarket(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr, true);
                UpdateMarket(pMarket);
            }
        }

        void InitGui()
        {
            // Both sub-controls live for the whole life of this control. Switching mode only swaps
            // which one is in the panel, so values typed into the hidden one are kept.
            this.Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;
            btnStartArbitrage.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnStartArbitrage.Click += BtnStartArbitrage_Click;
            btnStopArbitrage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnStopArbitrage.Click += BtnStopArbitrage_Click;
            seShare.BackColor = AppConstantString.AppGridBackColor;
            seShare.ValueChanged += SeShare_ValueChanged;
            cbNode.BackColor = AppConstantString.AppGridBackColor;
            cbNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbNode.SelectedIndexChanged += CbNode_SelectedIndexChanged;

            //初始化控件
            preArbitrageCtrl = new PremiumArbitrageCtrl();
            preArbitrageCtrl.Init(presenter);
            disArbitrageCtrl = new DiscountArbitrageCtrl();
            disArbitrageCtrl.Init(presenter);

            // Changes from either sub-control are passed on, including changes from the one not
            // shown.
            preArbitrageCtrl.PriceTypeUpdated += ETFBasket_FieldUpdated;
            disArbitrageCtrl.PriceTypeUpdated += ETFBasket_FieldUpdated;

            preArbitrageCtrl.PriceFloatUpdated += ETFBasket_FieldUpdated;
            disArbitrageCtrl.PriceFloatUpdated += ETFBasket_FieldUpdated;

            // Premium mode is shown first, which matches the designer's checked premium radio.
            ChangeArbitrageCtrl(preArbitrageCtrl);
            RefreshRtVolumeVisibility();

            this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            this.marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            this.marketBook.OnSwitchMarketFrontRequested += (sender, e) => PresenterHelper.SwitchMarketFront();
            // Only the premium check edit is handled. Both check edits share RadioGroupIndex 1, so
            // checking discount clears premium and this handler fires.
            cePreArbitrage.CheckedChanged += CePreArbitrage_CheckedChanged;
        }

        private void SeShare_ValueChanged(object sender, EventArgs e)
        {
            // Only the active sub-control gets the share. The mode switch sends it again so the
            // newly shown control receives it too.
            arbitrageCtrl.SetShare(Share);
            ETFBasket_FieldUpdated(this, e);
        }

        private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
        {
            DoSecurityUpdated();
            ETFBasketFieldUpdated?.Invoke(this, e);
        }

        private void BtnStopArbitrage_Click(object sender, EventArgs e)
        {
            OnBtnStopArbitrageClick?.Invoke(this, e);
        }

        private void BtnStartArbitrage_Click(object sender, EventArgs e)
        {
            // Starting is refused while the node ID is blank, for example with several nodes and
            // no combo item selected.
            if (string.IsNullOrWhiteSpace(this.CurrentNodeID))
            {
                MessageBox.Show("无效的节点");
                return;
            }

            OnBtnStartArbitrageClick?.Invoke(this, e);
        }

        private void ETFBasket_FieldUpdated(object sender, EventArgs e)
        {
            this.ETFBasketFieldUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// The order matters. The panel is swapped first, then the investor, shareholder, security
        /// and node are sent to the new active control, then the share, and finally listeners are
        /// told.
        /// </summary>
        private void CePreArbitrage_CheckedChanged(object sender, EventArgs e)
        {
            if (cePreArbitrage.Checked)
            {
                ChangeArbitrageCtrl(preArbitrageCtrl);
            }
            else
            {
                ChangeArbitrageCtrl(disArbitrageCtrl);
            }
            DoSecurityUpdated();
            arbitrageCtrl.SetShare(Share);
            ETFBasketFieldUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// SetNodeValueBySecurity runs after DoSecurityUpdated. If the selected node changes,
        /// CbNode_SelectedIndexChanged calls DoSecurityUpdated again with the new node.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            RefreshRtVolumeVisibility();

            if (LKETFSecurity != null)
            {
                var pMarket = PresenterHelper.FindCacheMarket(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr, true);
                UpdateMarket(pMarket);
            }

            DoSecurityUpdated();
            SetNodeValueBySecurity();
            ETFBasketFieldUpdated?.Invoke(this, e);
        }

        private void RefreshRtVolumeVisibility()
        {
            // The real-time purchase and redemption volumes are shown only when the exchange ID is
            // '2'. They stay hidden while no ETF is selected.
            var isShVisible = LKETFSecurity != null && LKETFSecurity.ExchangeID == '2';
            preArbitrageCtrl.SetRtPurVolumeVisible(isShVisible);
            disArbitrageCtrl.SetRtRedVolumeVisible(isShVisible);
        }

        private void DoSecurityUpdated()
        {
            this.InverstorId = Global.LoginedStockInvestorID;

            //上次股东id
            string sKey = $"{AppAssetType.STK}_{Global.LoginedStockUserIdAll}_{Global.LoginedStockInvestorID}_{this.CurrentNodeID}_{LKETFSecurity?.ExchangeID}";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(sKey))
            {
                this.ShareHolderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[sKey];
            }
            else
            {
                this.ShareHolderId = null;
            }

            arbitrageCtrl.DoSecurityUpdated(this.InverstorId, this.ShareHolderId, this.LKETFSecurity, this.CurrentNodeID);
        }

        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // A price clicked in the book goes only to the active sub-control.
            arbitrageCtrl.SetPrice(e);
        }

        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker func = () =>
            {
                // A null market hides the book and sets both real-time volumes to zero.
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    preArbitrageCtrl.SetRtPurVolume(0);
                    disArbitrageCtrl.SetRtRedVolume(0);

                    return;
                }

                // Prices are reseeded from the last price only when the market's PrmKey changes.
                // Ticks for the same market leave any price the user edited untouched.
                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                {
                    this.monitorMarket = pMarket;
                    preArbitrageCtrl.SetPrice(pMarket.LastPrice);
                    disArbitrageCtrl.SetPrice(pMarket.LastPrice);
                }

                // Both sub-controls get order prices and volumes on every tick, whichever one is
                // shown.
                disArbitrageCtrl.UpdateETFOrderPrice(pMarket);
                preArbitrageCtrl.UpdateETFOrderPrice(pMarket);

                preArbitrageCtrl.SetRtPurVolume(pMarket.ETFPurVolume);
                disArbitrageCtrl.SetRtRedVolume(pMarket.ETFRedVolume);

                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                var securityData = PresenterHelper.FindSecurity(LKETFSecurity.PmKey);
                if (securityData != null)
                    marketBook.UpdateSecurityProductType(securityData.ProductId);

                var limited = PresenterHelper.FindCacheMarketIsPriceLimited(LKETFSecurity.PmKey);
                marketBook.UpdatePriceAndVolume(pMarket, limited);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, func);
        }

        public void ReloadETFInstruments()
        {
            var arr = PresenterHelper.GetLkETF();
            if (arr != null)
                lueSecurity.InitDataSource(arr.ToList());
        }

        /// <summary>
        /// This method runs the refresh steps itself. Only the premium control gets SetCurSecurity,
        /// and only when premium mode is checked.
        /// </summary>
        public void SetETF(AppEtfInstrumentData inst)
        {
            lueSecurity.SetupEditValue(inst.PrimaryKey);

            RefreshRtVolumeVisibility();

            if (cePreArbitrage.Checked)
            {
                preArbitrageCtrl.SetCurSecurity(LKETFSecurity);
            }

            DoSecurityUpdated();
            SetNodeValueBySecurity();
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // The null check makes any call made before Init do nothing.
            arbitrageCtrl?.UpdateMaxOrderVolume(data);
        }

        public void UpdatePosition(AppCommonPositionData position)
        {
            arbitrageCtrl?.UpdatePosition(position);
        }

        private void ChangeArbitrageCtrl(IArbitrageCtrl arbitrageCtrl)
        {
            panelArbitrageCtrl.Controls.Clear();
            // The argument must also be a UserControl, otherwise this cast throws.
            panelArbitrageCtrl.Controls.Add((UserControl)arbitrageCtrl);
            this.arbitrageCtrl = arbitrageCtrl;
        }

        /// <summary>
        /// Passing true restores the idle state. The stop button always takes the opposite state,
        /// so start and stop are never enabled together.
        /// </summary>
        public void SetInputControlEnable(bool enable)
        {
            this.lueSecurity.Enabled = enable;
            this.seShare.Enabled = enable;
            this.panelArbitrageCtrl.Enabled = enable;
            this.cePreArbitrage.Enabled = enable;
            this.ceDisArbitrage.Enabled = enable;
            this.btnStartArbitrage.Enabled = enable;
            this.btnStopArbitrage.Enabled = !enable;
        }

        internal void UpdateNodeCombox()
        {
            // Items must be filled before SetNodeValueBySecurity looks up an index in them.
            SetNodeVisibility();
            UpdateNodeSource();
            SetNodeValueBySecurity();
        }

        private void SetNodeVisibility()
        {
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void UpdateNodeSource()
        {
            // Each node appears as its ID plus the node suffix. In single-node mode only the
            // current node is listed.
            List<string> NodeList = new List<string>();
            if (Global.IsSTKMultiNode)
            {
                NodeList = new List<string>();
                foreach (var node in MtpNodeManger.Dft.StkNodes)
                {
                    NodeList.Add(node.nodeId + "号节点");
                }
            }
            else
            {
                NodeList = new List<string> { MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点" };
            }

            MethodInvoker invoker = () =>
            {
                cbNode.Properties.BeginUpdate();
                cbNode.Properties.Items.Clear();
                cbNode.Properties.Items.AddRange(NodeList);
                cbNode.Properties.EndUpdate();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        private void SetNodeValueBySecurity()
        {
            // With several nodes, the node mapped from the ETF's exchange is selected. The index
            // becomes -1 when no ETF is selected, when the exchange has no mapping, or when the
            // node isn't listed.
            if (Global.IsSTKMultiNode)
            {
                if (LKETFSecurity == null)
                {
                    cbNode.SelectedIndex = -1;
                    return;
                }
                if (Global.STKExchangeNodeDict.ContainsKey(LKETFSecurity.ExchangeID))
                {
                    var index = cbNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[LKETFSecurity.ExchangeID] + "号节点");
                    if (index != -1)
                    {
                        cbNode.SelectedIndex = index;
                        return;
                    }
                }

                this.cbNode.SelectedIndex = -1;
            }
            else
            {
                // In single-node mode the list holds only the current node, so index 0 selects it.
                cbNode.SelectedIndex = 0;
            }
        }

        private void CbNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The node is part of the shareholder key, so changing it runs DoSecurityUpdated
            // again.
            DoSecurityUpdated();
        }
    }
}
