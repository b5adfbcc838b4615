using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using Jallazo.Common;

namespace Jallazo.S07
{
    partial class S07MainView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitTop = new DevExpress.XtraEditors.SplitContainerControl();
            this.lytSkOrder = new DevExpress.XtraLayout.LayoutControl();
            this.btn_NewVWAP = new DevExpress.XtraEditors.SimpleButton();
            this.btn_NewTWAP = new DevExpress.XtraEditors.SimpleButton();
            this.gridCombOrder = new DevExpress.XtraGrid.GridControl();
            this.s05CombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCombOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuanFaMing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTarget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliInterTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliDepth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSzOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EditSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.DelSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.StopSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.RunSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.btn_NewTPOV = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOrderFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.s5StkOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridS5Order = new DevExpress.XtraGrid.GridControl();
            this.appCreditOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewS5Order = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.s5StkTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridS5Trade = new DevExpress.XtraGrid.GridControl();
            this.appCreditTradeDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewS5Trade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            this.splitTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytSkOrder)).BeginInit();
            this.lytSkOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s05CombOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).BeginInit();
            this.tradeTabPanel.SuspendLayout();
            this.s5StkOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Order)).BeginInit();
            this.s5StkTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Trade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditTradeDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Trade)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitMain.Horizontal = false;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.splitTop);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.labelControl1);
            this.splitMain.Panel2.Controls.Add(this.cmbOrderFilter);
            this.splitMain.Panel2.Controls.Add(this.tradeTabPanel);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1147, 543);
            this.splitMain.SplitterPosition = 270;
            this.splitMain.TabIndex = 0;
            // 
            // splitTop
            // 
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.Location = new System.Drawing.Point(0, 0);
            this.splitTop.Name = "splitTop";
            // 
            // splitTop.Panel1
            // 
            this.splitTop.Panel1.Controls.Add(this.lytSkOrder);
            this.splitTop.Panel1.Text = "Panel1";
            // 
            // splitTop.Panel2
            // 
            this.splitTop.Panel2.Text = "Panel2";
            this.splitTop.Size = new System.Drawing.Size(1147, 270);
            this.splitTop.SplitterPosition = 650;
            this.splitTop.TabIndex = 1;
            // 
            // lytSkOrder
            // 
            this.lytSkOrder.AllowCustomization = false;
            this.lytSkOrder.BackColor = System.Drawing.Color.Transparent;
            this.lytSkOrder.Controls.Add(this.btn_NewVWAP);
            this.lytSkOrder.Controls.Add(this.btn_NewTWAP);
            this.lytSkOrder.Controls.Add(this.gridCombOrder);
            this.lytSkOrder.Controls.Add(this.EditSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.DelSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.StopSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.RunSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.btn_NewTPOV);
            this.lytSkOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytSkOrder.Location = new System.Drawing.Point(0, 0);
            this.lytSkOrder.Name = "lytSkOrder";
            this.lytSkOrder.Root = this.Root;
            this.lytSkOrder.Size = new System.Drawing.Size(650, 270);
            this.lytSkOrder.TabIndex = 0;
            this.lytSkOrder.Text = "layoutControl1";
            // 
            // btn_NewVWAP
            // 
            this.btn_NewVWAP.Location = new System.Drawing.Point(125, 244);
            this.btn_NewVWAP.Name = "btn_NewVWAP";
            this.btn_NewVWAP.Size = new System.Drawing.Size(57, 22);
            this.btn_NewVWAP.StyleController = this.lytSkOrder;
            this.btn_NewVWAP.TabIndex = 14;
            this.btn_NewVWAP.Text = "VWAP";
            // 
            // btn_NewTWAP
            // 
            this.btn_NewTWAP.Location = new System.Drawing.Point(63, 244);
            this.btn_NewTWAP.Name = "btn_NewTWAP";
            this.btn_NewTWAP.Size = new System.Drawing.Size(60, 22);
            this.btn_NewTWAP.StyleController = this.lytSkOrder;
            this.btn_NewTWAP.TabIndex = 13;
            this.btn_NewTWAP.Text = "TWAP";
            // 
            // gridCombOrder
            // 
            this.gridCombOrder.DataSource = this.s05CombOrderDataBindingSource;
            this.gridCombOrder.Location = new System.Drawing.Point(4, 4);
            this.gridCombOrder.MainView = this.gridViewCombOrder;
            this.gridCombOrder.Name = "gridCombOrder";
            this.gridCombOrder.Size = new System.Drawing.Size(642, 238);
            this.gridCombOrder.TabIndex = 0;
            this.gridCombOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCombOrder});
            // 
            // s05CombOrderDataBindingSource
            // 
            this.s05CombOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S05CombOrderData);
            // 
            // gridViewCombOrder
            // 
            this.gridViewCombOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colSecurityName,
            this.colSuanFaMing,
            this.colDirectionStr,
            this.colszStartTime,
            this.colszEndTime,
            this.coliTarget,
            this.coliTrade,
            this.coliInterTime,
            this.colszStartDate,
            this.colszEndDate,
            this.coliDepth,
            this.coldRatio,
            this.colStatusMsg,
            this.colSzOrderId,
            this.gridColumn1});
            this.gridViewCombOrder.FixedLineWidth = 3;
            this.gridViewCombOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCombOrder.GridControl = this.gridCombOrder;
            this.gridViewCombOrder.Name = "gridViewCombOrder";
            this.gridViewCombOrder.OptionsBehavior.Editable = false;
            this.gridViewCombOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCombOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "代码";
            this.gridColumn4.FieldName = "szSecurityID";
            this.gridColumn4.MinWidth = 21;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 78;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;
            // 
            // colSuanFaMing
            // 
            this.colSuanFaMing.Caption = "算法";
            this.colSuanFaMing.FieldName = "SuanFaMing";
            this.colSuanFaMing.Name = "colSuanFaMing";
            this.colSuanFaMing.Visible = true;
            this.colSuanFaMing.VisibleIndex = 2;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.ReadOnly = true;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 3;
            // 
            // colszStartTime
            // 
            this.colszStartTime.Caption = "开始时间";
            this.colszStartTime.FieldName = "szStartTime";
            this.colszStartTime.Name = "colszStartTime";
            this.colszStartTime.Visible = true;
            this.colszStartTime.VisibleIndex = 4;
            // 
            // colszEndTime
            // 
            this.colszEndTime.Caption = "结束时间";
            this.colszEndTime.FieldName = "szEndTime";
            this.colszEndTime.Name = "colszEndTime";
            this.colszEndTime.Visible = true;
            this.colszEndTime.VisibleIndex = 5;
            // 
            // coliTarget
            // 
            this.coliTarget.Caption = "数量";
            this.coliTarget.FieldName = "iTarget";
            this.coliTarget.Name = "coliTarget";
            this.coliTarget.Visible = true;
            this.coliTarget.VisibleIndex = 6;
            // 
            // coliTrade
            // 
            this.coliTrade.Caption = "已成交";
            this.coliTrade.FieldName = "iTrade";
            this.coliTrade.Name = "coliTrade";
            this.coliTrade.Visible = true;
            this.coliTrade.VisibleIndex = 7;
            // 
            // coliInterTime
            // 
            this.coliInterTime.Caption = "执行间隔";
            this.coliInterTime.FieldName = "iInterTime";
            this.coliInterTime.Name = "coliInterTime";
            this.coliInterTime.Visible = true;
            this.coliInterTime.VisibleIndex = 8;
            // 
            // colszStartDate
            // 
            this.colszStartDate.Caption = "均量起点";
            this.colszStartDate.FieldName = "szStartDate";
            this.colszStartDate.Name = "colszStartDate";
            this.colszStartDate.Visible = true;
            this.colszStartDate.VisibleIndex = 9;
            // 
            // colszEndDate
            // 
            this.colszEndDate.Caption = "均量终点";
            this.colszEndDate.FieldName = "szEndDate";
            this.colszEndDate.Name = "colszEndDate";
            this.colszEndDate.Visible = true;
            this.colszEndDate.VisibleIndex = 10;
            // 
            // coliDepth
            // 
            this.coliDepth.Caption = "触发深度";
            this.coliDepth.FieldName = "iDepth";
            this.coliDepth.Name = "coliDepth";
            this.coliDepth.Visible = true;
            this.coliDepth.VisibleIndex = 11;
            // 
            // coldRatio
            // 
            this.coldRatio.Caption = "执行比例";
            this.coldRatio.FieldName = "dRatio";
            this.coldRatio.Name = "coldRatio";
            this.coldRatio.Visible = true;
            this.coldRatio.VisibleIndex = 12;
            // 
            // colStatusMsg
            // 
            this.colStatusMsg.Caption = "状态";
            this.colStatusMsg.FieldName = "StatusMsg";
            this.colStatusMsg.Name = "colStatusMsg";
            this.colStatusMsg.OptionsColumn.ReadOnly = true;
            this.colStatusMsg.Visible = true;
            this.colStatusMsg.VisibleIndex = 13;
            // 
            // colSzOrderId
            // 
            this.colSzOrderId.Caption = "编号";
            this.colSzOrderId.FieldName = "szCombOrderID";
            this.colSzOrderId.Name = "colSzOrderId";
            this.colSzOrderId.Visible = true;
            this.colSzOrderId.VisibleIndex = 14;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "节点号";
            this.gridColumn1.FieldName = "ServerId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 66;
            // 
            // EditSuanFaBtn
            // 
            this.EditSuanFaBtn.Location = new System.Drawing.Point(574, 244);
            this.EditSuanFaBtn.Name = "EditSuanFaBtn";
            this.EditSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.EditSuanFaBtn.Size = new System.Drawing.Size(35, 22);
            this.EditSuanFaBtn.StyleController = this.lytSkOrder;
            this.EditSuanFaBtn.TabIndex = 11;
            this.EditSuanFaBtn.Text = "编辑";
            this.EditSuanFaBtn.Click += new System.EventHandler(this.EditSuanFaBtn_Click);
            // 
            // DelSuanFaBtn
            // 
            this.DelSuanFaBtn.Location = new System.Drawing.Point(611, 244);
            this.DelSuanFaBtn.Name = "DelSuanFaBtn";
            this.DelSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.DelSuanFaBtn.Size = new System.Drawing.Size(35, 22);
            this.DelSuanFaBtn.StyleController = this.lytSkOrder;
            this.DelSuanFaBtn.TabIndex = 10;
            this.DelSuanFaBtn.Text = "删除";
            this.DelSuanFaBtn.Click += new System.EventHandler(this.DelSuanFaBtn_Click);
            // 
            // StopSuanFaBtn
            // 
            this.StopSuanFaBtn.Location = new System.Drawing.Point(536, 244);
            this.StopSuanFaBtn.Name = "StopSuanFaBtn";
            this.StopSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.StopSuanFaBtn.Size = new System.Drawing.Size(36, 22);
            this.StopSuanFaBtn.StyleController = this.lytSkOrder;
            this.StopSuanFaBtn.TabIndex = 7;
            this.StopSuanFaBtn.Text = "停止";
            this.StopSuanFaBtn.Click += new System.EventHandler(this.StopSuanFaBtn_Click);
            // 
            // RunSuanFaBtn
            // 
            this.RunSuanFaBtn.Location = new System.Drawing.Point(498, 244);
            this.RunSuanFaBtn.Name = "RunSuanFaBtn";
            this.RunSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.RunSuanFaBtn.Size = new System.Drawing.Size(36, 22);
            this.RunSuanFaBtn.StyleController = this.lytSkOrder;
            this.RunSuanFaBtn.TabIndex = 6;
            this.RunSuanFaBtn.Text = "运行";
            this.RunSuanFaBtn.Click += new System.EventHandler(this.RunSuanFaBtn_Click);
            // 
            // btn_NewTPOV
            // 
            this.btn_NewTPOV.Location = new System.Drawing.Point(4, 244);
            this.btn_NewTPOV.Name = "btn_NewTPOV";
            this.btn_NewTPOV.Size = new System.Drawing.Size(57, 22);
            this.btn_NewTPOV.StyleController = this.lytSkOrder;
            this.btn_NewTPOV.TabIndex = 12;
            this.btn_NewTPOV.Text = "TPOV";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(650, 270);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(180, 240);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(314, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.DelSuanFaBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(607, 240);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.StopSuanFaBtn;
            this.layoutControlItem4.Location = new System.Drawing.Point(532, 240);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(38, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.RunSuanFaBtn;
            this.layoutControlItem3.Location = new System.Drawing.Point(494, 240);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(38, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.EditSuanFaBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(570, 240);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCombOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(644, 240);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_NewTPOV;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(59, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_NewTWAP;
            this.layoutControlItem5.Location = new System.Drawing.Point(59, 240);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(62, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_NewVWAP;
            this.layoutControlItem6.Location = new System.Drawing.Point(121, 240);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(59, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(0, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "组合编号";
            // 
            // cmbOrderFilter
            // 
            this.cmbOrderFilter.Location = new System.Drawing.Point(55, 4);
            this.cmbOrderFilter.Name = "cmbOrderFilter";
            this.cmbOrderFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderFilter.Size = new System.Drawing.Size(99, 20);
            this.cmbOrderFilter.TabIndex = 1;
            // 
            // tradeTabPanel
            // 
            this.tradeTabPanel.Controls.Add(this.s5StkOrderPage);
            this.tradeTabPanel.Controls.Add(this.s5StkTradePage);
            this.tradeTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeTabPanel.Location = new System.Drawing.Point(0, 0);
            this.tradeTabPanel.Name = "tradeTabPanel";
            this.tradeTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.s5StkOrderPage,
            this.s5StkTradePage});
            this.tradeTabPanel.RegularSize = new System.Drawing.Size(1147, 268);
            this.tradeTabPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tradeTabPanel.SelectedPage = this.s5StkOrderPage;
            this.tradeTabPanel.Size = new System.Drawing.Size(1147, 268);
            this.tradeTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tradeTabPanel.TabIndex = 0;
            this.tradeTabPanel.Text = "tabPane1";
            // 
            // s5StkOrderPage
            // 
            this.s5StkOrderPage.Caption = "委托";
            this.s5StkOrderPage.Controls.Add(this.gridS5Order);
            this.s5StkOrderPage.Name = "s5StkOrderPage";
            this.s5StkOrderPage.Size = new System.Drawing.Size(1147, 240);
            // 
            // gridS5Order
            // 
            this.gridS5Order.DataSource = this.appCreditOrderDataBindingSource;
            this.gridS5Order.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridS5Order.Location = new System.Drawing.Point(0, 0);
            this.gridS5Order.MainView = this.gridViewS5Order;
            this.gridS5Order.Name = "gridS5Order";
            this.gridS5Order.Size = new System.Drawing.Size(1147, 240);
            this.gridS5Order.TabIndex = 5;
            this.gridS5Order.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewS5Order});
            // 
            // appCreditOrderDataBindingSource
            // 
            this.appCreditOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            // 
            // gridViewS5Order
            // 
            this.gridViewS5Order.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName1,
            this.colDirectionStr1,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colVolumeTraded,
            this.colOrderStatusStr,
            this.colInsertTime,
            this.gridColumn2});
            this.gridViewS5Order.FixedLineWidth = 3;
            this.gridViewS5Order.GridControl = this.gridS5Order;
            this.gridViewS5Order.Name = "gridViewS5Order";
            this.gridViewS5Order.OptionsBehavior.Editable = false;
            this.gridViewS5Order.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewS5Order.OptionsView.ShowGroupPanel = false;
            this.gridViewS5Order.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewS5Order.OptionsView.ShowIndicator = false;
            this.gridViewS5Order.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName1
            // 
            this.colSecurityName1.Caption = "名称";
            this.colSecurityName1.FieldName = "SecurityName";
            this.colSecurityName1.Name = "colSecurityName1";
            this.colSecurityName1.Visible = true;
            this.colSecurityName1.VisibleIndex = 1;
            // 
            // colDirectionStr1
            // 
            this.colDirectionStr1.Caption = "方向";
            this.colDirectionStr1.FieldName = "DirectionStr";
            this.colDirectionStr1.Name = "colDirectionStr1";
            this.colDirectionStr1.Visible = true;
            this.colDirectionStr1.VisibleIndex = 2;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "Price";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 3;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 4;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "已成交";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 5;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 6;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 7;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "节点号";
            this.gridColumn2.FieldName = "ServerId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 66;
            // 
            // s5StkTradePage
            // 
            this.s5StkTradePage.Caption = "成交";
            this.s5StkTradePage.Controls.Add(this.gridS5Trade);
            this.s5StkTradePage.Name = "s5StkTradePage";
            this.s5StkTradePage.Size = new System.Drawing.Size(1147, 242);
            // 
            // gridS5Trade
            // 
            this.gridS5Trade.DataSource = this.appCreditTradeDataBindingSource;
            this.gridS5Trade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridS5Trade.Location = new System.Drawing.Point(0, 0);
            this.gridS5Trade.MainView = this.gridViewS5Trade;
            this.gridS5Trade.Name = "gridS5Trade";
            this.gridS5Trade.Size = new System.Drawing.Size(1147, 242);
            this.gridS5Trade.TabIndex = 5;
            this.gridS5Trade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewS5Trade});
            // 
            // appCreditTradeDataBindingSource
            // 
            this.appCreditTradeDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditTradeData);
            // 
            // gridViewS5Trade
            // 
            this.gridViewS5Trade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName2,
            this.colDirectionStr2,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime,
            this.gridColumn3});
            this.gridViewS5Trade.FixedLineWidth = 3;
            this.gridViewS5Trade.GridControl = this.gridS5Trade;
            this.gridViewS5Trade.Name = "gridViewS5Trade";
            this.gridViewS5Trade.OptionsBehavior.Editable = false;
            this.gridViewS5Trade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewS5Trade.OptionsView.ShowGroupPanel = false;
            this.gridViewS5Trade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewS5Trade.OptionsView.ShowIndicator = false;
            this.gridViewS5Trade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName2
            // 
            this.colSecurityName2.Caption = "名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 1;
            // 
            // colDirectionStr2
            // 
            this.colDirectionStr2.Caption = "方向";
            this.colDirectionStr2.FieldName = "DirectionStr";
            this.colDirectionStr2.Name = "colDirectionStr2";
            this.colDirectionStr2.Visible = true;
            this.colDirectionStr2.VisibleIndex = 2;
            // 
            // colFillAmount
            // 
            this.colFillAmount.Caption = "成交量";
            this.colFillAmount.FieldName = "Volume";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 3;
            // 
            // colFillPrice
            // 
            this.colFillPrice.Caption = "成交价";
            this.colFillPrice.FieldName = "Price";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 4;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "节点号";
            this.gridColumn3.FieldName = "ServerId";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 66;
            // 
            // S07MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitMain);
            this.Name = "S07MainView";
            this.Size = new System.Drawing.Size(1147, 543);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            this.splitTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytSkOrder)).EndInit();
            this.lytSkOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCombOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s05CombOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).EndInit();
            this.tradeTabPanel.ResumeLayout(false);
            this.s5StkOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Order)).EndInit();
            this.s5StkTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Trade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditTradeDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Trade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainerControl splitMain;
        private SplitContainerControl splitTop;
        private DevExpress.XtraLayout.LayoutControl lytSkOrder;
        private SimpleButton StopSuanFaBtn;
        private SimpleButton RunSuanFaBtn;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private TabPane tradeTabPanel;
        private TabNavigationPage s5StkOrderPage;
        private DevExpress.XtraGrid.GridControl gridS5Order;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewS5Order;
        private TabNavigationPage s5StkTradePage;
        private DevExpress.XtraGrid.GridControl gridS5Trade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewS5Trade;
        private SimpleButton DelSuanFaBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private SimpleButton EditSuanFaBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource s05CombOrderDataBindingSource;
        private GridColumn colDirectionStr1;
        private GridColumn colOrderStatusStr;

        private GridColumn colLimitPrice;
        private GridColumn colVolumeTotalOriginal;
        private GridColumn colVolumeTraded;
        private GridColumn colInsertTime;
        private GridColumn colSecurityName1;

        private GridColumn colDirectionStr2;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;
        private GridColumn colSecurityName2;
        private DevExpress.XtraGrid.GridControl gridCombOrder;
        private GridColumn colDirectionStr;
        private GridColumn colszStartTime;
        private GridColumn colszEndTime;
        private GridColumn coliTarget;
        private GridColumn coliTrade;
        private GridColumn colStatusMsg;
        private GridColumn coliInterTime;
        private GridColumn colszStartDate;
        private GridColumn colszEndDate;
        private GridColumn coliDepth;
        private GridColumn coldRatio;
        private GridColumn colSecurityName;
        private GridColumn colSuanFaMing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCombOrder;
        private GridColumn colSzOrderId;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbOrderFilter;
        private System.Windows.Forms.BindingSource appCreditOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditTradeDataBindingSource;
        private SimpleButton btn_NewVWAP;
        private SimpleButton btn_NewTWAP;
        private SimpleButton btn_NewTPOV;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
    }
}
