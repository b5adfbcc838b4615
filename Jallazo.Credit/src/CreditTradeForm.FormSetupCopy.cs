/*
 * Sets up the credit trading window and links its controls to their handlers. The constructor
 * builds the designer controls, then InitGui styles buttons, editors and grids, and finally the
 * constructor attaches mouse, selection, account and form events. Basket and batch handlers open
 * modal dialogs against the shared presenter, and they switch the tab page only when the dialog
 * reports that an order was placed. Credit account node changes trigger a reload. Closing disposes
 * the presenter and detaches the form from instrument updates. Row-cell-style handlers colour the
 * position and order grids when the user's setting allows it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.DataStruct.ProtobufWapper;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.SharedControls.Plots;
using Jallazo.Framework;
using Jallazo.Framework.ViewOrder;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        //整体数据源
        private readonly List<AppCreditSecurityData> m_CreditLkSecuritySrc = new List<AppCreditSecurityData>();
        /// <summary>
        /// Position rows for the credit account kept as a plain list, so the same security can
        /// appear more than once if it is added twice.
        /// </summary>
        private readonly List<AppCreditPositionData> m_CreditPositionSrc = new List<AppCreditPositionData>();
        /// <summary>
        /// Orders and debts are kept in dictionaries keyed by a string, so each key holds at most
        /// one record at a time.
        /// </summary>
        private readonly Dictionary<String, AppCreditOrderData> m_CreditOrderSrc = new Dictionary<String, AppCreditOrderData>();
        private readonly Dictionary<String, AppCreditCreditDebtData> m_CreditDebtSrc = new Dictionary<String, AppCreditCreditDebtData>();
        /// <summary>
        /// 资金流水数据源
        /// </summary>
        private readonly List<AppDepositeData> CreidTransFundList = new List<AppDepositeData>();
        /// <summary>
        /// 投融资额度数据源
        /// </summary>
        private List<AppCreditPositionQuotaData> m_PositionQuotaData = new List<AppCreditPositionQuotaData>();

        /// <summary>
        /// 信用买入or卖出的操作方向
        /// </summary>
        private ApiCreditDirectionType m_TargetDirection = ApiCreditDirectionType.ApiCreditDirectionType_Trade_Buy;
        /// <summary>
        /// 上端的信用委托下单价格类型的帮助
        /// </summary>
        private readonly CreditOrderPriceTypeHelper crtOPTP = new CreditOrderPriceTypeHelper();
        /// <summary>
        /// 下端的信用还款下单的价格类型的帮助
        /// </summary>
        private readonly CreditOrderPriceTypeHelper repayCrtOptp = new CreditOrderPriceTypeHelper();
        /// <summary>
        /// 当前界面选中的可撤委托行索引
        /// </summary>
        private int CrtLiveOrder = -1;
        /// <summary>
        /// 当前可撤委托界面滚动条的顶行索引，由于后续刷新的时候需要还原该顶行到指定行
        /// </summary>
        private int CrtLiveOrderTopIndex = -1;
        /// <summary>
        /// 当前可撤买入委托界面选中的委托行索引
        /// </summary>
        private int CrtBuyLiveOrder = -1;
        /// <summary>
        /// 当前可撤买入委托界面滚动条的顶行索引
        /// </summary>
        private int CrtBuyLiveOrderTopIndex = -1;
        /// <summary>
        /// 当前额度界面选中的额度行索引
        /// </summary>
        private int CrtPostQuota = -1;
        /// <summary>
        /// 当前额度界面滚动条的顶行索引
        /// </summary>
        private int CrtPostQuotaTopIndex = -1;

        /// <summary>
        /// 当前显示界面的查看类型
        /// </summary>
        private int curViewType = 2;
        /// <summary>
        /// 全选or指定价格
        /// </summary>
        private bool is_liveOrder_AllSelected = true;

        /// <summary>
        /// Construction order matters: designer controls, then styling and grid setup in InitGui,
        /// then the remaining event wiring.
        /// </summary>
        public CreditTradeForm()
        {
            // Every control field is created here, so it must run before InitGui or any
            // subscription touches a control, or those calls would dereference null fields.
            InitializeComponent();
            // InitGui also attaches several handlers of its own, such as the batch buttons, the
            // double-click handlers and the cell-style handlers. The subscriptions below complete
            // the wiring rather than repeat it.
            InitGui();

            //下单相关的控件事件
            btnDebtOrderPlace.MouseClick += BtnDebtOrderPlace_MouseClick;

            //资金买卖
            chkCreditBuy.MouseClick += ChkCreditBuy_MouseClick;
            chkCreditSell.MouseClick += ChkCreditSell_MouseClick;
            chkDirectRepayMoney.MouseClick += ChkDirectRepayMoney_MouseClick;
            chkSellSecurityRepayMoney.MouseClick += ChkSellSecurityRepayMoney_MouseClick;
            chkDirectRepaySecurity.MouseClick += ChkDirectRepaySecurity_MouseClick;
            chkBuySecurityRepaySecurity.MouseClick += ChkBuySecurityRepaySecurity_MouseClick;
            // The collateral check box is one of the group of mode check boxes. Each has its own
            // click handler that picks the matching action.
            chkDanBaoPin.MouseClick += ChkDanBaoPin_MouseClick;
            //资金-还款
            chkRepayMoneyAuto.MouseUp += ChkRepayMoneyAuto_MouseUp;
            chkRepayMoneyZhiDing.MouseUp += ChkRepayMoneyZhiDing_MouseUp;
            btn_RepayMoneyRepayAllBtn.MouseClick += LblRepayMoneyRepayAllBtn_MouseClick;
            cmbRepayMoneySeucrityDebt.SelectedIndexChanged += CmbRepayMoneySeucrityDebt_SelectedIndexChanged;
            //证券-还券
            chkRepaySecurityAuto.MouseUp += ChkRepaySecurityAuto_MouseUp;
            chkRepaySecurityZhiDing.MouseUp += ChkRepaySecurityZhiDing_MouseUp;

            // Changing the debt list or the sell target on the repay-security page each fires its
            // own handler.
            cmbRepaySecurity_FuZhaiLieBiao.SelectedIndexChanged += CmbRepaySecurity_FuZhaiLieBiao_SelectedIndexChanged;
            cmbRepaySecurity_MaiChu.SelectedIndexChanged += CmbRepaySecurity_MaiChu_SelectedIndexChanged;
            //担保品转入转出
            this.chkDbp_In.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChkDbp_In_MouseUp);
            this.chkDbp_Out.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChkDbp_Out_MouseUp);

            //切换显示界面
            debtBuyTabPanel.SelectedPageIndexChanged += DebtBuyTabPanel_SelectedPageIndexChanged;
            btn_BasketCrtBuy.MouseClick += Btn_BasketCrtBuy_MouseClick;
            lc_BasketCrtBuy.MouseClick += Lc_BasketCrtBuy_MouseClick;
            btn_BasketSellRepay.MouseClick += Btn_BasketSellRepay_MouseClick;
            // The label lc_batchRepaySecurity uses the same handler that InitGui attaches to
            // btn_batchRepaySecurity, so clicking either opens the same batch dialog. The same
            // holds for the buy-to-repay pair on the next line.
            lc_batchRepaySecurity.MouseClick += Btn_batchRepaySecurity_MouseClick;
            lc_batchBuyRepaySecurity.MouseClick += Btn_batchBuyRepaySecurity_MouseClick;
            lc_batchDBPTransfer.MouseClick += Lc_batchDBPTransfer_MouseClick;

            // Both check boxes share one handler. It reads which one is checked rather than
            // relying on sender.
            ceSingleRepay.CheckedChanged += Rg_RpySecy_DanBiHeBing_SelectedIndexChanged;
            ceCombineRepay.CheckedChanged += Rg_RpySecy_DanBiHeBing_SelectedIndexChanged;

            //直接还券类型
            this.rg_RpySecy_PutongZhuanxiang.SelectedIndexChanged += Rg_RpySecy_PutongZhuanxiang_SelectedIndexChanged;

            // account logout notify
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            //Form窗体事件
            this.Load += CreditTradeForm_Load;
            this.FormClosing += CreditTradeForm_FormClosing;
            //选取新证券标的事件
            this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;//选择新的合约
            this.lueDbpSecurity.OnLookUpEditorClosed += LueDbpSecurity_OnLookUpEditorClosed;
        }

        /// <summary>
        /// Reuses the repay-money debt handler with null sender and args, so that handler must not
        /// depend on either argument.
        /// </summary>
        private void Rg_RpySecy_PutongZhuanxiang_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 单笔or合并还券切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rg_RpySecy_DanBiHeBing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Single repayment shows the debt selector and hides the combined-repayment type,
            // quantity and stock items. Combined repayment does the reverse. If neither box is
            // checked, for example while one is being cleared, the layout and button text stay as
            // they were.
            if (ceSingleRepay.Checked)
            {
                lciRepayMoneySeucrityDebt.Visibility = LayoutVisibility.Always;
                lciRpySecy_PutongZhuanxiang.Visibility = LayoutVisibility.Never;
                lciRpySecy_HebingFuzaiShuliang.Visibility = LayoutVisibility.Never;
                lciRpySecy_HeBingStock.Visibility = LayoutVisibility.Never;
                //单笔还券
                btnDebtOrderPlace.Text = "单笔偿还";
            }
            else if (ceCombineRepay.Checked)
            {
                lciRepayMoneySeucrityDebt.Visibility = LayoutVisibility.Never;
                lciRpySecy_PutongZhuanxiang.Visibility = LayoutVisibility.Always;
                lciRpySecy_HebingFuzaiShuliang.Visibility = LayoutVisibility.Always;
                lciRpySecy_HeBingStock.Visibility = LayoutVisibility.Always;
                //合并还券
                btnDebtOrderPlace.Text = "合并偿还";
            }
            // Runs after every toggle so the repayment fields are recomputed for the layout now
            // shown.
            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Node changes for non-credit accounts are dropped. For credit accounts, RunLoad is
        /// wrapped in a MethodInvoker and passed with this form to
        /// XtraGridHelper.UpdateGuiByInvoker instead of being called directly.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            //ignore
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }
            MethodInvoker guiMi = new MethodInvoker(() =>
             {
                 //refresh
                 RunLoad();
             });
            XtraGridHelper.UpdateGuiByInvoker(this, guiMi);
        }

        private void Lc_batchDBPTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            // The transfer direction is read from chkDbp_In at click time. It reaches the dialog
            // only when a new one is built. A cached dialog that is not yet disposed is shown
            // again as it was created, with its original direction.
            bool IsTransferIn = chkDbp_In.Checked; //转入or转出
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
            {
                //批量担保品传入
                batchColtTransferForm = new BatchCollateralForm(presenter, IsTransferIn, null);
            }
            // ShowDialog blocks until the dialog closes, so IsPlaceOrder is read only after the
            // user has finished with it.
            batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder == true)
            {
                // The main panel moves to the transfer page only when the dialog placed an order.
                // A cancelled dialog leaves the current page alone.
                debtBuyTabPanel.SelectedPage = pgCreditTransfer;
            }
        }

        private void Btn_batchBuyRepaySecurity_MouseClick(object sender, MouseEventArgs e)
        {
            // Passing true opens the buy-to-repay variant, and a placed order moves the panel to
            // the debt-buy order page. The handler below passes false and moves to the transfer
            // page instead.
            BatchCreditRepaySecurityForm batchRepayForm = new BatchCreditRepaySecurityForm(presenter, true);
            batchRepayForm.ShowDialog();
            //切换
            if (batchRepayForm.IsPlaceOrder == true)
            {
                debtBuyTabPanel.SelectedPage = pgDebtBuyOrder;
            }
        }

        private void Btn_batchRepaySecurity_MouseClick(object sender, MouseEventArgs e)
        {
            // A new dialog is built on every click, so no state carries over between openings.
            BatchCreditRepaySecurityForm batchRepayForm = new BatchCreditRepaySecurityForm(presenter, false);
            batchRepayForm.ShowDialog();
            //切换
            if (batchRepayForm.IsPlaceOrder == true)
            {
                debtBuyTabPanel.SelectedPage = pgCreditTransfer;
            }
        }

        private void Btn_BasketSellRepay_MouseClick(object sender, MouseEventArgs e)
        {
            // The basket dialog takes a pair of direction values: a sell direction and its
            // trade-sell counterpart. This handler does not switch pages afterwards, whatever the
            // dialog reports.
            BasketCreditTradeForm creditForm = new BasketCreditTradeForm(ApiCreditDirectionType.ApiCreditDirectionType_Sell, ApiCreditDirectionType.ApiCreditDirectionType_Trade_Sell, presenter);
            creditForm.ShowDialog();
        }

        private void Lc_BasketCrtBuy_MouseClick(object sender, MouseEventArgs e)
        {
            //批量买券还券
            ApiCreditDirectionType buydirection = this.chkCreditSell.Checked ? ApiCreditDirectionType.ApiCreditDirectionType_BuyThenDirectRepay : ApiCreditDirectionType.ApiCreditDirectionType_Buy;
            //批量买入融资
            ApiCreditDirectionType direction = this.chkCreditSell.Checked ? ApiCreditDirectionType.ApiCreditDirectionType_Trade_BuyThenDirectRepay : ApiCreditDirectionType.ApiCreditDirectionType_Trade_Buy;
            #region 批量新增下单的界面
            BasketCreditTradeForm f_BasketCreditTradeForm = new BasketCreditTradeForm(buydirection, direction, presenter);
            f_BasketCreditTradeForm.ShowDialog();
            //切换
            if (f_BasketCreditTradeForm.IsPlaceOrder == true)
            {
                this.debtBuyTabPanel.SelectedPage = this.pgDebtBuyOrder;
            }
            #endregion
        }

        /// <summary>
        /// Unlike the label handler above, this button always passes the plain Buy and Trade_Buy
        /// pair, whatever the state of chkCreditSell.
        /// </summary>
        private void Btn_BasketCrtBuy_MouseClick(object sender, MouseEventArgs e)
        {
            BasketCreditTradeForm creditForm = new BasketCreditTradeForm(ApiCreditDirectionType.ApiCreditDirectionType_Buy, ApiCreditDirectionType.ApiCreditDirectionType_Trade_Buy, presenter);
            creditForm.ShowDialog();
            //切换
            if (creditForm.IsPlaceOrder == true)
            {
                this.debtBuyTabPanel.SelectedPage = this.pgDebtBuyOrder;
            }
        }

        private void CreditTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter is disposed and set to null. Any handler that runs after closing and
            // passes presenter to a dialog would pass null.
            presenter.Dispose();
            presenter = null;
            // A companion form that is still open is closed together with this one.
            if (CMForm != null && !CMForm.IsDisposed) CMForm.Close();
            //取消当前窗体的对合约更新的引用
            InstrumentDataUpdatePresenter.Instance.creditupdateInstrument -= ReloadInstrumentData;
        }

        private void InitGui()
        {
            #region 初始化窗体的控件
            // Applies the common form look first, so the specific colours set below override it.
            XtraGridHelper.InitAppFormGUI(this);//初始化窗体
            pgDebtBuyOrder.BackColor = AppConstantString.AppGridBackColor;

            //合并还券=====
            btn_BasketCrtBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_BasketCrtBuy.ForeColor = Color.White;
            btn_BasketSellRepay.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_BasketSellRepay.ForeColor = Color.White;
            //资金还款=====
            btn_RepayMoneyRepayAllBtn.ForeColor = Color.White;
            btn_RepayMoneyRepayAllBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            //融资买卖区域
            rg_CrtSellType.BackColor = AppConstantString.AppGridBackColor;
            textRepayMoneyVolume.BackColor = AppConstantString.AppGridBackColor;
            cmbPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //资金还款界面
            cmbRepayMoneySeucrityDebt.BackColor = AppConstantString.AppGridBackColor;
            cmbRepayMoneySeucrityDebt.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            spinPrice.BackColor = AppConstantString.AppGridBackColor;
            spinVolume.BackColor = AppConstantString.AppGridBackColor;
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnDebtOrderPlace.ForeColor = Color.White;
            //资金界面
            XtraGridHelper.InitAppTabControlGUI(creditActionTabControl);
            // Tab headers are hidden, so the page is chosen from code and the user cannot pick a
            // page by its header.
            creditActionTabControl.ShowTabHeader = DefaultBoolean.False;//隐藏Tab页的Header

            //合约标的管理
            cmbRepaySecurity_FuZhaiLieBiao.BackColor = AppConstantString.AppGridBackColor;
            cmbRepaySecurity_FuZhaiLieBiao.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbRepaySecurity_MaiChu.BackColor = AppConstantString.AppGridBackColor;
            cmbRepaySecurity_BaoJia.BackColor = AppConstantString.AppGridBackColor;
            this.spinRepaySecurity_JiaGe.BackColor = AppConstantString.AppGridBackColor;
            this.spinRepaySecurity_ShuLiang.BackColor = AppConstantString.AppGridBackColor;
            //担保品转入转交
            this.textDbp_Volume.BackColor = AppConstantString.AppGridBackColor;

            //单个撤单
            btnCancelLivingOrder.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCancelLivingOrder.ForeColor = Color.White;
            //批量担保品转入转出
            btn_batchDBPTransferIn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_batchDBPTransferOut.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // These batch transfer buttons are subscribed here, once per form instance, and not in
            // the constructor.
            this.btn_batchDBPTransferIn.MouseClick += Btn_batchDBPTransferIn_MouseClick;
            this.btn_batchDBPTransferOut.MouseClick += Btn_batchDBPTransferOut_MouseClick;

            btn_batchRepaySecurity.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_batchRepaySecurity.MouseClick += Btn_batchRepaySecurity_MouseClick;
            btn_batchBuyRepaySecurity.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btn_batchBuyRepaySecurity.MouseClick += Btn_batchBuyRepaySecurity_MouseClick;
            btnBasketCreditSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnBasketCreditSell.MouseClick += BtnBasketCreditSell_MouseClick;
            this.btnCancelLivingOrder.MouseClick += BtnCancelLivingOrder_MouseClick;
            this.ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;

            //融资买券
            this.btnCreditBuySell.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnRepay.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            //买券还券
            this.btnSecurityTransfer.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btnCreditBuySell.MouseClick += new MouseEventHandler(BtnCreditBuySell_MouseClick);
            this.btnRepay.MouseClick += new MouseEventHandler(BtnRepay_MouseClick);
            this.btnSecurityTransfer.MouseClick += new MouseEventHandler(BtnSecurityTransfer_MouseClick);

            // Clicking lcChangeDisplay triggers LcChangeDisplay_Click to switch the display.
            lcChangeDisplay.Click += LcChangeDisplay_Click;
            rg_RpySecy_PutongZhuanxiang.BackColor = AppConstantString.AppGridBackColor;

            lcgRongZiMaiMai.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            lcgZhiJieHuanKuanHuanQuan.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            lcgMaiMaiChangHuan.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            lcgDanBaoPin.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            #endregion

            #region //初始化表格
            // Each grid gets its shared look and then its own column setup, before any data source
            // is assigned elsewhere.
            XtraGridHelper.InitAppGridViewGUI(gridViewFundTrans);
            initCrtPostQuotaGui();
            initCrtBrokerSecurityGui();
            initCrtRepayTransferGui();
            initCrtDebtGui();
            initCrtPositionGui();
            initCrtOrderGui();
            // Both security lookups are initialised with the credit asset type.
            lueSecurity.Init(AppAssetType.Credit);
            lueDbpSecurity.Init(AppAssetType.Credit);
            #endregion

            //注册双击事件
            #region
            this.gridCrtLiveOrder.MouseDoubleClick += new MouseEventHandler(this.GridCrtLiveOrder_MouseDoubleClick);
            this.gridCrtOrder.MouseDoubleClick += new MouseEventHandler(this.GridCrtOrder_MouseDoubleClick);
            this.gridCrtPosition.MouseDoubleClick += new MouseEventHandler(this.GridCrtPosition_MouseDoubleClick);
            this.gridCrtPostQuota.MouseDoubleClick += new MouseEventHandler(this.GridCrtPostQuota_MouseDoubleClick);
            this.gridCrtBrokerSecurity.MouseDoubleClick += new MouseEventHandler(this.GridCrtBrokerSecurity_MouseDoubleClick);

            // The sell target combo reacts both to typed text here and to index changes through
            // the handler attached in the constructor.
            this.cmbRepaySecurity_MaiChu.TextChanged += new EventHandler(this.CmbRepaySecurity_MaiChu_TextChanged);

            this.cmbPriceType.SelectedIndexChanged += new EventHandler(this.CmbPriceType_SelectedIndexChanged);
            this.cmbRepaySecurity_BaoJia.SelectedIndexChanged += new EventHandler(this.CmbRepaySecurity_BaoJia_SelectedIndexChanged);
            // ChangeView runs before the volume, split-volume and cell-style handlers below are
            // attached, so anything it does to spinVolume does not reach
            // SpinVolume_EditValueChanged.
            ChangeView(CurViewType, false);
            this.spinVolume.EditValueChanged += new EventHandler(this.SpinVolume_EditValueChanged);
            this.lcSpitVolume.Click += new EventHandler(this.LcSpitVolume_Click);
            this.gridViewCrtLiveOrder.RowCellStyle += GridViewCrtLiveOrder_RowCellStyle;
            this.gridViewCrtOrder.RowCellStyle += GridViewCrtOrder_RowCellStyle;
            this.gridViewCrtPosition.RowCellStyle += GridViewCrtPosition_RowCellStyle;
            #endregion
        }

        private void GridViewCrtPosition_RowCellStyle(object sender,
            RowCellStyleEventArgs e)
        {
            // When the user setting is off, every cell keeps the grid's default colours.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            // Name and market value get one fixed colour, and available quantity gets the
            // tool-button colour. Both branches return at once.
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            // Floating profit and profit ratio are both coloured by the sign of FloatingProfit,
            // not by the ratio's own value. For example, FloatingProfit 120 gives the up colour,
            // -5 gives the down colour, and 0 keeps the default.
            if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                object obj = gridViewCrtPosition.GetRow(e.RowHandle);
                // No row object, for example a handle that is not a data row, leaves the cell
                // unstyled.
                if (obj == null)
                {
                    return;
                }
                // The cast assumes the position grid is bound to AppCreditPositionData rows. Any
                // other row type would throw InvalidCastException here.
                AppCreditPositionData assetPositionData = (AppCreditPositionData)obj;
                if (assetPositionData.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }
                if (assetPositionData.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object obj = gridViewCrtPosition.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                AppCreditPositionData assetPositionData = (AppCreditPositionData)obj;
                if (assetPositionData.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }
                if (assetPositionData.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
                else
                {
                    return;
                }
            }
        }

        private void GridViewCrtOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // With the order colour setting off, order cells keep their default look.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            //名称
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            //总委托量
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            //买卖方向
            if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is applied before the row is checked, so a direction cell with no
                // row object is still bold but keeps its default colour.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                object obj = gridViewCrtOrder.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                AppCreditOrderData returnOrderData = (AppCreditOrderData)obj;
                // The buy test runs first, so an order that passes both tests is shown in the up
                // colour. An order that passes neither stays bold in the default colour.
                if (returnOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }
                if (returnOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
                else
                {
                    return;
                }
            }
        }
    }
}
