using System;
using System.Collections.Generic;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.SharedControls;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {

          
          
        #region InitForm
        /// <summary>
        /// Builds the tab control and its tabs (limit-up, limit-down, orders, fills, positions). Display
        /// order follows VisibleIndex, not the order columns are added: gridColumn77 comes after
        /// gridColumn41 yet shows fifth. The 总换手率 columns are never made visible, so they start
        /// hidden. Paired Minimum and Maximum sizes keep the select-all boxes and the two order
        /// buttons at a fixed width inside layoutControl2.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HLXOrderForm_V2));
            // xtraTabControl1 and its 涨停 / 连续涨停 pages
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage7, this.xtraTabPage1, this.xtraTabPage8, this.xtraTabPage9, this.xtraTabPage3, this.xtraTabPage2, this.xtraTabPage6, this.xtraTabPage5 });
            this.xtraTabControl1.CustomHeaderButtons.Add(new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "新建条件单" });
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);
            this.xtraTabPage7.Controls.Add(this.gridSTK1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "涨停";
            this.gridSTK1.DataSource = this.appToraLkInstrumentDataBindingSource;
            this.gridSTK1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSTK1.MainView = this.gridViewSTKDT1;
            this.gridSTK1.Name = "gridSTK1";
            this.gridSTK1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSTKDT1 });
            this.appToraLkInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.APPZDTBCommonItem);
            this.gridViewSTKDT1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSecurityID, this.colSecurityName3, this.colLimitPrice1, this.gridColumn2, this.colVolumeTotalOriginal1, this.gridColumn74, this.colZHSRate, this.gridColumn42, this.gridColumn43, this.gridColumn44, this.gridColumn45, this.gridColumn46, this.gridColumn47, this.gridColumn48, this.gridColumn49 });
            this.gridViewSTKDT1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSTKDT1.GridControl = this.gridSTK1;
            this.gridViewSTKDT1.Name = "gridViewSTKDT1";
            this.gridViewSTKDT1.OptionsBehavior.Editable = false;
            this.gridViewSTKDT1.OptionsBehavior.ReadOnly = true;
            this.gridViewSTKDT1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSTKDT1.OptionsView.ShowGroupPanel = false;
            this.gridViewSTKDT1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSTKDT1.OptionsView.ShowIndicator = false;
            this.gridViewSTKDT1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.colSecurityID.Caption = "证券代码";
            this.colSecurityID.FieldName = "sysCode";
            this.colSecurityID.Name = "colSecurityID";
            this.colSecurityID.OptionsColumn.AllowEdit = false;
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 0;
            this.colSecurityID.Width = 94;
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "name";
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 1;
            this.colSecurityName3.Width = 94;
            this.colLimitPrice1.Caption = "最新价";
            this.colLimitPrice1.FieldName = "price";
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 2;
            this.colLimitPrice1.Width = 94;
            this.gridColumn2.Caption = "涨停天数";
            this.gridColumn2.FieldName = "days";
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 82;
            this.colVolumeTotalOriginal1.Caption = "换手率";
            this.colVolumeTotalOriginal1.FieldName = "turnoverRate";
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 4;
            this.colVolumeTotalOriginal1.Width = 94;
            this.gridColumn74.Caption = "涨跌幅";
            this.gridColumn74.FieldName = "PriceUpDownPercent";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 5;
            this.colZHSRate.Caption = "总换手率";
            this.colZHSRate.FieldName = "intervalTurnoverRate";
            this.colZHSRate.MinWidth = 22;
            this.colZHSRate.Name = "colZHSRate";
            this.colZHSRate.OptionsColumn.AllowEdit = false;
            this.colZHSRate.Width = 82;
            this.gridColumn42.Caption = "买一价";
            this.gridColumn42.FieldName = "BidPrice";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 6;
            this.gridColumn43.Caption = "买一量";
            this.gridColumn43.FieldName = "BidVolume";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 7;
            this.gridColumn44.Caption = "买一额";
            this.gridColumn44.FieldName = "bidAmount";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 8;
            this.gridColumn45.Caption = "卖一价";
            this.gridColumn45.FieldName = "AskPrice";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 9;
            this.gridColumn46.Caption = "卖一量";
            this.gridColumn46.FieldName = "AskVolume";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 10;
            this.gridColumn47.Caption = "卖一额";
            this.gridColumn47.FieldName = "askAmount";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 11;
            this.gridColumn48.Caption = "成交量";
            this.gridColumn48.FieldName = "Volume";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 12;
            this.gridColumn49.Caption = "成交额";
            this.gridColumn49.FieldName = "amount";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 13;
            this.xtraTabPage1.Controls.Add(this.gridSTK2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "连续涨停";
            this.gridSTK2.DataSource = this.appToraLkInstrumentDataBindingSource2;
            this.gridSTK2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSTK2.MainView = this.gridViewSTKDT2;
            this.gridSTK2.Name = "gridSTK2";
            this.gridSTK2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit5 });
            this.gridSTK2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSTKDT2 });
            this.appToraLkInstrumentDataBindingSource2.DataSource = typeof(Jallazo.Common.MetaData.APPZDTBCommonItem);
            this.gridViewSTKDT2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn24, this.gridColumn25, this.gridColumn26, this.gridColumn27, this.gridColumn28, this.gridColumn75, this.gridColumn29, this.gridColumn50, this.gridColumn51, this.gridColumn52, this.gridColumn53, this.gridColumn54, this.gridColumn55, this.gridColumn56, this.gridColumn57 });
            this.gridViewSTKDT2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSTKDT2.GridControl = this.gridSTK2;
            this.gridViewSTKDT2.Name = "gridViewSTKDT2";
            this.gridViewSTKDT2.OptionsBehavior.Editable = false;
            this.gridViewSTKDT2.OptionsBehavior.ReadOnly = true;
            this.gridViewSTKDT2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSTKDT2.OptionsView.ShowGroupPanel = false;
            this.gridViewSTKDT2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSTKDT2.OptionsView.ShowIndicator = false;
            this.gridViewSTKDT2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn24.Caption = "证券代码";
            this.gridColumn24.FieldName = "sysCode";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            this.gridColumn24.Width = 94;
            this.gridColumn25.Caption = "证券名称";
            this.gridColumn25.FieldName = "name";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 94;
            this.gridColumn26.Caption = "最新价";
            this.gridColumn26.FieldName = "price";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 94;
            this.gridColumn27.Caption = "连板天数";
            this.gridColumn27.FieldName = "days";
            this.gridColumn27.MinWidth = 22;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            this.gridColumn27.Width = 82;
            this.gridColumn28.Caption = "换手率";
            this.gridColumn28.FieldName = "turnoverRate";
            #region 公共部分
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "换手率";
            this.gridColumn28.FieldName = "turnoverRate";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 4;
            this.gridColumn28.Width = 94;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "涨跌幅";
            this.gridColumn75.FieldName = "PriceUpDownPercent";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 5;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "总换手率";
            this.gridColumn29.FieldName = "intervalTurnoverRate";
            this.gridColumn29.MinWidth = 22;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Width = 82;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "买一价";
            this.gridColumn50.FieldName = "BidPrice";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 6;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "买一量";
            this.gridColumn51.FieldName = "BidVolume";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 7;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "买一额";
            this.gridColumn52.FieldName = "bidAmount";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 8;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "卖一价";
            this.gridColumn53.FieldName = "AskPrice";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 9;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "卖一量";
            this.gridColumn54.FieldName = "AskVolume";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 10;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "卖一额";
            this.gridColumn55.FieldName = "askAmount";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 11;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "成交量";
            this.gridColumn56.FieldName = "Volume";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 12;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "成交额";
            this.gridColumn57.FieldName = "amount";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 13;
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            serializableAppearanceObject37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject37.Options.UseFont = true;
            serializableAppearanceObject37.Options.UseForeColor = true;
            serializableAppearanceObject41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject41.Options.UseFont = true;
            serializableAppearanceObject41.Options.UseForeColor = true;
            serializableAppearanceObject45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject45.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject45.Options.UseFont = true;
            serializableAppearanceObject45.Options.UseForeColor = true;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // xtraTabPage8
            //
            this.xtraTabPage8.Controls.Add(this.gridSTK3);
            this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(744, 344);
            this.xtraTabPage8.Text = "跌停";
            // 
            // gridSTK3
            // 
            this.gridSTK3.DataSource = this.appToraLkInstrumentDataBindingSource3;
            this.gridSTK3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridSTK3.EmbeddedNavigator
            // 
            this.gridSTK3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSTK3.Location = new System.Drawing.Point(0, 0);
            this.gridSTK3.MainView = this.gridViewSTKDT3;
            this.gridSTK3.Name = "gridSTK3";
            this.gridSTK3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit6 });
            this.gridSTK3.Size = new System.Drawing.Size(744, 344);
            this.gridSTK3.TabIndex = 16;
            this.gridSTK3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSTKDT3});
            // 
            // appToraLkInstrumentDataBindingSource3
            // 
            this.appToraLkInstrumentDataBindingSource3.DataSource = typeof(Jallazo.Common.MetaData.APPZDTBCommonItem);
            // 
            // gridViewSTKDT3
            // 
            this.gridViewSTKDT3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn76,
            this.gridColumn35,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65});
            this.gridViewSTKDT3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSTKDT3.GridControl = this.gridSTK3;
            this.gridViewSTKDT3.Name = "gridViewSTKDT3";
            this.gridViewSTKDT3.OptionsBehavior.Editable = false;
            this.gridViewSTKDT3.OptionsBehavior.ReadOnly = true;
            this.gridViewSTKDT3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSTKDT3.OptionsView.ShowGroupPanel = false;
            this.gridViewSTKDT3.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSTKDT3.OptionsView.ShowIndicator = false;
            this.gridViewSTKDT3.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "证券代码";
            this.gridColumn30.FieldName = "sysCode";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 94;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "证券名称";
            this.gridColumn31.FieldName = "name";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Width = 94;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "最新价";
            this.gridColumn32.FieldName = "price";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 94;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "跌停天数";
            this.gridColumn33.FieldName = "days";
            this.gridColumn33.MinWidth = 22;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 3;
            this.gridColumn33.Width = 82;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "换手率";
            this.gridColumn34.FieldName = "turnoverRate";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 4;
            this.gridColumn34.Width = 94;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "涨跌幅";
            this.gridColumn76.FieldName = "PriceUpDownPercent";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 5;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "总换手率";
            this.gridColumn35.FieldName = "intervalTurnoverRate";
            this.gridColumn35.MinWidth = 22;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Width = 82;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "买一价";
            this.gridColumn58.FieldName = "BidPrice";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 6;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "买一量";
            this.gridColumn59.FieldName = "BidVolume";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 7;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "买一额";
            this.gridColumn60.FieldName = "bidAmount";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 8;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "卖一价";
            this.gridColumn61.FieldName = "AskPrice";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 9;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "卖一量";
            this.gridColumn62.FieldName = "AskVolume";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 10;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "卖一额";
            this.gridColumn63.FieldName = "askAmount";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 11;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "成交量";
            this.gridColumn64.FieldName = "Volume";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 12;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "成交额";
            this.gridColumn65.FieldName = "amount";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 13;
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            serializableAppearanceObject49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject49.Options.UseFont = true;
            serializableAppearanceObject49.Options.UseForeColor = true;
            serializableAppearanceObject53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject53.Options.UseFont = true;
            serializableAppearanceObject53.Options.UseForeColor = true;
            serializableAppearanceObject57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject57.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject57.Options.UseFont = true;
            serializableAppearanceObject57.Options.UseForeColor = true;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            this.repositoryItemButtonEdit6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // xtraTabPage9
            //
            this.xtraTabPage9.Controls.Add(this.gridSTK4);
            this.xtraTabPage9.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(744, 344);
            this.xtraTabPage9.Text = "连续跌停";
            // 
            // gridSTK4
            // 
            this.gridSTK4.DataSource = this.appToraLkInstrumentDataBindingSource4;
            this.gridSTK4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridSTK4.EmbeddedNavigator
            // 
            this.gridSTK4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSTK4.Location = new System.Drawing.Point(0, 0);
            this.gridSTK4.MainView = this.gridViewSTKDT4;
            this.gridSTK4.Name = "gridSTK4";
            this.gridSTK4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit7 });
            this.gridSTK4.Size = new System.Drawing.Size(744, 344);
            this.gridSTK4.TabIndex = 16;
            this.gridSTK4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSTKDT4});
            // 
            // appToraLkInstrumentDataBindingSource4
            // 
            this.appToraLkInstrumentDataBindingSource4.DataSource = typeof(Jallazo.Common.MetaData.APPZDTBCommonItem);
            // 
            // gridViewSTKDT4
            // 
            this.gridViewSTKDT4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn77,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73});
            this.gridViewSTKDT4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSTKDT4.GridControl = this.gridSTK4;
            this.gridViewSTKDT4.Name = "gridViewSTKDT4";
            this.gridViewSTKDT4.OptionsBehavior.Editable = false;
            this.gridViewSTKDT4.OptionsBehavior.ReadOnly = true;
            this.gridViewSTKDT4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSTKDT4.OptionsView.ShowGroupPanel = false;
            this.gridViewSTKDT4.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSTKDT4.OptionsView.ShowIndicator = false;
            this.gridViewSTKDT4.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "证券代码";
            this.gridColumn36.FieldName = "sysCode";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 0;
            this.gridColumn36.Width = 94;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "证券名称";
            this.gridColumn37.FieldName = "name";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 94;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "最新价";
            this.gridColumn38.FieldName = "price";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.gridColumn38.Width = 94;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "跌停天数";
            this.gridColumn39.FieldName = "days";
            this.gridColumn39.MinWidth = 22;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            this.gridColumn39.Width = 82;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "换手率";
            this.gridColumn40.FieldName = "turnoverRate";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 4;
            this.gridColumn40.Width = 94;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "总换手率";
            this.gridColumn41.FieldName = "intervalTurnoverRate";
            this.gridColumn41.MinWidth = 22;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.Width = 82;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "涨跌幅";
            this.gridColumn77.FieldName = "PriceUpDownPercent";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 5;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "买一价";
            this.gridColumn66.FieldName = "BidPrice";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 6;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "买一量";
            this.gridColumn67.FieldName = "BidVolume";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 7;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "买一额";
            this.gridColumn68.FieldName = "bidAmount";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 8;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "卖一价";
            this.gridColumn69.FieldName = "AskPrice";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 9;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "卖一量";
            this.gridColumn70.FieldName = "AskVolume";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 10;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "卖一额";
            this.gridColumn71.FieldName = "askAmount";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 11;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "成交量";
            this.gridColumn72.FieldName = "Volume";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 12;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "成交额";
            this.gridColumn73.FieldName = "amount";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 13;
            // 
            // repositoryItemButtonEdit7
            // 
            this.repositoryItemButtonEdit7.AutoHeight = false;
            serializableAppearanceObject61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject61.Options.UseFont = true;
            serializableAppearanceObject61.Options.UseForeColor = true;
            serializableAppearanceObject65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject65.Options.UseFont = true;
            serializableAppearanceObject65.Options.UseForeColor = true;
            serializableAppearanceObject69.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject69.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject69.Options.UseFont = true;
            serializableAppearanceObject69.Options.UseForeColor = true;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            this.repositoryItemButtonEdit7.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // xtraTabPage3
            //
            this.xtraTabPage3.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPage3.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage3.Controls.Add(this.panel1);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(744, 344);
            this.xtraTabPage3.Text = "委托";
            // 
            // panel1
            //
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Controls.Add(this.checkEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 344);
            this.panel1.TabIndex = 10;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelControl11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl11.ImageOptions.SvgImage")));
            this.labelControl11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl11.Location = new System.Drawing.Point(74, 324);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(21, 20);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.ToolTip = "勾选显示所有委托，不勾选则统计火流星相关委托";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControl1.DataSource = this.appToraOrderDataBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(741, 315);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn81,
            this.gridColumn80,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn17,
            this.gridColumn1,
            this.gridColumn18,
            this.gridColumn19});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "客户号";
            this.gridColumn81.FieldName = "InvestorID";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 0;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "股东代码";
            this.gridColumn80.FieldName = "ShareholderID";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 1;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "代码";
            this.gridColumn10.FieldName = "SecurityID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 56;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "证券名称";
            this.gridColumn11.FieldName = "SecurityName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "买卖";
            this.gridColumn12.FieldName = "DirectionStr";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 70;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "委托价";
            this.gridColumn13.FieldName = "PriceDispStr";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            this.gridColumn13.Width = 70;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "委托量";
            this.gridColumn14.FieldName = "VolumeTotalOriginal";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 6;
            this.gridColumn14.Width = 70;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "已成交";
            this.gridColumn15.FieldName = "VolumeTraded";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn15.Width = 70;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "委托状态";
            this.gridColumn17.FieldName = "OrderStatusStr";
            this.gridColumn17.MinWidth = 22;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            this.gridColumn17.Width = 83;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "委托时间";
            this.gridColumn1.FieldName = "InsertTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 66;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "委托结果";
            this.gridColumn18.FieldName = "StatusMsg";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 10;
            this.gridColumn18.Width = 66;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "节点号";
            this.gridColumn19.FieldName = "ServerId";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.Width = 66;
            this.gridColumn19.VisibleIndex = 11;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.Location = new System.Drawing.Point(3, 3 + 321);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全部委托";
            this.checkEdit1.Size = new System.Drawing.Size(73, 19);
            this.checkEdit1.TabIndex = 9;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.panel2);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(744, 344);
            this.xtraTabPage2.Text = "成交";
            // 
            // panel2
            //
            this.panel2.Controls.Add(this.labelControl12);
            this.panel2.Controls.Add(this.gridTrade);
            this.panel2.Controls.Add(this.checkEdit2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(744, 344);
            this.panel2.TabIndex = 11;
            // 
            // labelControl12
            //
            this.labelControl12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl12.ImageOptions.SvgImage")));
            this.labelControl12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl12.Location = new System.Drawing.Point(74, 324);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(21, 20);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.ToolTip = "勾选显示所有成交，不勾选则统计火流星相关成交";
            // 
            // gridTrade
            //
            this.gridTrade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.gridTrade.Location = new System.Drawing.Point(3, 3);
            this.gridTrade.MainView = this.gridViewTrade;
            this.gridTrade.Name = "gridTrade";
            this.gridTrade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.gridTradeActionButtonEdit });
            this.gridTrade.Size = new System.Drawing.Size(738, 310);
            this.gridTrade.TabIndex = 2;
            this.gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditTradeData);
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn83,
            this.gridColumn82,
            this.colTradeSecurityID,
            this.colSecurityName,
            this.colDirectionStr2,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime,
            this.gridColumn22});
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            this.gridViewTrade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTrade.OptionsView.ShowIndicator = false;
            this.gridViewTrade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "客户号";
            this.gridColumn83.FieldName = "InvestorID";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowEdit = false;
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 0;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "股东代码";
            this.gridColumn82.FieldName = "ShareholderID";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 1;
            // 
            // colTradeSecurityID
            // 
            this.colTradeSecurityID.Caption = "代码";
            this.colTradeSecurityID.FieldName = "SecurityID";
            this.colTradeSecurityID.Name = "colTradeSecurityID";
            this.colTradeSecurityID.OptionsColumn.AllowEdit = false;
            this.colTradeSecurityID.Visible = true;
            this.colTradeSecurityID.VisibleIndex = 2;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "证券名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 3;
            // 
            // colDirectionStr2
            // 
            this.colDirectionStr2.Caption = "买卖";
            this.colDirectionStr2.FieldName = "DirectionStr";
            this.colDirectionStr2.Name = "colDirectionStr2";
            this.colDirectionStr2.OptionsColumn.AllowEdit = false;
            this.colDirectionStr2.Visible = true;
            this.colDirectionStr2.VisibleIndex = 4;
            // 
            // colFillAmount
            // 
            this.colFillAmount.Caption = "成交量";
            this.colFillAmount.FieldName = "Volume";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.OptionsColumn.AllowEdit = false;
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 5;
            // 
            // colFillPrice
            // 
            this.colFillPrice.Caption = "成交价";
            this.colFillPrice.FieldName = "PriceStr";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.OptionsColumn.AllowEdit = false;
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 6;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.OptionsColumn.AllowEdit = false;
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 7;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "节点号";
            this.gridColumn22.FieldName = "ServerId";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.Width = 66;
            this.gridColumn22.VisibleIndex = 8;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit2.Location = new System.Drawing.Point(3, 3 + 321);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全部成交";
            this.checkEdit2.Size = new System.Drawing.Size(73, 19);
            this.checkEdit2.TabIndex = 10;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            //
            // xtraTabPage5
            //
            this.xtraTabPage5.Controls.Add(this.panel3);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(744, 344);
            this.xtraTabPage5.Text = "持仓";
            // 
            // panel3
            //
            this.panel3.Controls.Add(this.layoutControl2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(744, 344);
            this.panel3.TabIndex = 3;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;

            this.layoutControl2.Controls.Add(this.ckePositionUSltAll);
            this.layoutControl2.Controls.Add(this.ckePositionSltAll);
            this.layoutControl2.Controls.Add(this.btnLimitUpSell);
            this.layoutControl2.Controls.Add(this.gridPosition);
            this.layoutControl2.Controls.Add(this.labelControl101);
            this.layoutControl2.Controls.Add(this.labelControl102);
            this.layoutControl2.Controls.Add(this.labelControl103);
            this.layoutControl2.Controls.Add(this.labelControl104);
            this.layoutControl2.Controls.Add(this.labelControl105);
            this.layoutControl2.Controls.Add(this.labelControl106);
            this.layoutControl2.Controls.Add(this.labelControl107);
            this.layoutControl2.Controls.Add(this.labelControl108);
            this.layoutControl2.Controls.Add(this.labelControl109);
            this.layoutControl2.Controls.Add(this.labelControl110);
            this.layoutControl2.Controls.Add(this.labelControl111);
            this.layoutControl2.Controls.Add(this.labelControl112);
            this.layoutControl2.Controls.Add(this.lcHideAsset113);
            this.layoutControl2.Controls.Add(this.btnLimitDownBuy);
            this.layoutControl2.Controls.Add(this.labelControl201);
            this.layoutControl2.Controls.Add(this.labelControl202);
            this.layoutControl2.Controls.Add(this.labelControl203);
            this.layoutControl2.Controls.Add(this.labelControl204);
            this.layoutControl2.Controls.Add(this.labelControl205);
            this.layoutControl2.Controls.Add(this.labelControl206);
            this.layoutControl2.Controls.Add(this.labelControl207);
            this.layoutControl2.Controls.Add(this.labelControl208);
            this.layoutControl2.Controls.Add(this.labelControl209);
            this.layoutControl2.Controls.Add(this.labelControl210);
            this.layoutControl2.Controls.Add(this.labelControl211);
            this.layoutControl2.Controls.Add(this.labelControl212);
            this.layoutControl2.Controls.Add(this.lcHideAsset213);
            this.layoutControl2.Controls.Add(this.labelControl301);
            this.layoutControl2.Controls.Add(this.labelControl302);
            this.layoutControl2.Controls.Add(this.labelControl303);
            this.layoutControl2.Controls.Add(this.labelControl304);
            this.layoutControl2.Controls.Add(this.labelControl305);
            this.layoutControl2.Controls.Add(this.labelControl306);
            this.layoutControl2.Controls.Add(this.labelControl307);
            this.layoutControl2.Controls.Add(this.labelControl308);
            this.layoutControl2.Controls.Add(this.labelControl309);
            this.layoutControl2.Controls.Add(this.labelControl310);
            this.layoutControl2.Controls.Add(this.labelControl311);
            this.layoutControl2.Controls.Add(this.labelControl312);
            this.layoutControl2.Controls.Add(this.lcHideAsset313);
            this.layoutControl2.Controls.Add(this.labelControl401);
            this.layoutControl2.Controls.Add(this.labelControl402);
            this.layoutControl2.Controls.Add(this.labelControl403);
            this.layoutControl2.Controls.Add(this.labelControl404);
            this.layoutControl2.Controls.Add(this.labelControl405);
            this.layoutControl2.Controls.Add(this.labelControl406);
            this.layoutControl2.Controls.Add(this.labelControl407);
            this.layoutControl2.Controls.Add(this.labelControl408);
            this.layoutControl2.Controls.Add(this.labelControl409);
            this.layoutControl2.Controls.Add(this.labelControl410);
            this.layoutControl2.Controls.Add(this.labelControl411);
            this.layoutControl2.Controls.Add(this.labelControl412);
            this.layoutControl2.Controls.Add(this.lcHideAsset413);
            this.layoutControl2.Controls.Add(this.labelControl501);
            this.layoutControl2.Controls.Add(this.labelControl502);
            this.layoutControl2.Controls.Add(this.labelControl503);
            this.layoutControl2.Controls.Add(this.labelControl504);
            this.layoutControl2.Controls.Add(this.labelControl505);
            this.layoutControl2.Controls.Add(this.labelControl506);
            this.layoutControl2.Controls.Add(this.labelControl507);
            this.layoutControl2.Controls.Add(this.labelControl508);
            this.layoutControl2.Controls.Add(this.labelControl509);
            this.layoutControl2.Controls.Add(this.labelControl510);
            this.layoutControl2.Controls.Add(this.labelControl511);
            this.layoutControl2.Controls.Add(this.labelControl512);
            this.layoutControl2.Controls.Add(this.lcHideAsset513);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(744, 344);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "down.png");
            this.imgs_topmost.Images.SetKeyName(1, "up.png");
            // 
            // ckePositionUSltAll
            // 
            this.ckePositionUSltAll.Location = new System.Drawing.Point(62, 310);
            this.ckePositionUSltAll.Margin = new System.Windows.Forms.Padding(2);
            this.ckePositionUSltAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ckePositionUSltAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ckePositionUSltAll.Name = "ckePositionUSltAll";
            this.ckePositionUSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckePositionUSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckePositionUSltAll.Properties.Caption = "反选";
            this.ckePositionUSltAll.Size = new System.Drawing.Size(46, 19);
            this.ckePositionUSltAll.StyleController = this.layoutControl2;
            this.ckePositionUSltAll.TabIndex = 39;
            // 
            // ckePositionSltAll
            // 
            this.ckePositionSltAll.EditValue = true;
            this.ckePositionSltAll.Location = new System.Drawing.Point(12, 310);
            this.ckePositionSltAll.Margin = new System.Windows.Forms.Padding(2);
            this.ckePositionSltAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ckePositionSltAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ckePositionSltAll.Name = "ckePositionSltAll";
            this.ckePositionSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckePositionSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckePositionSltAll.Properties.Caption = "全选";
            this.ckePositionSltAll.Size = new System.Drawing.Size(46, 19);
            this.ckePositionSltAll.StyleController = this.layoutControl2;
            this.ckePositionSltAll.TabIndex = 38;
            // 
            // btnLimitUpSell
            // 
            this.btnLimitUpSell.Location = new System.Drawing.Point(560, 310);
            this.btnLimitUpSell.MaximumSize = new System.Drawing.Size(80, 0);
            this.btnLimitUpSell.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnLimitUpSell.Name = "btnLimitUpSell";
            this.btnLimitUpSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLimitUpSell.Size = new System.Drawing.Size(80, 22);
            this.btnLimitUpSell.StyleController = this.layoutControl2;
            this.btnLimitUpSell.TabIndex = 37;
            this.btnLimitUpSell.Text = "一键打板卖出";
            // 
            // btnLimitDownBuy
            // 
            this.btnLimitDownBuy.Location = new System.Drawing.Point(645, 310);
            this.btnLimitDownBuy.MaximumSize = new System.Drawing.Size(80, 0);
            this.btnLimitDownBuy.MinimumSize = new System.Drawing.Size(80, 0);
            this.btnLimitDownBuy.Name = "btnLimitDownBuy";
            this.btnLimitDownBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLimitDownBuy.Size = new System.Drawing.Size(80, 22);
            this.btnLimitDownBuy.StyleController = this.layoutControl2;
            this.btnLimitDownBuy.TabIndex = 28;
            this.btnLimitDownBuy.Text = "一键打板买入";
            #endregion
        }
        #endregion

        #region Init Control

        #endregion
    }
}
