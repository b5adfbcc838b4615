/*
 * Wires up the fund hedge view's controls and handles what the user does with them. InitGui sets
 * colours, configures the shared trade display control and attaches every handler in this part.
 * Most handlers pass the user's edits on in one of two ways: to the presenter and zdcbPresenter,
 * or to static settings on FundHedgeActionZDCBPresenter, which are saved at once. The quick-volume
 * labels carry share counts in their Tag, set by InitCommonVolume and read back on click. The
 * chart labels open singleton forms and subscribe to minute data, which returns through
 * Triggerfun_M_History and NtfyCQCMinETFCalcUpdated. The investor and shareholder combos are
 * filled from LoginAccountManager, and InitInverstor decides whether they are shown at all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility.Network;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<BizAdapter.Mvp.FundHedgeActionPresenter>
    {
        #region -----------初始化操作---------
        /// <summary>
        /// Builds the three layout areas and the quick-volume labels first. It then sets the flags
        /// on tradeDispCtrl ahead of its InitGui call, and after that InitGui call it adds the
        /// extra page, styles the grids and attaches handlers.
        /// </summary>
        private void InitGui()
        {                                            
            this.BackColor = AppConstantString.AppBackColor;
       
            InitBandedGridAreaGui();
            InitHedgeActionAreaGui();
            InitFundTradeAreaGui();
            InitCommonVolume(); 

            // 普通应用设置
            this.tradeDispCtrl.IsETFControl = true;
            this.tradeDispCtrl.EnableTradeActionColumn = false;
            this.tradeDispCtrl.EnablePositionActionColumn = false;
            this.tradeDispCtrl.Show_ServerID_Column = false;
            this.tradeDispCtrl.livingOrderDisplayControl.Show_ServerID_Column = false;

            //公用初始化部分
            this.tradeDispCtrl.InitGui(AutoTradeType.跨式交易_ETF);
            // The living-order grid is initialised separately, after the parent control's own
            // InitGui.
            this.tradeDispCtrl.livingOrderDisplayControl.InitLivingOrderGrid();

            // FundHedge 页面访问控制
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.循环策略状态, false);
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.逐单策略状态, false);           
            this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.ETF申赎状态, true);
            // The focused page and the ETF page index are both set to the same page type, so the
            // view opens on it.
            this.tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.ETF成分股委托状态);
            this.tradeDispCtrl.SetPageIndexForETF(TradeDataDisplayPageType.ETF成分股委托状态);

            // FundHedge 行事件绑定
            this.tradeDispCtrl.OnLivingOrderActionButtonClicked += TradeDispCtrl_OnLivingOrderActionButtonClicked;
            this.tradeDispCtrl.SetFlashBack(true);
            this.tradeDispCtrl.SetPositionActVsb(false);
            this.tradeDispCtrl.SetPositionSltColVsb(false);
            this.tradeDispCtrl.SetEtfOrereVis(true);
            this.tradeDispCtrl.OnAddPositionBtnClicked += TradeDispCtrl_OnAddPositionBtnClicked;

            // 统一添加实盘-测试接口
            this.tradeDispCtrl.UseAllOrderAndTradeCheck(true, "仅查看测试");

            // The int passed to this handler picks both the list (orders or trades) and the filter
            // state; see TradeDispCtrl_OnAllOrderAndTradeCheckClicked.
            this.tradeDispCtrl.OnAllOrderAndTradeCheckClicked += TradeDispCtrl_OnAllOrderAndTradeCheckClicked;
            this.tradeDispCtrl.OnLivingOrderMouseDoubleClicked += TradeDispCtrl_OnLivingOrderMouseDoubleClicked;

            // The order-layer view fills its page and is added to tradeDispCtrl as an extra user
            // page titled "委托".
            this.vw_mlLayer = new ETFMtLayerOrdersVw(true);
            this.vw_mlLayer.Dock = DockStyle.Fill;
            this.tradeDispCtrl.AddUserDiy("委托", this.vw_mlLayer);

            // Grid styling runs after tradeDispCtrl.InitGui and InitLivingOrderGrid, so it is
            // applied to the grid views those calls set up.
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.livingOrderDisplayControl.gridViewLivingOrder);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewETF);

            this.cbNode.BackColor = AppConstantString.AppGridBackColor;
            this.cbNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Changing the node selection is handled by CbNode_SelectedIndexChanged.
            this.cbNode.SelectedIndexChanged += CbNode_SelectedIndexChanged;

            this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbShareholders.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // TextChanged fires for typed text as well as list picks, so either reloads the
            // shareholders and basket parameters. No loop arises, because the handler passes the
            // combo's own text and InitShareHolderByInvertId only sets the text when it differs.
            this.cmbInvestors.TextChanged += CmbInvestors_TextChanged;

            // 设置撤单时间和频率显示
            this.sp_ZDCBTime.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.sp_ZDCB_MaxCount.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.ck_ZDCB_Flag.Properties.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_UpColor;
            this.lblLefDicChangeCount.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_UpColor;
            // Each of these three handlers forwards its value only when zdcbPresenter exists, so
            // edits made before it is set are not passed on.
            this.sp_ZDCBTime.ValueChanged += Sp_ZDCBTime_ValueChanged;
            this.sp_ZDCB_MaxCount.ValueChanged += Sp_ZDCB_MaxCount_ValueChanged;
            this.ck_ZDCB_Flag.CheckedChanged += Ck_ZDCB_Flag_CheckedChanged;
            //优化按钮
            this.ceSellByUsefulVol.MouseUp += Cke_MouseUp;
            // These checkboxes share Cke_MouseUp, which saves every checkbox setting at once.
            // MouseUp only fires on user clicks, so changes made from code, such as the unchecking
            // in Spe_etfTrade_volume_ValueChanged, are not saved through this path.
            this.ceLowerLmtDntBuy.MouseUp += Cke_MouseUp;
            this.ceUpperLmtDntSell.MouseUp += Cke_MouseUp;
            this.chk_etfTrade_sellByAval.MouseUp += Cke_MouseUp;
            // This checkbox has its own handler, which first snaps the volume to whole baskets and
            // then saves like the others.
            this.chk_etfTradeVolumeLoow.MouseUp += Chk_etfTradeVolumeLoow_MouseUp;
            //etfbasket最上行数据显示优化
            this.gridViewETFBasket.TopRowChanged += GridViewETFBasket_TopRowChanged;

            // Clicking a price in the order book copies it into the ETF trade price spinner.
            etfOrderBook.OnPriceClicked += EtfOrderBook_OnPriceClicked;
            this.spe_etfTrade_volume.ValueChanged += Spe_etfTrade_volume_ValueChanged;

            // All ten labels share one handler that reads the volume from the label's Tag, so
            // InitCommonVolume must have run before they are clicked.
            this.lcComVol1.MouseClick += LcVolume_MouseClick;
            this.lcComVol2.MouseClick += LcVolume_MouseClick;
            this.lcComVol3.MouseClick += LcVolume_MouseClick;
            this.lcComVol4.MouseClick += LcVolume_MouseClick;
            this.lcComVol5.MouseClick += LcVolume_MouseClick;
            this.lcComVol6.MouseClick += LcVolume_MouseClick;
            this.lcComVol7.MouseClick += LcVolume_MouseClick;
            this.lcComVol8.MouseClick += LcVolume_MouseClick;
            this.lcComVol9.MouseClick += LcVolume_MouseClick;
            this.lcComVol10.MouseClick += LcVolume_MouseClick;
            this.lcModifyUserVolume.MouseClick += LcModifyUserVolume_MouseClick;
            this.lcETFDiff.Click += LcETFDiff_Click;
            
            // The three labels share one handler; each label's Tag string decides which chart data
            // type is shown.
            this.lblZheJiaLiRun.Click += ETFHistoryIOPV_Cilck;
            this.lblYiJiaLiRun.Click += ETFHistoryIOPV_Cilck;
            this.lblRtETFIOPV.Click += ETFHistoryIOPV_Cilck;
        }
        /// <summary>
        /// Reads the market server address from the presenter and initialises m_telnetutil with a
        /// trigger bound to Triggerfun_M_History. Data from the subscriptions made in
        /// ETFHistoryIOPV_Cilck is delivered to that method.
        /// </summary>
        void LoadTelnetUtil()
        {
            string mIp;
            int mPort;
            presenter.LoadSwMarketIp(out mIp, out mPort);
            stMarketServer marketSeverInfo = new stMarketServer();
            marketSeverInfo.sIP = mIp;
            marketSeverInfo.iPort = mPort;
            m_telnetutil.Init(marketSeverInfo, new TriggerPara(0, Triggerfun_M_History, null, null, eTriggerSource.终端本地));
        }
        /// <summary>
        /// Codes 0 and 1 address orders, and 2 and 3 address trades; any other value does nothing.
        /// The flag is the negated table entry, so 0 and 2 set "only" to false, while 1 and 3 set
        /// it to true. The list for CurrentNodeID is then reloaded and pushed to the grid at once.
        /// </summary>
        private void TradeDispCtrl_OnAllOrderAndTradeCheckClicked(object sender, int e)
        {
            // Even indices map to true and odd to false before negation; the table must keep four
            // entries to match the codes tested below.
            bool[] value = new bool[] { true, false, true, false };
            if (e == 0 || e == 1)
            {
                this.presenter.Is_showCdOrdersOnly = !value[e];
                this.tradeDispCtrl.RefreshOrdersAtOnce(this.presenter.LoadOrders(this.CurrentNodeID));
            }
            else if (e == 2 || e == 3)
            {
                this.presenter.Is_showCdTradesOnly = !value[e];
                this.tradeDispCtrl.RefreshTradesAtOnce(this.presenter.LoadTrades(this.CurrentNodeID));
            }
        }
        /// <summary>
        /// The member-change form is a single shared instance. It is re-initialised with
        /// dockFundHedgePresenter on every click, restored if minimised and brought forward. Its
        /// focus is then set to the current ETF, keyed by security ID and ExchangeStr joined with a
        /// dot.
        /// </summary>
        private void LcETFDiff_Click(object sender, EventArgs e)
        {
            ETFMemberChangeForm.Instance.Init(dockFundHedgePresenter);
            if (ETFMemberChangeForm.Instance.WindowState == FormWindowState.Minimized)
            {
                ETFMemberChangeForm.Instance.WindowState = FormWindowState.Normal;
            }
            ETFMemberChangeForm.Instance.Show();
            ETFMemberChangeForm.Instance.BringToFront();

            ETFMemberChangeForm.Instance.SetFocusedETF(this.TgtETFFile.ETFSecurityID + "." + this.TgtETFFile.ExchangeStr);
        }

        /// <summary>
        /// Opens the shared IOPV chart, loads its time axis for the ETF's SysCode and subscribes to
        /// the minute ETF indicators through GetManageInfo. The sender must be a LabelControl with
        /// a non-null Tag. That Tag is stored in MinEtfHistiryType, which NtfyCQCMinETFCalcUpdated
        /// later passes to the chart.
        /// </summary>
        private void ETFHistoryIOPV_Cilck(object sender, EventArgs e)
        {
            ETFIOPVChart.Instance.Init(dockFundHedgePresenter);
            if (ETFIOPVChart.Instance.WindowState == FormWindowState.Minimized)
            {
                ETFIOPVChart.Instance.WindowState = FormWindowState.Normal;
            }
            ETFIOPVChart.Instance.Show();
            ETFIOPVChart.Instance.BringToFront();

            ETFIOPVChart.Instance.GetMChartTimes(TgtETFFile.SysCode);

            //分钟图
            GetManageInfo(TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeStr);
            LabelControl sddrss = sender as LabelControl;
            MinEtfHistiryType= sddrss.Tag.ToString();
            // Only the "IOPV" label also subscribes to today's minute history over m_telnetutil;
            // the other labels rely on the indicator subscription alone.
            if (MinEtfHistiryType=="IOPV")
            {
                m_telnetutil.Subscribe_TodayMHistory(TgtETFFile.SysCode);
            }
          
        }

        /// <summary>
        /// Looks up the minute ETF data by a key built from ETFSecurityID and ExchangeID, not
        /// ExchangeStr as used for the member form. When found, it hands the values to the chart
        /// with the data type last chosen by a label click. A null result leaves the chart
        /// unchanged.
        /// </summary>
        public void NtfyCQCMinETFCalcUpdated()
        {
            Dictionary<string, AppMinETFCalcData> cQCMinETFCalcData = presenter.GetCQCMinETFCalcData(string.Format("{0}.{1}", TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeID));
            if (cQCMinETFCalcData != null) 
            {
                ETFIOPVChart.Instance.SetETFData(cQCMinETFCalcData.Values.ToList(), MinEtfHistiryType);
            }
            
        }
        /// <summary>
        /// Called through the trigger registered in LoadTelnetUtil; a null payload is ignored and
        /// any other string goes to the chart's minute K-line loader.
        /// </summary>
        public void Triggerfun_M_History(string data)
        {
            if (data!=null)
            {
                ETFIOPVChart.Instance.initMinKdata(data);
            }
           
        }
        /// <summary>
        /// Translates the exchange string to its char code through the "ToraExchangeId" lookup and
        /// sends a subscription for that exchange and security as a (code, ID) tuple.
        /// </summary>
        public void GetManageInfo(string pSecurityId, string pExchangeId)
        {
            ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.订阅分钟ETF指标);
            char g = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
            request.SubMinETFCalc = new Tuple<char, string>((char)g, pSecurityId);
            AppProxyHandler.Instance.ManageApiMarketSubscription(request);
        }

        private void EtfOrderBook_OnPriceClicked(object sender, double e)
        {
            // The order book reports a double, and the spinner needs a decimal.
            this.spe_etfTrade_price.Value = (decimal)e;
        }

        /// <summary>
        /// Keeps the whole-basket checkbox honest: the box stays checked only while the volume
        /// equals CreationRedemptionUnit times seBasketVol. For example, with a unit of 100000 and
        /// 3 baskets, any volume other than 300000 unchecks it.
        /// </summary>
        private void Spe_etfTrade_volume_ValueChanged(object sender, EventArgs e)
        {
            if (chk_etfTradeVolumeLoow.Checked && spe_etfTrade_volume.Value != ((decimal)TgtETFFile.CreationRedemptionUnit) * seBasketVol.Value)
            {
                chk_etfTradeVolumeLoow.Checked = false;
            }
        }

        /// <summary>
        /// When checked, it sets the volume to exactly unit × baskets. The resulting ValueChanged
        /// then finds the values equal and leaves the box checked. Cke_MouseUp ignores its
        /// arguments, so nulls are passed to save.
        /// </summary>
        private void Chk_etfTradeVolumeLoow_MouseUp(object sender, MouseEventArgs e)
        {
            if (chk_etfTradeVolumeLoow.Checked)
            {
                spe_etfTrade_volume.Value = (decimal)TgtETFFile.CreationRedemptionUnit * seBasketVol.Value;
            }
            Cke_MouseUp(null, null);
        }

        /// <summary>
        /// Each label shows its configured value followed by "万", and its Tag holds that value
        /// times 10000. For example, "50" gives the text "50万" and the Tag 500000. Each value must
        /// parse as an int, and it stays within int range after multiplying only up to 214748.
        /// </summary>
        private void InitCommonVolume()
        {
            this.lcComVol1.Text = ArbitrageConfig.CommonVol1 + "万";
            this.lcComVol1.Tag = int.Parse(ArbitrageConfig.CommonVol1) * 10000;

            this.lcComVol2.Text = ArbitrageConfig.CommonVol2 + "万";
            this.lcComVol2.Tag = int.Parse(ArbitrageConfig.CommonVol2) * 10000;

            this.lcComVol3.Text = ArbitrageConfig.CommonVol3 + "万";
            this.lcComVol3.Tag = int.Parse(ArbitrageConfig.CommonVol3) * 10000;


            this.lcComVol4.Text = ArbitrageConfig.CommonVol4 + "万";
            this.lcComVol4.Tag = int.Parse(ArbitrageConfig.CommonVol4) * 10000;

            this.lcComVol5.Text = ArbitrageConfig.CommonVol5 + "万";
            this.lcComVol5.Tag = int.Parse(ArbitrageConfig.CommonVol5) * 10000;

            this.lcComVol6.Text = ArbitrageConfig.CommonVol6 + "万";
            this.lcComVol6.Tag = int.Parse(ArbitrageConfig.CommonVol6) * 10000;


            this.lcComVol7.Text = ArbitrageConfig.CommonVol7 + "万";
            this.lcComVol7.Tag = int.Parse(ArbitrageConfig.CommonVol7) * 10000;

            this.lcComVol8.Text = ArbitrageConfig.CommonVol8 + "万";
            this.lcComVol8.Tag = int.Parse(ArbitrageConfig.CommonVol8) * 10000;

            this.lcComVol9.Text = ArbitrageConfig.CommonVol9 + "万";
            this.lcComVol9.Tag = int.Parse(ArbitrageConfig.CommonVol9) * 10000;


            this.lcComVol10.Text = ArbitrageConfig.CommonVol10 + "万";
            this.lcComVol10.Tag = int.Parse(ArbitrageConfig.CommonVol10) * 10000;
        }

        /// <summary>
        /// Labels are rebuilt only when the dialog closes with OK, so cancelling keeps the old
        /// volumes.
        /// </summary>
        private void LcModifyUserVolume_MouseClick(object sender, MouseEventArgs e)
        {
            ETFCommonVolCfgForm tmpForm = new ETFCommonVolCfgForm();
            if (tmpForm.ShowDialog() == DialogResult.OK)
            {
                InitCommonVolume();
            }
        }

        private void LcVolume_MouseClick(object sender, MouseEventArgs e)
        {
            LabelControl tmpControl = sender as LabelControl;
            // The Tag is a boxed int from InitCommonVolume; it is turned into a string and parsed
            // back before being set as the volume.
            this.spe_etfTrade_volume.Value = int.Parse(tmpControl.Tag.ToString());
        }

        private void GridViewETFBasket_TopRowChanged(object sender, EventArgs e)
        {
            // Records the first visible basket row in topRowIndex whenever it changes.
            topRowIndex = this.gridViewETFBasket.TopRowIndex;
        }
        void Sp_ZDCB_MaxCount_ValueChanged(object sender, EventArgs e)
        {
            if (zdcbPresenter != null)
            {
                // ZDCB_MaxCount is read from the control at the time of the change and passed on.
                zdcbPresenter.SetDisChangeMaxCount(ZDCB_MaxCount);
            }
        }

        void Sp_ZDCBTime_ValueChanged(object sender, EventArgs e)
        {
            if (zdcbPresenter != null)
            {
                zdcbPresenter.SetDisChangeTime(ZDCB_Time);
            }
        }

        void Ck_ZDCB_Flag_CheckedChanged(object sender, EventArgs e)
        {
            if (zdcbPresenter != null)
            {
                // Unlike the other two settings, changing the flag also refreshes the trade
                // display, and only while zdcbPresenter exists.
                zdcbPresenter.SetDisChangeOrderFlag(ZDCBFlag);
                UpdateTradeDispCtrl();
            }
        }

        private void CmbInvestors_TextChanged(object sender, EventArgs e)
        {
            InitShareHolderByInvertId(this.cmbInvestors.Text);
            // Passes 0, the same code used when the buy price type changes.
            UpdateBasketMemberPara(0);
        }

        /// <summary>
        /// Does nothing unless InitInverstor found multiple shareholders. Otherwise it syncs the
        /// investor text, replaces the shareholder list in one batched update and selects the first
        /// entry, which needs the list to be non-empty.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (this.containsMoreShareholder == false)
            {
                return;
            }

            if (!this.cmbInvestors.Text.Equals(inverId))
            {
                this.cmbInvestors.Text = inverId;
            }

            List<String> shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.股票, inverId);
            this.cmbShareholders.Properties.BeginUpdate();
            this.cmbShareholders.Properties.Items.Clear();
            this.cmbShareholders.Properties.Items.AddRange(shareholders);
            this.cmbShareholders.Properties.EndUpdate();
            this.cmbShareholders.SelectedIndex = 0;

        }

        /// <summary>
        /// With 全部 it falls back to the unfiltered overload. Any other exchange is cast to its char
        /// code and used to filter the shareholders.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (this.containsMoreShareholder == false)
            {
                return;
            }
            if (exchangeType == ToraExchangeType.全部)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            if (!this.cmbInvestors.Text.Equals(inverId))
            {
                this.cmbInvestors.Text = inverId;
            }

            List<String> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.股票, inverId, (char)exchangeType);
            this.cmbShareholders.Properties.BeginUpdate();
            this.cmbShareholders.Properties.Items.Clear();
            this.cmbShareholders.Properties.Items.AddRange(shareholders);
            this.cmbShareholders.Properties.EndUpdate();
            this.cmbShareholders.SelectedIndex = 0;

        }

        private void InitInverstor()
        {
            // 确定是否要多股东，若否，则不显示投资者   
            List<string> inverstors = LoginAccountManager.Default.GetInvestors(AppAssetType.股票, true);
            // containsMoreShareholder must be set before any InitShareHolderByInvertId call below,
            // because that method returns early when it is false.
            this.containsMoreShareholder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.股票);
            // The investor combo is filled only when more than one investor exists; otherwise it
            // is hidden and the logged-in stock investor is used.
            if (inverstors != null && inverstors.Count > 1)
            {
                // A previous selection index of zero or more is restored after the refill. With no
                // selection yet, the default depends on whether the current account asset is
                // stock.
                int oldIndex = this.cmbInvestors.SelectedIndex;

                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.股票, true));
                this.cmbInvestors.Properties.EndUpdate();
                // 初始化默认。
                if (oldIndex < 0)
                {
                    if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.股票)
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
                    this.cmbInvestors.SelectedIndex = oldIndex;
                }

                this.containsMoreInvert = true;
                // Once InitGui has attached CmbInvestors_TextChanged, setting the text above also
                // reloads shareholders; this call then loads them explicitly for the chosen
                // investor.
                this.cmbInvestors.Focus();

                InitShareHolderByInvertId(this.cmbInvestors.Text);
            }
            else
            {
                this.containsMoreInvert = false;
                this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
        }

        private void InitHedgeActionAreaGui()
        {
            InitComboxBoxContent(this.ceBuyPriceType, this.priceTypes, MonitorPriceType.买一价);
            InitComboxBoxContent(this.ceSellPriceType, this.priceTypes, MonitorPriceType.卖一价);

            // Fills the group background itself and sets Handled, so the default background is not
            // drawn over it.
            this.lcgHedgeAction.CustomDrawBackground += (sender, e) =>
            {
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            };

            this.ceBuyPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.ceBuyPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.seBuyFlt.BackColor = AppConstantString.AppGridBackColor;

            // 初始化差值浮动
            this.seBuyFlt.Properties.MaxValue = int.MaxValue;
            this.seBuyFlt.Properties.MinValue = int.MinValue;

            this.ceSellPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.ceSellPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.seSellFlt.BackColor = AppConstantString.AppGridBackColor;
            this.seSellFlt.Properties.MaxValue = int.MaxValue;
            this.seSellFlt.Properties.MinValue = int.MinValue;

            // 跨类交易
            this.btBuyBasket.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btPurFund.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btSellBasket.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btRedFund.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;


            this.btBuyBasket.MouseClick += BtBuyBasket_MouseClick;
            this.btPurFund.MouseClick += BtPurFund_MouseClick;
            this.btSellBasket.MouseClick += BtSellBasket_MouseClick;
            this.btRedFund.MouseClick += BtRedFund_MouseClick;

            // The argument tells UpdateBasketMemberPara which setting changed: 0 buy price type, 1
            // sell price type, 2 buy float and 3 sell float.
            this.ceBuyPriceType.SelectedIndexChanged += (sender, e) =>
            {
                UpdateBasketMemberPara(0);
            };

            this.ceSellPriceType.SelectedIndexChanged += (sender, e) =>
            {
                UpdateBasketMemberPara(1);
            };

            this.seBuyFlt.ValueChanged += (sender, e) =>
            {
                UpdateBasketMemberPara(2);
            };

            this.seSellFlt.ValueChanged += (sender, e) =>
            {
                UpdateBasketMemberPara(3);
            };
        }


        /// <summary>
        /// Copies every checkbox state into static fields on FundHedgeActionZDCBPresenter and then
        /// calls SaveUserData. Because the arguments are unused, other code calls it with nulls.
        /// </summary>
        private void Cke_MouseUp(object sender, MouseEventArgs e)
        {
            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitETTBasketSellByUsefulVol = this.ceSellByUsefulVol.Checked;

            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitLowerLmtDntBuy = this.ceLowerLmtDntBuy.Checked;
            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitUpperLmtDntBuy = this.ceUpperLmtDntSell.Checked;

            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitCRAllow = this.cke_CR_Allow.Checked;
            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitCRForbidden = this.cke_CR_Forbidden.Checked;
            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitCRForce = this.cke_CR_Force.Checked;

            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitCBCRForbidden = this.cke_CR_CBAllow.Checked;
            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitCBCRForce = this.cke_CR_CBForce.Checked;

            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitetfTrade_sellByAval = this.chk_etfTrade_sellByAval.Checked;
            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.InitetfTradeVolumeLoow = this.chk_etfTradeVolumeLoow.Checked;

            BizAdapter.Mvp.FundHedgeActionZDCBPresenter.SaveUserData();
        }
        #endregion
    }
}
