using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// Basket 交易界面
    /// </summary>
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// 构建智能交易下单界面
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();

            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup3;
            this.dataLayoutControl1.Size = new System.Drawing.Size(925, 659);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";

            this.tradeDisplayCtrl.EnablePositionActionColumn = true;
            this.tradeDisplayCtrl.EnableTradeActionColumn = true;
            this.tradeDisplayCtrl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tradeDisplayCtrl.Location = new System.Drawing.Point(12, 12);
            this.tradeDisplayCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.tradeDisplayCtrl.Name = "tradeDisplayCtrl";
            this.tradeDisplayCtrl.Size = new System.Drawing.Size(901, 341);
            this.tradeDisplayCtrl.TabIndex = 4;
            this.tradeDisplayCtrl.Load += new System.EventHandler(this.tradeDisplayCtrl_Load);
            // 
            // gridLiveOrder
            // 
            this.gridLiveOrder.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridLiveOrder.DataSource = this.appLiveToraOrderDataBindingSource;
            this.gridLiveOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridLiveOrder.Location = new System.Drawing.Point(12, 361);
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridLiveOrderActionButtonEdit});
            this.gridLiveOrder.Size = new System.Drawing.Size(901, 261);
            this.gridLiveOrder.TabIndex = 4;
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiveOrder});
            // 
            // appLiveToraOrderDataBindingSource
            // 
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Common.MetaData.AppToraOrderData);
            // 
            // gridViewLiveOrder
            // 
            this.gridViewLiveOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiveOrderIsSelected,
            this.colLiveOrderInvestor,
            this.colLvOrderShareholder,
            this.colLiveOrderSecurityID,
            this.colSecurityName3,
            this.colDirectionStr,
            this.colLimitPrice1,
            this.colVolumeTotalOriginal1,
            this.colVolumeTraded1,
            this.colVolumeTotal1,
            this.colLiveOrderAction,
            this.gridColumn1});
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
            // 
            // colLiveOrderIsSelected
            // 
            this.colLiveOrderIsSelected.Caption = " ";
            this.colLiveOrderIsSelected.FieldName = "IsSelected";
            this.colLiveOrderIsSelected.Name = "colLiveOrderIsSelected";
            this.colLiveOrderIsSelected.Visible = true;
            this.colLiveOrderIsSelected.VisibleIndex = 0;
            this.colLiveOrderIsSelected.Width = 37;
            // 
            // colLiveOrderInvestor
            // 
            this.colLiveOrderInvestor.Caption = "客户号";
            this.colLiveOrderInvestor.FieldName = "InvestorID";
            this.colLiveOrderInvestor.MinWidth = 19;
            this.colLiveOrderInvestor.Name = "colLiveOrderInvestor";
            this.colLiveOrderInvestor.OptionsColumn.AllowEdit = false;
            this.colLiveOrderInvestor.Visible = true;
            this.colLiveOrderInvestor.VisibleIndex = 2;
            this.colLiveOrderInvestor.Width = 70;
            // 
            // colLvOrderShareholder
            // 
            this.colLvOrderShareholder.Caption = "股东代码";
            this.colLvOrderShareholder.FieldName = "ShareholderID";
            this.colLvOrderShareholder.MinWidth = 19;
            this.colLvOrderShareholder.Name = "colLvOrderShareholder";
            this.colLvOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colLvOrderShareholder.Visible = true;
            this.colLvOrderShareholder.VisibleIndex = 3;
            this.colLvOrderShareholder.Width = 61;
            // 
            // colLiveOrderSecurityID
            // 
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.MinWidth = 19;
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 4;
            this.colLiveOrderSecurityID.Width = 73;
            // 
            // colSecurityName3
            // 
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.MinWidth = 19;
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 5;
            this.colSecurityName3.Width = 91;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.MinWidth = 19;
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 6;
            this.colDirectionStr.Width = 91;
            // 
            // colLimitPrice1
            // 
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "Pirce";
            this.colLimitPrice1.MinWidth = 19;
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 7;
            this.colLimitPrice1.Width = 91;
            // 
            // colVolumeTotalOriginal1
            // 
            this.colVolumeTotalOriginal1.Caption = "委托量";
            this.colVolumeTotalOriginal1.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal1.MinWidth = 19;
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 8;
            this.colVolumeTotalOriginal1.Width = 91;
            // 
            // colVolumeTraded1
            // 
            this.colVolumeTraded1.Caption = "已成交";
            this.colVolumeTraded1.FieldName = "VolumeTraded";
            this.colVolumeTraded1.MinWidth = 19;
            this.colVolumeTraded1.Name = "colVolumeTraded1";
            this.colVolumeTraded1.OptionsColumn.AllowEdit = false;
            this.colVolumeTraded1.Visible = true;
            this.colVolumeTraded1.VisibleIndex = 9;
            this.colVolumeTraded1.Width = 91;
            // 
            // colVolumeTotal1
            // 
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeTotal";
            this.colVolumeTotal1.MinWidth = 19;
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 10;
            this.colVolumeTotal1.Width = 91;
            // 
            // colLiveOrderAction
            // 
            this.colLiveOrderAction.Caption = "操作";
            this.colLiveOrderAction.ColumnEdit = this.gridLiveOrderActionButtonEdit;
            this.colLiveOrderAction.MinWidth = 19;
            this.colLiveOrderAction.Name = "colLiveOrderAction";
            this.colLiveOrderAction.Visible = true;
            this.colLiveOrderAction.VisibleIndex = 11;
            this.colLiveOrderAction.Width = 123;
            // 
            // gridLiveOrderActionButtonEdit
            // 
            this.gridLiveOrderActionButtonEdit.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            this.gridLiveOrderActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridLiveOrderActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCancleOrder_ButtonClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "节点号";
            this.gridColumn1.FieldName = "ServerId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // btn_CancleAll
            // 
            this.btn_CancleAll.Location = new System.Drawing.Point(853, 626);
            this.btn_CancleAll.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_CancleAll.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_CancleAll.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_CancleAll.Name = "btn_CancleAll";
            this.btn_CancleAll.Size = new System.Drawing.Size(70, 22);
            this.btn_CancleAll.StyleController = this.dataLayoutControl1;
            this.btn_CancleAll.TabIndex = 29;
            this.btn_CancleAll.Text = "一键撤单";
            // 
            // btn_TradeAll
            // 
            this.btn_TradeAll.Location = new System.Drawing.Point(789, 626);
            this.btn_TradeAll.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_TradeAll.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_TradeAll.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_TradeAll.Name = "btn_TradeAll";
            this.btn_TradeAll.Size = new System.Drawing.Size(70, 22);
            this.btn_TradeAll.StyleController = this.dataLayoutControl1;
            this.btn_TradeAll.TabIndex = 30;
            this.btn_TradeAll.Text = "一键成交";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.simpleSeparator2});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(925, 659);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.tradeDisplayCtrl;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(905, 345);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.gridLiveOrder;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(905, 265);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn_CancleAll;
            this.layoutControlItem12.Location = new System.Drawing.Point(841, 614);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(64, 25);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btn_TradeAll;
            this.layoutControlItem13.Location = new System.Drawing.Point(777, 614);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(64, 25);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 614);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(777, 25);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 347);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(905, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 345);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(905, 2);
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "资产";
            this.tabNavigationPage3.Controls.Add(this.layoutControl4);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.PageVisible = false;
            this.tabNavigationPage3.Size = new System.Drawing.Size(925, 687);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.lblWithdrawable);
            this.layoutControl4.Controls.Add(this.gv_Assest);
            this.layoutControl4.Controls.Add(this.lblAstAvailable);
            this.layoutControl4.Controls.Add(this.lblFrozenCash);
            this.layoutControl4.Controls.Add(this.lblProfit);
            this.layoutControl4.Controls.Add(this.lblTotalAsset);
            this.layoutControl4.Controls.Add(this.lblTotalValue);
            this.layoutControl4.Controls.Add(this.lcPositionRate);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(925, 687);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lblWithdrawable
            // 
            this.lblWithdrawable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lblWithdrawable.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblWithdrawable.Appearance.Options.UseFont = true;
            this.lblWithdrawable.Appearance.Options.UseForeColor = true;
            this.lblWithdrawable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWithdrawable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWithdrawable.Location = new System.Drawing.Point(63, 58);
            this.lblWithdrawable.Margin = new System.Windows.Forms.Padding(2);
            this.lblWithdrawable.Name = "lblWithdrawable";
            this.lblWithdrawable.Size = new System.Drawing.Size(260, 19);
            this.lblWithdrawable.StyleController = this.layoutControl4;
            this.lblWithdrawable.TabIndex = 4;
            this.lblWithdrawable.Text = "0.00";
            this.lblWithdrawable.ToolTip = "银证转账";
            // 
            // gv_Assest
            // 
            this.gv_Assest.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gv_Assest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gv_Assest.Location = new System.Drawing.Point(12, 81);
            this.gv_Assest.MainView = this.gridView1;
            this.gv_Assest.Margin = new System.Windows.Forms.Padding(2);
            this.gv_Assest.Name = "gv_Assest";
            this.gv_Assest.Size = new System.Drawing.Size(901, 594);
            this.gv_Assest.TabIndex = 5;
            this.gv_Assest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.DetailHeight = 272;
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gv_Assest;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "资金账号";
            this.gridColumn2.FieldName = "AccountId";
            this.gridColumn2.MinWidth = 21;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 89;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "上日结存";
            this.gridColumn3.DisplayFormat.FormatString = "N2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "PreDeposit";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 74;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "总资产";
            this.gridColumn4.DisplayFormat.FormatString = "N2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "AssetTotal";
            this.gridColumn4.MinWidth = 21;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 89;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "总市值";
            this.gridColumn5.DisplayFormat.FormatString = "N2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "AssetMargin";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 89;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "当日盈亏";
            this.gridColumn6.DisplayFormat.FormatString = "N2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "TodayProfit";
            this.gridColumn6.MinWidth = 21;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 89;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "可取资金";
            this.gridColumn7.DisplayFormat.FormatString = "N2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "AssetWithdrawable";
            this.gridColumn7.MinWidth = 21;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 89;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "可用资金";
            this.gridColumn8.DisplayFormat.FormatString = "N2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "AssetAvailable";
            this.gridColumn8.MinWidth = 21;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 96;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "节点号";
            this.gridColumn9.FieldName = "ServerId";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 65;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "冻结资金";
            this.gridColumn10.DisplayFormat.FormatString = "N2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "FrozenCash";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 74;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 349;
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.GridControl = this.gv_Assest;
            this.gridView2.Name = "gridView2";
            // 
            // lblAstAvailable
            // 
            this.lblAstAvailable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lblAstAvailable.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblAstAvailable.Appearance.Options.UseFont = true;
            this.lblAstAvailable.Appearance.Options.UseForeColor = true;
            this.lblAstAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAstAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAstAvailable.Location = new System.Drawing.Point(378, 58);
            this.lblAstAvailable.Margin = new System.Windows.Forms.Padding(2);
            this.lblAstAvailable.Name = "lblAstAvailable";
            this.lblAstAvailable.Size = new System.Drawing.Size(256, 19);
            this.lblAstAvailable.StyleController = this.layoutControl4;
            this.lblAstAvailable.TabIndex = 4;
            this.lblAstAvailable.Text = "0.00";
            this.lblAstAvailable.ToolTip = "国债逆回购";
            // 
            // lblFrozenCash
            // 
            this.lblFrozenCash.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFrozenCash.Appearance.Options.UseFont = true;
            this.lblFrozenCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFrozenCash.Location = new System.Drawing.Point(689, 58);
            this.lblFrozenCash.Margin = new System.Windows.Forms.Padding(2);
            this.lblFrozenCash.Name = "lblFrozenCash";
            this.lblFrozenCash.Size = new System.Drawing.Size(224, 19);
            this.lblFrozenCash.StyleController = this.layoutControl4;
            this.lblFrozenCash.TabIndex = 6;
            this.lblFrozenCash.Text = "0.00";
            // 
            // lblProfit
            // 
            this.lblProfit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProfit.Location = new System.Drawing.Point(63, 35);
            this.lblProfit.Margin = new System.Windows.Forms.Padding(2);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(260, 19);
            this.lblProfit.StyleController = this.layoutControl4;
            this.lblProfit.TabIndex = 4;
            this.lblProfit.Text = "0.00";
            // 
            // lblTotalAsset
            // 
            this.lblTotalAsset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalAsset.Appearance.Options.UseFont = true;
            this.lblTotalAsset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalAsset.Location = new System.Drawing.Point(63, 12);
            this.lblTotalAsset.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalAsset.Name = "lblTotalAsset";
            this.lblTotalAsset.Size = new System.Drawing.Size(850, 19);
            this.lblTotalAsset.StyleController = this.layoutControl4;
            this.lblTotalAsset.TabIndex = 4;
            this.lblTotalAsset.Text = "0.00";
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalValue.Location = new System.Drawing.Point(378, 35);
            this.lblTotalValue.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(256, 19);
            this.lblTotalValue.StyleController = this.layoutControl4;
            this.lblTotalValue.TabIndex = 4;
            this.lblTotalValue.Text = "0.00";
            // 
            // lcPositionRate
            // 
            this.lcPositionRate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcPositionRate.Appearance.Options.UseFont = true;
            this.lcPositionRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcPositionRate.Location = new System.Drawing.Point(689, 35);
            this.lcPositionRate.Margin = new System.Windows.Forms.Padding(2);
            this.lcPositionRate.Name = "lcPositionRate";
            this.lcPositionRate.Size = new System.Drawing.Size(224, 19);
            this.lcPositionRate.StyleController = this.layoutControl4;
            this.lcPositionRate.TabIndex = 7;
            this.lcPositionRate.Text = "0.00";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(925, 687);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lblWithdrawable;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem24.Text = "可取资金";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.gv_Assest;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(905, 598);
            this.layoutControlItem42.Text = "layoutControlItem23";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.lblAstAvailable;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem43.Location = new System.Drawing.Point(315, 46);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(311, 23);
            this.layoutControlItem43.Text = "可用资金";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.lblFrozenCash;
            this.layoutControlItem44.CustomizationFormText = "冻结资金";
            this.layoutControlItem44.Location = new System.Drawing.Point(626, 46);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem44.Text = "冻结资金";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.lblProfit;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem45.Text = "当日盈亏";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.lblTotalAsset;
            this.layoutControlItem46.CustomizationFormText = "总资产";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(905, 23);
            this.layoutControlItem46.Text = "总资产";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.lblTotalValue;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem47.Location = new System.Drawing.Point(315, 23);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(311, 23);
            this.layoutControlItem47.Text = "总市值";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.lcPositionRate;
            this.layoutControlItem48.CustomizationFormText = "仓位";
            this.layoutControlItem48.Location = new System.Drawing.Point(626, 23);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem48.Text = "仓位";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(48, 14);
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "资产";
            this.tabNavigationPage4.Controls.Add(this.layoutControl5);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.Size = new System.Drawing.Size(925, 659);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.btnSmartPostion);
            this.layoutControl5.Controls.Add(this.gridPosition);
            this.layoutControl5.Controls.Add(this.lc_mt_asset1);
            this.layoutControl5.Controls.Add(this.lc_mt_asset2);
            this.layoutControl5.Controls.Add(this.lc_mt_asset3);
            this.layoutControl5.Controls.Add(this.lc_mt_asset4);
            this.layoutControl5.Controls.Add(this.lc_mt_asset5);
            this.layoutControl5.Controls.Add(this.lc_mt_asset6);
            this.layoutControl5.Controls.Add(this.lc_mt_asset7);
            this.layoutControl5.Controls.Add(this.lcHideAsset);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(925, 659);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // btnSmartPostion
            // 
            this.btnSmartPostion.Location = new System.Drawing.Point(843, 625);
            this.btnSmartPostion.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnSmartPostion.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnSmartPostion.Name = "btnSmartPostion";
            this.btnSmartPostion.Size = new System.Drawing.Size(70, 22);
            this.btnSmartPostion.StyleController = this.layoutControl5;
            this.btnSmartPostion.TabIndex = 28;
            this.btnSmartPostion.Text = "智能调仓";
            // 
            // gridPosition
            // 
            this.gridPosition.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridPosition.DataSource = this.appCommonPositionDataBindingSource;
            this.gridPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridPosition.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridPosition.Location = new System.Drawing.Point(12, 81);
            this.gridPosition.MainView = this.gridViewPosition;
            this.gridPosition.Margin = new System.Windows.Forms.Padding(2);
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
            this.gridPosition.Size = new System.Drawing.Size(901, 540);
            this.gridPosition.TabIndex = 4;
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition,
            this.gridView3});
            // 
            // appCommonPositionDataBindingSource
            // 
            this.appCommonPositionDataBindingSource.DataSource = typeof(Common.MetaData.AppCommonPositionData);
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPositionInvestor,
            this.ID,
            this.colPositionShareholder,
            this.colPositionSecurityID,
            this.colSecurityName2,
            this.gridColumn12,
            this.colPositionMarketValue,
            this.colPostionHoldingCost,
            this.colPositionFltProfit,
            this.colPorfitRatio,
            this.colPositionAvailVol,
            this.colPositionVol,
            this.colPositionCost,
            this.colPositionCurPrice,
            this.gridColumn15,
            this.colPositionSingleRate,
            this.colPstServerID});
            this.gridViewPosition.DetailHeight = 349;
            this.gridViewPosition.FixedLineWidth = 1;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            this.gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPosition.OptionsView.ShowIndicator = false;
            this.gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPositionInvestor
            // 
            this.colPositionInvestor.Caption = "客户号";
            this.colPositionInvestor.FieldName = "InvestorID";
            this.colPositionInvestor.Name = "colPositionInvestor";
            this.colPositionInvestor.OptionsColumn.AllowEdit = false;
            this.colPositionInvestor.Visible = true;
            this.colPositionInvestor.VisibleIndex = 0;
            this.colPositionInvestor.Width = 52;
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn16";
            this.ID.FieldName = "PrimaryKey";
            this.ID.Name = "ID";
            // 
            // colPositionShareholder
            // 
            this.colPositionShareholder.Caption = "股东代码";
            this.colPositionShareholder.FieldName = "ShareHolderID";
            this.colPositionShareholder.Name = "colPositionShareholder";
            this.colPositionShareholder.OptionsColumn.AllowEdit = false;
            this.colPositionShareholder.Visible = true;
            this.colPositionShareholder.VisibleIndex = 1;
            this.colPositionShareholder.Width = 52;
            // 
            // colPositionSecurityID
            // 
            this.colPositionSecurityID.Caption = "代码";
            this.colPositionSecurityID.FieldName = "SecurityID";
            this.colPositionSecurityID.Name = "colPositionSecurityID";
            this.colPositionSecurityID.OptionsColumn.AllowEdit = false;
            this.colPositionSecurityID.Visible = true;
            this.colPositionSecurityID.VisibleIndex = 2;
            this.colPositionSecurityID.Width = 52;
            // 
            // colSecurityName2
            // 
            this.colSecurityName2.Caption = "证券名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.OptionsColumn.AllowEdit = false;
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 3;
            this.colSecurityName2.Width = 52;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "交易所";
            this.gridColumn12.FieldName = "ExchangeChn";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 52;
            // 
            // colPositionMarketValue
            // 
            this.colPositionMarketValue.Caption = "市值";
            this.colPositionMarketValue.DisplayFormat.FormatString = "f2";
            this.colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionMarketValue.FieldName = "MarketValue";
            this.colPositionMarketValue.Name = "colPositionMarketValue";
            this.colPositionMarketValue.OptionsColumn.AllowEdit = false;
            this.colPositionMarketValue.Visible = true;
            this.colPositionMarketValue.VisibleIndex = 5;
            this.colPositionMarketValue.Width = 52;
            // 
            // colPostionHoldingCost
            // 
            this.colPostionHoldingCost.Caption = "成本价";
            this.colPostionHoldingCost.DisplayFormat.FormatString = "f3";
            this.colPostionHoldingCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPostionHoldingCost.FieldName = "CostPriceStr";
            this.colPostionHoldingCost.MinWidth = 21;
            this.colPostionHoldingCost.Name = "colPostionHoldingCost";
            this.colPostionHoldingCost.OptionsColumn.AllowEdit = false;
            this.colPostionHoldingCost.Visible = true;
            this.colPostionHoldingCost.VisibleIndex = 6;
            this.colPostionHoldingCost.Width = 52;
            // 
            // colPositionFltProfit
            // 
            this.colPositionFltProfit.Caption = "浮动盈亏";
            this.colPositionFltProfit.DisplayFormat.FormatString = "f2";
            this.colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionFltProfit.FieldName = "FloatingProfit";
            this.colPositionFltProfit.Name = "colPositionFltProfit";
            this.colPositionFltProfit.OptionsColumn.AllowEdit = false;
            this.colPositionFltProfit.Visible = true;
            this.colPositionFltProfit.VisibleIndex = 7;
            this.colPositionFltProfit.Width = 52;
            // 
            // colPorfitRatio
            // 
            this.colPorfitRatio.Caption = "盈亏比例";
            this.colPorfitRatio.DisplayFormat.FormatString = "P2";
            this.colPorfitRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorfitRatio.FieldName = "ProfitRatio";
            this.colPorfitRatio.Name = "colPorfitRatio";
            this.colPorfitRatio.OptionsColumn.AllowEdit = false;
            this.colPorfitRatio.Visible = true;
            this.colPorfitRatio.VisibleIndex = 8;
            this.colPorfitRatio.Width = 62;
            // 
            // colPositionAvailVol
            // 
            this.colPositionAvailVol.Caption = "可用持仓";
            this.colPositionAvailVol.FieldName = "AvailablePosition";
            this.colPositionAvailVol.Name = "colPositionAvailVol";
            this.colPositionAvailVol.OptionsColumn.AllowEdit = false;
            this.colPositionAvailVol.Visible = true;
            this.colPositionAvailVol.VisibleIndex = 9;
            this.colPositionAvailVol.Width = 52;
            // 
            // colPositionVol
            // 
            this.colPositionVol.Caption = "当前持仓";
            this.colPositionVol.FieldName = "Position";
            this.colPositionVol.Name = "colPositionVol";
            this.colPositionVol.OptionsColumn.AllowEdit = false;
            this.colPositionVol.Visible = true;
            this.colPositionVol.VisibleIndex = 10;
            this.colPositionVol.Width = 52;
            // 
            // colPositionCost
            // 
            this.colPositionCost.Caption = "开仓成本";
            this.colPositionCost.DisplayFormat.FormatString = "f3";
            this.colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCost.FieldName = "PositionCostPrice";
            this.colPositionCost.Name = "colPositionCost";
            this.colPositionCost.OptionsColumn.AllowEdit = false;
            this.colPositionCost.Width = 52;
            // 
            // colPositionCurPrice
            // 
            this.colPositionCurPrice.Caption = "当前价格";
            this.colPositionCurPrice.DisplayFormat.FormatString = "f3";
            this.colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCurPrice.FieldName = "CurPrice";
            this.colPositionCurPrice.Name = "colPositionCurPrice";
            this.colPositionCurPrice.OptionsColumn.AllowEdit = false;
            this.colPositionCurPrice.Visible = true;
            this.colPositionCurPrice.VisibleIndex = 11;
            this.colPositionCurPrice.Width = 52;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "当日涨跌幅";
            this.gridColumn15.DisplayFormat.FormatString = "P2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "DayPriceChangePercent";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            // 
            // colPositionSingleRate
            // 
            this.colPositionSingleRate.Caption = "个股仓位";
            this.colPositionSingleRate.DisplayFormat.FormatString = "P";
            this.colPositionSingleRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionSingleRate.FieldName = "SinglePositionRate";
            this.colPositionSingleRate.Name = "colPositionSingleRate";
            this.colPositionSingleRate.Visible = true;
            this.colPositionSingleRate.VisibleIndex = 13;
            // 
            // colPstServerID
            // 
            this.colPstServerID.Caption = "节点号";
            this.colPstServerID.FieldName = "ServerId";
            this.colPstServerID.Name = "colPstServerID";
            this.colPstServerID.OptionsColumn.AllowEdit = false;
            this.colPstServerID.Width = 46;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject13.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.Red;
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject17.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject17.Options.UseFont = true;
            serializableAppearanceObject17.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "波段捞金", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "以市价或者对手价立即卖出", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
        }
    }
}
