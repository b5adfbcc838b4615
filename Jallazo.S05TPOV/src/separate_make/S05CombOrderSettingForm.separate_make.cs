/*
 * Configures the order settings control's layout items and editors: the TPOV rows, the eight-page
 * algorithm tab pane, and the inputs on the TWAP+ page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>,
        IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// The TPOV price-range rows are set to LayoutVisibility.Never. The tab pane opens on
        /// tpovPage, and page switches are routed to PPLUSStart_SelectedPageChanged.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderSettingForm));
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem3.Text = "触发深度";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(96, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(91, 289);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(91, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(174, 27);
            this.emptySpaceItem1.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(373, 91);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.Control = this.btn_TPOVCancle;
            this.layoutControlItem30.Location = new System.Drawing.Point(319, 289);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem7.Control = this.PlaceTPOVOrderBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(265, 289);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem79.Control = this.cmbLimitPriceTypeTPOV;
            this.layoutControlItem79.CustomizationFormText = "价格区间";
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem79.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem79.Text = "   价格区间";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(96, 14);
            this.lciTPOV_UP.Control = this.txtTPOVUPPrice;
            this.lciTPOV_UP.CustomizationFormText = "  价格区间上限";
            this.lciTPOV_UP.Location = new System.Drawing.Point(0, 120);
            this.lciTPOV_UP.Name = "lciTPOV_UP";
            this.lciTPOV_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciTPOV_UP.Size = new System.Drawing.Size(340, 24);
            this.lciTPOV_UP.Text = "      价格区间上限";
            this.lciTPOV_UP.TextSize = new System.Drawing.Size(96, 14);
            this.lciTPOV_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciTPOV_Down.Control = this.txtTPOVDOWNPrice;
            this.LciTPOV_Down.CustomizationFormText = "价格区间下限";
            this.LciTPOV_Down.Location = new System.Drawing.Point(0, 144);
            this.LciTPOV_Down.Name = "LciTPOV_Down";
            this.LciTPOV_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciTPOV_Down.Size = new System.Drawing.Size(340, 24);
            this.LciTPOV_Down.Text = "      价格区间下限";
            this.LciTPOV_Down.TextSize = new System.Drawing.Size(96, 14);
            this.LciTPOV_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem82.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciTPOVTIP_UP.Control = this.labelControl14;
            this.LciTPOVTIP_UP.Location = new System.Drawing.Point(356, 120);
            this.LciTPOVTIP_UP.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTPOVTIP_UP.MinSize = new System.Drawing.Size(17, 22);
            this.LciTPOVTIP_UP.Name = "LciTPOVTIP_UP";
            this.LciTPOVTIP_UP.Size = new System.Drawing.Size(17, 24);
            this.LciTPOVTIP_UP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTPOVTIP_UP.TextSize = new System.Drawing.Size(0, 0);
            this.LciTPOVTIP_UP.TextVisible = false;
            this.LciTPOVTIP_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciTPOVTIP_Down.Control = this.labelControl13;
            this.LciTPOVTIP_Down.Location = new System.Drawing.Point(356, 144);
            this.LciTPOVTIP_Down.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTPOVTIP_Down.MinSize = new System.Drawing.Size(17, 22);
            this.LciTPOVTIP_Down.Name = "LciTPOVTIP_Down";
            this.LciTPOVTIP_Down.Size = new System.Drawing.Size(17, 24);
            this.LciTPOVTIP_Down.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTPOVTIP_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTPOVTIP_Down.TextVisible = false;
            this.LciTPOVTIP_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem90.Control = this.labelControl10;
            this.layoutControlItem90.Location = new System.Drawing.Point(356, 174);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem90.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            this.layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem76.Control = this.labelControl8;
            this.layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(91, 27);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            this.layoutControlItem76.TrimClientAreaToControl = false;
            this.layoutControlItem112.Control = this.lblPOV1;
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(373, 6);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            this.layoutControlItem120.Control = this.labelControl34;
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem120.Size = new System.Drawing.Size(373, 18);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            this.layoutControlItem121.Control = this.lblPOV2;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(373, 6);
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            this.LciTPOV_Down2.Control = this.lcPOVPriceLmtDW;
            this.LciTPOV_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTPOV_Down2.Location = new System.Drawing.Point(340, 144);
            this.LciTPOV_Down2.Name = "LciTPOV_Down2";
            this.LciTPOV_Down2.Size = new System.Drawing.Size(16, 24);
            this.LciTPOV_Down2.TextSize = new System.Drawing.Size(0, 0);
            this.LciTPOV_Down2.TextVisible = false;
            this.LciTPOV_Down2.TrimClientAreaToControl = false;
            this.lciTPOV_UP2.Control = this.lcPOVPriceLmtUp;
            this.lciTPOV_UP2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTPOV_UP2.Location = new System.Drawing.Point(340, 120);
            this.lciTPOV_UP2.Name = "lciTPOV_UP2";
            this.lciTPOV_UP2.Size = new System.Drawing.Size(16, 24);
            this.lciTPOV_UP2.TextSize = new System.Drawing.Size(0, 0);
            this.lciTPOV_UP2.TextVisible = false;
            this.lciTPOV_UP2.TrimClientAreaToControl = false;
            this.PPLUSStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |
                                                                              System.Windows.Forms.AnchorStyles.Bottom)
                                                                             | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.PPLUSStart.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.PPLUSStart.Appearance.Options.UseForeColor = true;
            this.PPLUSStart.Controls.Add(this.tpovPage);
            this.PPLUSStart.Controls.Add(this.twapPage);
            this.PPLUSStart.Controls.Add(this.vwapPage);
            this.PPLUSStart.Controls.Add(this.tabNavigationPage2);
            this.PPLUSStart.Controls.Add(this.TWAPPLUSPage);
            this.PPLUSStart.Controls.Add(this.vwapplusPage);
            this.PPLUSStart.Controls.Add(this.ICEPage);
            this.PPLUSStart.Controls.Add(this.TwapAddPage);
            this.PPLUSStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.PPLUSStart.Location = new System.Drawing.Point(12, 249);
            this.PPLUSStart.Name = "PPLUSStart";
            this.PPLUSStart.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[]
            {
                this.tpovPage,
                this.twapPage,
                this.vwapPage,
                this.tabNavigationPage2,
                this.TWAPPLUSPage,
                this.vwapplusPage,
                this.ICEPage,
                this.TwapAddPage
            });
            this.PPLUSStart.RegularSize = new System.Drawing.Size(395, 368);
            this.PPLUSStart.SelectedPage = this.tpovPage;
            this.PPLUSStart.Size = new System.Drawing.Size(393, 364);
            this.PPLUSStart.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.PPLUSStart.TabIndex = 0;
            this.PPLUSStart.Text = "tabPane1";
            this.PPLUSStart.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(
                this.PPLUSStart_SelectedPageChanged);
            this.TwapAddPage.Caption = "TWAP+";
            this.TwapAddPage.Controls.Add(this.layoutControl6);
            this.TwapAddPage.Name = "TwapAddPage";
            this.TwapAddPage.Size = new System.Drawing.Size(393, 336);
            this.layoutControl6.Controls.Add(this.spTwapAddDelayBatch);
            this.layoutControl6.Controls.Add(this.labelControl56);
            this.layoutControl6.Controls.Add(this.lbl_TwapAdd_EndDelay);
            this.layoutControl6.Controls.Add(this.spTwapAddEndTimeDelay);
            this.layoutControl6.Controls.Add(this.ckeTwapAddEndTimeDelay);
            this.layoutControl6.Controls.Add(this.labelControl54);
            this.layoutControl6.Controls.Add(this.lbl_TwapAdd_Delay);
            this.layoutControl6.Controls.Add(this.spTwapAddDelay);
            this.layoutControl6.Controls.Add(this.ckeTwapAddDelay);
            this.layoutControl6.Controls.Add(this.labelControl45);
            this.layoutControl6.Controls.Add(this.lcTWAPAddPriceLmtDW);
            this.layoutControl6.Controls.Add(this.lcTWAPAddPriceLmtUp);
            this.layoutControl6.Controls.Add(this.labelControl42);
            this.layoutControl6.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd4);
            this.layoutControl6.Controls.Add(this.lblTWAPAddss);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd3);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd2);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd1);
            this.layoutControl6.Controls.Add(this.labelControl27);
            this.layoutControl6.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl6.Controls.Add(this.labelControl26);
            this.layoutControl6.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl6.Controls.Add(this.labelControl39);
            this.layoutControl6.Controls.Add(this.teTwapAddMaxVol);
            this.layoutControl6.Controls.Add(this.teTwapAddMinVol);
            this.layoutControl6.Controls.Add(this.labelControl30);
            this.layoutControl6.Controls.Add(this.cbeTWAPAddVolumeType);
            this.layoutControl6.Controls.Add(this.labelControl31);
            this.layoutControl6.Controls.Add(this.labelControl21);
            this.layoutControl6.Controls.Add(this.labelControl25);
            this.layoutControl6.Controls.Add(this.txtTWAPAddDOWNPrice);
            this.layoutControl6.Controls.Add(this.txtTWAPAddUPPrice);
            this.layoutControl6.Controls.Add(this.cmbLimitPriceTypeTWAPAdd);
            this.layoutControl6.Controls.Add(this.labelControl23);
            this.layoutControl6.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl6.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl6.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl6.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl6.Controls.Add(this.btn_TWAPAddDefault);
            this.layoutControl6.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl6.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl6.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl6.Controls.Add(this.PlaceTWAPAddCancleBtn);
            this.layoutControl6.Controls.Add(this.PlaceTWAPAddOrderBtn);
            this.layoutControl6.Controls.Add(this.labelControl24);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup10;
            this.layoutControl6.Size = new System.Drawing.Size(393, 336);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            this.labelControl56.Location = new System.Drawing.Point(332, 63);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(12, 14);
            this.labelControl56.StyleController = this.layoutControl6;
            this.labelControl56.TabIndex = 63;
            this.labelControl56.Text = "秒";
            this.lbl_TwapAdd_EndDelay.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("lbl_TwapAdd_EndDelay.ImageOptions.Image")));
            this.lbl_TwapAdd_EndDelay.Location = new System.Drawing.Point(348, 60);
            this.lbl_TwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_TwapAdd_EndDelay.Name = "lbl_TwapAdd_EndDelay";
            this.lbl_TwapAdd_EndDelay.Size = new System.Drawing.Size(16, 16);
            this.lbl_TwapAdd_EndDelay.StyleController = this.layoutControl6;
            this.lbl_TwapAdd_EndDelay.TabIndex = 62;
            this.lbl_TwapAdd_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            this.spTwapAddEndTimeDelay.EditValue = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.spTwapAddEndTimeDelay.Location = new System.Drawing.Point(180, 60);
            this.spTwapAddEndTimeDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapAddEndTimeDelay.Name = "spTwapAddEndTimeDelay";
            this.spTwapAddEndTimeDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddEndTimeDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddEndTimeDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spTwapAddEndTimeDelay.Properties.IsFloatValue = false;
            this.spTwapAddEndTimeDelay.Properties.Mask.EditMask = "N00";
            this.spTwapAddEndTimeDelay.Size = new System.Drawing.Size(148, 20);
            this.spTwapAddEndTimeDelay.StyleController = this.layoutControl6;
            this.spTwapAddEndTimeDelay.TabIndex = 61;
            this.spTwapAddEndTimeDelay.Tag = "6";
            this.ckeTwapAddEndTimeDelay.Location = new System.Drawing.Point(32, 60);
            this.ckeTwapAddEndTimeDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckeTwapAddEndTimeDelay.Name = "ckeTwapAddEndTimeDelay";
            this.ckeTwapAddEndTimeDelay.Properties.Caption = "开始时间按票依次后推";
            this.ckeTwapAddEndTimeDelay.Size = new System.Drawing.Size(144, 19);
            this.ckeTwapAddEndTimeDelay.StyleController = this.layoutControl6;
            this.ckeTwapAddEndTimeDelay.TabIndex = 60;
            this.labelControl54.Location = new System.Drawing.Point(308, 111);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(36, 14);
            this.labelControl54.StyleController = this.layoutControl6;
            this.labelControl54.TabIndex = 59;
            this.labelControl54.Text = "秒运行";
            this.lbl_TwapAdd_Delay.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("lbl_TwapAdd_Delay.ImageOptions.Image")));
            this.lbl_TwapAdd_Delay.Location = new System.Drawing.Point(348, 108);
            this.lbl_TwapAdd_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_TwapAdd_Delay.Name = "lbl_TwapAdd_Delay";
            this.lbl_TwapAdd_Delay.Size = new System.Drawing.Size(16, 16);
            this.lbl_TwapAdd_Delay.StyleController = this.layoutControl6;
            this.lbl_TwapAdd_Delay.TabIndex = 58;
            this.lbl_TwapAdd_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            this.spTwapAddDelay.EditValue = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.spTwapAddDelay.Location = new System.Drawing.Point(244, 108);
            this.spTwapAddDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapAddDelay.Name = "spTwapAddDelay";
            this.spTwapAddDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spTwapAddDelay.Properties.IsFloatValue = false;
            this.spTwapAddDelay.Properties.Mask.EditMask = "N00";
            this.spTwapAddDelay.Size = new System.Drawing.Size(60, 20);
            this.spTwapAddDelay.StyleController = this.layoutControl6;
            this.spTwapAddDelay.TabIndex = 57;
            this.spTwapAddDelay.Tag = "3";
            this.ckeTwapAddDelay.Location = new System.Drawing.Point(32, 108);
            this.ckeTwapAddDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckeTwapAddDelay.Name = "ckeTwapAddDelay";
            this.ckeTwapAddDelay.Properties.Caption = "每";
            this.ckeTwapAddDelay.Size = new System.Drawing.Size(34, 19);
            this.ckeTwapAddDelay.StyleController = this.layoutControl6;
            this.ckeTwapAddDelay.TabIndex = 56;
            this.labelControl45.Location = new System.Drawing.Point(332, 87);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(12, 14);
            this.labelControl45.StyleController = this.layoutControl6;
            this.labelControl45.TabIndex = 55;
            this.labelControl45.Text = "秒";
            this.lcTWAPAddPriceLmtDW.Location = new System.Drawing.Point(335, 255);
            this.lcTWAPAddPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcTWAPAddPriceLmtDW.Name = "lcTWAPAddPriceLmtDW";
            this.lcTWAPAddPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPAddPriceLmtDW.StyleController = this.layoutControl6;
            this.lcTWAPAddPriceLmtDW.TabIndex = 54;
            this.lcTWAPAddPriceLmtDW.Text = "元";
            this.lcTWAPAddPriceLmtUp.Location = new System.Drawing.Point(335, 231);
            this.lcTWAPAddPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcTWAPAddPriceLmtUp.Name = "lcTWAPAddPriceLmtUp";
            this.lcTWAPAddPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPAddPriceLmtUp.StyleController = this.layoutControl6;
            this.lcTWAPAddPriceLmtUp.TabIndex = 53;
            this.lcTWAPAddPriceLmtUp.Text = "元";
            this.labelControl42.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("labelControl42.ImageOptions.Image")));
            this.labelControl42.Location = new System.Drawing.Point(348, 86);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(16, 16);
            this.labelControl42.StyleController = this.layoutControl6;
            this.labelControl42.TabIndex = 52;
            this.labelControl42.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            this.cbeTwapAddInterTime.EditValue = "指定间隔";
            this.cbeTwapAddInterTime.Location = new System.Drawing.Point(119, 84);
            this.cbeTwapAddInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddInterTime.Name = "cbeTwapAddInterTime";
            this.cbeTwapAddInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbeTwapAddInterTime.Properties.Items.AddRange(new object[]
            {
                "指定间隔",
                "自动计算"
            });
            this.cbeTwapAddInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddInterTime.Size = new System.Drawing.Size(130, 20);
            this.cbeTwapAddInterTime.StyleController = this.layoutControl6;
            this.cbeTwapAddInterTime.TabIndex = 51;
            this.lblTWAPAdd4.Location = new System.Drawing.Point(12, 444);
            this.lblTWAPAdd4.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd4.Name = "lblTWAPAdd4";
            this.lblTWAPAdd4.Size = new System.Drawing.Size(352, 2);
            this.lblTWAPAdd4.StyleController = this.layoutControl6;
            this.lblTWAPAdd4.TabIndex = 50;
            this.lblTWAPAddss.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTWAPAddss.Appearance.Options.UseForeColor = true;
            this.lblTWAPAddss.Location = new System.Drawing.Point(20, 378);
            this.lblTWAPAddss.Name = "lblTWAPAddss";
            this.lblTWAPAddss.Size = new System.Drawing.Size(48, 14);
            this.lblTWAPAddss.StyleController = this.layoutControl6;
            this.lblTWAPAddss.TabIndex = 49;
            this.lblTWAPAddss.Text = "异常设置";
            this.lblTWAPAdd3.Location = new System.Drawing.Point(12, 372);
            this.lblTWAPAdd3.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd3.Name = "lblTWAPAdd3";
            this.lblTWAPAdd3.Size = new System.Drawing.Size(352, 2);
            this.lblTWAPAdd3.StyleController = this.layoutControl6;
            this.lblTWAPAdd3.TabIndex = 48;
            this.lblTWAPAdd2.Location = new System.Drawing.Point(12, 276);
            this.lblTWAPAdd2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd2.Name = "lblTWAPAdd2";
            this.lblTWAPAdd2.Size = new System.Drawing.Size(352, 2);
            this.lblTWAPAdd2.StyleController = this.layoutControl6;
            this.lblTWAPAdd2.TabIndex = 47;
            this.lblTWAPAdd1.Location = new System.Drawing.Point(12, 132);
            this.lblTWAPAdd1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTWAPAdd1.Name = "lblTWAPAdd1";
            this.lblTWAPAdd1.Size = new System.Drawing.Size(352, 2);
            this.lblTWAPAdd1.StyleController = this.layoutControl6;
            this.lblTWAPAdd1.TabIndex = 46;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl27.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("labelControl27.ImageOptions.Image")));
            this.labelControl27.Location = new System.Drawing.Point(330, 420);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl27.Size = new System.Drawing.Size(34, 19);
            this.labelControl27.StyleController = this.layoutControl6;
            this.labelControl27.TabIndex = 23;
            this.labelControl27.Tag = "TWAP";
            this.labelControl27.ToolTip = "尾单处理，最后一个时间片时，剩余数量的处理方式\r\n忽略：不处理\r\n全部成交：全部以市价单委托";
            this.cbeTwapAddLeftVolTradeType.EditValue = "全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(119, 420);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[]
            {
                "全部成交",
                "忽略"
            });
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(208, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl6;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl26.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("labelControl26.ImageOptions.Image")));
            this.labelControl26.Location = new System.Drawing.Point(330, 396);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl26.Size = new System.Drawing.Size(34, 19);
            this.labelControl26.StyleController = this.layoutControl6;
            this.labelControl26.TabIndex = 23;
            this.labelControl26.Tag = "TWAP";
            this.labelControl26.ToolTip =
                "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(119, 396);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[]
            {
                "全部成交",
                "时间比例"
            });
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(208, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl6;
            this.cbTwapAddVolumeType.TabIndex = 21;
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(20, 282);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.StyleController = this.layoutControl6;
            this.labelControl39.TabIndex = 45;
            this.labelControl39.Text = "数量设置";
            this.teTwapAddMaxVol.Location = new System.Drawing.Point(119, 348);
            this.teTwapAddMaxVol.Name = "teTwapAddMaxVol";
            this.teTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.teTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTwapAddMaxVol.Properties.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.teTwapAddMaxVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTwapAddMaxVol.Size = new System.Drawing.Size(246, 20);
            this.teTwapAddMaxVol.StyleController = this.layoutControl6;
            this.teTwapAddMaxVol.TabIndex = 38;
            this.teTwapAddMinVol.Location = new System.Drawing.Point(119, 324);
            this.teTwapAddMinVol.Name = "teTwapAddMinVol";
            this.teTwapAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.teTwapAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTwapAddMinVol.Properties.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.teTwapAddMinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTwapAddMinVol.Size = new System.Drawing.Size(246, 20);
            this.teTwapAddMinVol.StyleController = this.layoutControl6;
            this.teTwapAddMinVol.TabIndex = 37;
            this.labelControl30.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("labelControl30.ImageOptions.Image")));
            this.labelControl30.Location = new System.Drawing.Point(348, 300);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(16, 16);
            this.labelControl30.StyleController = this.layoutControl6;
            this.labelControl30.TabIndex = 39;
            this.labelControl30.ToolTip = "低费用：按最小费用拆单；\r\n低冲击：按最低冲击拆单；\r\n自动：根据时间和数量自动选择拆单数量；";
            this.cbeTWAPAddVolumeType.EditValue = "自动";
            this.cbeTWAPAddVolumeType.Location = new System.Drawing.Point(119, 300);
            this.cbeTWAPAddVolumeType.Name = "cbeTWAPAddVolumeType";
            this.cbeTWAPAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTWAPAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTWAPAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbeTWAPAddVolumeType.Properties.DropDownRows = 3;
            this.cbeTWAPAddVolumeType.Properties.Items.AddRange(new object[]
            {
                "自动",
                "低费用",
                "低冲击"
            });
            this.cbeTWAPAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTWAPAddVolumeType.Size = new System.Drawing.Size(226, 20);
            this.cbeTWAPAddVolumeType.StyleController = this.layoutControl6;
            this.cbeTWAPAddVolumeType.TabIndex = 4;
            this.cbeTWAPAddVolumeType.SelectedIndexChanged += new System.EventHandler(this.cbeTWAPAddVolumeType_SelectedIndexChanged);
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(20, 138);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.StyleController = this.layoutControl6;
            this.labelControl31.TabIndex = 43;
            this.labelControl31.Text = "价格设置";
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl21.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("labelControl21.ImageOptions.Image")));
            this.labelControl21.Location = new System.Drawing.Point(351, 252);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl21.Size = new System.Drawing.Size(13, 18);
            this.labelControl21.StyleController = this.layoutControl6;
            this.labelControl21.TabIndex = 32;
            this.labelControl21.Tag = "TWAP";
            this.labelControl21.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl25.ImageOptions.Image =
                ((System.Drawing.Image)(resources.GetObject("labelControl25.ImageOptions.Image")));
            this.labelControl25.Location = new System.Drawing.Point(351, 228);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl25.Size = new System.Drawing.Size(13, 18);
            this.labelControl25.StyleController = this.layoutControl6;
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Tag = "TWAP";
            this.labelControl25.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            this.txtTWAPAddDOWNPrice.Location = new System.Drawing.Point(119, 252);
            this.txtTWAPAddDOWNPrice.Name = "txtTWAPAddDOWNPrice";
            this.txtTWAPAddDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPAddDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPAddDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPAddDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPAddDOWNPrice.Size = new System.Drawing.Size(213, 20);
            this.txtTWAPAddDOWNPrice.StyleController = this.layoutControl6;
            this.txtTWAPAddDOWNPrice.TabIndex = 19;
            this.txtTWAPAddUPPrice.Location = new System.Drawing.Point(119, 228);
            this.txtTWAPAddUPPrice.Name = "txtTWAPAddUPPrice";
            this.txtTWAPAddUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPAddUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPAddUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPAddUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPAddUPPrice.Size = new System.Drawing.Size(213, 20);
            this.txtTWAPAddUPPrice.StyleController = this.layoutControl6;
            this.txtTWAPAddUPPrice.TabIndex = 18;
            this.cmbLimitPriceTypeTWAPAdd.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTWAPAdd.Location = new System.Drawing.Point(119, 204);
            this.cmbLimitPriceTypeTWAPAdd.Name = "cmbLimitPriceTypeTWAPAdd";
            this.cmbLimitPriceTypeTWAPAdd.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors
                    .Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cmbLimitPriceTypeTWAPAdd.Properties.DropDownRows = 4;
        }
    }
}
