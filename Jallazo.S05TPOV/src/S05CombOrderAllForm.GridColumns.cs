/*
 * Sets layout positions and sizes for form controls and configures the basket grid, whose columns
 * bind by FieldName strings to S05CombOrderData properties, so renaming a property breaks its
 * column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.Data;
using BindingSource = System.Windows.Forms.BindingSource;
using System.Collections.Generic;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Only assigns properties and wires handlers on existing fields, so every control and
        /// layout item it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lcTwapAddInterTip
            // 
            this.lcTwapAddInterTip.Control = this.spinTWAPAddFreq;
            this.lcTwapAddInterTip.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapAddInterTip.Location = new System.Drawing.Point(796, 56);
            this.lcTwapAddInterTip.Name = "lcTwapAddInterTip";
            this.lcTwapAddInterTip.Size = new System.Drawing.Size(192, 28);
            this.lcTwapAddInterTip.Text = "下单间隔(秒)";
            this.lcTwapAddInterTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddInterTip.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.cbTwapAddPriceType;
            this.layoutControlItem29.CustomizationFormText = "价格类型";
            this.layoutControlItem29.Location = new System.Drawing.Point(29, 84);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem29.Text = "价格类型";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(29, 112);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(767, 28);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(90, 18);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(796, 112);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(181, 28);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(977, 112);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(31, 28);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem32.CustomizationFormText = "尾单处理";
            this.layoutControlItem32.Location = new System.Drawing.Point(29, 196);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(954, 28);
            this.layoutControlItem32.Text = "尾单处理";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem33.CustomizationFormText = "目标量设置";
            this.layoutControlItem33.Location = new System.Drawing.Point(29, 168);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(954, 28);
            this.layoutControlItem33.Text = "暂停后运行";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.labelControl26;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem34.Location = new System.Drawing.Point(983, 168);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(25, 28);
            this.layoutControlItem34.Text = "layoutControlItem49";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(1008, 60);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.labelControl27;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem37.Location = new System.Drawing.Point(983, 196);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(25, 28);
            this.layoutControlItem37.Text = "layoutControlItem49";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkEdit29;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.checkEdit30;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.checkEdit31;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.checkEdit32;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.checkEdit33;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.checkEdit38;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.checkEdit39;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.PlaceTWAPAddCancleBtn;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem46.Location = new System.Drawing.Point(942, 284);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem46.Text = "layoutControlItem25";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.PlaceTWAPAddOrderBtn;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem47.Location = new System.Drawing.Point(876, 284);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem47.Text = "layoutControlItem11";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem7.Location = new System.Drawing.Point(94, 284);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(782, 32);
            this.emptySpaceItem7.Text = "emptySpaceItem4";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.btn_TwapAddBasketSport;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "layoutControlItem22";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            this.layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem30.Location = new System.Drawing.Point(29, 140);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem30.Text = "数量计算";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.checkEdit34;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem10.Location = new System.Drawing.Point(29, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(767, 28);
            this.layoutControlItem10.Text = "下单间隔";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl10;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem26.Location = new System.Drawing.Point(988, 56);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(20, 28);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.TrimClientAreaToControl = false;
            // 
            // rg_Direction
            // 
            this.rg_Direction.EditValue = '0';
            this.rg_Direction.Location = new System.Drawing.Point(101, 281);
            this.rg_Direction.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rg_Direction.MinimumSize = new System.Drawing.Size(0, 31);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.AllowFocused = false;
            this.rg_Direction.Properties.Columns = 2;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('0', "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('1', "卖出")});
            this.rg_Direction.Size = new System.Drawing.Size(940, 31);
            this.rg_Direction.StyleController = this.layoutControl1;
            this.rg_Direction.TabIndex = 14;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            // 
            // gridControlGBasketItem
            // 
            this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            this.gridControlGBasketItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.gridControlGBasketItem.Location = new System.Drawing.Point(10, 42);
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
            this.gridControlGBasketItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlGBasketItem.Name = "gridControlGBasketItem";
            this.gridControlGBasketItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit2,
            this.Ric_InverstorId,
            this.repositoryItemComboBox4,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox5,
            this.repositoryItemComboBox6,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControlGBasketItem.Size = new System.Drawing.Size(1031, 180);
            this.gridControlGBasketItem.TabIndex = 13;
            this.gridControlGBasketItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGBasketItem});
            // 
            // gBasketItemDataBindingSource
            // 
            this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S05CombOrderData);
            // 
            // gridViewGBasketItem
            // 
            this.gridViewGBasketItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colInverstorId,
            this.colShareHolder,
            this.colStockID,
            this.colExchangeID,
            this.gr_Dirtction,
            this.colExeVol,
            this.colVolume,
            this.colAvabVol,
            this.gr_Suanfa,
            this.gr_BeginDate,
            this.gr_EndDate,
            this.gr_BeginTime,
            this.gr_EndTime,
            this.gr_PriceType,
            this.gr_Spin,
            this.gr_CFSD,
            this.gr_ZXBL,
            this.gr_VolumeType,
            this.gr_SendType,
            this.gr_Dradio,
            this.gr_SingleMinVol,
            this.gr_SingleMaxVol,
            this.gr_FinalTrade});
            this.gridViewGBasketItem.DetailHeight = 437;
            this.gridViewGBasketItem.FixedLineWidth = 4;
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.IndicatorWidth = 44;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = " ";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colSelected.FieldName = "bSelected";
            this.colSelected.MinWidth = 26;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 56;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // 
            // colInverstorId
            // 
            this.colInverstorId.Caption = "客户号";
            this.colInverstorId.ColumnEdit = this.Ric_InverstorId;
            this.colInverstorId.FieldName = "InvestorID";
            this.colInverstorId.MinWidth = 27;
            this.colInverstorId.Name = "colInverstorId";
            this.colInverstorId.Visible = true;
            this.colInverstorId.VisibleIndex = 1;
            this.colInverstorId.Width = 40;
            // 
            // Ric_InverstorId
            // 
            this.Ric_InverstorId.Appearance.Options.UseTextOptions = true;
            this.Ric_InverstorId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ric_InverstorId.AutoHeight = false;
            this.Ric_InverstorId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Ric_InverstorId.Name = "Ric_InverstorId";
            this.Ric_InverstorId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Ric_InverstorId.SelectedValueChanged += new System.EventHandler(this.Ric_InverstorId_SelectedValueChanged);
            // 
            // colShareHolder
            // 
            this.colShareHolder.Caption = "股东代码";
            this.colShareHolder.ColumnEdit = this.repositoryItemComboBox4;
            this.colShareHolder.FieldName = "ShareHolderTmep";
            this.colShareHolder.MinWidth = 27;
            this.colShareHolder.Name = "colShareHolder";
            this.colShareHolder.Visible = true;
            this.colShareHolder.VisibleIndex = 2;
            this.colShareHolder.Width = 49;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colStockID
            // 
            this.colStockID.Caption = "股票代码";
            this.colStockID.FieldName = "szSecurityID";
            this.colStockID.MinWidth = 25;
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 3;
            this.colStockID.Width = 39;
            // 
            // colExchangeID
            // 
            this.colExchangeID.Caption = "交易所";
            this.colExchangeID.FieldName = "ChnExchangeID";
            this.colExchangeID.MinWidth = 25;
            this.colExchangeID.Name = "colExchangeID";
            this.colExchangeID.OptionsColumn.AllowEdit = false;
            this.colExchangeID.Visible = true;
            this.colExchangeID.VisibleIndex = 4;
            this.colExchangeID.Width = 41;
            // 
            // gr_Dirtction
            // 
            this.gr_Dirtction.Caption = "方向";
            this.gr_Dirtction.ColumnEdit = this.repositoryItemComboBox1;
            this.gr_Dirtction.FieldName = "DirectionStr";
            this.gr_Dirtction.MinWidth = 27;
            this.gr_Dirtction.Name = "gr_Dirtction";
            this.gr_Dirtction.OptionsColumn.AllowEdit = false;
            this.gr_Dirtction.Visible = true;
            this.gr_Dirtction.VisibleIndex = 5;
            this.gr_Dirtction.Width = 27;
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
            this.repositoryItemComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedIndexChanged);
            this.repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox1_ButtonClick);
            // 
            // colExeVol
            // 
            this.colExeVol.Caption = "执行数量";
            this.colExeVol.FieldName = "iTarget";
            this.colExeVol.MinWidth = 26;
            this.colExeVol.Name = "colExeVol";
            this.colExeVol.OptionsColumn.AllowEdit = false;
            this.colExeVol.Visible = true;
            this.colExeVol.VisibleIndex = 6;
            this.colExeVol.Width = 56;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "数量";
            this.colVolume.ColumnEdit = this.repositoryItemTextEdit2;
            this.colVolume.FieldName = "iInputVolume";
            this.colVolume.MinWidth = 25;
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 7;
            this.colVolume.Width = 87;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemTextEdit2.Mask.EditMask = "n0";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colAvabVol
            // 
            this.colAvabVol.Caption = "可用数量";
            this.colAvabVol.FieldName = "iAvabVolume";
            this.colAvabVol.MinWidth = 26;
            this.colAvabVol.Name = "colAvabVol";
            this.colAvabVol.OptionsColumn.AllowEdit = false;
            this.colAvabVol.Visible = true;
            this.colAvabVol.VisibleIndex = 8;
            this.colAvabVol.Width = 51;
            // 
            // gr_Suanfa
            // 
            this.gr_Suanfa.Caption = "算法类型";
            this.gr_Suanfa.ColumnEdit = this.repositoryItemComboBox2;
            this.gr_Suanfa.FieldName = "SuanFaMing";
            this.gr_Suanfa.MinWidth = 27;
            this.gr_Suanfa.Name = "gr_Suanfa";
            this.gr_Suanfa.OptionsColumn.AllowEdit = false;
            this.gr_Suanfa.Visible = true;
            this.gr_Suanfa.VisibleIndex = 9;
            this.gr_Suanfa.Width = 36;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "TPOV",
            "TWAP",
            "TWAPOV"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gr_BeginDate
            // 
            this.gr_BeginDate.Caption = "样本开始日期";
            this.gr_BeginDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.gr_BeginDate.FieldName = "szStartDateTemp";
            this.gr_BeginDate.MinWidth = 27;
            this.gr_BeginDate.Name = "gr_BeginDate";
            this.gr_BeginDate.Visible = true;
            this.gr_BeginDate.VisibleIndex = 10;
            this.gr_BeginDate.Width = 44;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // gr_EndDate
            // 
            this.gr_EndDate.Caption = "样本结束日期";
            this.gr_EndDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.gr_EndDate.FieldName = "szEndDateTmep";
            this.gr_EndDate.MinWidth = 27;
            this.gr_EndDate.Name = "gr_EndDate";
            this.gr_EndDate.Visible = true;
            this.gr_EndDate.VisibleIndex = 11;
            this.gr_EndDate.Width = 50;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // gr_BeginTime
            // 
            this.gr_BeginTime.Caption = "开始时间";
            this.gr_BeginTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.gr_BeginTime.FieldName = "szStartTime_D";
            this.gr_BeginTime.MinWidth = 27;
            this.gr_BeginTime.Name = "gr_BeginTime";
            this.gr_BeginTime.Visible = true;
            this.gr_BeginTime.VisibleIndex = 12;
            this.gr_BeginTime.Width = 32;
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
            this.gr_EndTime.FieldName = "szEndTime_D";
            this.gr_EndTime.MinWidth = 27;
            this.gr_EndTime.Name = "gr_EndTime";
            this.gr_EndTime.Visible = true;
            this.gr_EndTime.VisibleIndex = 13;
            this.gr_EndTime.Width = 32;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gr_PriceType
            // 
            this.gr_PriceType.Caption = "价格类型";
            this.gr_PriceType.ColumnEdit = this.repositoryItemComboBox5;
            this.gr_PriceType.FieldName = "PriceTypeStr";
            this.gr_PriceType.MinWidth = 27;
            this.gr_PriceType.Name = "gr_PriceType";
            this.gr_PriceType.OptionsColumn.AllowEdit = false;
            this.gr_PriceType.Visible = true;
            this.gr_PriceType.VisibleIndex = 14;
            this.gr_PriceType.Width = 54;
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "市价"});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // gr_Spin
            // 
            this.gr_Spin.Caption = "下单间隔(撤单时间)";
            this.gr_Spin.ColumnEdit = this.repositoryItemTextEdit1;
            this.gr_Spin.FieldName = "iInterTime";
            this.gr_Spin.MinWidth = 27;
            this.gr_Spin.Name = "gr_Spin";
            this.gr_Spin.Visible = true;
            this.gr_Spin.VisibleIndex = 15;
            this.gr_Spin.Width = 41;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gr_CFSD
            // 
            this.gr_CFSD.Caption = "触发深度";
            this.gr_CFSD.ColumnEdit = this.repositoryItemComboBox3;
            this.gr_CFSD.FieldName = "Idepth";
            this.gr_CFSD.MinWidth = 27;
            this.gr_CFSD.Name = "gr_CFSD";
            this.gr_CFSD.Visible = true;
            this.gr_CFSD.VisibleIndex = 16;
            this.gr_CFSD.Width = 35;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gr_ZXBL
            // 
            this.gr_ZXBL.Caption = "执行比例";
            this.gr_ZXBL.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gr_ZXBL.FieldName = "dRatio";
            this.gr_ZXBL.MinWidth = 27;
            this.gr_ZXBL.Name = "gr_ZXBL";
            this.gr_ZXBL.Visible = true;
            this.gr_ZXBL.VisibleIndex = 17;
            this.gr_ZXBL.Width = 35;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gr_VolumeType
            // 
            this.gr_VolumeType.Caption = "暂停后运行";
            this.gr_VolumeType.ColumnEdit = this.repositoryItemComboBox6;
            this.gr_VolumeType.FieldName = "PriorityStr";
            this.gr_VolumeType.MinWidth = 27;
            this.gr_VolumeType.Name = "gr_VolumeType";
            this.gr_VolumeType.Visible = true;
            this.gr_VolumeType.VisibleIndex = 18;
            this.gr_VolumeType.Width = 54;
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            // 
            // gr_SendType
            // 
            this.gr_SendType.Caption = "发单类型";
            this.gr_SendType.FieldName = "SendTypeStr";
            this.gr_SendType.MinWidth = 27;
            this.gr_SendType.Name = "gr_SendType";
            this.gr_SendType.Visible = true;
            this.gr_SendType.VisibleIndex = 19;
            this.gr_SendType.Width = 54;
            // 
            // gr_Dradio
            // 
            this.gr_Dradio.Caption = "价格浮动";
            this.gr_Dradio.FieldName = "dFloatRatioStr";
            this.gr_Dradio.MinWidth = 27;
            this.gr_Dradio.Name = "gr_Dradio";
            this.gr_Dradio.Visible = true;
            this.gr_Dradio.VisibleIndex = 20;
            this.gr_Dradio.Width = 67;
            // 
            // gr_SingleMinVol
            // 
            this.gr_SingleMinVol.Caption = "单笔最小数量";
            this.gr_SingleMinVol.ColumnEdit = this.repositoryItemTextEdit3;
            this.gr_SingleMinVol.FieldName = "iMinVolume";
            this.gr_SingleMinVol.MinWidth = 27;
            this.gr_SingleMinVol.Name = "gr_SingleMinVol";
            this.gr_SingleMinVol.Visible = true;
            this.gr_SingleMinVol.VisibleIndex = 21;
            this.gr_SingleMinVol.Width = 102;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemTextEdit3.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // gr_SingleMaxVol
            // 
            this.gr_SingleMaxVol.Caption = "单笔最大数量";
            this.gr_SingleMaxVol.ColumnEdit = this.repositoryItemTextEdit4;
            this.gr_SingleMaxVol.FieldName = "iMaxVolume";
            this.gr_SingleMaxVol.MinWidth = 27;
            this.gr_SingleMaxVol.Name = "gr_SingleMaxVol";
            this.gr_SingleMaxVol.Visible = true;
            this.gr_SingleMaxVol.VisibleIndex = 22;
            this.gr_SingleMaxVol.Width = 102;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemTextEdit4.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gr_FinalTrade
            // 
            this.gr_FinalTrade.Caption = "尾单处理";
            this.gr_FinalTrade.FieldName = "sFinalOrder";
            this.gr_FinalTrade.MinWidth = 27;
            this.gr_FinalTrade.Name = "gr_FinalTrade";
            this.gr_FinalTrade.Visible = true;
            this.gr_FinalTrade.VisibleIndex = 23;
            this.gr_FinalTrade.Width = 102;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cmb_allBasket
            // 
            this.cmb_allBasket.Location = new System.Drawing.Point(75, 10);
            this.cmb_allBasket.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmb_allBasket.MaximumSize = new System.Drawing.Size(219, 0);
            this.cmb_allBasket.MinimumSize = new System.Drawing.Size(219, 0);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(219, 24);
            this.cmb_allBasket.StyleController = this.layoutControl1;
            this.cmb_allBasket.TabIndex = 10;
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(364, 10);
            this.btn_Import.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_Import.MaximumSize = new System.Drawing.Size(62, 28);
            this.btn_Import.MinimumSize = new System.Drawing.Size(62, 28);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Import.Size = new System.Drawing.Size(62, 28);
            this.btn_Import.StyleController = this.layoutControl1;
            this.btn_Import.TabIndex = 12;
            this.btn_Import.Text = "装载";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem28,
            this.layoutControlItem1,
            this.lci_direction,
            this.layoutControlItem5,
            this.layoutControlItem36,
            this.layoutControlItem54,
            this.layoutControlItem24,
            this.emptySpaceItem1,
            this.layoutControlItem93,
            this.layoutControlItem102,
            this.layoutControlItem104,
            this.emptySpaceItem2,
            this.layoutControlItem103,
            this.layoutControlItem107,
            this.layoutControlItem35});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1051, 722);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmb_allBasket;
            this.layoutControlItem20.CustomizationFormText = "篮子";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(288, 32);
            this.layoutControlItem20.Text = "篮子名称";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btn_Import;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(354, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlGBasketItem;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1035, 184);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_direction
            // 
            this.lci_direction.Control = this.rg_Direction;
            this.lci_direction.Location = new System.Drawing.Point(29, 271);
            this.lci_direction.MaxSize = new System.Drawing.Size(0, 32);
            this.lci_direction.MinSize = new System.Drawing.Size(135, 32);
            this.lci_direction.Name = "lci_direction";
            this.lci_direction.Size = new System.Drawing.Size(1006, 32);
            this.lci_direction.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_direction.Text = "方向";
            this.lci_direction.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sfTabPanel;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1035, 374);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.cmbInvestors;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 303);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(135, 29);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(1035, 29);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "客户号";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.lblDown;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(70, 21);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(89, 32);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            this.layoutControlItem54.TrimClientAreaToControl = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btn_ManageSport;
            this.layoutControlItem24.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(529, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(506, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.labelControl1;
            this.layoutControlItem93.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem93.Location = new System.Drawing.Point(509, 0);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(20, 32);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            this.layoutControlItem93.TrimClientAreaToControl = false;
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.rgPositionType;
            this.layoutControlItem102.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem102.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem102.MinSize = new System.Drawing.Size(135, 29);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(1015, 29);
            this.layoutControlItem102.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem102.Text = "仓位类型";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem102.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.ceSltAll;
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(128, 216);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(907, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.ceUntiSlt;
            this.layoutControlItem103.Location = new System.Drawing.Point(64, 216);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.labelControl5;
            this.layoutControlItem107.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem107.Location = new System.Drawing.Point(1015, 242);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(20, 29);
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextVisible = false;
            this.layoutControlItem107.TrimClientAreaToControl = false;
            this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.checkEdit35;
            this.layoutControlItem35.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
