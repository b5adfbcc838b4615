/*
 * Builds part of the order form's layout: a tab pane with ten algorithm pages, with POV selected
 * first, and the POV page's depth, ratio (1 to 100, step 10), interval, price-limit and
 * confirm/cancel controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using DevExpress.XtraBars;

namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// 下单界面
    /// </summary>
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, Jallazo.Common.Mvp.IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, Jallazo.Common.Mvp.ICreditStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Components enter BeginInit or SuspendLayout before any of their properties are set, so
        /// layout recalculation is deferred while they are configured.
        /// </summary>
        private void InitializeComponentPart2()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeTWAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPUPPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPDOWNPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapErroTryTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPRadioTypePencet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Up2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Down2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapTip_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPDFloatTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clVwapInterSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_EndDelay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_EndDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_EndDelay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_EndDelay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_Delay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_Delay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_Delay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_Delay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TWAP_CheckMinVol3)).BeginInit();
            this.ICEPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_InterTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMinVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_IntertTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem147)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem122)).BeginInit();
            this.twapAddPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sp_TwapAdd_EndDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TwapAdd_EndDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_TwapAdd_Delay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TwapAdd_Delay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddInterTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPAddFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapAddRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeTWAPAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPAddUPPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPAddDOWNPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTWAPAddVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTwapAddMinVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTwapAddMaxVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddLeftVolTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddRadioTypePencet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloatTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAdd_UP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddTip_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicTwapAdd_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddTip_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAdd_UP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicTwapAdd_Down2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_EndDelay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_EndDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_EndDelay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_EndDelay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_Delay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_Delay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_Delay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_Delay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBaskets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSecity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOrderVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMinVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMaxVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasketItemDataUserBingdingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUserGMarketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_Vwap_DelayBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Vwap_Delay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_Twap_DelayBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Twap_Delay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_TwapAdd_DelayBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_TwapAdd_Delay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            this.SuspendLayout();

            // 
            // sfTabPanel
            // 
            this.sfTabPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
									| AnchorStyles.Left) 
									| AnchorStyles.Right)));
            this.sfTabPanel.Controls.Add(this.tpovPage);
            this.sfTabPanel.Controls.Add(this.twapPage);
            this.sfTabPanel.Controls.Add(this.vwapPage);
            this.sfTabPanel.Controls.Add(this.tabNavigationPage2);
            this.sfTabPanel.Controls.Add(this.TWAPPLUSPage);
            this.sfTabPanel.Controls.Add(this.vwapplusPage);
            this.sfTabPanel.Controls.Add(this.povvaPage);
            this.sfTabPanel.Controls.Add(this.NTWAPPage);
            this.sfTabPanel.Controls.Add(this.ICEPage);
            this.sfTabPanel.Controls.Add(this.twapAddPage);
            this.sfTabPanel.Location = new System.Drawing.Point(12, 242);
            this.sfTabPanel.Name = "sfTabPanel";
            this.sfTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.twapPage,
            this.vwapPage,
            this.tabNavigationPage2,
            this.TWAPPLUSPage,
            this.vwapplusPage,
            this.povvaPage,
            this.NTWAPPage,
            this.ICEPage,
            this.twapAddPage});
            this.sfTabPanel.RegularSize = new System.Drawing.Size(339, 360);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(337, 356);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 0;
            this.sfTabPanel.Tag = "3";
            this.sfTabPanel.Text = "tabPane1";
            this.sfTabPanel.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.sfTabPanel_SelectedPageChanged);
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(337, 328);
            this.tpovPage.ToolTip = "POV：比例成交算法，根据行情盘口按比例下单。";

            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.lcPOVPriceLmtDW);
            this.lytTPOV.Controls.Add(this.lcPOVPriceLmtUp);
            this.lytTPOV.Controls.Add(this.labelControl27);
            this.lytTPOV.Controls.Add(this.labelControl28);
            this.lytTPOV.Controls.Add(this.labelControl25);
            this.lytTPOV.Controls.Add(this.labelControl26);
            this.lytTPOV.Controls.Add(this.labelControl10);
            this.lytTPOV.Controls.Add(this.labelControl11);
            this.lytTPOV.Controls.Add(this.labelControl18);
            this.lytTPOV.Controls.Add(this.labelControl17);
            this.lytTPOV.Controls.Add(this.btn_TPOVCancle);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.PlaceTPOVOrderBtn);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.cmbLimitPriceTypeTPOV);
            this.lytTPOV.Controls.Add(this.txtTPOVUPPrice);
            this.lytTPOV.Controls.Add(this.txtTPOVDOWNPrice);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.Root;
            this.lytTPOV.Size = new System.Drawing.Size(337, 328);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";

            this.lcPOVPriceLmtDW.Location = new System.Drawing.Point(296, 159);
            this.lcPOVPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcPOVPriceLmtDW.Name = "lcPOVPriceLmtDW";
            this.lcPOVPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcPOVPriceLmtDW.StyleController = this.lytTPOV;
            this.lcPOVPriceLmtDW.TabIndex = 46;
            this.lcPOVPriceLmtDW.Text = "元";

            this.lcPOVPriceLmtUp.Location = new System.Drawing.Point(296, 135);
            this.lcPOVPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcPOVPriceLmtUp.Name = "lcPOVPriceLmtUp";
            this.lcPOVPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcPOVPriceLmtUp.StyleController = this.lytTPOV;
            this.lcPOVPriceLmtUp.TabIndex = 45;
            this.lcPOVPriceLmtUp.Text = "元";

            this.labelControl27.Location = new System.Drawing.Point(12, 210);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl27.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl27.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(313, 2);
            this.labelControl27.StyleController = this.lytTPOV;
            this.labelControl27.TabIndex = 44;

            this.labelControl28.Location = new System.Drawing.Point(12, 180);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl28.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl28.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(313, 2);
            this.labelControl28.StyleController = this.lytTPOV;
            this.labelControl28.TabIndex = 43;

            this.labelControl25.Location = new System.Drawing.Point(12, 84);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl25.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl25.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(313, 2);
            this.labelControl25.StyleController = this.lytTPOV;
            this.labelControl25.TabIndex = 42;

            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(12, 90);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.StyleController = this.lytTPOV;
            this.labelControl26.TabIndex = 39;
            this.labelControl26.Text = "价格设置";
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl10.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl10.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl10.ImageOptions.SvgImage")));
            this.labelControl10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl10.Location = new System.Drawing.Point(12, 295);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(93, 20);
            this.labelControl10.StyleController = this.lytTPOV;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Tag = "1";
            this.labelControl10.Text = "什么是POV？";
            this.labelControl10.Click += new System.EventHandler(this.labelControl8_Click);
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(309, 186);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl11.Size = new System.Drawing.Size(16, 19);
            this.labelControl11.StyleController = this.lytTPOV;
            this.labelControl11.TabIndex = 36;
            this.labelControl11.Tag = "TWAP";
            this.labelControl11.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
            this.labelControl18.Location = new System.Drawing.Point(312, 156);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(13, 18);
            this.labelControl18.StyleController = this.lytTPOV;
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Tag = "TWAP";
            this.labelControl18.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(312, 132);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl17.Size = new System.Drawing.Size(13, 18);
            this.labelControl17.StyleController = this.lytTPOV;
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Tag = "TWAP";
            this.labelControl17.ToolTip = "启用后，当行情最新价小于等于此价格才下单";

            this.btn_TPOVCancle.Location = new System.Drawing.Point(275, 294);
            this.btn_TPOVCancle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_TPOVCancle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_TPOVCancle.Name = "btn_TPOVCancle";
            this.btn_TPOVCancle.Size = new System.Drawing.Size(50, 22);
            this.btn_TPOVCancle.StyleController = this.lytTPOV;
            this.btn_TPOVCancle.TabIndex = 8;
            this.btn_TPOVCancle.Text = "取消";
            this.btn_TPOVCancle.Click += new System.EventHandler(this.btn_TPOVCancle_Click);
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Location = new System.Drawing.Point(119, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(206, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            this.PlaceTPOVOrderBtn.Location = new System.Drawing.Point(221, 294);
            this.PlaceTPOVOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTPOVOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTPOVOrderBtn.Name = "PlaceTPOVOrderBtn";
            this.PlaceTPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTPOVOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceTPOVOrderBtn.StyleController = this.lytTPOV;
            this.PlaceTPOVOrderBtn.TabIndex = 6;
            this.PlaceTPOVOrderBtn.Text = "确认";
            this.PlaceTPOVOrderBtn.Click += new System.EventHandler(this.PlaceTPOVOrderBtn_Click);
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Location = new System.Drawing.Point(119, 36);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(206, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            this.cmbTPOVDepth.EditValue = "对手价三";
            this.cmbTPOVDepth.Location = new System.Drawing.Point(119, 12);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(206, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 4;
            this.cmbLimitPriceTypeTPOV.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTPOV.Location = new System.Drawing.Point(119, 108);
            this.cmbLimitPriceTypeTPOV.Name = "cmbLimitPriceTypeTPOV";
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTPOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTPOV.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTPOV.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启用价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTPOV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTPOV.Size = new System.Drawing.Size(206, 20);
            this.cmbLimitPriceTypeTPOV.StyleController = this.lytTPOV;
            this.cmbLimitPriceTypeTPOV.TabIndex = 24;
            this.cmbLimitPriceTypeTPOV.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTPOV_SelectedIndexChanged);
            this.txtTPOVUPPrice.Location = new System.Drawing.Point(119, 132);
            this.txtTPOVUPPrice.Name = "txtTPOVUPPrice";
            this.txtTPOVUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVUPPrice.Size = new System.Drawing.Size(173, 20);
            this.txtTPOVUPPrice.StyleController = this.lytTPOV;
            this.txtTPOVUPPrice.TabIndex = 25;
            this.txtTPOVDOWNPrice.Location = new System.Drawing.Point(119, 156);
            this.txtTPOVDOWNPrice.Name = "txtTPOVDOWNPrice";
            this.txtTPOVDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVDOWNPrice.Size = new System.Drawing.Size(173, 20);
            this.txtTPOVDOWNPrice.StyleController = this.lytTPOV;
            this.txtTPOVDOWNPrice.TabIndex = 26;
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Location = new System.Drawing.Point(119, 186);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(186, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 27;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem30,
            this.layoutControlItem7,
            this.emptySpaceItem16,
            this.layoutControlItem75,
            this.LciTpov_Up,
            this.LciTpov_Down,
            this.layoutControlItem89,
            this.LciTpovTip_Up,
            this.LciTpovTip_Down,
            this.layoutControlItem104,
            this.layoutControlItem92,
						this.layoutControlItem106,
						this.layoutControlItem78,
						this.layoutControlItem105,
						this.layoutControlItem107,
						this.LciTpov_Up2,
						this.LciTpov_Down2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(337, 328);
            this.Root.TextVisible = false;
            this.layoutControlItem3.Control = this.cmbTPOVDepth;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem3.Text = "触发深度";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(104, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(97, 282);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(112, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.Control = this.btn_TPOVCancle;
            this.layoutControlItem30.Location = new System.Drawing.Point(263, 282);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem7.Control = this.PlaceTPOVOrderBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(209, 282);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 204);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(317, 78);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.Control = this.cmbLimitPriceTypeTPOV;
            this.layoutControlItem75.CustomizationFormText = "价格区间";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem75.Text = "    价格区间";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(104, 14);
            this.LciTpov_Up.Control = this.txtTPOVUPPrice;
            this.LciTpov_Up.CustomizationFormText = "价格区间上限";
            this.LciTpov_Up.Location = new System.Drawing.Point(0, 120);
            this.LciTpov_Up.Name = "LciTpov_Up";
            this.LciTpov_Up.Size = new System.Drawing.Size(284, 24);
            this.LciTpov_Up.Text = "        价格区间上限";
            this.LciTpov_Up.TextSize = new System.Drawing.Size(104, 14);
            this.LciTpov_Down.Control = this.txtTPOVDOWNPrice;
            this.LciTpov_Down.CustomizationFormText = "价格区间下限";
            this.LciTpov_Down.Location = new System.Drawing.Point(0, 144);
            this.LciTpov_Down.Name = "LciTpov_Down";
            this.LciTpov_Down.Size = new System.Drawing.Size(284, 24);
            this.LciTpov_Down.Text = "        价格区间下限";
            this.LciTpov_Down.TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem89.Control = this.spTPOVRatio;
            this.layoutControlItem89.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(297, 24);
            this.layoutControlItem89.Text = "价格浮动比例(%)";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem89.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciTpovTip_Up.Control = this.labelControl17;
            this.LciTpovTip_Up.Location = new System.Drawing.Point(300, 120);
            this.LciTpovTip_Up.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTpovTip_Up.MinSize = new System.Drawing.Size(17, 22);
            this.LciTpovTip_Up.Name = "LciTpovTip_Up";
            this.LciTpovTip_Up.Size = new System.Drawing.Size(17, 24);
            this.LciTpovTip_Up.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTpovTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTpovTip_Up.TextVisible = false;
            this.LciTpovTip_Down.Control = this.labelControl18;
            this.LciTpovTip_Down.Location = new System.Drawing.Point(300, 144);
            this.LciTpovTip_Down.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTpovTip_Down.MinSize = new System.Drawing.Size(17, 22);
            this.LciTpovTip_Down.Name = "LciTpovTip_Down";
            this.LciTpovTip_Down.Size = new System.Drawing.Size(17, 24);
            this.LciTpovTip_Down.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTpovTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTpovTip_Down.TextVisible = false;
            this.layoutControlItem104.Control = this.labelControl11;
            this.layoutControlItem104.Location = new System.Drawing.Point(297, 174);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            this.layoutControlItem104.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem92.Control = this.labelControl10;
            this.layoutControlItem92.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(97, 26);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            this.layoutControlItem92.TrimClientAreaToControl = false;
						this.layoutControlItem106.Control = this.labelControl26;
						this.layoutControlItem106.Location = new System.Drawing.Point(0, 78);
						this.layoutControlItem106.Name = "layoutControlItem106";
						this.layoutControlItem106.Size = new System.Drawing.Size(317, 18);
						this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
						this.layoutControlItem106.TextVisible = false;
						this.layoutControlItem78.Control = this.labelControl25;
						this.layoutControlItem78.Location = new System.Drawing.Point(0, 72);
						this.layoutControlItem78.Name = "layoutControlItem78";
						this.layoutControlItem78.Size = new System.Drawing.Size(317, 6);
						this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
						this.layoutControlItem78.TextVisible = false;
						this.layoutControlItem105.Control = this.labelControl28;
  }
 }
}
