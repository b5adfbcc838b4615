/*
 * Sets up part of the order form's designer layout: it places the remaining TWAP add-order fields,
 * builds the combination, basket and single-stock tab pages with their grids and editors, and
 * docks the tab panel. It then calls EndInit and ResumeLayout so the components apply their
 * batched settings.
 */
using DevExpress.XtraEditors;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Jallazo.S05TPOV
{
    #region View
    /// <summary>
    /// S05编辑界面
    /// </summary>
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// The EndInit calls must come after all property assignments. rg_Direction items carry the
        /// char values '0' and '1', while rdDirection items have null values and can only be told
        /// apart by index.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.layoutControlItem111.TextSize = new Size(0, 0);
            this.layoutControlItem111.TextVisible = false;
            //
            // layoutControlItem116
            //
            this.layoutControlItem116.Control = this.cbeTWAPAddVolumeType;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem116.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem116.Text = "   数量计算";
            this.layoutControlItem116.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem115
            //
            this.layoutControlItem115.Control = this.labelControl30;
            this.layoutControlItem115.Location = new System.Drawing.Point(402, 240);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            //
            // layoutControlItem95
            //
            this.layoutControlItem95.Control = this.teTwapAddMinVol;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem95.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem95.Text = "      最小数量";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem96
            //
            this.layoutControlItem96.Control = this.teTwapAddMaxVol;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem96.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem96.Text = "      最大数量";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem113
            //
            this.layoutControlItem113.Control = this.labelControl39;
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem113.Size = new System.Drawing.Size(422, 18);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            //
            // layoutControlItem130
            //
            this.layoutControlItem130.Control = this.lblTWAPAdd1;
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(422, 6);
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            //
            // layoutControlItem134
            //
            this.layoutControlItem134.Control = this.lblTWAPAdd2;
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Size = new System.Drawing.Size(422, 6);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            //
            // layoutControlItem135
            //
            this.layoutControlItem135.Control = this.lblTWAPAdd3;
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Size = new System.Drawing.Size(422, 6);
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            //
            // layoutControlItem84
            //
            this.layoutControlItem84.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem84.Size = new System.Drawing.Size(401, 24);
            this.layoutControlItem84.Text = "   暂停后运行";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem85
            //
            this.layoutControlItem85.Control = this.labelControl26;
            this.layoutControlItem85.Location = new System.Drawing.Point(401, 336);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            //
            // layoutControlItem97
            //
            this.layoutControlItem97.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem97.Size = new System.Drawing.Size(401, 24);
            this.layoutControlItem97.Text = "   尾单处理";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem88
            //
            this.layoutControlItem88.Control = this.labelControl27;
            this.layoutControlItem88.Location = new System.Drawing.Point(401, 360);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            //
            // layoutControlItem118
            //
            this.layoutControlItem118.Control = this.lblTWAPAddss;
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem118.Size = new System.Drawing.Size(422, 18);
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            //
            // layoutControlItem136
            //
            this.layoutControlItem136.Control = this.lblTWAPAdd4;
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem136.Name = "layoutControlItem136";
            this.layoutControlItem136.Size = new System.Drawing.Size(422, 6);
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextVisible = false;
            //
            // layoutControlItem137
            //
            this.layoutControlItem137.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem137.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem137.Name = "layoutControlItem137";
            this.layoutControlItem137.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem137.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem137.Text = "下单间隔";
            this.layoutControlItem137.TextSize = new System.Drawing.Size(96, 14);
            //
            // layoutControlItem140
            //
            this.layoutControlItem140.Control = this.labelControl42;
            this.layoutControlItem140.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem140.Location = new System.Drawing.Point(402, 48);
            this.layoutControlItem140.Name = "layoutControlItem140";
            this.layoutControlItem140.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem140.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem140.TextVisible = false;
            this.layoutControlItem140.TrimClientAreaToControl = false;
            //
            // tabNavigationPage1
            //
            this.tabNavigationPage1.Caption = "组合";
            this.tabNavigationPage1.Controls.Add(this.layoutControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.PageVisible = false;
            this.tabNavigationPage1.Size = new System.Drawing.Size(466, 252);
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.cb_User);
            this.layoutControl1.Controls.Add(this.btn_User);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(466, 252);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            //
            // labelControl1
            //
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(264, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "为了确保数据准确，请每次重新生成您的标准组合";
            //
            // gridControl1
            //
            this.gridControl1.DataSource = this.BasketItemDataUserBingdingSource;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gridControl1.Location = new System.Drawing.Point(12, 56);
            this.gridControl1.MainView = this.gr_User;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(442, 184);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gr_User,
            this.gridView1});
            //
            // gr_User
            //
            this.gr_User.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gr_UerDirtction,
            this.gridColumn5});
            this.gr_User.FixedLineWidth = 3;
            this.gr_User.GridControl = this.gridControl1;
            this.gr_User.Name = "gr_User";
            this.gr_User.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gr_User.OptionsView.ShowGroupPanel = false;
            this.gr_User.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvUserBarket_RowCellStyle);
            //
            // gridColumn1
            //
            this.gridColumn1.Caption = "交易所";
            this.gridColumn1.FieldName = "ExchangeIdStr";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 82;
            //
            // gridColumn2
            //
            this.gridColumn2.Caption = "代码";
            this.gridColumn2.FieldName = "StockID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            //
            // gr_UerDirtction
            //
            this.gr_UerDirtction.Caption = "方向";
            this.gr_UerDirtction.FieldName = "Direction";
            this.gr_UerDirtction.MinWidth = 22;
            this.gr_UerDirtction.Name = "gr_UerDirtction";
            this.gr_UerDirtction.Visible = true;
            this.gr_UerDirtction.VisibleIndex = 1;
            this.gr_UerDirtction.Width = 82;
            //
            // gridColumn5
            //
            this.gridColumn5.Caption = "数量";
            this.gridColumn5.FieldName = "Volume";
            this.gridColumn5.MinWidth = 22;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 82;
            //
            // gridView1
            //
            this.gridView1.DetailHeight = 271;
            this.gridView1.FixedLineWidth = 3;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            //
            // cb_User
            //
            this.cb_User.Location = new System.Drawing.Point(39, 12);
            this.cb_User.Name = "cb_User";
            this.cb_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_User.Size = new System.Drawing.Size(300, 20);
            this.cb_User.StyleController = this.layoutControl1;
            this.cb_User.TabIndex = 0;
            this.cb_User.SelectedIndexChanged += new System.EventHandler(this.cb_User_SelectedIndexChanged);
            //
            // btn_User
            //
            this.btn_User.Location = new System.Drawing.Point(343, 12);
            this.btn_User.Name = "btn_User";
            this.btn_User.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_User.Size = new System.Drawing.Size(111, 22);
            this.btn_User.StyleController = this.layoutControl1;
            this.btn_User.TabIndex = 2;
            this.btn_User.Text = "管理";
            this.btn_User.Click += new System.EventHandler(this.btn_User_Click);
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem27,
            this.layoutControlItem26});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(466, 252);
            this.layoutControlGroup5.TextVisible = false;
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.cb_User;
            this.layoutControlItem23.CustomizationFormText = "篮子";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(331, 26);
            this.layoutControlItem23.Text = "组合";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(24, 14);
            //
            // layoutControlItem24
            //
            this.layoutControlItem24.Control = this.btn_User;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem24.Location = new System.Drawing.Point(331, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(115, 26);
            this.layoutControlItem24.Text = "layoutControlItem22";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.gridControl1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(446, 188);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.labelControl1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(446, 18);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            //
            // basketPage
            //
            this.basketPage.Caption = "一篮子";
            this.basketPage.Controls.Add(this.lytBasket);
            this.basketPage.Name = "basketPage";
            this.basketPage.PageVisible = false;
            this.basketPage.Size = new System.Drawing.Size(466, 252);
            //
            // lytBasket
            //
            this.lytBasket.BackColor = System.Drawing.Color.Transparent;
            this.lytBasket.Controls.Add(this.checkEdit1);
            this.lytBasket.Controls.Add(this.btn_Import);
            this.lytBasket.Controls.Add(this.rg_Direction);
            this.lytBasket.Controls.Add(this.gridControlGBasketItem);
            this.lytBasket.Controls.Add(this.cmb_allBasket);
            this.lytBasket.Controls.Add(this.btn_manageBasket);
            this.lytBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytBasket.Location = new System.Drawing.Point(0, 0);
            this.lytBasket.Name = "lytBasket";
            this.lytBasket.Root = this.layoutControlGroup4;
            this.lytBasket.Size = new System.Drawing.Size(466, 252);
            this.lytBasket.TabIndex = 0;
            this.lytBasket.Text = "layoutControl1";
            //
            // checkEdit1
            //
            this.checkEdit1.Location = new System.Drawing.Point(5, 188);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "勾选全部修改";
            this.checkEdit1.Size = new System.Drawing.Size(456, 19);
            this.checkEdit1.StyleController = this.lytBasket;
            this.checkEdit1.TabIndex = 13;
            //
            // btn_Import
            //
            this.btn_Import.Location = new System.Drawing.Point(362, 5);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(99, 22);
            this.btn_Import.StyleController = this.lytBasket;
            this.btn_Import.TabIndex = 12;
            this.btn_Import.Text = "装载";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            //
            // rg_Direction
            //
            this.rg_Direction.Location = new System.Drawing.Point(5, 211);
            this.rg_Direction.MinimumSize = new System.Drawing.Size(0, 25);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.AllowFocused = false;
            this.rg_Direction.Properties.Columns = 2;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('0', "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('1', "卖出")});
            this.rg_Direction.Size = new System.Drawing.Size(456, 36);
            this.rg_Direction.StyleController = this.lytBasket;
            this.rg_Direction.TabIndex = 9;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            //
            // gridControlGBasketItem
            //
            this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            this.gridControlGBasketItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gridControlGBasketItem.Location = new System.Drawing.Point(5, 31);
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
            this.gridControlGBasketItem.Name = "gridControlGBasketItem";
            this.gridControlGBasketItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2});
            this.gridControlGBasketItem.Size = new System.Drawing.Size(456, 153);
            this.gridControlGBasketItem.TabIndex = 5;
            this.gridControlGBasketItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGBasketItem,
            this.gridView2});
            //
            // gridViewGBasketItem
            //
            this.gridViewGBasketItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExchangeID,
            this.colStockID,
            this.colVolume,
            this.gr_Dirtction,
            this.gr_Spin,
            this.gr_BeginTime,
            this.gr_EndTime});
            this.gridViewGBasketItem.FixedLineWidth = 3;
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            //
            // colExchangeID
            //
            this.colExchangeID.Caption = "交易所";
            this.colExchangeID.FieldName = "ExchangeID";
            this.colExchangeID.Name = "colExchangeID";
            this.colExchangeID.OptionsColumn.AllowEdit = false;
            this.colExchangeID.Visible = true;
            this.colExchangeID.VisibleIndex = 0;
            //
            // colStockID
            //
            this.colStockID.Caption = "代码";
            this.colStockID.FieldName = "StockID";
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 1;
            //
            // colVolume
            //
            this.colVolume.Caption = "数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            //
            // gr_Dirtction
            //
            this.gr_Dirtction.Caption = "方向";
            this.gr_Dirtction.ColumnEdit = this.repositoryItemComboBox1;
            this.gr_Dirtction.MinWidth = 22;
            this.gr_Dirtction.Name = "gr_Dirtction";
            this.gr_Dirtction.Visible = true;
            this.gr_Dirtction.VisibleIndex = 3;
            this.gr_Dirtction.Width = 82;
            //
            // repositoryItemComboBox1
            //
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "买入",
            "卖出"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // gr_Spin
            //
            this.gr_Spin.Caption = "下单间隔";
            this.gr_Spin.ColumnEdit = this.repositoryItemTextEdit1;
            this.gr_Spin.MinWidth = 22;
            this.gr_Spin.Name = "gr_Spin";
            this.gr_Spin.Visible = true;
            this.gr_Spin.VisibleIndex = 4;
            this.gr_Spin.Width = 82;
            //
            // repositoryItemTextEdit1
            //
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            // gr_BeginTime
            //
            this.gr_BeginTime.Caption = "开始时间";
            this.gr_BeginTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.gr_BeginTime.MinWidth = 22;
            this.gr_BeginTime.Name = "gr_BeginTime";
            this.gr_BeginTime.Visible = true;
            this.gr_BeginTime.VisibleIndex = 5;
            this.gr_BeginTime.Width = 82;
            //
            // repositoryItemTimeEdit1
            //
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            //
            // gr_EndTime
            //
            this.gr_EndTime.Caption = "结束时间";
            this.gr_EndTime.ColumnEdit = this.repositoryItemTimeEdit2;
            this.gr_EndTime.MinWidth = 22;
            this.gr_EndTime.Name = "gr_EndTime";
            this.gr_EndTime.Visible = true;
            this.gr_EndTime.VisibleIndex = 6;
            this.gr_EndTime.Width = 82;
            //
            // repositoryItemTimeEdit2
            //
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            //
            // gridView2
            //
            this.gridView2.DetailHeight = 271;
            this.gridView2.FixedLineWidth = 3;
            this.gridView2.GridControl = this.gridControlGBasketItem;
            this.gridView2.Name = "gridView2";
            //
            // cmb_allBasket
            //
            this.cmb_allBasket.Location = new System.Drawing.Point(32, 5);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(216, 20);
            this.cmb_allBasket.StyleController = this.lytBasket;
            this.cmb_allBasket.TabIndex = 10;
            //
            // btn_manageBasket
            //
            this.btn_manageBasket.Location = new System.Drawing.Point(252, 5);
            this.btn_manageBasket.Name = "btn_manageBasket";
            this.btn_manageBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_manageBasket.Size = new System.Drawing.Size(106, 22);
            this.btn_manageBasket.StyleController = this.lytBasket;
            this.btn_manageBasket.TabIndex = 11;
            this.btn_manageBasket.Text = "管理";
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup4.Size = new System.Drawing.Size(466, 252);
            this.layoutControlGroup4.TextVisible = false;
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.Control = this.gridControlGBasketItem;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(460, 157);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.rg_Direction;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(460, 40);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.cmb_allBasket;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(247, 26);
            this.layoutControlItem20.Text = "篮子";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(24, 14);
            //
            // layoutControlItem22
            //
            this.layoutControlItem22.Control = this.btn_manageBasket;
            this.layoutControlItem22.Location = new System.Drawing.Point(247, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.btn_Import;
            this.layoutControlItem28.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.checkEdit1;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(460, 23);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            //
            // sglStockPage
            //
            this.sglStockPage.Caption = "个股";
            this.sglStockPage.Controls.Add(this.lytCommon);
            this.sglStockPage.Name = "sglStockPage";
            this.sglStockPage.Size = new System.Drawing.Size(463, 647);
            //
            // lytCommon
            //
            this.lytCommon.AllowCustomization = false;
            this.lytCommon.BackColor = System.Drawing.Color.Transparent;
            this.lytCommon.Controls.Add(this.PPLUSStart);
            this.lytCommon.Controls.Add(this.lueSecurity);
            this.lytCommon.Controls.Add(this.cmbShareHolder);
            this.lytCommon.Controls.Add(this.cmbInvestors);
            this.lytCommon.Controls.Add(this.lbl_MaxOrder);
            this.lytCommon.Controls.Add(this.lblKePing);
            this.lytCommon.Controls.Add(this.spinVolume);
            this.lytCommon.Controls.Add(this.rdDirection);
            this.lytCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytCommon.Location = new System.Drawing.Point(0, 0);
            this.lytCommon.Name = "lytCommon";
            this.lytCommon.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1561, 3, 650, 400);
            this.lytCommon.Root = this.layoutControlGroup3;
            this.lytCommon.Size = new System.Drawing.Size(463, 647);
            this.lytCommon.TabIndex = 1;
            this.lytCommon.Text = "layoutControl1";
            //
            // lueSecurity
            //
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(63, 60);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(388, 21);
            this.lueSecurity.TabIndex = 11;
            //
            // cmbShareHolder
            //
            this.cmbShareHolder.Location = new System.Drawing.Point(63, 36);
            this.cmbShareHolder.Name = "cmbShareHolder";
            this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareHolder.Size = new System.Drawing.Size(388, 20);
            this.cmbShareHolder.StyleController = this.lytCommon;
            this.cmbShareHolder.TabIndex = 1;
            //
            // cmbInvestors
            //
            this.cmbInvestors.Location = new System.Drawing.Point(63, 12);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Size = new System.Drawing.Size(388, 20);
            this.cmbInvestors.StyleController = this.lytCommon;
            this.cmbInvestors.TabIndex = 0;
            //
            // lbl_MaxOrder
            //
            this.lbl_MaxOrder.Location = new System.Drawing.Point(12, 140);
            this.lbl_MaxOrder.Name = "lbl_MaxOrder";
            this.lbl_MaxOrder.Size = new System.Drawing.Size(172, 17);
            this.lbl_MaxOrder.StyleController = this.lytCommon;
            this.lbl_MaxOrder.TabIndex = 10;
            this.lbl_MaxOrder.Text = "最大可买:";
            //
            // lblKePing
            //
            this.lblKePing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblKePing.Location = new System.Drawing.Point(188, 140);
            this.lblKePing.Name = "lblKePing";
            this.lblKePing.Size = new System.Drawing.Size(263, 17);
            this.lblKePing.StyleController = this.lytCommon;
            this.lblKePing.TabIndex = 9;
            this.lblKePing.Text = "最大可卖:";
            //
            // spinVolume
            //
            this.spinVolume.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinVolume.Location = new System.Drawing.Point(63, 110);
            this.spinVolume.Name = "spinVolume";
            this.spinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinVolume.Properties.Appearance.Options.UseFont = true;
            this.spinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVolume.Properties.IsFloatValue = false;
            this.spinVolume.Properties.Mask.EditMask = "N0";
            this.spinVolume.Size = new System.Drawing.Size(388, 26);
            this.spinVolume.StyleController = this.lytCommon;
            this.spinVolume.TabIndex = 4;
            this.spinVolume.EditValueChanged += new System.EventHandler(this.spinVolume_EditValueChanged);
            //
            // rdDirection
            //
            this.rdDirection.Location = new System.Drawing.Point(63, 85);
            this.rdDirection.Name = "rdDirection";
            this.rdDirection.Properties.Columns = 2;
            this.rdDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rdDirection.Size = new System.Drawing.Size(388, 21);
            this.rdDirection.StyleController = this.lytCommon;
            this.rdDirection.TabIndex = 3;
            this.rdDirection.SelectedIndexChanged += new System.EventHandler(this.rdDirection_SelectedIndexChanged);
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem33,
            this.layoutControlItem2,
            this.layoutControlItem41,
            this.layoutControlItem44,
            this.layoutControlItem1,
            this.layoutControlItem101});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(463, 647);
            this.layoutControlGroup3.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.rdDirection;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(82, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(443, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "方向";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.spinVolume;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(443, 30);
            this.layoutControlItem5.Text = "数量";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.lbl_MaxOrder;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 21);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(60, 21);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(176, 21);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.lblKePing;
            this.layoutControlItem2.Location = new System.Drawing.Point(176, 128);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 21);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 21);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(267, 21);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.cmbInvestors;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(443, 24);
            this.layoutControlItem41.Text = "客户号";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(48, 14);
            //
            // layoutControlItem44
            //
            this.layoutControlItem44.Control = this.cmbShareHolder;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(443, 24);
            this.layoutControlItem44.Text = "股东代码";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(48, 14);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(155, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(443, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            //
            // layoutControlItem101
            //
            this.layoutControlItem101.Control = this.PPLUSStart;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(443, 478);
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            //
            // targetStocksTabPanel
            //
            this.targetStocksTabPanel.Controls.Add(this.sglStockPage);
            this.targetStocksTabPanel.Controls.Add(this.basketPage);
            this.targetStocksTabPanel.Controls.Add(this.tabNavigationPage1);
            this.targetStocksTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetStocksTabPanel.Location = new System.Drawing.Point(0, 0);
            this.targetStocksTabPanel.Name = "targetStocksTabPanel";
            this.targetStocksTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.sglStockPage,
            this.basketPage,
            this.tabNavigationPage1});
            this.targetStocksTabPanel.RegularSize = new System.Drawing.Size(463, 675);
            this.targetStocksTabPanel.SelectedPage = this.sglStockPage;
            this.targetStocksTabPanel.Size = new System.Drawing.Size(463, 675);
            this.targetStocksTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.targetStocksTabPanel.TabIndex = 2;
            this.targetStocksTabPanel.Text = "组合";
            //
            // S05NewCombOrderForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 675);
            this.Controls.Add(this.targetStocksTabPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "S05NewCombOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "算法委托单";
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasketItemDataUserBingdingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUserGMarketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            this.ICEPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_InterTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
        }
    }
    #endregion
}
