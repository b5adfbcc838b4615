/*
 * Builds the credit trading form: it wires every control, grid and account event to its handler,
 * applies the app colour scheme, and colours the position grid by sign of profit. The constructor
 * runs InitializeComponent, then InitGui, then subscribes the rest of the handlers, so all styling
 * and grid setup is in place before any event can fire. Basket and batch buttons open modal
 * dialogs that share this form's presenter; when a dialog reports a placed order, the lower tab
 * panel jumps to the matching order page. Closing the form disposes the presenter and drops the
 * instrument-update subscription.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System.Drawing;
using Google.Protobuf;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.SharedControls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Securities shown for the credit account; kept as a list, so order follows insertion
        /// rather than a key.
        /// </summary>
        private readonly List<AppCreditSecurityData> m_CreditLkSecuritySrc = new List<AppCreditSecurityData>(); // 券商证券数据源
        private readonly List<AppCreditPositionData> m_CreditPositionSrc = new List<AppCreditPositionData>(); // 证券仓位数据源
        /// <summary>
        /// Orders are held by string key, unlike the list-backed position and security sources, so
        /// one key maps to at most one order entry.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> m_CreditOrderSrc = new Dictionary<string, AppCreditOrderData>(); // 委托信息数据源
        /// <summary>
        /// Debt records, also keyed by string, so a second record under an existing key cannot sit
        /// beside the first.
        /// </summary>
        private readonly Dictionary<string, AppCreditCreditDebtData> m_CreditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>(); // 负债信息数据源
        /// <summary>
        /// Fund transfer records for the credit account, held as a plain list.
        /// </summary>
        private readonly List<AppDepositeData> CreidTransFundList = new List<AppDepositeData>();
        /// <summary>
        /// Not readonly, unlike the other sources, so the whole list can be replaced rather than
        /// only edited in place.
        /// </summary>
        private List<AppCreditPositionQuotaData> m_PositionQuotaData = new List<AppCreditPositionQuotaData>(); //昨日比例券数据信息
        /// <summary>
        /// Starts as BuyToOpen until another direction is chosen.
        /// </summary>
        private ApiCreditDirectionType m_TargetDirection = ApiCreditDirectionType.BuyToOpen; // 资券买券买入

        /// <summary>
        /// crtOPTP and repayCrtOptp are separate instances of the same helper type, so whatever one
        /// keeps apart from the other is not shared between the trade and repay paths.
        /// </summary>
        private readonly CreditOrderPriceTypeHelper crtOPTP = new CreditOrderPriceTypeHelper();
        private readonly CreditOrderPriceTypeHelper repayCrtOptp = new CreditOrderPriceTypeHelper();

        // 选中的行
        private int CrtLiveOrder = -1;
        /// <summary>
        /// Row index and top index pairs start at -1, meaning no row is recorded yet for that grid.
        /// </summary>
        private int CrtLiveOrderTopIndex = -1;
        private int CrtBuyLiveOrder = -1;
        private int CrtBuyLiveOrderTopIndex = -1;

        /// <summary>
        /// Same -1 starting rule for the post-quota grid selection.
        /// </summary>
        private int CrtPostQuota = -1;
        private int CrtPostQuotaTopIndex = -1;

        /// <summary>
        /// Starts at 2.
        /// </summary>
        private int curViewType = 2;

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool is_liveOrder_AllSelected = true;

        public CreditTradeForm()
        {
            // Must run before InitGui, which reads and styles the designer-created controls.
            InitializeComponent();
            // Styles controls and hooks the grid, button and node handlers before the remaining
            // subscriptions below.
            InitGui();

            // One button places the order for every debt mode; its caption is switched between
            // single and combined repay elsewhere in this file.
            btnDebtOrderPlace.MouseClick += new MouseEventHandler(BtnDebtOrderPlace_MouseClick);

            // The credit and repay mode check boxes react to MouseClick, so a change made from
            // code does not raise these handlers.
            chkCreditBuy.MouseClick += new MouseEventHandler(ChkCreditBuy_MouseClick);
            chkCreditSell.MouseClick += new MouseEventHandler(ChkCreditSell_MouseClick);
            chkDirectRepayMoney.MouseClick += new MouseEventHandler(ChkDirectRepayMoney_MouseClick);
            chkSellSecurityRepayMoney.MouseClick += new MouseEventHandler(ChkSellSecurityRepayMoney_MouseClick);
            chkDirectRepaySecurity.MouseClick += new MouseEventHandler(ChkDirectRepaySecurity_MouseClick);
            chkBuySecurityRepaySecurity.MouseClick += new MouseEventHandler(ChkBuySecurityRepaySecurity_MouseClick);
            chkDanBaoPin.MouseClick += new MouseEventHandler(ChkDanBaoPin_MouseClick);

            // Auto and specified repay choices react on MouseUp rather than MouseClick.
            chkRepayMoneyAuto.MouseUp += new MouseEventHandler(ChkRepayMoneyAuto_MouseUp);
            chkRepayMoneyZhiDing.MouseUp += new MouseEventHandler(ChkRepayMoneyZhiDing_MouseUp);
            btn_RepayMoneyRepayAllBtn.MouseClick += new MouseEventHandler(LblRepayMoneyRepayAllBtn_MouseClick);
            cmbRepayMoneySeucrityDebt.SelectedIndexChanged += new EventHandler(CmbRepayMoneySeucrityDebt_SelectedIndexChanged);

            chkRepaySecurityAuto.MouseUp += new MouseEventHandler(ChkRepaySecurityAuto_MouseUp);
            chkRepaySecurityZhiDing.MouseUp += new MouseEventHandler(ChkRepaySecurityZhiDing_MouseUp);
            cmbRepaySecurity_FuZhaiLieBiao.SelectedIndexChanged += new EventHandler(CmbRepaySecurity_FuZhaiLieBiao_SelectedIndexChanged);
            cmbRepaySecurity_MaiChu.SelectedIndexChanged += new EventHandler(CmbRepaySecurity_MaiChu_SelectedIndexChanged);

            chkDbp_In.MouseUp += new MouseEventHandler(ChkDbp_In_MouseUp);
            chkDbp_Out.MouseUp += new MouseEventHandler(ChkDbp_Out_MouseUp);

            debtBuyTabPanel.SelectedPageIndexChanged += new EventHandler(DebtBuyTabPanel_SelectedPageIndexChanged);

            btn_BasketCrtBuy.MouseClick += new MouseEventHandler(Btn_BasketCrtBuy_MouseClick);
            lc_BasketCrtBuy.MouseClick += new MouseEventHandler(Lc_BasketCrtBuy_MouseClick);

            btn_BasketSellRepay.MouseClick += new MouseEventHandler(Btn_BasketSellRepay_MouseClick);

            // lc_batchRepaySecurity here and btn_batchRepaySecurity in InitGui share one handler,
            // so both open the same dialog; the same holds for the batch buy-repay pair.
            lc_batchRepaySecurity.MouseClick += new MouseEventHandler(Btn_batchRepaySecurity_MouseClick);
            lc_batchBuyRepaySecurity.MouseClick += new MouseEventHandler(Btn_batchBuyRepaySecurity_MouseClick);

            lc_batchDBPTransfer.MouseClick += new MouseEventHandler(Lc_batchDBPTransfer_MouseClick);

            // Both repay-style check boxes share one handler, which reads which of the two is
            // checked instead of using the sender.
            ceSingleRepay.CheckedChanged += Rg_RpySecy_DanBiHeBing_SelectedIndexChanged;
            ceCombineRepay.CheckedChanged += Rg_RpySecy_DanBiHeBing_SelectedIndexChanged;
            rg_RpySecy_PutongZhuanxiang.SelectedIndexChanged += Rg_RpySecy_PutongZhuanxiang_SelectedIndexChanged;

            // Account logout and node changes come from a shared handler object, not from this
            // form's controls.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            // 页面Load事件
            this.Load += new EventHandler(CreditTradeForm_Load);
            // Closing tears down the presenter and the instrument-update subscription.
            this.FormClosing += new FormClosingEventHandler(CreditTradeForm_FormClosing);
            // SizeChanged and Shown both recompute control sizes, so layout is corrected after the
            // first display and after every resize.
            this.SizeChanged += CreditTradeForm_SizeChanged;
            this.Shown += CreditTradeForm_Shown;

            // 可买券连接券商发来的数据的事件
            this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            // 偿还可买券数据,连接券商发来的数据的事件
            lueDbpSecurity.OnLookUpEditorClosed += LueDbpSecurity_OnLookUpEditorClosed;
        }


        /// <summary>
        /// Resizes controls once the form is first shown, when final dimensions are known.
        /// </summary>
        private void CreditTradeForm_Shown(object sender, EventArgs e)
        {
            SetControlSize();
        }

        /// <summary>
        /// Keeps control sizes in step with each change in form size.
        /// </summary>
        private void CreditTradeForm_SizeChanged(object sender, EventArgs e)
        {
            SetControlSize();
        }

        /// <summary>
        /// Rebuilds the repay view through the debt selection handler, which therefore has to cope
        /// with null sender and arguments.
        /// </summary>
        private void Rg_RpySecy_PutongZhuanxiang_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Shows the single debt picker in single mode, or the three combined-repay rows in
        /// combined mode, and relabels the place button to match; if neither box is checked the
        /// layout is left as is.
        /// </summary>
        private void Rg_RpySecy_DanBiHeBing_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ceSingleRepay.Checked)
            {
                lciRepayMoneySeucrityDebt.Visibility = LayoutVisibility.Always;
                lciRpySecy_PutongZhuanxiang.Visibility = LayoutVisibility.Never;
                lciRpySecy_HebingFuzaiShuliang.Visibility = LayoutVisibility.Never;
                lciRpySecy_HeBingStock.Visibility = LayoutVisibility.Never;
                btnDebtOrderPlace.Text = "单笔偿还";
            }
            else if (ceCombineRepay.Checked)
            {
                lciRepayMoneySeucrityDebt.Visibility = LayoutVisibility.Never;
                lciRpySecy_PutongZhuanxiang.Visibility = LayoutVisibility.Always;
                lciRpySecy_HebingFuzaiShuliang.Visibility = LayoutVisibility.Always;
                lciRpySecy_HeBingStock.Visibility = LayoutVisibility.Always;
                btnDebtOrderPlace.Text = "合并偿还";
            }
            // Refreshes debt-dependent fields whichever mode is active, passing null sender and
            // arguments.
            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Reacts only to node changes on credit accounts; every other asset type returns before
        /// any refresh.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }

            // Groups the reload steps into one invoker so they run in this order: load data,
            // refresh node sources, then visibility, node columns and sizes.
            MethodInvoker invoker = () =>
               {
                   RunLoad();
                   UpdateNodeSource();
                   SetControlVisibility();
                   SetNodeColVisible();
                   SetControlSize();
               };

            // Hands the batch to XtraGridHelper.UpdateGuiByInvoker with this form as the target.
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }
        #region 事件
        /// <summary>
        /// Opens the batch collateral transfer dialog, reusing the cached instance unless it is
        /// missing or disposed.
        /// </summary>
        private void Lc_batchDBPTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            // The in/out direction is taken from chkDbp_In only when a new dialog is created; a
            // reused dialog keeps the direction it was built with.
            var canIn = chkDbp_In.Checked;
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
            {
                batchColtTransferForm = new BatchCollateralForm(presenter, canIn, null);
            }

            // ShowDialog blocks until the dialog closes, so IsPlaceOrder below reflects the
            // finished dialog.
            batchColtTransferForm.ShowDialog();

            // After a transfer order is placed, the lower panel switches to the transfer page.
            if (batchColtTransferForm.IsPlaceOrder)
            {
                debtBuyTabPanel.SelectedPage = pgCreditTransfer;
            }
        }

        /// <summary>
        /// Opens a fresh batch repay dialog with true as the second argument, and on a placed order
        /// shows the debt buy order page.
        /// </summary>
        private void Btn_batchBuyRepaySecurity_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new BatchCreditRepaySecurityForm(presenter,true);
            form.ShowDialog();

            if (form.IsPlaceOrder)
            {
                debtBuyTabPanel.SelectedPage = pgDebtBuyOrder;
            }
        }

        /// <summary>
        /// Same dialog with false as the second argument; a placed order switches to the transfer
        /// page instead.
        /// </summary>
        private void Btn_batchRepaySecurity_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new BatchCreditRepaySecurityForm(presenter,false);
            form.ShowDialog();

            if (form.IsPlaceOrder)
            {
                debtBuyTabPanel.SelectedPage = pgCreditTransfer;

            }
        }

        /// <summary>
        /// Basket dialog for regular repayment with sell-to-close; unlike the other basket handlers
        /// it changes no tab after closing.
        /// </summary>
        private void Btn_BasketSellRepay_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new BasketCreditTradeForm(ApiCreditDirectionType.RegularRepayment, ApiCreditDirectionType.SellToCloseLong, presenter);
            form.ShowDialog();
        }

        /// <summary>
        /// Picks basket directions from chkCreditSell: checked gives CoverShortQuotaOnly with
        /// BuyToOpenShortOnly, unchecked gives CoverShort with BuyToOpen.
        /// </summary>
        private void Lc_BasketCrtBuy_MouseClick(object sender, MouseEventArgs e)
        {
            ApiCreditDirectionType dir = chkCreditSell.Checked ?
                                     ApiCreditDirectionType.CoverShortQuotaOnly : ApiCreditDirectionType.CoverShort;

            ApiCreditDirectionType bsktType = chkCreditSell.Checked ? ApiCreditDirectionType.BuyToOpenShortOnly : ApiCreditDirectionType.BuyToOpen;

            var form = new BasketCreditTradeForm(dir, bsktType, presenter);
            form.ShowDialog();

            if (form.IsPlaceOrder)
            {
                debtBuyTabPanel.SelectedPage = pgDebtBuyOrder;

            }
        }

        /// <summary>
        /// Always opens the basket with CoverShort and BuyToOpen, whatever the check boxes say, and
        /// shows the debt buy order page on a placed order.
        /// </summary>
        private void Btn_BasketCrtBuy_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new BasketCreditTradeForm(ApiCreditDirectionType.CoverShort, ApiCreditDirectionType.BuyToOpen, presenter);
            form.ShowDialog();
            if (form.IsPlaceOrder)
            {
                debtBuyTabPanel.SelectedPage = pgDebtBuyOrder;

            }
        }

        /// <summary>
        /// Disposes the presenter and clears the field, closes CMForm if it is still open, then
        /// detaches ReloadInstrumentData from instrument updates.
        /// </summary>
        private void CreditTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            presenter.Dispose();
            presenter = null;
            if (CMForm != null && !CMForm.IsDisposed)
            {
                CMForm.Close();
            }
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument -= ReloadInstrumentData;
        }




        /// <summary>
        /// Applies app-wide grid and form styling, colours buttons and inputs, and attaches the
        /// handlers that belong to the styled controls.
        /// </summary>
        private void InitGui()
        {
            // Applies the shared form styling first, so the specific colours set below are not
            // overridden by it.
            XtraGridHelper.InitAppFormGUI(this);

            pgDebtBuyOrder.BackColor = AppConstantString.AppGridBackColor;

            // Buttons for buy-side actions use the market-up colour and repay or tool buttons use
            // the tool colour, each with white text.
            btn_BasketCrtBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_BasketCrtBuy.ForeColor = Color.White;

            btn_BasketSellRepay.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_BasketSellRepay.ForeColor = Color.White;

            btn_RepayMoneyRepayAllBtn.ForeColor = Color.White;
            btn_RepayMoneyRepayAllBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            rg_CrtSellType.BackColor = AppConstantString.AppGridBackColor;
            textRepayMoneyVolume.BackColor = AppConstantString.AppGridBackColor;
            cmbPriceType.BackColor = AppConstantString.AppGridBackColor;
            cmbPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbRepayMoneySeucrityDebt.BackColor = AppConstantString.AppGridBackColor;
            cmbRepayMoneySeucrityDebt.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spinPrice.BackColor = AppConstantString.AppGridBackColor;
            spinVolume.BackColor = AppConstantString.AppGridBackColor;

            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnDebtOrderPlace.ForeColor = Color.White;

            // Tab headers are hidden, so users cannot switch pages by clicking headers.
            XtraGridHelper.InitAppTabControlGUI(creditActionTabControl);
            creditActionTabControl.ShowTabHeader = DefaultBoolean.False;

            cmbRepaySecurity_FuZhaiLieBiao.BackColor = AppConstantString.AppGridBackColor;
            cmbRepaySecurity_FuZhaiLieBiao.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbRepaySecurity_MaiChu.BackColor = AppConstantString.AppGridBackColor;
            cmbRepaySecurity_BaoJia.BackColor = AppConstantString.AppGridBackColor;
            spinRepaySecurity_JiaGe.BackColor = AppConstantString.AppGridBackColor;
            spinRepaySecurity_ShuLiang.BackColor = AppConstantString.AppGridBackColor;

            #region 担保品转出转入颜色
            textDbp_Volume.BackColor = AppConstantString.AppGridBackColor;
            btnCancelLivingOrder.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCancelLivingOrder.ForeColor = Color.White;
            btn_batchDBPTransferIn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_batchDBPTransferOut.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The batch collateral and repay buttons get their click handlers here, next to their
            // colours, not in the constructor.
            btn_batchDBPTransferIn.MouseClick += new MouseEventHandler(Btn_batchDBPTransferIn_MouseClick);
            btn_batchDBPTransferOut.MouseClick += new MouseEventHandler(Btn_batchDBPTransferOut_MouseClick);
            btn_batchRepaySecurity.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_batchRepaySecurity.MouseClick += new MouseEventHandler(Btn_batchRepaySecurity_MouseClick);
            btn_batchBuyRepaySecurity.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_batchBuyRepaySecurity.MouseClick += new MouseEventHandler(Btn_batchBuyRepaySecurity_MouseClick);

            btnBasketCreditSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btnBasketCreditSell.MouseClick += new MouseEventHandler(BtnBasketCreditSell_MouseClick);
            btnCancelLivingOrder.MouseClick += new MouseEventHandler(BtnCancelLivingOrder_MouseClick);
            ceCheckAll.CheckedChanged += new EventHandler(CeCheckAll_CheckedChanged);
            ceCheckOther.CheckedChanged += new EventHandler(CeCheckOther_CheckedChanged);

            // Buy/sell starts highlighted in the up colour while repay and transfer start grey.
            btnCreditBuySell.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnRepay.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnSecurityTransfer.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCreditBuySell.MouseClick += new MouseEventHandler(BtnCreditBuySell_MouseClick);
            btnRepay.MouseClick += new MouseEventHandler(BtnRepay_MouseClick);
            btnSecurityTransfer.MouseClick += new MouseEventHandler(BtnSecurityTransfer_MouseClick);
            lcChangeDisplay.Click += new EventHandler(LcChangeDisplay_Click);

            // Both node pickers get the grid background and their own selection handlers.
            cbeNode1.BackColor = AppConstantString.AppGridBackColor;
            cbeNode1.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode1.SelectedIndexChanged += CbeNode1_SelectedIndexChanged;
            cbeNode2.BackColor = AppConstantString.AppGridBackColor;
            cbeNode2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode2.SelectedIndexChanged += CbeNode2_SelectedIndexChanged;

            rg_RpySecy_PutongZhuanxiang.BackColor = AppConstantString.AppGridBackColor;

            lcgRongZiMaiMai.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            lcgZhiJieHuanKuanHuanQuan.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            lcgMaiQuanChangHuan.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            lcgDanBaoPin.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            #endregion

            #region grid
            // 借款记录
            XtraGridHelper.InitAppGridViewGUI(gridViewFundTrans);

            // Sets up each grid's columns and look before the double-click and row style handlers
            // below are attached.
            initCrtPostQuotaGui();
            initCrtBrokerSecurityGui();
            initCrtRepayTransferGui();
            initCrtDebtGui();
            initCrtPositionGui();
            initCrtOrderGui();
            // 可卖券信息
            lueSecurity.Init(AppAssetType.Credit);

            // 可偿还券信息
            lueDbpSecurity.Init(AppAssetType.Credit);

            #region 注册双击事件
            // 双击行
            gridCrtLiveOrder.MouseDoubleClick += new MouseEventHandler(GridCrtLiveOrder_MouseDoubleClick);
            // Each grid has its own double-click handler, keyed to the grid control rather than
            // its view.
            gridCrtOrder.MouseDoubleClick += new MouseEventHandler(GridCrtOrder_MouseDoubleClick);
            gridCrtPosition.MouseDoubleClick += new MouseEventHandler(GridCrtPosition_MouseDoubleClick);
            gridCrtPostQuota.MouseDoubleClick += new MouseEventHandler(GridCrtPostQuota_MouseDoubleClick);
            gridCrtBrokerSecurity.MouseDoubleClick += new MouseEventHandler(GridCrtBrokerSecurity_MouseDoubleClick);
            #endregion 

            // The sell picker for repaying securities reacts to text edits as well as to the
            // selection change hooked in the constructor.
            cmbRepaySecurity_MaiChu.TextChanged += new EventHandler(CmbRepaySecurity_MaiChu_TextChanged);

            cmbPriceType.SelectedIndexChanged += new System.EventHandler(CmbPriceType_SelectedIndexChanged);

            cmbRepaySecurity_BaoJia.SelectedIndexChanged += new System.EventHandler(CmbRepaySecurity_BaoJia_SelectedIndexChanged);

            // Applies the current view layout once all grids are initialised, passing false as the
            // second argument.
            ChangeView(CurViewType, false);

            // 窗体的InitGui方法
            spinVolume.EditValueChanged += SpinVolume_EditValueChanged;
            // Volume edits and the split-volume label are handled here together with the other
            // editing hooks.
            lcSpitVolume.Click += new EventHandler(LcSpitVolume_Click);
            // Row styling is hooked on the live order, order and position views; only the position
            // handler appears in this file.
            gridViewCrtLiveOrder.RowCellStyle += GridViewCrtLiveOrder_RowCellStyle;
            gridViewCrtOrder.RowCellStyle += GridViewCrtOrder_RowCellStyle;
            gridViewCrtPosition.RowCellStyle += GridViewCrtPosition_RowCellStyle;
            // All five asset panels share one trading-day handler and one hide-asset handler.
            creditAssetControl1.TradingDayClicked += CreditAssetControl_TradingDayClicked;
            creditAssetControl2.TradingDayClicked += CreditAssetControl_TradingDayClicked;
            creditAssetControl3.TradingDayClicked += CreditAssetControl_TradingDayClicked;
            creditAssetControl4.TradingDayClicked += CreditAssetControl_TradingDayClicked;
            creditAssetControl5.TradingDayClicked += CreditAssetControl_TradingDayClicked;
            creditAssetControl1.HideAssetClicked += CreditAssetControl_HideAssetClicked;
            creditAssetControl2.HideAssetClicked += CreditAssetControl_HideAssetClicked;
            creditAssetControl3.HideAssetClicked += CreditAssetControl_HideAssetClicked;
            creditAssetControl4.HideAssetClicked += CreditAssetControl_HideAssetClicked;
            creditAssetControl5.HideAssetClicked += CreditAssetControl_HideAssetClicked;
            // Only the first asset panel forwards display-change clicks.
            creditAssetControl1.ChangeDisplayClicked += CreditAssetControl_ChangeDisplayClicked;
        }


        // 各个Grid的文字变色事件
        private void GridViewCrtPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // 如果配置文件设置为false，则不改文字颜色
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
            {
                // With coloured positions turned off in the private settings, every cell keeps its
                // default colour.
                return;
            }
            // Name and market value columns share the name colour.
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;

            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                // Available position uses the tool button colour.
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                // Profit amount and ratio are both coloured by the row's FloatingProfit sign, so a
                // row with FloatingProfit of -120 shows both columns in the down colour.
                GridView view = sender as GridView;
                var vmodel = view.GetRow(e.RowHandle);
                // Rows with no data object keep their default colour.
                if (vmodel == null)
                {
                    return;
                }

                AppCreditPositionData data = vmodel as AppCreditPositionData;
                // A profit of exactly zero matches neither branch and keeps the default colour.
                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                // Day profit is coloured by its own sign, independent of FloatingProfit.
                GridView view = sender as GridView;
                var vmodel = view.GetRow(e.RowHandle);
                if (vmodel == null)
                {
                    return;
                }

                AppCreditPositionData data = vmodel as AppCreditPositionData;
                // Positive day profit uses the up colour, negative the down colour, and zero stays
                // default.
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }


        #endregion

        #endregion

    }
}
