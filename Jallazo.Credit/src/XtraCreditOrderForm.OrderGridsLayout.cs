/*
 * Configures the order, trade and position tabs: an order grid bound to AppCreditOrderData, sorted
 * by insert time descending; a trade grid with a two-button action column; and the position layout
 * of "0.00" value labels, some clickable.
 */
#region Using Directives

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


#endregion

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Only sets properties and never creates the controls it touches, so every field must be
        /// instantiated before this runs.
        /// </summary>
        private void InitializeComponentPart2()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraCreditOrderForm));
            // 
            // ct_lbl_orderCount
            // 
            ct_lbl_orderCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ct_lbl_orderCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            ct_lbl_orderCount.ImageOptions.Alignment = ContentAlignment.MiddleRight;
            ct_lbl_orderCount.ImageOptions.SvgImageSize = new Size(24, 24);
            ct_lbl_orderCount.Location = new Point(12, 263);
            ct_lbl_orderCount.Margin = new Padding(2);
            ct_lbl_orderCount.Name = "ct_lbl_orderCount";
            ct_lbl_orderCount.Size = new Size(136, 14);
            ct_lbl_orderCount.StyleController = layoutControl8;
            ct_lbl_orderCount.TabIndex = 2;
            ct_lbl_orderCount.Text = "委托数 0：沪 0 深 0 京 0";
            // 
            // gridOrder
            // 
            gridOrder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridOrder.DataSource = appCreditOrderDataBindingSource;
            gridOrder.EmbeddedNavigator.Margin = new Padding(1);
            gridOrder.Location = new Point(12, 12);
            gridOrder.MainView = gridViewOrder;
            gridOrder.Margin = new Padding(2);
            gridOrder.Name = "gridOrder";
            gridOrder.Size = new Size(780, 247);
            gridOrder.TabIndex = 1;
            gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewOrder });
            // 
            // appCreditOrderDataBindingSource
            // 
            appCreditOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            appCreditOrderDataBindingSource.Sort = "";
            // 
            // gridViewOrder
            // 
            gridViewOrder.Columns.AddRange(new GridColumn[] { colInverstroId, colShareHolderId, colSecurityID, colSecurityName1, colSecurityExchange1, colDirectionStr1, gridColumn18, colOrderStatusStr, colLimitPrice, colVolumeTotalOriginal, colVolumeTraded, colInsertTime, colCancleTime, colStatusMsg, colOrderServerId, colOrderSource });
            gridViewOrder.DetailHeight = 360;
            gridViewOrder.FixedLineWidth = 1;
            gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewOrder.GridControl = gridOrder;
            gridViewOrder.Name = "gridViewOrder";
            gridViewOrder.OptionsBehavior.Editable = false;
            gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewOrder.OptionsView.ShowGroupPanel = false;
            gridViewOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewOrder.OptionsView.ShowIndicator = false;
            gridViewOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colInsertTime, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // colInverstroId
            // 
            colInverstroId.Caption = "客户号";
            colInverstroId.FieldName = "InvestorID";
            colInverstroId.Name = "colInverstroId";
            colInverstroId.Visible = true;
            colInverstroId.VisibleIndex = 0;
            colInverstroId.Width = 65;
            // 
            // colShareHolderId
            // 
            colShareHolderId.Caption = "股东代码";
            colShareHolderId.FieldName = "ShareholderID";
            colShareHolderId.Name = "colShareHolderId";
            colShareHolderId.Visible = true;
            colShareHolderId.VisibleIndex = 1;
            colShareHolderId.Width = 65;
            // 
            // colSecurityID
            // 
            colSecurityID.Caption = "代码";
            colSecurityID.FieldName = "SecurityID";
            colSecurityID.Name = "colSecurityID";
            colSecurityID.Visible = true;
            colSecurityID.VisibleIndex = 2;
            colSecurityID.Width = 65;
            // 
            // colSecurityName1
            // 
            colSecurityName1.Caption = "证券名称";
            colSecurityName1.FieldName = "SecurityName";
            colSecurityName1.Name = "colSecurityName1";
            colSecurityName1.Visible = true;
            colSecurityName1.VisibleIndex = 3;
            colSecurityName1.Width = 65;
            // 
            // colSecurityExchange1
            // 
            colSecurityExchange1.Caption = "交易所";
            colSecurityExchange1.FieldName = "ExchangeChn";
            colSecurityExchange1.Name = "colSecurityExchange1";
            colSecurityExchange1.Visible = true;
            colSecurityExchange1.VisibleIndex = 4;
            colSecurityExchange1.Width = 65;
            // 
            // colDirectionStr1
            // 
            colDirectionStr1.Caption = "买卖";
            colDirectionStr1.FieldName = "DirectionStr";
            colDirectionStr1.Name = "colDirectionStr1";
            colDirectionStr1.Visible = true;
            colDirectionStr1.VisibleIndex = 5;
            colDirectionStr1.Width = 65;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "头寸类型";
            gridColumn18.FieldName = "CreditQuotaTypeStr";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 6;
            gridColumn18.Width = 74;
            // 
            // colOrderStatusStr
            // 
            colOrderStatusStr.Caption = "状态";
            colOrderStatusStr.FieldName = "OrderStatusStr";
            colOrderStatusStr.Name = "colOrderStatusStr";
            colOrderStatusStr.Visible = true;
            colOrderStatusStr.VisibleIndex = 7;
            colOrderStatusStr.Width = 65;
            // 
            // colLimitPrice
            // 
            colLimitPrice.Caption = "委托价";
            colLimitPrice.FieldName = "PriceDispStr";
            colLimitPrice.Name = "colLimitPrice";
            colLimitPrice.Visible = true;
            colLimitPrice.VisibleIndex = 8;
            colLimitPrice.Width = 65;
            // 
            // colVolumeTotalOriginal
            // 
            colVolumeTotalOriginal.Caption = "委托量";
            colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            colVolumeTotalOriginal.Visible = true;
            colVolumeTotalOriginal.VisibleIndex = 9;
            colVolumeTotalOriginal.Width = 65;
            // 
            // colStatusMsg
            // 
            colStatusMsg.Caption = "委托结果";
            colStatusMsg.FieldName = "StatusMsg";
            colStatusMsg.Name = "colStatusMsg";
            colStatusMsg.Visible = true;
            colStatusMsg.VisibleIndex = 10;
            colStatusMsg.Width = 65;
            // 
            // colVolumeTraded
            // 
            colVolumeTraded.Caption = "已成交";
            colVolumeTraded.FieldName = "VolumeTraded";
            colVolumeTraded.Name = "colVolumeTraded";
            colVolumeTraded.Visible = true;
            colVolumeTraded.VisibleIndex = 11;
            colVolumeTraded.Width = 65;
            // 
            // colOrderSource
            // 
            colOrderSource.Caption = "来源";
            colOrderSource.FieldName = "OrderFuncType";
            colOrderSource.Name = "colOrderSource";
            colOrderSource.Visible = true;
            colOrderSource.VisibleIndex = 12;
            colOrderSource.Width = 65;
            // 
            // colInsertTime
            // 
            colInsertTime.Caption = "委托时间";
            colInsertTime.FieldName = "InsertTime";
            colInsertTime.Name = "colInsertTime";
            colInsertTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            colInsertTime.Visible = true;
            colInsertTime.VisibleIndex = 13;
            colInsertTime.Width = 65;
            // 
            // colCancleTime
            // 
            colCancleTime.Caption = "撤单时间";
            colCancleTime.FieldName = "CancelTime";
            colCancleTime.Name = "colCancleTime";
            colCancleTime.Visible = true;
            colCancleTime.VisibleIndex = 14;
            colCancleTime.Width = 65;
            // 
            // colOrderServerId
            // 
            colOrderServerId.Caption = "节点号";
            colOrderServerId.FieldName = "ServerId";
            colOrderServerId.Name = "colOrderServerId";
            colOrderServerId.OptionsColumn.AllowEdit = false;
            colOrderServerId.Width = 74;
            colOrderServerId.Visible = true;
            colOrderServerId.VisibleIndex = 15;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, lc_orderCount, lc_orderActionCount, lcQryCancle, emptySpaceItem8, emptySpaceItem10 });
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new Size(804, 297);
            layoutControlGroup7.TextVisible = false;
            layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridOrder;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(784, 251);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // lc_orderCount
            // 
            lc_orderCount.Control = ct_lbl_orderCount;
            lc_orderCount.Location = new Point(0, 251);
            lc_orderCount.Name = "lc_orderCount";
            lc_orderCount.Size = new Size(140, 26);
            lc_orderCount.TextSize = new Size(0, 0);
            lc_orderCount.TextVisible = false;
            // 
            // lc_orderActionCount
            // 
            lc_orderActionCount.Control = ct_lbl_orderActionCount;
            lc_orderActionCount.Location = new Point(211, 251);
            lc_orderActionCount.Name = "lc_orderActionCount";
            lc_orderActionCount.Size = new Size(140, 26);
            lc_orderActionCount.TextSize = new Size(0, 0);
            lc_orderActionCount.TextVisible = false;
            // 
            // lcQryCancle
            // 
            lcQryCancle.Control = btnQryCancle;
            lcQryCancle.Location = new Point(710, 251);
            lcQryCancle.Name = "lcQryCancle";
            lcQryCancle.Size = new Size(74, 26);
            lcQryCancle.TextSize = new Size(0, 0);
            lcQryCancle.TextVisible = false;
            lcQryCancle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new Point(351, 251);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new Size(359, 26);
            emptySpaceItem8.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new Point(140, 251);
            emptySpaceItem10.MaxSize = new Size(71, 0);
            emptySpaceItem10.MinSize = new Size(71, 8);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new Size(71, 26);
            emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem10.TextSize = new Size(0, 0);
            // 
            // tabNavigationPage2
            // 
            tabNavigationPage2.Caption = "成交";
            tabNavigationPage2.Controls.Add(layoutControl7);
            tabNavigationPage2.Margin = new Padding(2);
            tabNavigationPage2.Name = "tabNavigationPage2";
            tabNavigationPage2.Size = new Size(804, 297);
            // 
            // layoutControl7
            // 
            layoutControl7.Controls.Add(gridTrade);
            layoutControl7.Dock = DockStyle.Fill;
            layoutControl7.Location = new Point(0, 0);
            layoutControl7.Margin = new Padding(2);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup6;
            layoutControl7.Size = new Size(804, 297);
            layoutControl7.TabIndex = 4;
            layoutControl7.Text = "layoutControl7";
            // 
            // gridTrade
            // 
            gridTrade.DataSource = appCreditTradeDataBindingSource;
            gridTrade.EmbeddedNavigator.Margin = new Padding(1);
            gridTrade.Location = new Point(12, 12);
            gridTrade.MainView = gridViewTrade;
            gridTrade.Margin = new Padding(2);
            gridTrade.Name = "gridTrade";
            gridTrade.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemButtonEdit3, repositoryItemButtonEdit4 });
            gridTrade.Size = new Size(780, 273);
            gridTrade.TabIndex = 0;
            gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewTrade });
            // 
            // appCreditTradeDataBindingSource
            // 
            appCreditTradeDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditTradeData);
            // 
            // gridViewTrade
            // 
            gridViewTrade.Columns.AddRange(new GridColumn[] { colTradeInverstorId, colTradeShareHolderI, colSecurityID2, colSecurityName, colSecurityExhange2, colDirectionStr2, colFillAmount, colFillPrice, colTradeTime, colTradeAction, colTradeServerId });
            gridViewTrade.DetailHeight = 360;
            gridViewTrade.FixedLineWidth = 1;
            gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewTrade.GridControl = gridTrade;
            gridViewTrade.Name = "gridViewTrade";
            gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewTrade.OptionsView.ShowGroupPanel = false;
            gridViewTrade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewTrade.OptionsView.ShowIndicator = false;
            gridViewTrade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewTrade.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colTradeTime, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // colTradeInverstorId
            // 
            colTradeInverstorId.Caption = "客户号";
            colTradeInverstorId.FieldName = "InvestorID";
            colTradeInverstorId.Name = "colTradeInverstorId";
            colTradeInverstorId.OptionsColumn.AllowEdit = false;
            colTradeInverstorId.Visible = true;
            colTradeInverstorId.VisibleIndex = 0;
            colTradeInverstorId.Width = 76;
            // 
            // colTradeShareHolderI
            // 
            colTradeShareHolderI.Caption = "股东代码";
            colTradeShareHolderI.FieldName = "ShareholderID";
            colTradeShareHolderI.Name = "colTradeShareHolderI";
            colTradeShareHolderI.OptionsColumn.AllowEdit = false;
            colTradeShareHolderI.Visible = true;
            colTradeShareHolderI.VisibleIndex = 1;
            colTradeShareHolderI.Width = 76;
            // 
            // colSecurityID2
            // 
            colSecurityID2.Caption = "代码";
            colSecurityID2.FieldName = "SecurityID";
            colSecurityID2.MinWidth = 17;
            colSecurityID2.Name = "colSecurityID2";
            colSecurityID2.OptionsColumn.AllowEdit = false;
            colSecurityID2.Visible = true;
            colSecurityID2.VisibleIndex = 2;
            colSecurityID2.Width = 76;
            // 
            // colSecurityName
            // 
            colSecurityName.Caption = "证券名称";
            colSecurityName.FieldName = "SecurityName";
            colSecurityName.MinWidth = 17;
            colSecurityName.Name = "colSecurityName";
            colSecurityName.OptionsColumn.AllowEdit = false;
            colSecurityName.Visible = true;
            colSecurityName.VisibleIndex = 3;
            colSecurityName.Width = 76;
            // 
            // colSecurityExhange2
            // 
            colSecurityExhange2.Caption = "交易所";
            colSecurityExhange2.FieldName = "ExchangeChn";
            colSecurityExhange2.Name = "colSecurityExhange2";
            colSecurityExhange2.OptionsColumn.AllowEdit = false;
            colSecurityExhange2.Visible = true;
            colSecurityExhange2.VisibleIndex = 4;
            colSecurityExhange2.Width = 76;
            // 
            // colDirectionStr2
            // 
            colDirectionStr2.Caption = "买卖";
            colDirectionStr2.FieldName = "DirectionStr";
            colDirectionStr2.MinWidth = 17;
            colDirectionStr2.Name = "colDirectionStr2";
            colDirectionStr2.OptionsColumn.AllowEdit = false;
            colDirectionStr2.Visible = true;
            colDirectionStr2.VisibleIndex = 5;
            colDirectionStr2.Width = 76;
            // 
            // colFillAmount
            // 
            colFillAmount.Caption = "成交量";
            colFillAmount.FieldName = "Volume";
            colFillAmount.MinWidth = 17;
            colFillAmount.Name = "colFillAmount";
            colFillAmount.OptionsColumn.AllowEdit = false;
            colFillAmount.Visible = true;
            colFillAmount.VisibleIndex = 6;
            colFillAmount.Width = 76;
            // 
            // colFillPrice
            // 
            colFillPrice.Caption = "成交价";
            colFillPrice.DisplayFormat.FormatString = "f3";
            colFillPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFillPrice.FieldName = "Price";
            colFillPrice.MinWidth = 17;
            colFillPrice.Name = "colFillPrice";
            colFillPrice.OptionsColumn.AllowEdit = false;
            colFillPrice.Visible = true;
            colFillPrice.VisibleIndex = 7;
            colFillPrice.Width = 76;
            // 
            // colTradeTime
            // 
            colTradeTime.Caption = "成交时间";
            colTradeTime.FieldName = "TradeTime";
            colTradeTime.MinWidth = 17;
            colTradeTime.Name = "colTradeTime";
            colTradeTime.OptionsColumn.AllowEdit = false;
            colTradeTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            colTradeTime.Visible = true;
            colTradeTime.VisibleIndex = 8;
            colTradeTime.Width = 76;
            // 
            // colTradeServerId
            // 
            colTradeServerId.Caption = "节点号";
            colTradeServerId.FieldName = "ServerId";
            colTradeServerId.Name = "gridColumn11";
            colTradeServerId.OptionsColumn.AllowEdit = false;
            colTradeServerId.Width = 74;
            colTradeServerId.Visible = true;
            colTradeServerId.VisibleIndex = 9;
            // 
            // colTradeAction
            // 
            colTradeAction.Caption = "操作";
            colTradeAction.ColumnEdit = repositoryItemButtonEdit3;
            colTradeAction.Name = "colTradeAction";
            colTradeAction.Visible = true;
            colTradeAction.VisibleIndex = 10;
            colTradeAction.Width = 116;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            serializableAppearanceObject1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            serializableAppearanceObject1.ForeColor = Color.FromArgb(212, 60, 64);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            serializableAppearanceObject5.ForeColor = Color.FromArgb(4, 144, 226);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            repositoryItemButtonEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "追单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default), new EditorButton(ButtonPredefines.Glyph, "反向单", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            repositoryItemButtonEdit4.AutoHeight = false;
            repositoryItemButtonEdit4.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "追单", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default), new EditorButton(ButtonPredefines.Glyph, "反向单", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            repositoryItemButtonEdit4.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { layoutControlItem38 });
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new Size(804, 297);
            layoutControlGroup6.TextVisible = false;
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.Control = gridTrade;
            layoutControlItem38.Location = new Point(0, 0);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new Size(784, 277);
            layoutControlItem38.TextSize = new Size(0, 0);
            layoutControlItem38.TextVisible = false;
            // 
            // tabNavigationPage3
            // 
            tabNavigationPage3.Caption = "持仓";
            tabNavigationPage3.Controls.Add(panel2);
            tabNavigationPage3.Margin = new Padding(2);
            tabNavigationPage3.Name = "tabNavigationPage3";
            tabNavigationPage3.Size = new Size(804, 297);
            // 
            // panel2
            // 
            panel2.Controls.Add(layoutControl6);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new Size(804, 297);
            panel2.TabIndex = 0;
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(labelControl103);
            layoutControl6.Controls.Add(btn_reLoadPostion);
            layoutControl6.Controls.Add(lcHideAsset113);
            layoutControl6.Controls.Add(labelControl102);
            layoutControl6.Controls.Add(labelControl112);
            layoutControl6.Controls.Add(labelControl111);
            layoutControl6.Controls.Add(labelControl110);
            layoutControl6.Controls.Add(labelControl109);
            layoutControl6.Controls.Add(labelControl108);
            layoutControl6.Controls.Add(labelControl107);
            layoutControl6.Controls.Add(labelControl106);
            layoutControl6.Controls.Add(labelControl105);
            layoutControl6.Controls.Add(labelControl104);
            layoutControl6.Controls.Add(labelControl101);
            layoutControl6.Controls.Add(labelControl201);
            layoutControl6.Controls.Add(labelControl202);
            layoutControl6.Controls.Add(labelControl203);
            layoutControl6.Controls.Add(labelControl204);
            layoutControl6.Controls.Add(labelControl205);
            layoutControl6.Controls.Add(labelControl206);
            layoutControl6.Controls.Add(labelControl207);
            layoutControl6.Controls.Add(labelControl208);
            layoutControl6.Controls.Add(labelControl209);
            layoutControl6.Controls.Add(labelControl210);
            layoutControl6.Controls.Add(labelControl211);
            layoutControl6.Controls.Add(labelControl212);
            layoutControl6.Controls.Add(lcHideAsset213);
            layoutControl6.Controls.Add(labelControl301);
            layoutControl6.Controls.Add(labelControl302);
            layoutControl6.Controls.Add(labelControl303);
            layoutControl6.Controls.Add(labelControl304);
            layoutControl6.Controls.Add(labelControl305);
            layoutControl6.Controls.Add(labelControl306);
            layoutControl6.Controls.Add(labelControl307);
            layoutControl6.Controls.Add(labelControl308);
            layoutControl6.Controls.Add(labelControl309);
            layoutControl6.Controls.Add(labelControl310);
            layoutControl6.Controls.Add(labelControl311);
            layoutControl6.Controls.Add(labelControl312);
            layoutControl6.Controls.Add(lcHideAsset313);
            layoutControl6.Controls.Add(labelControl401);
            layoutControl6.Controls.Add(labelControl402);
            layoutControl6.Controls.Add(labelControl403);
            layoutControl6.Controls.Add(labelControl404);
            layoutControl6.Controls.Add(labelControl405);
            layoutControl6.Controls.Add(labelControl406);
            layoutControl6.Controls.Add(labelControl407);
            layoutControl6.Controls.Add(labelControl408);
            layoutControl6.Controls.Add(labelControl409);
            layoutControl6.Controls.Add(labelControl410);
            layoutControl6.Controls.Add(labelControl411);
            layoutControl6.Controls.Add(labelControl412);
            layoutControl6.Controls.Add(lcHideAsset413);
            layoutControl6.Controls.Add(labelControl501);
            layoutControl6.Controls.Add(labelControl502);
            layoutControl6.Controls.Add(labelControl503);
            layoutControl6.Controls.Add(labelControl504);
            layoutControl6.Controls.Add(labelControl505);
            layoutControl6.Controls.Add(labelControl506);
            layoutControl6.Controls.Add(labelControl507);
            layoutControl6.Controls.Add(labelControl508);
            layoutControl6.Controls.Add(labelControl509);
            layoutControl6.Controls.Add(labelControl510);
            layoutControl6.Controls.Add(labelControl511);
            layoutControl6.Controls.Add(labelControl512);
            layoutControl6.Controls.Add(lcHideAsset513);
            layoutControl6.Controls.Add(btn_batchDBPTransferOut);
            layoutControl6.Controls.Add(btn_batchDBPTransferIn);
            layoutControl6.Controls.Add(btn_Close_Port);
            layoutControl6.Controls.Add(btn_Sell_Port);
            layoutControl6.Controls.Add(btn_addPortfolio);
            layoutControl6.Controls.Add(btn_SmartMovePosition);
            layoutControl6.Controls.Add(btn_exportPosition);
            layoutControl6.Controls.Add(btnPosManagement);
            layoutControl6.Controls.Add(gridPosition);
            layoutControl6.Controls.Add(ck_CloseAll);
            layoutControl6.Controls.Add(ck_ClosePart);
            layoutControl6.Dock = DockStyle.Fill;
            layoutControl6.Location = new Point(0, 0);
            layoutControl6.Margin = new Padding(2);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1188, 52, 650, 400);
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new Size(804, 297);
            layoutControl6.TabIndex = 25;
            layoutControl6.Text = "layoutControl6";
            // 
            // btn_reLoadPostion
            // 
            btn_reLoadPostion.Location = new Point(677, 272);
            btn_reLoadPostion.MaximumSize = new Size(50, 22);
            btn_reLoadPostion.MinimumSize = new Size(50, 22);
            btn_reLoadPostion.Name = "btn_reLoadPostion";
            btn_reLoadPostion.Size = new Size(50, 22);
            btn_reLoadPostion.StyleController = layoutControl6;
            btn_reLoadPostion.TabIndex = 39;
            btn_reLoadPostion.Text = "刷新";
            // 
            // lcHideAsset113
            // 
            lcHideAsset113.Cursor = Cursors.Hand;
            lcHideAsset113.ImageOptions.ImageIndex = 3;
            lcHideAsset113.ImageOptions.Images = imgs_topmost;
            lcHideAsset113.Location = new Point(773, 34);
            lcHideAsset113.Name = "lcHideAsset113";
            lcHideAsset113.Size = new Size(16, 16);
            lcHideAsset113.StyleController = layoutControl6;
            lcHideAsset113.TabIndex = 38;
            lcHideAsset113.Click += LcHideAsset_Click;
            // 
            // imgs_topmost
            // 
            imgs_topmost.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imgs_topmost.ImageStream");
            imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
            imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
            imgs_topmost.Images.SetKeyName(2, "down.png");
            imgs_topmost.Images.SetKeyName(3, "up.png");
            // 
            // labelControl103
            // 
            labelControl103.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            labelControl103.Appearance.ForeColor = Color.Gold;
            labelControl103.Appearance.Options.UseFont = true;
            labelControl103.Appearance.Options.UseForeColor = true;
            labelControl103.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl103.Cursor = Cursors.Hand;
            labelControl103.Location = new Point(630, 103);
            labelControl103.Margin = new Padding(2);
            labelControl103.Name = "labelControl103";
            labelControl103.Size = new Size(159, 19);
            labelControl103.StyleController = layoutControl6;
            labelControl103.TabIndex = 102;
            labelControl103.Text = "0.00";
            labelControl103.Click += LcSXED_Click;
            // 
            // labelControl102
            // 
            labelControl102.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl102.Appearance.Options.UseFont = true;
            labelControl102.Location = new Point(341, 34);
            labelControl102.Name = "labelControl102";
            labelControl102.Size = new Size(222, 19);
            labelControl102.StyleController = layoutControl6;
            labelControl102.TabIndex = 37;
            labelControl102.Text = "0.00";
            // 
            // labelControl112
            // 
            labelControl112.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            labelControl112.Appearance.ForeColor = Color.Gold;
            labelControl112.Appearance.Options.UseFont = true;
            labelControl112.Appearance.Options.UseForeColor = true;
            labelControl112.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl112.Cursor = Cursors.Hand;
            labelControl112.Location = new Point(630, 103);
            labelControl112.Margin = new Padding(2);
            labelControl112.Name = "labelControl112";
            labelControl112.Size = new Size(159, 19);
            labelControl112.StyleController = layoutControl6;
            labelControl112.TabIndex = 36;
            labelControl112.Text = "0.00";
            // 
            // labelControl111
            // 
            labelControl111.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            labelControl111.Appearance.ForeColor = Color.Gold;
            labelControl111.Appearance.Options.UseFont = true;
            labelControl111.Appearance.Options.UseForeColor = true;
            labelControl111.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl111.Cursor = Cursors.Hand;
            labelControl111.Location = new Point(341, 103);
            labelControl111.Margin = new Padding(2);
            labelControl111.Name = "labelControl111";
            labelControl111.Size = new Size(222, 19);
            labelControl111.StyleController = layoutControl6;
            labelControl111.TabIndex = 35;
            labelControl111.Text = "0.00";
            // 
            // labelControl110
            // 
            labelControl110.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            labelControl110.Appearance.ForeColor = Color.Gold;
            labelControl110.Appearance.Options.UseFont = true;
            labelControl110.Appearance.Options.UseForeColor = true;
            labelControl110.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl110.Cursor = Cursors.Hand;
            labelControl110.Location = new Point(78, 103);
            labelControl110.Margin = new Padding(2);
            labelControl110.Name = "labelControl110";
            labelControl110.Size = new Size(196, 19);
            labelControl110.StyleController = layoutControl6;
            labelControl110.TabIndex = 34;
            labelControl110.Text = "0.00";
            // 
            // labelControl109
            // 
            labelControl109.Appearance.Font = new Font("Tahoma", 12F);
            labelControl109.Appearance.Options.UseFont = true;
            labelControl109.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl109.Location = new Point(630, 80);
            labelControl109.Margin = new Padding(2);
            labelControl109.Name = "labelControl109";
            labelControl109.Size = new Size(159, 19);
            labelControl109.StyleController = layoutControl6;
            labelControl109.TabIndex = 33;
            labelControl109.Text = "0.00";
            // 
            // labelControl108
            // 
            labelControl108.Appearance.Font = new Font("Tahoma", 12F);
            labelControl108.Appearance.Options.UseFont = true;
            labelControl108.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl108.Location = new Point(341, 80);
            labelControl108.Margin = new Padding(2);
            labelControl108.Name = "labelControl108";
            labelControl108.Size = new Size(222, 19);
            labelControl108.StyleController = layoutControl6;
            labelControl108.TabIndex = 32;
            labelControl108.Text = "0.00";
            // 
            // labelControl107
            // 
            labelControl107.Appearance.Font = new Font("Tahoma", 12F);
            labelControl107.Appearance.Options.UseFont = true;
            labelControl107.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl107.Location = new Point(78, 80);
            labelControl107.Margin = new Padding(2);
            labelControl107.Name = "labelControl107";
            labelControl107.Size = new Size(196, 19);
            labelControl107.StyleController = layoutControl6;
            labelControl107.TabIndex = 31;
            labelControl107.Text = "0.00";
            // 
            // labelControl106
            // 
            labelControl106.Appearance.Font = new Font("Tahoma", 12F);
            labelControl106.Appearance.Options.UseFont = true;
            labelControl106.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl106.Location = new Point(630, 57);
            labelControl106.Margin = new Padding(2);
            labelControl106.Name = "labelControl106";
            labelControl106.Size = new Size(159, 19);
            labelControl106.StyleController = layoutControl6;
            labelControl106.TabIndex = 30;
            labelControl106.Text = "0.00";
            // 
            // labelControl105
            // 
            labelControl105.Appearance.Font = new Font("Tahoma", 12F);
            labelControl105.Appearance.Options.UseFont = true;
            labelControl105.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl105.Location = new Point(341, 57);
            labelControl105.Margin = new Padding(2);
            labelControl105.Name = "labelControl105";
            labelControl105.Size = new Size(222, 19);
            labelControl105.StyleController = layoutControl6;
            labelControl105.TabIndex = 29;
            labelControl105.Text = "0.00";
            // 
            // labelControl104
            // 
            labelControl104.Appearance.Font = new Font("Tahoma", 12F);
            labelControl104.Appearance.Options.UseFont = true;
            labelControl104.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl104.Location = new Point(78, 57);
            labelControl104.Margin = new Padding(2);
            labelControl104.Name = "labelControl104";
            labelControl104.Size = new Size(196, 19);
            labelControl104.StyleController = layoutControl6;
            labelControl104.TabIndex = 28;
            labelControl104.Text = "0.00";
            // 
            // labelControl101
            // 
            labelControl101.Appearance.Font = new Font("Tahoma", 12F);
            labelControl101.Appearance.Options.UseFont = true;
            labelControl101.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl101.Location = new Point(78, 34);
            labelControl101.Margin = new Padding(2);
            labelControl101.Name = "labelControl101";
            labelControl101.Size = new Size(196, 19);
            labelControl101.StyleController = layoutControl6;
            labelControl101.TabIndex = 27;
            labelControl101.Text = "0.00";
            // 
            // labelControl201
            // 
            labelControl201.Appearance.Font = new Font("Tahoma", 12F);
            labelControl201.Appearance.Options.UseFont = true;
            labelControl201.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl201.Location = new Point(78, 34);
            labelControl201.Margin = new Padding(2);
            labelControl201.Name = "labelControl201";
            labelControl201.Size = new Size(196, 19);
            labelControl201.StyleController = layoutControl6;
            labelControl201.TabIndex = 27;
            labelControl201.Text = "0.00";
            // 
            // labelControl202
            // 
            labelControl202.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl202.Appearance.Options.UseFont = true;
            labelControl202.Location = new Point(341, 34);
            labelControl202.Name = "labelControl202";
            labelControl202.Size = new Size(222, 19);
            labelControl202.StyleController = layoutControl6;
            labelControl202.TabIndex = 37;
            labelControl202.Text = "0.00";
            // 
            // labelControl203
            // 
            labelControl203.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Underline);
            labelControl203.Appearance.ForeColor = Color.Gold;
            labelControl203.Appearance.Options.UseFont = true;
            labelControl203.Appearance.Options.UseForeColor = true;
            labelControl203.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl203.Cursor = Cursors.Hand;
            labelControl203.Location = new Point(630, 103);
            labelControl203.Margin = new Padding(2);
            labelControl203.Name = "labelControl203";
            labelControl203.Size = new Size(159, 19);
            labelControl203.StyleController = layoutControl6;
            labelControl203.TabIndex = 102;
            labelControl203.Text = "0.00";
            labelControl203.Click += LcSXED_Click;
            // 
            // labelControl204
            // 
            labelControl204.Appearance.Font = new Font("Tahoma", 12F);
            labelControl204.Appearance.Options.UseFont = true;
            labelControl204.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl204.Location = new Point(78, 57);
            labelControl204.Margin = new Padding(2);
            labelControl204.Name = "labelControl204";
            labelControl204.Size = new Size(196, 19);
            labelControl204.StyleController = layoutControl6;
            labelControl204.TabIndex = 28;
            labelControl204.Text = "0.00";
            // 
            // labelControl205
            // 
            labelControl205.Appearance.Font = new Font("Tahoma", 12F);
            labelControl205.Appearance.Options.UseFont = true;
            labelControl205.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl205.Location = new Point(341, 57);
            labelControl205.Margin = new Padding(2);
            labelControl205.Name = "labelControl205";
            labelControl205.Size = new Size(222, 19);
            labelControl205.StyleController = layoutControl6;
            labelControl205.TabIndex = 29;
        }
    }
}
