/*
 * Builds the layout of the ETF creation/redemption and hedge view. A LayoutControl holds the
 * basket grid, the basket buy/sell and fund trade controls, the order book, and the auto-cancel
 * settings. Mouse-up and value-changed events are wired to handlers of this class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur {
    /// <summary>
    /// ETF申赎下单界面。
    /// 单个基金申购/赎回，以及对冲套利。
    /// </summary>
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter> {
        /// <summary>
        /// The controls exist only after InitializeComponent returns, so any setup that uses them
        /// must come after this call.
        /// </summary>
        public FundHedgeActionView() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The auto-cancel tooltip's fixed "2000 ms, 20 runs" text matches the sp_ZDCBTime and
        /// sp_ZDCB_MaxCount defaults; editing those values leaves the tooltip unchanged.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundHedgeActionView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcLockPriceSet = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ck_DISTP = new DevExpress.XtraEditors.CheckEdit();
            this.lcZJLRTip = new DevExpress.XtraEditors.LabelControl();
            this.lcYJLRTip = new DevExpress.XtraEditors.LabelControl();
            this.lcAutoTIp = new DevExpress.XtraEditors.LabelControl();
            this.lcETFDiff = new DevExpress.XtraEditors.LabelControl();
            this.etfOrderBook = new Jallazo.SharedControls.SCOrderBookViewEx();
            this.lcModifyUserVolume = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol10 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol8 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol9 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol7 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol6 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol5 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol4 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol3 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol2 = new DevExpress.XtraEditors.LabelControl();
            this.lcComVol1 = new DevExpress.XtraEditors.LabelControl();
            this.ck_DISSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ck_DISSH = new DevExpress.XtraEditors.CheckEdit();
            this.lblLefDicChangeCount = new DevExpress.XtraEditors.LabelControl();
            this.cke_CR_CBForce = new DevExpress.XtraEditors.CheckEdit();
            this.cke_CR_CBAllow = new DevExpress.XtraEditors.CheckEdit();
            this.cke_CR_Force = new DevExpress.XtraEditors.CheckEdit();
            this.cke_CR_Allow = new DevExpress.XtraEditors.CheckEdit();
            this.cke_CR_Forbidden = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sp_ZDCB_MaxCount = new DevExpress.XtraEditors.SpinEdit();
            this.sp_ZDCBTime = new DevExpress.XtraEditors.SpinEdit();
            this.ck_ZDCB_Flag = new DevExpress.XtraEditors.CheckEdit();
            this.chk_etfTradeVolumeLoow = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ceSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.gridETFBasket = new DevExpress.XtraGrid.GridControl();
            this.gridViewETFBasket = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.lblReplaceValue = new DevExpress.XtraEditors.LabelControl();
            this.lblSuspendValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLowerLmtValue = new DevExpress.XtraEditors.LabelControl();
            this.lblUpperLmtValue = new DevExpress.XtraEditors.LabelControl();
            this.lblETFIOPV = new DevExpress.XtraEditors.LabelControl();
            this.lblETFLastPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblGridCount = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyBasketMoney = new DevExpress.XtraEditors.LabelControl();
            this.tradeDispCtrl = new Jallazo.SharedControls.TradeDataDisplayControl();
            this.lbl_etfTrade_Security = new DevExpress.XtraEditors.LabelControl();
            this.spe_etfTrade_price = new DevExpress.XtraEditors.SpinEdit();
            this.spe_etfTrade_volume = new DevExpress.XtraEditors.SpinEdit();
            this.chk_etfTrade_sellByAval = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_etfTrade_buyable = new DevExpress.XtraEditors.LabelControl();
            this.lbl_etfTrade_sellable = new DevExpress.XtraEditors.LabelControl();
            this.bt_etfTrade_Buy = new DevExpress.XtraEditors.SimpleButton();
            this.bt_etfTrade_Sell = new DevExpress.XtraEditors.SimpleButton();
            this.seBasketVol = new DevExpress.XtraEditors.SpinEdit();
            this.ceSellByUsefulVol = new DevExpress.XtraEditors.CheckEdit();
            this.ceLowerLmtDntBuy = new DevExpress.XtraEditors.CheckEdit();
            this.ceUpperLmtDntSell = new DevExpress.XtraEditors.CheckEdit();
            this.ceBuyPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seBuyFlt = new DevExpress.XtraEditors.SpinEdit();
            this.lblBuyBasketTradeMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyBasketEstPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyETFBidPrice = new DevExpress.XtraEditors.LabelControl();
            this.btBuyBasket = new DevExpress.XtraEditors.SimpleButton();
            this.btPurFund = new DevExpress.XtraEditors.SimpleButton();
            this.lblZheJiaLiRun = new DevExpress.XtraEditors.LabelControl();
            this.ceSellPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seSellFlt = new DevExpress.XtraEditors.SpinEdit();
            this.lblSellBasketMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblSellBasketTradeMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblSellBasketEstPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblSellETFAskPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblYiJiaLiRun = new DevExpress.XtraEditors.LabelControl();
            this.btSellBasket = new DevExpress.XtraEditors.SimpleButton();
            this.btRedFund = new DevExpress.XtraEditors.SimpleButton();
            this.lblRtETFPur = new DevExpress.XtraEditors.LabelControl();
            this.lblRtETFRed = new DevExpress.XtraEditors.LabelControl();
            this.lblTradingDay = new DevExpress.XtraEditors.LabelControl();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbShareholders = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRtETFIOPV = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.lcgFundTrade = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgBasketMember = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInvestors = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholders = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgHedgeAction = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRtETFPur = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRtETFRed = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciETFDiff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DISTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DISSZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DISSH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_CBForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_CBAllow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_Force.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_Allow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_Forbidden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_ZDCB_MaxCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_ZDCBTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ZDCB_Flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_etfTradeVolumeLoow.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_etfTrade_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_etfTrade_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_etfTrade_sellByAval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellByUsefulVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLowerLmtDntBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpperLmtDntSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBuyPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBuyFlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSellFlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareholders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFundTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBasketMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHedgeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtETFPur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtETFRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciETFDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lcLockPriceSet);
            this.layoutControl1.Controls.Add(this.ck_DISTP);
            this.layoutControl1.Controls.Add(this.lcZJLRTip);
            this.layoutControl1.Controls.Add(this.lcYJLRTip);
            this.layoutControl1.Controls.Add(this.lcAutoTIp);
            this.layoutControl1.Controls.Add(this.lcETFDiff);
            this.layoutControl1.Controls.Add(this.etfOrderBook);
            this.layoutControl1.Controls.Add(this.lcModifyUserVolume);
            this.layoutControl1.Controls.Add(this.lcComVol10);
            this.layoutControl1.Controls.Add(this.lcComVol8);
            this.layoutControl1.Controls.Add(this.lcComVol9);
            this.layoutControl1.Controls.Add(this.lcComVol7);
            this.layoutControl1.Controls.Add(this.lcComVol6);
            this.layoutControl1.Controls.Add(this.lcComVol5);
            this.layoutControl1.Controls.Add(this.lcComVol4);
            this.layoutControl1.Controls.Add(this.lcComVol3);
            this.layoutControl1.Controls.Add(this.lcComVol2);
            this.layoutControl1.Controls.Add(this.lcComVol1);
            this.layoutControl1.Controls.Add(this.ck_DISSZ);
            this.layoutControl1.Controls.Add(this.ck_DISSH);
            this.layoutControl1.Controls.Add(this.lblLefDicChangeCount);
            this.layoutControl1.Controls.Add(this.cke_CR_CBForce);
            this.layoutControl1.Controls.Add(this.cke_CR_CBAllow);
            this.layoutControl1.Controls.Add(this.cke_CR_Force);
            this.layoutControl1.Controls.Add(this.cke_CR_Allow);
            this.layoutControl1.Controls.Add(this.cke_CR_Forbidden);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.sp_ZDCB_MaxCount);
            this.layoutControl1.Controls.Add(this.sp_ZDCBTime);
            this.layoutControl1.Controls.Add(this.ck_ZDCB_Flag);
            this.layoutControl1.Controls.Add(this.chk_etfTradeVolumeLoow);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.lblReplaceValue);
            this.layoutControl1.Controls.Add(this.lblSuspendValue);
            this.layoutControl1.Controls.Add(this.lblLowerLmtValue);
            this.layoutControl1.Controls.Add(this.lblUpperLmtValue);
            this.layoutControl1.Controls.Add(this.lblETFIOPV);
            this.layoutControl1.Controls.Add(this.lblETFLastPrice);
            this.layoutControl1.Controls.Add(this.lblGridCount);
            this.layoutControl1.Controls.Add(this.lblBuyBasketMoney);
            this.layoutControl1.Controls.Add(this.tradeDispCtrl);
            this.layoutControl1.Controls.Add(this.lbl_etfTrade_Security);
            this.layoutControl1.Controls.Add(this.spe_etfTrade_price);
            this.layoutControl1.Controls.Add(this.spe_etfTrade_volume);
            this.layoutControl1.Controls.Add(this.chk_etfTrade_sellByAval);
            this.layoutControl1.Controls.Add(this.lbl_etfTrade_buyable);
            this.layoutControl1.Controls.Add(this.lbl_etfTrade_sellable);
            this.layoutControl1.Controls.Add(this.bt_etfTrade_Buy);
            this.layoutControl1.Controls.Add(this.bt_etfTrade_Sell);
            this.layoutControl1.Controls.Add(this.seBasketVol);
            this.layoutControl1.Controls.Add(this.ceSellByUsefulVol);
            this.layoutControl1.Controls.Add(this.ceLowerLmtDntBuy);
            this.layoutControl1.Controls.Add(this.ceUpperLmtDntSell);
            this.layoutControl1.Controls.Add(this.ceBuyPriceType);
            this.layoutControl1.Controls.Add(this.seBuyFlt);
            this.layoutControl1.Controls.Add(this.lblBuyBasketTradeMoney);
            this.layoutControl1.Controls.Add(this.lblBuyBasketEstPrice);
            this.layoutControl1.Controls.Add(this.lblBuyETFBidPrice);
            this.layoutControl1.Controls.Add(this.btBuyBasket);
            this.layoutControl1.Controls.Add(this.btPurFund);
            this.layoutControl1.Controls.Add(this.lblZheJiaLiRun);
            this.layoutControl1.Controls.Add(this.ceSellPriceType);
            this.layoutControl1.Controls.Add(this.seSellFlt);
            this.layoutControl1.Controls.Add(this.lblSellBasketMoney);
            this.layoutControl1.Controls.Add(this.lblSellBasketTradeMoney);
            this.layoutControl1.Controls.Add(this.lblSellBasketEstPrice);
            this.layoutControl1.Controls.Add(this.lblSellETFAskPrice);
            this.layoutControl1.Controls.Add(this.lblYiJiaLiRun);
            this.layoutControl1.Controls.Add(this.btSellBasket);
            this.layoutControl1.Controls.Add(this.btRedFund);
            this.layoutControl1.Controls.Add(this.lblRtETFPur);
            this.layoutControl1.Controls.Add(this.lblRtETFRed);
            this.layoutControl1.Controls.Add(this.lblTradingDay);
            this.layoutControl1.Controls.Add(this.cmbInvestors);
            this.layoutControl1.Controls.Add(this.cmbShareholders);
            this.layoutControl1.Controls.Add(this.lblRtETFIOPV);
            this.layoutControl1.Controls.Add(this.cbNode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1331, 678);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcLockPriceSet
            // 
            this.lcLockPriceSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
            this.lcLockPriceSet.ImageOptions.Images = this.imageCollection1;
            this.lcLockPriceSet.Location = new System.Drawing.Point(1041, 410);
            this.lcLockPriceSet.Name = "lcLockPriceSet";
            this.lcLockPriceSet.Size = new System.Drawing.Size(16, 16);
            this.lcLockPriceSet.StyleController = this.layoutControl1;
            this.lcLockPriceSet.TabIndex = 66;
            this.lcLockPriceSet.Tag = "1";
            this.lcLockPriceSet.Click += new System.EventHandler(this.lcLockPriceSet_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "lock.png");
            this.imageCollection1.Images.SetKeyName(1, "unlock.png");
            // 
            // ck_DISTP
            // 
            this.ck_DISTP.EditValue = true;
            this.ck_DISTP.Location = new System.Drawing.Point(876, 16);
            this.ck_DISTP.Name = "ck_DISTP";
            this.ck_DISTP.Properties.Caption = "忽略停牌";
            this.ck_DISTP.Size = new System.Drawing.Size(70, 19);
            this.ck_DISTP.StyleController = this.layoutControl1;
            this.ck_DISTP.TabIndex = 65;
            this.ck_DISTP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRMarket_MouseUp);
            // 
            // lcZJLRTip
            // 
            this.lcZJLRTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcZJLRTip.ImageOptions.Image")));
            this.lcZJLRTip.Location = new System.Drawing.Point(1299, 357);
            this.lcZJLRTip.Name = "lcZJLRTip";
            this.lcZJLRTip.Size = new System.Drawing.Size(16, 16);
            this.lcZJLRTip.StyleController = this.layoutControl1;
            this.lcZJLRTip.TabIndex = 64;
            this.lcZJLRTip.ToolTip = "以买一价计算";
            // 
            // lcYJLRTip
            // 
            this.lcYJLRTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcYJLRTip.ImageOptions.Image")));
            this.lcYJLRTip.Location = new System.Drawing.Point(460, 357);
            this.lcYJLRTip.Name = "lcYJLRTip";
            this.lcYJLRTip.Size = new System.Drawing.Size(16, 16);
            this.lcYJLRTip.StyleController = this.layoutControl1;
            this.lcYJLRTip.TabIndex = 63;
            this.lcYJLRTip.ToolTip = "以卖一价计算";
            // 
            // lcAutoTIp
            // 
            this.lcAutoTIp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcAutoTIp.ImageOptions.Image")));
            this.lcAutoTIp.Location = new System.Drawing.Point(86, 648);
            this.lcAutoTIp.Name = "lcAutoTIp";
            this.lcAutoTIp.Size = new System.Drawing.Size(16, 16);
            this.lcAutoTIp.StyleController = this.layoutControl1;
            this.lcAutoTIp.TabIndex = 62;
            this.lcAutoTIp.ToolTip = "每隔2000毫秒检查未成交委托，撤销并按设置的报价重新委托，一共执行20次。";
            // 
            // lcETFDiff
            // 
            this.lcETFDiff.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcETFDiff.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcETFDiff.Appearance.Options.UseFont = true;
            this.lcETFDiff.Appearance.Options.UseForeColor = true;
            this.lcETFDiff.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcETFDiff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcETFDiff.Location = new System.Drawing.Point(628, 315);
            this.lcETFDiff.Name = "lcETFDiff";
            this.lcETFDiff.Size = new System.Drawing.Size(133, 14);
            this.lcETFDiff.StyleController = this.layoutControl1;
            this.lcETFDiff.TabIndex = 60;
            this.lcETFDiff.Text = "成分股变动明细";
            // 
            // etfOrderBook
            // 
            this.etfOrderBook.Location = new System.Drawing.Point(1061, 390);
            this.etfOrderBook.Name = "etfOrderBook";
            this.etfOrderBook.Size = new System.Drawing.Size(254, 272);
            this.etfOrderBook.TabIndex = 59;
            // 
            // lcModifyUserVolume
            // 
            this.lcModifyUserVolume.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcModifyUserVolume.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcModifyUserVolume.Appearance.Options.UseFont = true;
            this.lcModifyUserVolume.Appearance.Options.UseForeColor = true;
            this.lcModifyUserVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcModifyUserVolume.Location = new System.Drawing.Point(1009, 434);
            this.lcModifyUserVolume.Name = "lcModifyUserVolume";
            this.lcModifyUserVolume.Size = new System.Drawing.Size(48, 14);
            this.lcModifyUserVolume.StyleController = this.layoutControl1;
            this.lcModifyUserVolume.TabIndex = 58;
            this.lcModifyUserVolume.Text = "设置常用";
            // 
            // lcComVol10
            // 
            this.lcComVol10.Appearance.Options.UseTextOptions = true;
            this.lcComVol10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol10.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol10.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol10.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol10.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol10.Location = new System.Drawing.Point(1015, 476);
            this.lcComVol10.Name = "lcComVol10";
            this.lcComVol10.Size = new System.Drawing.Size(42, 16);
            this.lcComVol10.StyleController = this.layoutControl1;
            this.lcComVol10.TabIndex = 57;
            this.lcComVol10.Text = "400万";
            // 
            // lcComVol8
            // 
            this.lcComVol8.Appearance.Options.UseTextOptions = true;
            this.lcComVol8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol8.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol8.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol8.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol8.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol8.Location = new System.Drawing.Point(923, 476);
            this.lcComVol8.Name = "lcComVol8";
            this.lcComVol8.Size = new System.Drawing.Size(42, 16);
            this.lcComVol8.StyleController = this.layoutControl1;
            this.lcComVol8.TabIndex = 56;
            this.lcComVol8.Text = "250万";
            // 
            // lcComVol9
            // 
            this.lcComVol9.Appearance.Options.UseTextOptions = true;
            this.lcComVol9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol9.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol9.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol9.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol9.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol9.Location = new System.Drawing.Point(969, 476);
            this.lcComVol9.Name = "lcComVol9";
            this.lcComVol9.Size = new System.Drawing.Size(42, 16);
            this.lcComVol9.StyleController = this.layoutControl1;
            this.lcComVol9.TabIndex = 55;
            this.lcComVol9.Text = "300万";
            // 
            // lcComVol7
            // 
            this.lcComVol7.Appearance.Options.UseTextOptions = true;
            this.lcComVol7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol7.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol7.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol7.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol7.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol7.Location = new System.Drawing.Point(877, 476);
            this.lcComVol7.Name = "lcComVol7";
            this.lcComVol7.Size = new System.Drawing.Size(42, 16);
            this.lcComVol7.StyleController = this.layoutControl1;
            this.lcComVol7.TabIndex = 54;
            this.lcComVol7.Text = "200万";
            // 
            // lcComVol6
            // 
            this.lcComVol6.Appearance.Options.UseTextOptions = true;
            this.lcComVol6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol6.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol6.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol6.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol6.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol6.Location = new System.Drawing.Point(831, 476);
            this.lcComVol6.Name = "lcComVol6";
            this.lcComVol6.Size = new System.Drawing.Size(42, 16);
            this.lcComVol6.StyleController = this.layoutControl1;
            this.lcComVol6.TabIndex = 53;
            this.lcComVol6.Text = "150万";
            // 
            // lcComVol5
            // 
            this.lcComVol5.Appearance.Options.UseTextOptions = true;
            this.lcComVol5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol5.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol5.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol5.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol5.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol5.Location = new System.Drawing.Point(1015, 456);
            this.lcComVol5.Name = "lcComVol5";
            this.lcComVol5.Size = new System.Drawing.Size(42, 16);
            this.lcComVol5.StyleController = this.layoutControl1;
            this.lcComVol5.TabIndex = 52;
            this.lcComVol5.Text = "100万";
            // 
            // lcComVol4
            // 
            this.lcComVol4.Appearance.Options.UseTextOptions = true;
            this.lcComVol4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol4.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol4.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol4.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol4.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol4.Location = new System.Drawing.Point(969, 456);
            this.lcComVol4.Name = "lcComVol4";
            this.lcComVol4.Size = new System.Drawing.Size(42, 16);
            this.lcComVol4.StyleController = this.layoutControl1;
            this.lcComVol4.TabIndex = 51;
            this.lcComVol4.Text = "80万";
            // 
            // lcComVol3
            // 
            this.lcComVol3.Appearance.Options.UseTextOptions = true;
            this.lcComVol3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol3.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol3.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol3.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol3.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol3.Location = new System.Drawing.Point(923, 456);
            this.lcComVol3.Name = "lcComVol3";
            this.lcComVol3.Size = new System.Drawing.Size(42, 16);
            this.lcComVol3.StyleController = this.layoutControl1;
            this.lcComVol3.TabIndex = 50;
            this.lcComVol3.Text = "50万";
            // 
            // lcComVol2
            // 
            this.lcComVol2.Appearance.Options.UseTextOptions = true;
            this.lcComVol2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol2.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol2.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol2.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol2.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol2.Location = new System.Drawing.Point(877, 456);
            this.lcComVol2.Name = "lcComVol2";
            this.lcComVol2.Size = new System.Drawing.Size(42, 16);
            this.lcComVol2.StyleController = this.layoutControl1;
            this.lcComVol2.TabIndex = 49;
            this.lcComVol2.Text = "30万";
            // 
            // lcComVol1
            // 
            this.lcComVol1.Appearance.Options.UseTextOptions = true;
            this.lcComVol1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcComVol1.AppearanceHovered.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol1.AppearanceHovered.Options.UseBackColor = true;
            this.lcComVol1.AppearancePressed.BackColor = System.Drawing.SystemColors.Highlight;
            this.lcComVol1.AppearancePressed.Options.UseBackColor = true;
            this.lcComVol1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcComVol1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcComVol1.Location = new System.Drawing.Point(831, 456);
            this.lcComVol1.Name = "lcComVol1";
            this.lcComVol1.Size = new System.Drawing.Size(42, 16);
            this.lcComVol1.StyleController = this.layoutControl1;
            this.lcComVol1.TabIndex = 48;
            this.lcComVol1.Text = "10万";
            // 
            // ck_DISSZ
            // 
            this.ck_DISSZ.Location = new System.Drawing.Point(802, 16);
            this.ck_DISSZ.Margin = new System.Windows.Forms.Padding(2);
            this.ck_DISSZ.Name = "ck_DISSZ";
            this.ck_DISSZ.Properties.Caption = "忽略深市";
            this.ck_DISSZ.Size = new System.Drawing.Size(70, 19);
            this.ck_DISSZ.StyleController = this.layoutControl1;
            this.ck_DISSZ.TabIndex = 47;
            this.ck_DISSZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRMarket_MouseUp);
            // 
            // ck_DISSH
            // 
            this.ck_DISSH.Location = new System.Drawing.Point(728, 16);
            this.ck_DISSH.Margin = new System.Windows.Forms.Padding(2);
            this.ck_DISSH.Name = "ck_DISSH";
            this.ck_DISSH.Properties.Caption = "忽略沪市";
            this.ck_DISSH.Size = new System.Drawing.Size(70, 19);
            this.ck_DISSH.StyleController = this.layoutControl1;
            this.ck_DISSH.TabIndex = 46;
            this.ck_DISSH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRMarket_MouseUp);
            // 
            // lblLefDicChangeCount
            // 
            this.lblLefDicChangeCount.Location = new System.Drawing.Point(538, 646);
            this.lblLefDicChangeCount.Margin = new System.Windows.Forms.Padding(2);
            this.lblLefDicChangeCount.Name = "lblLefDicChangeCount";
            this.lblLefDicChangeCount.Size = new System.Drawing.Size(280, 20);
            this.lblLefDicChangeCount.StyleController = this.layoutControl1;
            this.lblLefDicChangeCount.TabIndex = 45;
            this.lblLefDicChangeCount.Text = "0";
            // 
            // cke_CR_CBForce
            // 
            this.cke_CR_CBForce.Location = new System.Drawing.Point(1235, 16);
            this.cke_CR_CBForce.Margin = new System.Windows.Forms.Padding(2);
            this.cke_CR_CBForce.Name = "cke_CR_CBForce";
            this.cke_CR_CBForce.Properties.Caption = "跨市必须";
            this.cke_CR_CBForce.Size = new System.Drawing.Size(70, 19);
            this.cke_CR_CBForce.StyleController = this.layoutControl1;
            this.cke_CR_CBForce.TabIndex = 44;
            this.cke_CR_CBForce.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRStatus_MouseUp);
            // 
            // cke_CR_CBAllow
            // 
            this.cke_CR_CBAllow.Location = new System.Drawing.Point(1161, 16);
            this.cke_CR_CBAllow.Margin = new System.Windows.Forms.Padding(2);
            this.cke_CR_CBAllow.Name = "cke_CR_CBAllow";
            this.cke_CR_CBAllow.Properties.Caption = "跨市退补";
            this.cke_CR_CBAllow.Size = new System.Drawing.Size(70, 19);
            this.cke_CR_CBAllow.StyleController = this.layoutControl1;
            this.cke_CR_CBAllow.TabIndex = 43;
            this.cke_CR_CBAllow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRStatus_MouseUp);
            // 
            // cke_CR_Force
            // 
            this.cke_CR_Force.Location = new System.Drawing.Point(1111, 16);
            this.cke_CR_Force.Margin = new System.Windows.Forms.Padding(2);
            this.cke_CR_Force.Name = "cke_CR_Force";
            this.cke_CR_Force.Properties.Caption = "必须";
            this.cke_CR_Force.Size = new System.Drawing.Size(46, 19);
            this.cke_CR_Force.StyleController = this.layoutControl1;
            this.cke_CR_Force.TabIndex = 42;
            this.cke_CR_Force.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRStatus_MouseUp);
            // 
            // cke_CR_Allow
            // 
            this.cke_CR_Allow.EditValue = true;
            this.cke_CR_Allow.Location = new System.Drawing.Point(1061, 16);
            this.cke_CR_Allow.Margin = new System.Windows.Forms.Padding(2);
            this.cke_CR_Allow.Name = "cke_CR_Allow";
            this.cke_CR_Allow.Properties.Caption = "允许";
            this.cke_CR_Allow.Size = new System.Drawing.Size(46, 19);
            this.cke_CR_Allow.StyleController = this.layoutControl1;
            this.cke_CR_Allow.TabIndex = 41;
            this.cke_CR_Allow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRStatus_MouseUp);
            // 
            // cke_CR_Forbidden
            // 
            this.cke_CR_Forbidden.EditValue = true;
            this.cke_CR_Forbidden.Location = new System.Drawing.Point(1011, 16);
            this.cke_CR_Forbidden.Margin = new System.Windows.Forms.Padding(2);
            this.cke_CR_Forbidden.Name = "cke_CR_Forbidden";
            this.cke_CR_Forbidden.Properties.Caption = "禁止";
            this.cke_CR_Forbidden.Size = new System.Drawing.Size(46, 19);
            this.cke_CR_Forbidden.StyleController = this.layoutControl1;
            this.cke_CR_Forbidden.TabIndex = 39;
            this.cke_CR_Forbidden.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CRStatus_MouseUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(963, 16);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 20);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "现金替代";
            // 
            // sp_ZDCB_MaxCount
            // 
            this.sp_ZDCB_MaxCount.EditValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.sp_ZDCB_MaxCount.Location = new System.Drawing.Point(397, 646);
            this.sp_ZDCB_MaxCount.Margin = new System.Windows.Forms.Padding(2);
            this.sp_ZDCB_MaxCount.Name = "sp_ZDCB_MaxCount";
            this.sp_ZDCB_MaxCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_ZDCB_MaxCount.Properties.IsFloatValue = false;
            this.sp_ZDCB_MaxCount.Properties.Mask.EditMask = "N00";
            this.sp_ZDCB_MaxCount.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.sp_ZDCB_MaxCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.sp_ZDCB_MaxCount.Size = new System.Drawing.Size(70, 20);
            this.sp_ZDCB_MaxCount.StyleController = this.layoutControl1;
            this.sp_ZDCB_MaxCount.TabIndex = 37;
            this.sp_ZDCB_MaxCount.EditValueChanged += new System.EventHandler(this.sp_ZDCB_MaxCount_EditValueChanged);
            // 
            // sp_ZDCBTime
            // 
            this.sp_ZDCBTime.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.sp_ZDCBTime.Location = new System.Drawing.Point(193, 646);
            this.sp_ZDCBTime.Margin = new System.Windows.Forms.Padding(2);
            this.sp_ZDCBTime.Name = "sp_ZDCBTime";
            this.sp_ZDCBTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_ZDCBTime.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.sp_ZDCBTime.Properties.IsFloatValue = false;
            this.sp_ZDCBTime.Properties.Mask.EditMask = "N00";
            this.sp_ZDCBTime.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.sp_ZDCBTime.Properties.MinValue = new decimal(new int[] { 500, 0, 0, 0 });
            this.sp_ZDCBTime.Size = new System.Drawing.Size(115, 20);
            this.sp_ZDCBTime.StyleController = this.layoutControl1;
            this.sp_ZDCBTime.TabIndex = 36;
            this.sp_ZDCBTime.EditValueChanged += new System.EventHandler(this.sp_ZDCBTime_EditValueChanged);
            // 
            // ck_ZDCB_Flag
            // 
            this.ck_ZDCB_Flag.Location = new System.Drawing.Point(12, 646);
            this.ck_ZDCB_Flag.Margin = new System.Windows.Forms.Padding(2);
            this.ck_ZDCB_Flag.Name = "ck_ZDCB_Flag";
            this.ck_ZDCB_Flag.Properties.Caption = "自动撤补";
            this.ck_ZDCB_Flag.Size = new System.Drawing.Size(70, 19);
            this.ck_ZDCB_Flag.StyleController = this.layoutControl1;
            this.ck_ZDCB_Flag.TabIndex = 35;
            // 
            // chk_etfTradeVolumeLoow
            // 
            this.chk_etfTradeVolumeLoow.EditValue = true;
            this.chk_etfTradeVolumeLoow.Location = new System.Drawing.Point(831, 519);
            this.chk_etfTradeVolumeLoow.Margin = new System.Windows.Forms.Padding(2);
            this.chk_etfTradeVolumeLoow.Name = "chk_etfTradeVolumeLoow";
            this.chk_etfTradeVolumeLoow.Properties.Caption = "自动填入默认份数";
            this.chk_etfTradeVolumeLoow.Size = new System.Drawing.Size(226, 19);
            this.chk_etfTradeVolumeLoow.StyleController = this.layoutControl1;
            this.chk_etfTradeVolumeLoow.TabIndex = 33;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ceSelectAll);
            this.panel1.Controls.Add(this.gridETFBasket);
            this.panel1.Location = new System.Drawing.Point(16, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1299, 240);
            this.panel1.TabIndex = 30;
            // 
            // ceSelectAll
            // 
            this.ceSelectAll.EditValue = true;
            this.ceSelectAll.Location = new System.Drawing.Point(18, 3);
            this.ceSelectAll.Name = "ceSelectAll";
            this.ceSelectAll.Properties.AllowFocused = false;
            this.ceSelectAll.Properties.Caption = "";
            this.ceSelectAll.Size = new System.Drawing.Size(17, 19);
            this.ceSelectAll.TabIndex = 0;
            // 
            // gridETFBasket
            // 
            this.gridETFBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridETFBasket.Location = new System.Drawing.Point(0, 0);
            this.gridETFBasket.MainView = this.gridViewETFBasket;
            this.gridETFBasket.Name = "gridETFBasket";
            this.gridETFBasket.Size = new System.Drawing.Size(1299, 240);
            this.gridETFBasket.TabIndex = 4;
            this.gridETFBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewETFBasket});
            // 
            // gridViewETFBasket
            // 
            this.gridViewETFBasket.BandPanelRowHeight = 0;
            this.gridViewETFBasket.ColumnPanelRowHeight = 0;
            this.gridViewETFBasket.FooterPanelHeight = 0;
            this.gridViewETFBasket.GridControl = this.gridETFBasket;
            this.gridViewETFBasket.GroupRowHeight = 0;
            this.gridViewETFBasket.LevelIndent = 0;
            this.gridViewETFBasket.Name = "gridViewETFBasket";
            this.gridViewETFBasket.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            this.gridViewETFBasket.PreviewIndent = 0;
            this.gridViewETFBasket.RowHeight = 0;
            this.gridViewETFBasket.ViewCaptionHeight = 0;
            // 
            // lblReplaceValue
            // 
            this.lblReplaceValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReplaceValue.Location = new System.Drawing.Point(818, 351);
            this.lblReplaceValue.Name = "lblReplaceValue";
            this.lblReplaceValue.Size = new System.Drawing.Size(53, 14);
            this.lblReplaceValue.StyleController = this.layoutControl1;
            this.lblReplaceValue.TabIndex = 29;
            this.lblReplaceValue.Text = "0.00";
            // 
            // lblSuspendValue
            // 
            this.lblSuspendValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSuspendValue.Location = new System.Drawing.Point(818, 333);
            this.lblSuspendValue.Name = "lblSuspendValue";
            this.lblSuspendValue.Size = new System.Drawing.Size(53, 14);
            this.lblSuspendValue.StyleController = this.layoutControl1;
            this.lblSuspendValue.TabIndex = 28;
            this.lblSuspendValue.Text = "0.00";
            // 
            // lblLowerLmtValue
            // 
            this.lblLowerLmtValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLowerLmtValue.Location = new System.Drawing.Point(818, 315);
            this.lblLowerLmtValue.Name = "lblLowerLmtValue";
            this.lblLowerLmtValue.Size = new System.Drawing.Size(53, 14);
            this.lblLowerLmtValue.StyleController = this.layoutControl1;
            this.lblLowerLmtValue.TabIndex = 27;
            this.lblLowerLmtValue.Text = "0.00";
            // 
            // lblUpperLmtValue
            // 
            this.lblUpperLmtValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpperLmtValue.Location = new System.Drawing.Point(818, 297);
            this.lblUpperLmtValue.Name = "lblUpperLmtValue";
            this.lblUpperLmtValue.Size = new System.Drawing.Size(53, 14);
            this.lblUpperLmtValue.StyleController = this.layoutControl1;
            this.lblUpperLmtValue.TabIndex = 26;
            this.lblUpperLmtValue.Text = "0.00";
            // 
            // lblETFIOPV
            // 
            this.lblETFIOPV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblETFIOPV.Location = new System.Drawing.Point(513, 355);
            this.lblETFIOPV.Name = "lblETFIOPV";
            this.lblETFIOPV.Size = new System.Drawing.Size(111, 14);
            this.lblETFIOPV.StyleController = this.layoutControl1;
            this.lblETFIOPV.TabIndex = 25;
            this.lblETFIOPV.Text = "0.00";
            // 
            // lblETFLastPrice
            // 
            this.lblETFLastPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblETFLastPrice.Location = new System.Drawing.Point(509, 333);
            this.lblETFLastPrice.Name = "lblETFLastPrice";
            this.lblETFLastPrice.Size = new System.Drawing.Size(252, 14);
            this.lblETFLastPrice.StyleController = this.layoutControl1;
            this.lblETFLastPrice.TabIndex = 24;
            this.lblETFLastPrice.Text = "0.00";
            // 
            // lblGridCount
            // 
            this.lblGridCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGridCount.Location = new System.Drawing.Point(509, 315);
            this.lblGridCount.Name = "lblGridCount";
            this.lblGridCount.Size = new System.Drawing.Size(115, 14);
            this.lblGridCount.StyleController = this.layoutControl1;
            this.lblGridCount.TabIndex = 23;
            this.lblGridCount.Text = "0.00";
            // 
            // lblBuyBasketMoney
            // 
            this.lblBuyBasketMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyBasketMoney.Location = new System.Drawing.Point(69, 321);
            this.lblBuyBasketMoney.Name = "lblBuyBasketMoney";
            this.lblBuyBasketMoney.Size = new System.Drawing.Size(230, 14);
            this.lblBuyBasketMoney.StyleController = this.layoutControl1;
            this.lblBuyBasketMoney.TabIndex = 18;
            this.lblBuyBasketMoney.Text = "0.00";
            // 
            // tradeDispCtrl
            // 
            this.tradeDispCtrl.EnablePositionActionColumn = true;
            this.tradeDispCtrl.EnableTradeActionColumn = true;
            this.tradeDispCtrl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tradeDispCtrl.Location = new System.Drawing.Point(12, 386);
            this.tradeDispCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.tradeDispCtrl.Name = "tradeDispCtrl";
            this.tradeDispCtrl.Size = new System.Drawing.Size(806, 256);
            this.tradeDispCtrl.TabIndex = 5;
            // 
            // lbl_etfTrade_Security
            // 
            this.lbl_etfTrade_Security.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_etfTrade_Security.Location = new System.Drawing.Point(860, 390);
            this.lbl_etfTrade_Security.Name = "lbl_etfTrade_Security";
            this.lbl_etfTrade_Security.Size = new System.Drawing.Size(197, 14);
            this.lbl_etfTrade_Security.StyleController = this.layoutControl1;
            this.lbl_etfTrade_Security.TabIndex = 7;
            this.lbl_etfTrade_Security.Text = "--------";
            // 
            // spe_etfTrade_price
            // 
            this.spe_etfTrade_price.EditValue = new decimal(new int[] { 1, 0, 0, 196608 });
            this.spe_etfTrade_price.Location = new System.Drawing.Point(872, 408);
            this.spe_etfTrade_price.Name = "spe_etfTrade_price";
            this.spe_etfTrade_price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_etfTrade_price.Properties.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.spe_etfTrade_price.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spe_etfTrade_price.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            this.spe_etfTrade_price.Size = new System.Drawing.Size(165, 20);
            this.spe_etfTrade_price.StyleController = this.layoutControl1;
            this.spe_etfTrade_price.TabIndex = 5;
            this.spe_etfTrade_price.EditValueChanged += new System.EventHandler(this.spe_etfTrade_price_EditValueChanged);
            // 
            // spe_etfTrade_volume
            // 
            this.spe_etfTrade_volume.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spe_etfTrade_volume.Location = new System.Drawing.Point(872, 432);
            this.spe_etfTrade_volume.Name = "spe_etfTrade_volume";
            this.spe_etfTrade_volume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_etfTrade_volume.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.spe_etfTrade_volume.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spe_etfTrade_volume.Size = new System.Drawing.Size(133, 20);
            this.spe_etfTrade_volume.StyleController = this.layoutControl1;
            this.spe_etfTrade_volume.TabIndex = 6;
            // 
            // chk_etfTrade_sellByAval
            // 
            this.chk_etfTrade_sellByAval.Location = new System.Drawing.Point(831, 496);
            this.chk_etfTrade_sellByAval.Name = "chk_etfTrade_sellByAval";
            this.chk_etfTrade_sellByAval.Properties.AllowFocused = false;
            this.chk_etfTrade_sellByAval.Properties.Caption = "委托量超出可用量按可用量卖出";
            this.chk_etfTrade_sellByAval.Size = new System.Drawing.Size(226, 19);
            this.chk_etfTrade_sellByAval.StyleController = this.layoutControl1;
            this.chk_etfTrade_sellByAval.TabIndex = 8;
            // 
            // lbl_etfTrade_buyable
            // 
            this.lbl_etfTrade_buyable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_etfTrade_buyable.Location = new System.Drawing.Point(884, 542);
            this.lbl_etfTrade_buyable.Name = "lbl_etfTrade_buyable";
            this.lbl_etfTrade_buyable.Size = new System.Drawing.Size(173, 14);
            this.lbl_etfTrade_buyable.StyleController = this.layoutControl1;
            this.lbl_etfTrade_buyable.TabIndex = 7;
            this.lbl_etfTrade_buyable.Text = "0";
            // 
            // lbl_etfTrade_sellable
            // 
            this.lbl_etfTrade_sellable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_etfTrade_sellable.Location = new System.Drawing.Point(884, 560);
            this.lbl_etfTrade_sellable.Name = "lbl_etfTrade_sellable";
            this.lbl_etfTrade_sellable.Size = new System.Drawing.Size(173, 14);
            this.lbl_etfTrade_sellable.StyleController = this.layoutControl1;
            this.lbl_etfTrade_sellable.TabIndex = 7;
            this.lbl_etfTrade_sellable.Text = "0";
            // 
            // bt_etfTrade_Buy
            // 
            this.bt_etfTrade_Buy.Location = new System.Drawing.Point(831, 634);
            this.bt_etfTrade_Buy.Name = "bt_etfTrade_Buy";
            this.bt_etfTrade_Buy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.bt_etfTrade_Buy.Size = new System.Drawing.Size(115, 28);
            this.bt_etfTrade_Buy.StyleController = this.layoutControl1;
            this.bt_etfTrade_Buy.TabIndex = 10;
            this.bt_etfTrade_Buy.Text = "买入";
            // 
            // bt_etfTrade_Sell
            // 
            this.bt_etfTrade_Sell.Location = new System.Drawing.Point(950, 634);
            this.bt_etfTrade_Sell.Name = "bt_etfTrade_Sell";
            this.bt_etfTrade_Sell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.bt_etfTrade_Sell.Size = new System.Drawing.Size(107, 28);
            this.bt_etfTrade_Sell.StyleController = this.layoutControl1;
            this.bt_etfTrade_Sell.TabIndex = 11;
            this.bt_etfTrade_Sell.Text = "卖出";
            // 
            // seBasketVol
            // 
            this.seBasketVol.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seBasketVol.Location = new System.Drawing.Point(397, 16);
            this.seBasketVol.Name = "seBasketVol";
            this.seBasketVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBasketVol.Properties.IsFloatValue = false;
            this.seBasketVol.Properties.Mask.EditMask = "N00";
            this.seBasketVol.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.seBasketVol.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seBasketVol.Size = new System.Drawing.Size(69, 20);
            this.seBasketVol.StyleController = this.layoutControl1;
            this.seBasketVol.TabIndex = 12;
            // 
            // ceSellByUsefulVol
            // 
            this.ceSellByUsefulVol.Location = new System.Drawing.Point(470, 16);
            this.ceSellByUsefulVol.Name = "ceSellByUsefulVol";
            this.ceSellByUsefulVol.Properties.AllowFocused = false;
            this.ceSellByUsefulVol.Properties.Caption = "按可用数量卖出";
            this.ceSellByUsefulVol.Size = new System.Drawing.Size(106, 19);
            this.ceSellByUsefulVol.StyleController = this.layoutControl1;
            this.ceSellByUsefulVol.TabIndex = 13;
            // 
            // ceLowerLmtDntBuy
            // 
            this.ceLowerLmtDntBuy.EditValue = true;
            this.ceLowerLmtDntBuy.Location = new System.Drawing.Point(580, 16);
            this.ceLowerLmtDntBuy.Name = "ceLowerLmtDntBuy";
            this.ceLowerLmtDntBuy.Properties.AllowFocused = false;
            this.ceLowerLmtDntBuy.Properties.Caption = "跌停不买";
            this.ceLowerLmtDntBuy.Size = new System.Drawing.Size(70, 19);
            this.ceLowerLmtDntBuy.StyleController = this.layoutControl1;
            this.ceLowerLmtDntBuy.TabIndex = 14;
            this.ceLowerLmtDntBuy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CR_MouseUp);
            // 
            // ceUpperLmtDntSell
            // 
            this.ceUpperLmtDntSell.EditValue = true;
            this.ceUpperLmtDntSell.Location = new System.Drawing.Point(654, 16);
            this.ceUpperLmtDntSell.Name = "ceUpperLmtDntSell";
            this.ceUpperLmtDntSell.Properties.AllowFocused = false;
            this.ceUpperLmtDntSell.Properties.Caption = "涨停不卖";
            this.ceUpperLmtDntSell.Size = new System.Drawing.Size(70, 19);
            this.ceUpperLmtDntSell.StyleController = this.layoutControl1;
            this.ceUpperLmtDntSell.TabIndex = 15;
            this.ceUpperLmtDntSell.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Cke_CR_MouseUp);
            // 
            // ceBuyPriceType
            // 
            this.ceBuyPriceType.Location = new System.Drawing.Point(45, 297);
            this.ceBuyPriceType.Name = "ceBuyPriceType";
            this.ceBuyPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceBuyPriceType.Size = new System.Drawing.Size(110, 20);
            this.ceBuyPriceType.StyleController = this.layoutControl1;
            this.ceBuyPriceType.TabIndex = 16;
            // 
            // seBuyFlt
            // 
            this.seBuyFlt.EditValue = new decimal(new int[] { 1, 0, 0, 131072 });
            this.seBuyFlt.Location = new System.Drawing.Point(188, 297);
            this.seBuyFlt.Name = "seBuyFlt";
            this.seBuyFlt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBuyFlt.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.seBuyFlt.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.seBuyFlt.Properties.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.seBuyFlt.Size = new System.Drawing.Size(111, 20);
            this.seBuyFlt.StyleController = this.layoutControl1;
            this.seBuyFlt.TabIndex = 17;
            // 
            // lblBuyBasketTradeMoney
            // 
            this.lblBuyBasketTradeMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyBasketTradeMoney.Location = new System.Drawing.Point(69, 339);
            this.lblBuyBasketTradeMoney.Name = "lblBuyBasketTradeMoney";
            this.lblBuyBasketTradeMoney.Size = new System.Drawing.Size(230, 14);
            this.lblBuyBasketTradeMoney.StyleController = this.layoutControl1;
            this.lblBuyBasketTradeMoney.TabIndex = 18;
            this.lblBuyBasketTradeMoney.Text = "0.00";
            // 
            // lblBuyBasketEstPrice
            // 
            this.lblBuyBasketEstPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyBasketEstPrice.Location = new System.Drawing.Point(69, 357);
            this.lblBuyBasketEstPrice.Name = "lblBuyBasketEstPrice";
            this.lblBuyBasketEstPrice.Size = new System.Drawing.Size(95, 14);
            this.lblBuyBasketEstPrice.StyleController = this.layoutControl1;
            this.lblBuyBasketEstPrice.TabIndex = 18;
            this.lblBuyBasketEstPrice.Text = "0.00";
            // 
            // lblBuyETFBidPrice
            // 
            this.lblBuyETFBidPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuyETFBidPrice.Location = new System.Drawing.Point(230, 357);
            this.lblBuyETFBidPrice.Name = "lblBuyETFBidPrice";
            this.lblBuyETFBidPrice.Size = new System.Drawing.Size(69, 14);
            this.lblBuyETFBidPrice.StyleController = this.layoutControl1;
            this.lblBuyETFBidPrice.TabIndex = 18;
            this.lblBuyETFBidPrice.Text = "0.00";
            // 
            // btBuyBasket
            // 
            this.btBuyBasket.Location = new System.Drawing.Point(303, 297);
            this.btBuyBasket.Name = "btBuyBasket";
            this.btBuyBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btBuyBasket.Size = new System.Drawing.Size(56, 35);
            this.btBuyBasket.StyleController = this.layoutControl1;
            this.btBuyBasket.TabIndex = 19;
            this.btBuyBasket.Text = "买入\r\n篮子";
            // 
            // btPurFund
            // 
            this.btPurFund.Location = new System.Drawing.Point(363, 297);
            this.btPurFund.Name = "btPurFund";
            this.btPurFund.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btPurFund.Size = new System.Drawing.Size(58, 35);
            this.btPurFund.StyleController = this.layoutControl1;
            this.btPurFund.TabIndex = 20;
            this.btPurFund.Text = "申购\r\nETF";
            // 
            // lblZheJiaLiRun
            // 
            this.lblZheJiaLiRun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblZheJiaLiRun.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblZheJiaLiRun.Appearance.Options.UseFont = true;
            this.lblZheJiaLiRun.Appearance.Options.UseForeColor = true;
            this.lblZheJiaLiRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZheJiaLiRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZheJiaLiRun.Location = new System.Drawing.Point(1208, 357);
            this.lblZheJiaLiRun.Name = "lblZheJiaLiRun";
            this.lblZheJiaLiRun.Size = new System.Drawing.Size(87, 14);
            this.lblZheJiaLiRun.StyleController = this.layoutControl1;
            this.lblZheJiaLiRun.TabIndex = 18;
            this.lblZheJiaLiRun.Tag = "DiscountProfit";
            this.lblZheJiaLiRun.Text = "0.00";
            // 
            // ceSellPriceType
            // 
            this.ceSellPriceType.Location = new System.Drawing.Point(925, 297);
            this.ceSellPriceType.Name = "ceSellPriceType";
            this.ceSellPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSellPriceType.Size = new System.Drawing.Size(111, 20);
            this.ceSellPriceType.StyleController = this.layoutControl1;
            this.ceSellPriceType.TabIndex = 16;
            // 
            // seSellFlt
            // 
            this.seSellFlt.EditValue = new decimal(new int[] { 1, 0, 0, -2147352576 });
            this.seSellFlt.Location = new System.Drawing.Point(1069, 297);
            this.seSellFlt.Name = "seSellFlt";
            this.seSellFlt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSellFlt.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.seSellFlt.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.seSellFlt.Properties.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.seSellFlt.Size = new System.Drawing.Size(82, 20);
            this.seSellFlt.StyleController = this.layoutControl1;
            this.seSellFlt.TabIndex = 17;
            // 
            // lblSellBasketMoney
            // 
            this.lblSellBasketMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellBasketMoney.Location = new System.Drawing.Point(949, 321);
            this.lblSellBasketMoney.Name = "lblSellBasketMoney";
            this.lblSellBasketMoney.Size = new System.Drawing.Size(202, 14);
            this.lblSellBasketMoney.StyleController = this.layoutControl1;
            this.lblSellBasketMoney.TabIndex = 18;
            this.lblSellBasketMoney.Text = "0.00";
            // 
            // lblSellBasketTradeMoney
            // 
            this.lblSellBasketTradeMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellBasketTradeMoney.Location = new System.Drawing.Point(949, 339);
            this.lblSellBasketTradeMoney.Name = "lblSellBasketTradeMoney";
            this.lblSellBasketTradeMoney.Size = new System.Drawing.Size(202, 14);
            this.lblSellBasketTradeMoney.StyleController = this.layoutControl1;
            this.lblSellBasketTradeMoney.TabIndex = 18;
            this.lblSellBasketTradeMoney.Text = "0.00";
            // 
            // lblSellBasketEstPrice
            // 
            this.lblSellBasketEstPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellBasketEstPrice.Location = new System.Drawing.Point(949, 357);
            this.lblSellBasketEstPrice.Name = "lblSellBasketEstPrice";
            this.lblSellBasketEstPrice.Size = new System.Drawing.Size(72, 14);
            this.lblSellBasketEstPrice.StyleController = this.layoutControl1;
            this.lblSellBasketEstPrice.TabIndex = 18;
            this.lblSellBasketEstPrice.Text = "0.00";
            // 
            // lblSellETFAskPrice
            // 
            this.lblSellETFAskPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSellETFAskPrice.Location = new System.Drawing.Point(1087, 357);
            this.lblSellETFAskPrice.Name = "lblSellETFAskPrice";
            this.lblSellETFAskPrice.Size = new System.Drawing.Size(64, 14);
            this.lblSellETFAskPrice.StyleController = this.layoutControl1;
            this.lblSellETFAskPrice.TabIndex = 18;
            this.lblSellETFAskPrice.Text = "0.00";
            // 
            // lblYiJiaLiRun
            // 
            this.lblYiJiaLiRun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblYiJiaLiRun.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblYiJiaLiRun.Appearance.Options.UseFont = true;
            this.lblYiJiaLiRun.Appearance.Options.UseForeColor = true;
            this.lblYiJiaLiRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblYiJiaLiRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblYiJiaLiRun.Location = new System.Drawing.Point(356, 357);
            this.lblYiJiaLiRun.Name = "lblYiJiaLiRun";
            this.lblYiJiaLiRun.Size = new System.Drawing.Size(100, 14);
            this.lblYiJiaLiRun.StyleController = this.layoutControl1;
            this.lblYiJiaLiRun.TabIndex = 18;
            this.lblYiJiaLiRun.Tag = "PremiumProfit";
            this.lblYiJiaLiRun.Text = "0.00";
            // 
            // btSellBasket
            // 
            this.btSellBasket.Location = new System.Drawing.Point(1155, 297);
            this.btSellBasket.Name = "btSellBasket";
            this.btSellBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btSellBasket.Size = new System.Drawing.Size(52, 35);
            this.btSellBasket.StyleController = this.layoutControl1;
            this.btSellBasket.TabIndex = 21;
            this.btSellBasket.Text = "卖出\r\n篮子";
            // 
            // btRedFund
            // 
            this.btRedFund.Location = new System.Drawing.Point(1211, 297);
            this.btRedFund.Name = "btRedFund";
            this.btRedFund.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btRedFund.Size = new System.Drawing.Size(48, 35);
            this.btRedFund.StyleController = this.layoutControl1;
            this.btRedFund.TabIndex = 22;
            this.btRedFund.Text = "赎回\r\nETF";
            // 
            // lblRtETFPur
            // 
            this.lblRtETFPur.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRtETFPur.Name = "lblRtETFPur";
            this.lblRtETFPur.StyleController = this.layoutControl1;
            this.lblRtETFPur.Text = "实时申购 0";
            // 
            // lblRtETFRed
            // 
            this.lblRtETFRed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRtETFRed.Name = "lblRtETFRed";
            this.lblRtETFRed.StyleController = this.layoutControl1;
            this.lblRtETFRed.Text = "实时赎回 0";
            // 
            // lblTradingDay
            // 
            this.lblTradingDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTradingDay.Location = new System.Drawing.Point(521, 297);
            this.lblTradingDay.Name = "lblTradingDay";
            this.lblTradingDay.Size = new System.Drawing.Size(240, 14);
            this.lblTradingDay.StyleController = this.layoutControl1;
            this.lblTradingDay.TabIndex = 18;
            this.lblTradingDay.Text = "0.00";
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(57, 16);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Size = new System.Drawing.Size(130, 20);
            this.cmbInvestors.StyleController = this.layoutControl1;
            this.cmbInvestors.TabIndex = 31;
            // 
            // cmbShareholders
            // 
            this.cmbShareholders.Location = new System.Drawing.Point(244, 16);
            this.cmbShareholders.Name = "cmbShareholders";
            this.cmbShareholders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareholders.Size = new System.Drawing.Size(120, 20);
            this.cmbShareholders.StyleController = this.layoutControl1;
            this.cmbShareholders.TabIndex = 32;
            // 
            // lblRtETFIOPV
            // 
            this.lblRtETFIOPV.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblRtETFIOPV.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblRtETFIOPV.Appearance.Options.UseFont = true;
            this.lblRtETFIOPV.Appearance.Options.UseForeColor = true;
            this.lblRtETFIOPV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRtETFIOPV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRtETFIOPV.Location = new System.Drawing.Point(685, 355);
            this.lblRtETFIOPV.Name = "lblRtETFIOPV";
            this.lblRtETFIOPV.Size = new System.Drawing.Size(76, 14);
            this.lblRtETFIOPV.StyleController = this.layoutControl1;
            this.lblRtETFIOPV.TabIndex = 25;
            this.lblRtETFIOPV.Tag = "IOPV";
            this.lblRtETFIOPV.Text = "NA";
            // 
            // cbNode
            // 
            this.cbNode.Location = new System.Drawing.Point(70, 85);
            this.cbNode.Name = "cbNode";
            this.cbNode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbNode.Properties.Appearance.Options.UseFont = true;
            this.cbNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbNode.Size = new System.Drawing.Size(219, 22);
            this.cbNode.StyleController = this.layoutControl1;
            this.cbNode.TabIndex = 100;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItem2,
            this.splitterItem3,
            this.lcgFundTrade,
            this.lcgBasketMember,
            this.lcgHedgeAction,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem53,
            this.layoutControlItem68});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1331, 678);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 276);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1311, 5);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 369);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1311, 5);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tradeDispCtrl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 374);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(810, 260);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(810, 374);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(5, 284);
            // 
            // lcgFundTrade
            // 
            this.lcgFundTrade.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem34,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.layoutControlItem38,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem39,
            this.layoutControlItem1,
            this.layoutControlItem43,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem71});
            this.lcgFundTrade.Location = new System.Drawing.Point(815, 374);
            this.lcgFundTrade.Name = "lcgFundTrade";
            this.lcgFundTrade.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgFundTrade.Size = new System.Drawing.Size(496, 284);
            this.lcgFundTrade.Text = "基金买卖";
            this.lcgFundTrade.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 188);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(230, 56);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lbl_etfTrade_Security;
            this.layoutControlItem34.CustomizationFormText = "代码";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(230, 18);
            this.layoutControlItem34.Text = "代码";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.spe_etfTrade_price;
            this.layoutControlItem32.CustomizationFormText = "委托价";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem32.Text = "委托价";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.spe_etfTrade_volume;
            this.layoutControlItem33.CustomizationFormText = "委托量";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem33.Text = "委托量";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.chk_etfTrade_sellByAval;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(230, 23);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.lbl_etfTrade_buyable;
            this.layoutControlItem38.CustomizationFormText = "代码";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(230, 18);
            this.layoutControlItem38.Text = "可买数量";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.bt_etfTrade_Buy;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(37, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(119, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_etfTrade_Sell;
            this.layoutControlItem5.Location = new System.Drawing.Point(119, 244);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(37, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(111, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.lbl_etfTrade_sellable;
            this.layoutControlItem39.CustomizationFormText = "代码";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(230, 18);
            this.layoutControlItem39.Text = "可卖数量";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chk_etfTradeVolumeLoow;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(230, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.lcComVol1;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.lcComVol2;
            this.layoutControlItem57.Location = new System.Drawing.Point(46, 66);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(46, 22);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.lcComVol3;
            this.layoutControlItem58.Location = new System.Drawing.Point(92, 66);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.lcComVol4;
            this.layoutControlItem59.Location = new System.Drawing.Point(138, 66);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.lcComVol5;
            this.layoutControlItem60.Location = new System.Drawing.Point(184, 66);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.lcComVol6;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.lcComVol7;
            this.layoutControlItem62.Location = new System.Drawing.Point(46, 86);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.lcComVol9;
            this.layoutControlItem63.Location = new System.Drawing.Point(138, 86);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.lcComVol8;
            this.layoutControlItem64.Location = new System.Drawing.Point(92, 86);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.lcComVol10;
            this.layoutControlItem65.Location = new System.Drawing.Point(184, 86);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(46, 20);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.lcModifyUserVolume;
            this.layoutControlItem66.Location = new System.Drawing.Point(178, 42);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
            this.layoutControlItem66.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.etfOrderBook;
            this.layoutControlItem67.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(258, 0);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(258, 248);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(258, 276);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.lcLockPriceSet;
            this.layoutControlItem71.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem71.Location = new System.Drawing.Point(210, 18);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            this.layoutControlItem71.TrimClientAreaToControl = false;
            // 
            // lcgBasketMember
            // 
            this.lcgBasketMember.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem42,
            this.lciNode,
            this.lciInvestors,
            this.lciShareholders,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem50,
            this.layoutControlItem49,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.emptySpaceItem2,
            this.layoutControlItem70});
            this.lcgBasketMember.Location = new System.Drawing.Point(0, 0);
            this.lcgBasketMember.Name = "lcgBasketMember";
            this.lcgBasketMember.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgBasketMember.Size = new System.Drawing.Size(1311, 276);
            this.lcgBasketMember.Text = "成分股";
            this.lcgBasketMember.TextVisible = false;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbNode;
            this.lciNode.Location = new System.Drawing.Point(0, 0);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(123, 24);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(60, 14);
            this.lciNode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciNode.TextToControlDistance = 5;
            // 
            // lciInvestors
            // 
            this.lciInvestors.Control = this.cmbInvestors;
            this.lciInvestors.Location = new System.Drawing.Point(123, 0);
            this.lciInvestors.Name = "lciInvestors";
            this.lciInvestors.Size = new System.Drawing.Size(123, 24);
            this.lciInvestors.Text = "客户号";
            this.lciInvestors.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciInvestors.TextSize = new System.Drawing.Size(36, 14);
            this.lciInvestors.TextToControlDistance = 5;
            // 
            // lciShareholders
            // 
            this.lciShareholders.Control = this.cmbShareholders;
            this.lciShareholders.Location = new System.Drawing.Point(246, 0);
            this.lciShareholders.Name = "lciShareholders";
            this.lciShareholders.Size = new System.Drawing.Size(123, 24);
            this.lciShareholders.Text = "股东代码";
            this.lciShareholders.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciShareholders.TextSize = new System.Drawing.Size(48, 14);
            this.lciShareholders.TextToControlDistance = 5;
            this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.seBasketVol;
            this.layoutControlItem6.Location = new System.Drawing.Point(369, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(85, 24);
            this.layoutControlItem6.Text = "数量";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ceSellByUsefulVol;
            this.layoutControlItem7.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceLowerLmtDntBuy;
            this.layoutControlItem8.Location = new System.Drawing.Point(564, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ceUpperLmtDntSell;
            this.layoutControlItem9.Location = new System.Drawing.Point(638, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1293, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.panel1;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(1303, 244);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.labelControl2;
            this.layoutControlItem47.Location = new System.Drawing.Point(947, 0);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(48, 18);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(48, 24);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "现金替代";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.cke_CR_Forbidden;
            this.layoutControlItem48.Location = new System.Drawing.Point(995, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(50, 24);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.cke_CR_Allow;
            this.layoutControlItem50.Location = new System.Drawing.Point(1045, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(50, 24);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.cke_CR_Force;
            this.layoutControlItem49.Location = new System.Drawing.Point(1095, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(50, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.cke_CR_CBAllow;
            this.layoutControlItem51.Location = new System.Drawing.Point(1145, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.cke_CR_CBForce;
            this.layoutControlItem52.Location = new System.Drawing.Point(1219, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.ck_DISSH;
            this.layoutControlItem54.Location = new System.Drawing.Point(712, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ck_DISSZ;
            this.layoutControlItem55.Location = new System.Drawing.Point(786, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(934, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.ck_DISTP;
            this.layoutControlItem70.Location = new System.Drawing.Point(860, 0);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // lcgHedgeAction
            // 
            this.lcgHedgeAction.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.lciRtETFPur,
            this.lciRtETFRed,
            this.emptySpaceItem4,
            this.emptySpaceItem8,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem9,
            this.layoutControlItem56,
            this.emptySpaceItem7,
            this.layoutControlItem18,
            this.layoutControlItem25,
            this.lciETFDiff,
            this.layoutControlItem3,
            this.layoutControlItem69});
            this.lcgHedgeAction.Location = new System.Drawing.Point(0, 281);
            this.lcgHedgeAction.Name = "lcgHedgeAction";
            this.lcgHedgeAction.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgHedgeAction.Size = new System.Drawing.Size(1311, 88);
            this.lcgHedgeAction.Text = "套利操作";
            this.lcgHedgeAction.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ceBuyPriceType;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(143, 24);
            this.layoutControlItem10.Text = "买入";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.seBuyFlt;
            this.layoutControlItem12.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem12.Text = "浮动";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblBuyBasketMoney;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(287, 18);
            this.layoutControlItem11.Text = "篮子市值";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblBuyBasketTradeMoney;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(287, 18);
            this.layoutControlItem13.Text = "买入市值";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lblBuyBasketEstPrice;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(152, 20);
            this.layoutControlItem14.Text = "预估买价";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblBuyETFBidPrice;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem15.Location = new System.Drawing.Point(152, 60);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(135, 20);
            this.layoutControlItem15.Text = "ETF买一价";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(57, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ceSellPriceType;
            this.layoutControlItem19.CustomizationFormText = "买入";
            this.layoutControlItem19.Location = new System.Drawing.Point(880, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem19.Text = "卖出";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.seSellFlt;
            this.layoutControlItem20.CustomizationFormText = "浮动";
            this.layoutControlItem20.Location = new System.Drawing.Point(1024, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem20.Text = "浮动";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lblSellBasketMoney;
            this.layoutControlItem21.CustomizationFormText = "篮子金额";
            this.layoutControlItem21.Location = new System.Drawing.Point(880, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(259, 18);
            this.layoutControlItem21.Text = "篮子市值";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lblSellBasketTradeMoney;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem22.Location = new System.Drawing.Point(880, 42);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(259, 18);
            this.layoutControlItem22.Text = "卖出市值";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lblSellBasketEstPrice;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem23.Location = new System.Drawing.Point(880, 60);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(129, 20);
            this.layoutControlItem23.Text = "预估卖价";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lblSellETFAskPrice;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem24.Location = new System.Drawing.Point(1009, 60);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(130, 20);
            this.layoutControlItem24.Text = "ETF卖一价";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(57, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btSellBasket;
            this.layoutControlItem26.Location = new System.Drawing.Point(1139, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(56, 39);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btRedFund;
            this.layoutControlItem27.Location = new System.Drawing.Point(1195, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(52, 39);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btBuyBasket;
            this.layoutControlItem16.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(60, 39);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btPurFund;
            this.layoutControlItem17.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(62, 39);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // lciRtETFPur
            // 
            this.lciRtETFPur.Control = this.lblRtETFPur;
            this.lciRtETFPur.Location = new System.Drawing.Point(287, 42);
            this.lciRtETFPur.Name = "lciRtETFPur";
            this.lciRtETFPur.Size = new System.Drawing.Size(156, 18);
            this.lciRtETFPur.TextSize = new System.Drawing.Size(0, 0);
            this.lciRtETFPur.TextVisible = false;
            // 
            // lciRtETFRed
            // 
            this.lciRtETFRed.Control = this.lblRtETFRed;
            this.lciRtETFRed.Location = new System.Drawing.Point(1139, 39);
            this.lciRtETFRed.Name = "lciRtETFRed";
            this.lciRtETFRed.Size = new System.Drawing.Size(164, 21);
            this.lciRtETFRed.TextSize = new System.Drawing.Size(0, 0);
            this.lciRtETFRed.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(443, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(21, 80);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1139, 39);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(164, 21);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(859, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(21, 80);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.lblTradingDay;
            this.layoutControlItem28.CustomizationFormText = "篮子金额";
            this.layoutControlItem28.Location = new System.Drawing.Point(464, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(285, 18);
            this.layoutControlItem28.Text = "交易日";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.lblGridCount;
            this.layoutControlItem29.Location = new System.Drawing.Point(464, 18);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(148, 18);
            this.layoutControlItem29.Text = "清单";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lblETFLastPrice;
            this.layoutControlItem30.Location = new System.Drawing.Point(464, 36);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(285, 18);
            this.layoutControlItem30.Text = "现价";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lblETFIOPV;
            this.layoutControlItem31.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem31.Location = new System.Drawing.Point(464, 54);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem31.Text = "IOPV";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(28, 14);
            this.layoutControlItem31.TextToControlDistance = 5;
            this.layoutControlItem31.TrimClientAreaToControl = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.lblUpperLmtValue;
            this.layoutControlItem36.Location = new System.Drawing.Point(749, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(110, 18);
            this.layoutControlItem36.Text = "涨停市值";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.lblLowerLmtValue;
            this.layoutControlItem37.Location = new System.Drawing.Point(749, 18);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(110, 18);
            this.layoutControlItem37.Text = "跌停市值";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.lblSuspendValue;
            this.layoutControlItem40.Location = new System.Drawing.Point(749, 36);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(110, 18);
            this.layoutControlItem40.Text = "停牌市值";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.lblReplaceValue;
            this.layoutControlItem41.Location = new System.Drawing.Point(749, 54);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem41.Text = "替代市值";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(1247, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(56, 39);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.lblRtETFIOPV;
            this.layoutControlItem56.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem56.CustomizationFormText = "IOPV";
            this.layoutControlItem56.Location = new System.Drawing.Point(612, 54);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem56.Tag = "";
            this.layoutControlItem56.Text = "实时IOPV";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem56.TextToControlDistance = 5;
            this.layoutControlItem56.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(409, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(34, 39);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lblZheJiaLiRun;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem18.Location = new System.Drawing.Point(1139, 60);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(144, 20);
            this.layoutControlItem18.Tag = "";
            this.layoutControlItem18.Text = "折价利润";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem25.Control = this.lblYiJiaLiRun;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem25.Location = new System.Drawing.Point(287, 60);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItem25.Size = new System.Drawing.Size(136, 20);
            this.layoutControlItem25.Tag = "";
            this.layoutControlItem25.Text = "溢价利润";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // lciETFDiff
            // 
            this.lciETFDiff.Control = this.lcETFDiff;
            this.lciETFDiff.Location = new System.Drawing.Point(612, 18);
            this.lciETFDiff.Name = "lciETFDiff";
            this.lciETFDiff.Size = new System.Drawing.Size(137, 18);
            this.lciETFDiff.TextSize = new System.Drawing.Size(0, 0);
            this.lciETFDiff.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.lcYJLRTip;
            this.layoutControlItem3.Location = new System.Drawing.Point(423, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.lcZJLRTip;
            this.layoutControlItem69.Location = new System.Drawing.Point(1283, 60);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.ck_ZDCB_Flag;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 634);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.sp_ZDCBTime;
            this.layoutControlItem45.CustomizationFormText = "循环时间(毫秒)";
            this.layoutControlItem45.Location = new System.Drawing.Point(94, 634);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem45.Text = "循环时间(毫秒)";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(82, 14);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.sp_ZDCB_MaxCount;
            this.layoutControlItem46.Location = new System.Drawing.Point(300, 634);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem46.Text = "        撤补次数";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gold;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem53.Control = this.lblLefDicChangeCount;
            this.layoutControlItem53.Location = new System.Drawing.Point(459, 634);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(351, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "   撤补股数:";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(64, 14);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.lcAutoTIp;
            this.layoutControlItem68.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem68.Location = new System.Drawing.Point(74, 634);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem68.TrimClientAreaToControl = false;
            // 
            // FundHedgeActionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FundHedgeActionView";
            this.Size = new System.Drawing.Size(1331, 678);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DISTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DISSZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DISSH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_CBForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_CBAllow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_Force.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_Allow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_CR_Forbidden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_ZDCB_MaxCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_ZDCBTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ZDCB_Flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_etfTradeVolumeLoow.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_etfTrade_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_etfTrade_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_etfTrade_sellByAval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellByUsefulVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLowerLmtDntBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpperLmtDntSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBuyPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBuyFlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSellFlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareholders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFundTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBasketMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHedgeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtETFPur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtETFRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciETFDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
