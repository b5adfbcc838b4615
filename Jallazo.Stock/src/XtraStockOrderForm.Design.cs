/*
 * Lays out the asset tab's summary labels and account grid, three never-visible asset groups, and
 * the live-order grid, which sorts on InsertTime newest first. The withdrawable and available
 * labels open click handlers.
 */
#pragma warning disable S101
#pragma warning disable S1118
#pragma warning disable S1144
#pragma warning disable S1450
#pragma warning disable S1481
#pragma warning disable S1586
#pragma warning disable S3776

namespace Jallazo.Stock
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using System;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common.Mvp;
    using Jallazo.SharedControls;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>
    {
        /// <summary>
        /// Only assigns properties, so every referenced field must already be constructed, or a
        /// NullReferenceException is thrown.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.layoutControlItem206.Control = this.lc_mt_asset206;
            this.layoutControlItem206.Location = new System.Drawing.Point(256, 46);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem206.Text = "可用资金";
            this.layoutControlItem206.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem207.Control = this.lc_mt_asset207;
            this.layoutControlItem207.Location = new System.Drawing.Point(480, 46);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem207.Text = "冻结资金";
            this.layoutControlItem207.TextSize = new System.Drawing.Size(48, 14);
            this.emptySpaceItem208.AllowHotTrack = false;
            this.emptySpaceItem208.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem208.Name = "emptySpaceItem208";
            this.emptySpaceItem208.Size = new System.Drawing.Size(454, 23);
            this.emptySpaceItem208.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.Control = this.lcHideAsset209;
            this.layoutControlItem209.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextVisible = false;
            this.layoutControlGroup300.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup300.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup300.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem301,
			this.layoutControlItem302,
			this.layoutControlItem303,
			this.layoutControlItem304,
			this.layoutControlItem305,
			this.layoutControlItem306,
			this.layoutControlItem307,
			this.emptySpaceItem308,
			this.layoutControlItem309});
            this.layoutControlGroup300.Location = new System.Drawing.Point(0, 2);
            this.layoutControlGroup300.Name = "layoutControlGroup300";
            this.layoutControlGroup300.Size = new System.Drawing.Size(754, 112);
            this.layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup300.GroupBordersVisible = false;
            this.layoutControlItem301.Control = this.lc_mt_asset301;
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem301.Text = "总资产";
            this.layoutControlItem301.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem302.Control = this.lc_mt_asset302;
            this.layoutControlItem302.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem302.Text = "当日盈亏";
            this.layoutControlItem302.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem303.Control = this.lc_mt_asset303;
            this.layoutControlItem303.Location = new System.Drawing.Point(256, 23);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem303.Text = "总市值";
            this.layoutControlItem303.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem304.Control = this.lc_mt_asset304;
            this.layoutControlItem304.Location = new System.Drawing.Point(480, 23);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem304.Text = "仓位";
            this.layoutControlItem304.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem305.Control = this.lc_mt_asset305;
            this.layoutControlItem305.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem305.Text = "可取资金";
            this.layoutControlItem305.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem306.Control = this.lc_mt_asset306;
            this.layoutControlItem306.Location = new System.Drawing.Point(256, 46);
            this.layoutControlItem306.Name = "layoutControlItem306";
            this.layoutControlItem306.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem306.Text = "可用资金";
            this.layoutControlItem306.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem307.Control = this.lc_mt_asset307;
            this.layoutControlItem307.Location = new System.Drawing.Point(480, 46);
            this.layoutControlItem307.Name = "layoutControlItem307";
            this.layoutControlItem307.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem307.Text = "冻结资金";
            this.layoutControlItem307.TextSize = new System.Drawing.Size(48, 14);
            this.emptySpaceItem308.AllowHotTrack = false;
            this.emptySpaceItem308.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem308.Name = "emptySpaceItem308";
            this.emptySpaceItem308.Size = new System.Drawing.Size(454, 23);
            this.emptySpaceItem308.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem309.Control = this.lcHideAsset309;
            this.layoutControlItem309.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem309.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem309.TextVisible = false;
            this.layoutControlGroup400.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup400.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup400.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem401,
			this.layoutControlItem402,
			this.layoutControlItem403,
			this.layoutControlItem404,
			this.layoutControlItem405,
			this.layoutControlItem406,
			this.layoutControlItem407,
			this.emptySpaceItem408,
			this.layoutControlItem409});
            this.layoutControlGroup400.Location = new System.Drawing.Point(0, 3);
            this.layoutControlGroup400.Name = "layoutControlGroup400";
            this.layoutControlGroup400.Size = new System.Drawing.Size(754, 112);
            this.layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup400.GroupBordersVisible = false;
            this.layoutControlItem401.Control = this.lc_mt_asset401;
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem401.Text = "总资产";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem402.Control = this.lc_mt_asset402;
            this.layoutControlItem402.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem402.Name = "layoutControlItem402";
            this.layoutControlItem402.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem402.Text = "当日盈亏";
            this.layoutControlItem402.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem403.Control = this.lc_mt_asset403;
            this.layoutControlItem403.Location = new System.Drawing.Point(256, 23);
            this.layoutControlItem403.Name = "layoutControlItem403";
            this.layoutControlItem403.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem403.Text = "总市值";
            this.layoutControlItem403.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem404.Control = this.lc_mt_asset404;
            this.layoutControlItem404.Location = new System.Drawing.Point(480, 23);
            this.layoutControlItem404.Name = "layoutControlItem404";
            this.layoutControlItem404.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem404.Text = "仓位";
            this.layoutControlItem404.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem405.Control = this.lc_mt_asset405;
            this.layoutControlItem405.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem405.Name = "layoutControlItem405";
            this.layoutControlItem405.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem405.Text = "可取资金";
            this.layoutControlItem405.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem406.Control = this.lc_mt_asset406;
            this.layoutControlItem406.Location = new System.Drawing.Point(256, 46);
            this.layoutControlItem406.Name = "layoutControlItem406";
            this.layoutControlItem406.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem406.Text = "可用资金";
            this.layoutControlItem406.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem407.Control = this.lc_mt_asset407;
            this.layoutControlItem407.Location = new System.Drawing.Point(480, 46);
            this.layoutControlItem407.Name = "layoutControlItem407";
            this.layoutControlItem407.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem407.Text = "冻结资金";
            this.layoutControlItem407.TextSize = new System.Drawing.Size(48, 14);
            this.emptySpaceItem408.AllowHotTrack = false;
            this.emptySpaceItem408.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem408.Name = "emptySpaceItem408";
            this.emptySpaceItem408.Size = new System.Drawing.Size(454, 23);
            this.emptySpaceItem408.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem409.Control = this.lcHideAsset409;
            this.layoutControlItem409.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem409.Name = "layoutControlItem409";
            this.layoutControlItem409.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem409.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem409.TextVisible = false;
            this.layoutControlGroup500.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup500.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup500.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem501,
			this.layoutControlItem502,
			this.layoutControlItem503,
			this.layoutControlItem504,
			this.layoutControlItem505,
			this.layoutControlItem506,
			this.layoutControlItem507,
			this.emptySpaceItem508,
			this.layoutControlItem509});
            this.layoutControlGroup500.Location = new System.Drawing.Point(0, 4);
            this.layoutControlGroup500.Name = "layoutControlGroup500";
            this.layoutControlGroup500.Size = new System.Drawing.Size(754, 112);
            this.layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup500.GroupBordersVisible = false;
            this.layoutControlItem501.Control = this.lc_mt_asset501;
            this.layoutControlItem501.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem501.Name = "layoutControlItem501";
            this.layoutControlItem501.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem501.Text = "总资产";
            this.layoutControlItem501.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem502.Control = this.lc_mt_asset502;
            this.layoutControlItem502.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem502.Name = "layoutControlItem502";
            this.layoutControlItem502.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem502.Text = "当日盈亏";
            this.layoutControlItem502.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem503.Control = this.lc_mt_asset503;
            this.layoutControlItem503.Location = new System.Drawing.Point(256, 23);
            this.layoutControlItem503.Name = "layoutControlItem503";
            this.layoutControlItem503.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem503.Text = "总市值";
            this.layoutControlItem503.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem504.Control = this.lc_mt_asset504;
            this.layoutControlItem504.Location = new System.Drawing.Point(480, 23);
            this.layoutControlItem504.Name = "layoutControlItem504";
            this.layoutControlItem504.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem504.Text = "仓位";
            this.layoutControlItem504.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem505.Control = this.lc_mt_asset505;
            this.layoutControlItem505.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem505.Name = "layoutControlItem505";
            this.layoutControlItem505.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem505.Text = "可取资金";
            this.layoutControlItem505.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem506.Control = this.lc_mt_asset506;
            this.layoutControlItem506.Location = new System.Drawing.Point(256, 46);
            this.layoutControlItem506.Name = "layoutControlItem506";
            this.layoutControlItem506.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem506.Text = "可用资金";
            this.layoutControlItem506.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem507.Control = this.lc_mt_asset507;
            this.layoutControlItem507.Location = new System.Drawing.Point(480, 46);
            this.layoutControlItem507.Name = "layoutControlItem507";
            this.layoutControlItem507.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem507.Text = "冻结资金";
            this.layoutControlItem507.TextSize = new System.Drawing.Size(48, 14);
            this.emptySpaceItem508.AllowHotTrack = false;
            this.emptySpaceItem508.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem508.Name = "emptySpaceItem508";
            this.emptySpaceItem508.Size = new System.Drawing.Size(454, 23);
            this.emptySpaceItem508.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem509.Control = this.lcHideAsset509;
            this.layoutControlItem509.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem509.Name = "layoutControlItem509";
            this.layoutControlItem509.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem509.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem509.TextVisible = false;

            // 
            // tnp_Asset
            // 
            this.tnp_Asset.Caption = "资金";
            this.tnp_Asset.Controls.Add(this.layoutControl3);
            this.tnp_Asset.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_Asset.Name = "tnp_Asset";
            this.tnp_Asset.Size = new System.Drawing.Size(758, 306);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.lcPositionRate);
            this.layoutControl3.Controls.Add(this.lblFrozenCash);
            this.layoutControl3.Controls.Add(this.gv_Assest);
            this.layoutControl3.Controls.Add(this.lblTotalAsset);
            this.layoutControl3.Controls.Add(this.lblTotalValue);
            this.layoutControl3.Controls.Add(this.lblProfit);
            this.layoutControl3.Controls.Add(this.lblWithdrawable);
            this.layoutControl3.Controls.Add(this.lblAstAvailable);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(758, 306);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lcPositionRate
            // 
            this.lcPositionRate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcPositionRate.Appearance.Options.UseFont = true;
            this.lcPositionRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcPositionRate.Location = new System.Drawing.Point(574, 35);
            this.lcPositionRate.Margin = new System.Windows.Forms.Padding(2);
            this.lcPositionRate.Name = "lcPositionRate";
            this.lcPositionRate.Size = new System.Drawing.Size(172, 19);
            this.lcPositionRate.StyleController = this.layoutControl3;
            this.lcPositionRate.TabIndex = 7;
            this.lcPositionRate.Text = "0.00";
            // 
            // lblFrozenCash
            // 
            this.lblFrozenCash.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFrozenCash.Appearance.Options.UseFont = true;
            this.lblFrozenCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFrozenCash.Location = new System.Drawing.Point(574, 58);
            this.lblFrozenCash.Margin = new System.Windows.Forms.Padding(2);
            this.lblFrozenCash.Name = "lblFrozenCash";
            this.lblFrozenCash.Size = new System.Drawing.Size(172, 19);
            this.lblFrozenCash.StyleController = this.layoutControl3;
            this.lblFrozenCash.TabIndex = 6;
            this.lblFrozenCash.Text = "0.00";
            // 
            // gv_Assest
            // 
            this.gv_Assest.DataSource = this.appToraAssestDataBingSource;
            this.gv_Assest.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gv_Assest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gv_Assest.Location = new System.Drawing.Point(12, 81);
            this.gv_Assest.MainView = this.gridViewAssest;
            this.gv_Assest.Margin = new System.Windows.Forms.Padding(2);
            this.gv_Assest.Name = "gv_Assest";
            this.gv_Assest.Size = new System.Drawing.Size(734, 213);
            this.gv_Assest.TabIndex = 5;
            this.gv_Assest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssest,
            this.gridView2});
            // 
            // gridViewAssest
            // 
            this.gridViewAssest.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn14,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colAstServerID,
            this.gridColumn13});
            this.gridViewAssest.DetailHeight = 272;
            this.gridViewAssest.FixedLineWidth = 1;
            this.gridViewAssest.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAssest.GridControl = this.gv_Assest;
            this.gridViewAssest.Name = "gridViewAssest";
            this.gridViewAssest.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssest.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "资金账号";
            this.gridColumn5.FieldName = "AccountId";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 89;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "上日结存";
            this.gridColumn14.DisplayFormat.FormatString = "N2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "PreDeposit";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 74;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "总资产";
            this.gridColumn6.DisplayFormat.FormatString = "N2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "AssetTotal";
            this.gridColumn6.MinWidth = 21;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 89;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "总市值";
            this.gridColumn7.DisplayFormat.FormatString = "N2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "AssetMargin";
            this.gridColumn7.MinWidth = 21;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 89;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "当日盈亏";
            this.gridColumn8.DisplayFormat.FormatString = "N2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "TodayProfit";
            this.gridColumn8.MinWidth = 21;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 89;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "可取资金";
            this.gridColumn9.DisplayFormat.FormatString = "N2";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "AssetWithdrawable";
            this.gridColumn9.MinWidth = 21;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 89;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "可用资金";
            this.gridColumn10.DisplayFormat.FormatString = "N2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "AssetAvailable";
            this.gridColumn10.MinWidth = 21;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 96;
            // 
            // colAstServerID
            // 
            this.colAstServerID.Caption = "节点号";
            this.colAstServerID.FieldName = "ServerId";
            this.colAstServerID.Name = "colAstServerID";
            this.colAstServerID.Width = 65;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "冻结资金";
            this.gridColumn13.DisplayFormat.FormatString = "N2";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "FrozenCash";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 74;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 349;
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.GridControl = this.gv_Assest;
            this.gridView2.Name = "gridView2";
            // 
            // lblTotalAsset
            // 
            this.lblTotalAsset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalAsset.Appearance.Options.UseFont = true;
            this.lblTotalAsset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalAsset.Location = new System.Drawing.Point(63, 12);
            this.lblTotalAsset.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalAsset.Name = "lblTotalAsset";
            this.lblTotalAsset.Size = new System.Drawing.Size(683, 19);
            this.lblTotalAsset.StyleController = this.layoutControl3;
            this.lblTotalAsset.TabIndex = 4;
            this.lblTotalAsset.Text = "0.00";
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalValue.Location = new System.Drawing.Point(320, 35);
            this.lblTotalValue.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(199, 19);
            this.lblTotalValue.StyleController = this.layoutControl3;
            this.lblTotalValue.TabIndex = 4;
            this.lblTotalValue.Text = "0.00";
            // 
            // lblProfit
            // 
            this.lblProfit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblProfit.Location = new System.Drawing.Point(63, 35);
            this.lblProfit.Margin = new System.Windows.Forms.Padding(2);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(202, 19);
            this.lblProfit.StyleController = this.layoutControl3;
            this.lblProfit.TabIndex = 4;
            this.lblProfit.Text = "0.00";
            // 
            // lblWithdrawable
            // 
            this.lblWithdrawable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lblWithdrawable.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblWithdrawable.Appearance.Options.UseFont = true;
            this.lblWithdrawable.Appearance.Options.UseForeColor = true;
            this.lblWithdrawable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWithdrawable.Cursor = Cursors.Hand;
            this.lblWithdrawable.Location = new System.Drawing.Point(63, 58);
            this.lblWithdrawable.Margin = new System.Windows.Forms.Padding(2);
            this.lblWithdrawable.Name = "lblWithdrawable";
            this.lblWithdrawable.Size = new System.Drawing.Size(202, 19);
            this.lblWithdrawable.StyleController = this.layoutControl3;
            this.lblWithdrawable.TabIndex = 4;
            this.lblWithdrawable.Text = "0.00";
            this.lblWithdrawable.ToolTip = "银证转账";
            this.lblWithdrawable.Click += new System.EventHandler(this.LcYZZZ_Click);
            // 
            // lblAstAvailable
            // 
            this.lblAstAvailable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lblAstAvailable.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblAstAvailable.Appearance.Options.UseFont = true;
            this.lblAstAvailable.Appearance.Options.UseForeColor = true;
            this.lblAstAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAstAvailable.Cursor = Cursors.Hand;
            this.lblAstAvailable.Location = new System.Drawing.Point(320, 58);
            this.lblAstAvailable.Margin = new System.Windows.Forms.Padding(2);
            this.lblAstAvailable.Name = "lblAstAvailable";
            this.lblAstAvailable.Size = new System.Drawing.Size(199, 19);
            this.lblAstAvailable.StyleController = this.layoutControl3;
            this.lblAstAvailable.TabIndex = 4;
            this.lblAstAvailable.Text = "0.00";
            this.lblAstAvailable.ToolTip = "国债逆回购";
            this.lblAstAvailable.Click += new System.EventHandler(this.LblGuozhai_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem23,
            this.layoutControlItem14,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(758, 306);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.lblWithdrawable;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(257, 23);
            this.layoutControlItem13.Text = "可取资金";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.gv_Assest;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(738, 217);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.lblAstAvailable;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem14.Location = new System.Drawing.Point(257, 46);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem14.Text = "可用资金";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.lblFrozenCash;
            this.layoutControlItem2.Location = new System.Drawing.Point(511, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItem2.Text = "冻结资金";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.lblProfit;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(257, 23);
            this.layoutControlItem12.Text = "当日盈亏";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.lblTotalAsset;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(738, 23);
            this.layoutControlItem10.Text = "总资产";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.lblTotalValue;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem11.Location = new System.Drawing.Point(257, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem11.Text = "总市值";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.lcPositionRate;
            this.layoutControlItem7.Location = new System.Drawing.Point(511, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItem7.Text = "仓位";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btn_OneClickPartTrade
            // 
            this.btn_OneClickPartTrade.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btn_OneClickPartTrade.Location = new System.Drawing.Point(616, 555);
            this.btn_OneClickPartTrade.Margin = new System.Windows.Forms.Padding(2);
            this.btn_OneClickPartTrade.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_OneClickPartTrade.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_OneClickPartTrade.Name = "btn_OneClickPartTrade";
            this.btn_OneClickPartTrade.Size = new System.Drawing.Size(70, 22);
            this.btn_OneClickPartTrade.StyleController = this.layoutControl1;
            this.btn_OneClickPartTrade.TabIndex = 5;
            this.btn_OneClickPartTrade.Text = "一键成交";
            this.btn_OneClickPartTrade.ToolTip = "将选中的委托撤单并以市价或对手价立即委托";
            // 
            // btn_Cancle_Part
            // 
            this.btn_Cancle_Part.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btn_Cancle_Part.Location = new System.Drawing.Point(690, 555);
            this.btn_Cancle_Part.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Cancle_Part.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_Cancle_Part.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_Cancle_Part.Name = "btn_Cancle_Part";
            this.btn_Cancle_Part.Size = new System.Drawing.Size(70, 22);
            this.btn_Cancle_Part.StyleController = this.layoutControl1;
            this.btn_Cancle_Part.TabIndex = 6;
            this.btn_Cancle_Part.Text = "一键撤单";
            this.btn_Cancle_Part.ToolTip = "将选中的委托撤单";
            this.btn_Cancle_Part.Click += new System.EventHandler(this.btn_Cancle_Part_Click);
            // 
            // ck_Sel_FX
            // 
            this.ck_Sel_FX.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.ck_Sel_FX.Location = new System.Drawing.Point(52, 555);
            this.ck_Sel_FX.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Sel_FX.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_FX.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_FX.Name = "ck_Sel_FX";
            this.ck_Sel_FX.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_Sel_FX.Properties.Appearance.Options.UseForeColor = true;
            this.ck_Sel_FX.Properties.Caption = "反选";
            this.ck_Sel_FX.Size = new System.Drawing.Size(46, 19);
            this.ck_Sel_FX.StyleController = this.layoutControl1;
            this.ck_Sel_FX.TabIndex = 4;
            this.ck_Sel_FX.CheckedChanged += new System.EventHandler(this.ck_Sel_FX_CheckedChanged);
            // 
            // ck_Sel_All
            // 
            this.ck_Sel_All.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.ck_Sel_All.EditValue = true;
            this.ck_Sel_All.Location = new System.Drawing.Point(2, 555);
            this.ck_Sel_All.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Sel_All.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_All.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_All.Name = "ck_Sel_All";
            this.ck_Sel_All.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_Sel_All.Properties.Appearance.Options.UseForeColor = true;
            this.ck_Sel_All.Properties.Caption = "全选";
            this.ck_Sel_All.Size = new System.Drawing.Size(46, 19);
            this.ck_Sel_All.StyleController = this.layoutControl1;
            this.ck_Sel_All.TabIndex = 3;
            this.ck_Sel_All.CheckedChanged += new System.EventHandler(this.ck_Sel_All_CheckedChanged);
            // 
            // gridLiveOrder
            // 
            this.gridLiveOrder.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.gridLiveOrder.DataSource = this.appLiveToraOrderDataBindingSource;
            this.gridLiveOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridLiveOrder.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridLiveOrder.Location = new System.Drawing.Point(2, 345);
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            this.gridLiveOrder.Margin = new System.Windows.Forms.Padding(2);
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridLiveOrderActionButtonEdit,
            this.repositoryItemCheckEdit2});
            this.gridLiveOrder.Size = new System.Drawing.Size(758, 206);
            this.gridLiveOrder.TabIndex = 2;
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiveOrder});
            // 
            // gridViewLiveOrder
            // 
            this.gridViewLiveOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiveOrderIsSelected,
            this.colLvServerID,
            this.colLiveOrderInvestor,
            this.colLvOrderShareholder,
            this.colLiveOrderSecurityID,
            this.colSecurityName3,
            this.colDirectionStr,
            this.colLimitPrice1,
            this.colVolumeTotalOriginal1,
            this.colVolumeTraded1,
            this.colVolumeTotal1,
            this.gridColumn11,
            this.gridColumn12,
            this.colLiveOrderAction});
            this.gridViewLiveOrder.DetailHeight = 349;
            this.gridViewLiveOrder.FixedLineWidth = 1;
            this.gridViewLiveOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLiveOrder.GridControl = this.gridLiveOrder;
            this.gridViewLiveOrder.Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewLiveOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.OptionsView.ShowIndicator = false;
            this.gridViewLiveOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colLiveOrderIsSelected
            // 
            this.colLiveOrderIsSelected.Caption = " ";
            this.colLiveOrderIsSelected.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colLiveOrderIsSelected.FieldName = "IsSelected";
            this.colLiveOrderIsSelected.MinWidth = 21;
            this.colLiveOrderIsSelected.Name = "colLiveOrderIsSelected";
            this.colLiveOrderIsSelected.Visible = true;
            this.colLiveOrderIsSelected.VisibleIndex = 0;
            this.colLiveOrderIsSelected.Width = 28;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.RepositoryItemCheckEdit2_CheckedChanged);
            // 
            // colLiveOrderInvestor
            // 
            this.colLiveOrderInvestor.Caption = "客户号";
            this.colLiveOrderInvestor.FieldName = "InvestorID";
            this.colLiveOrderInvestor.Name = "colLiveOrderInvestor";
            this.colLiveOrderInvestor.OptionsColumn.AllowEdit = false;
            this.colLiveOrderInvestor.Visible = true;
            this.colLiveOrderInvestor.VisibleIndex = 1;
            this.colLiveOrderInvestor.Width = 54;
            // 
            // colLvOrderShareholder
            // 
            this.colLvOrderShareholder.Caption = "股东代码";
            this.colLvOrderShareholder.FieldName = "ShareholderID";
            this.colLvOrderShareholder.Name = "colLvOrderShareholder";
            this.colLvOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colLvOrderShareholder.Visible = true;
            this.colLvOrderShareholder.VisibleIndex = 2;
            this.colLvOrderShareholder.Width = 54;
            // 
            // colLiveOrderSecurityID
            // 
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 3;
            this.colLiveOrderSecurityID.Width = 54;
            // 
            // colSecurityName3
            // 
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 4;
            this.colSecurityName3.Width = 54;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            this.colDirectionStr.Width = 54;
            // 
            // colLimitPrice1
            // 
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "Pirce";
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 6;
            this.colLimitPrice1.Width = 54;
            // 
            // colVolumeTotalOriginal1
            // 
            this.colVolumeTotalOriginal1.Caption = "委托量";
            this.colVolumeTotalOriginal1.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 7;
            this.colVolumeTotalOriginal1.Width = 54;
            // 
            // colVolumeTraded1
            // 
            this.colVolumeTraded1.Caption = "已成交";
            this.colVolumeTraded1.FieldName = "VolumeTraded";
            this.colVolumeTraded1.Name = "colVolumeTraded1";
            this.colVolumeTraded1.OptionsColumn.AllowEdit = false;
            this.colVolumeTraded1.Visible = true;
            this.colVolumeTraded1.VisibleIndex = 8;
            this.colVolumeTraded1.Width = 54;
            // 
            // colVolumeTotal1
            // 
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeTotal";
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 9;
            this.colVolumeTotal1.Width = 54;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "来源";
            this.gridColumn11.FieldName = "OrderFuncType";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 54;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "委托时间";
            this.gridColumn12.FieldName = "InsertTime";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn12.Visible = true;
        }
    }
}
