using DevExpress.XtraEditors;
namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions37 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject223 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject224 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject225 = new DevExpress.Utils.SerializableAppearanceObject();

            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject229 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions38 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject230 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject231 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject232 = new DevExpress.Utils.SerializableAppearanceObject();

            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject234 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions39 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject235 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject236 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject237 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject238 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 65;
            // 
            // colLvServerID
            // 
            this.colLvServerID.Caption = "节点号";
            this.colLvServerID.FieldName = "ServerId";
            this.colLvServerID.Name = "colLvServerID";
            this.colLvServerID.Width = 45;
            this.colLvServerID.Visible = true;
            this.colLvServerID.VisibleIndex = 12;
            this.colLvServerID.OptionsColumn.AllowEdit = false;
            // 
            // colLiveOrderAction
            // 
            this.colLiveOrderAction.AppearanceHeader.Options.UseTextOptions = true;
            this.colLiveOrderAction.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLiveOrderAction.Caption = "操作";
            this.colLiveOrderAction.ColumnEdit = this.gridLiveOrderActionButtonEdit;
            this.colLiveOrderAction.Name = "colLiveOrderAction";
            this.colLiveOrderAction.Visible = true;
            this.colLiveOrderAction.VisibleIndex = 13;
            this.colLiveOrderAction.Width = 120;
            // 
            // gridLiveOrderActionButtonEdit            
            // 
            this.gridLiveOrderActionButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridLiveOrderActionButtonEdit.Appearance.Options.UseBackColor = true;
            this.gridLiveOrderActionButtonEdit.AutoHeight = false;
            this.gridLiveOrderActionButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject223.BackColor = System.Drawing.Color.Gold;
            serializableAppearanceObject223.Options.UseBackColor = true;
            serializableAppearanceObject230.BackColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject230.Options.UseBackColor = true;

            serializableAppearanceObject235.BackColor = System.Drawing.Color.Gray;
            serializableAppearanceObject235.Options.UseBackColor = true;
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false,
            editorButtonImageOptions37, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject223, serializableAppearanceObject224,
            serializableAppearanceObject225, serializableAppearanceObject229, "撤单并以市价或对手价立即委托", 2, null, DevExpress.Utils.ToolTipAnchor.Default),

             new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false,
             editorButtonImageOptions38, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject230, serializableAppearanceObject231,
             serializableAppearanceObject232, serializableAppearanceObject234, "撤单并以改单参数重新委托", 1, null, DevExpress.Utils.ToolTipAnchor.Default),

             new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false,
            editorButtonImageOptions39, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject235, serializableAppearanceObject236,
            serializableAppearanceObject237, serializableAppearanceObject238, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.gridLiveOrderActionButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            this.gridLiveOrderActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridLiveOrderActionButtonEdit.ButtonClick += RepositoryItemButtonEdit2_ButtonClick;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.splitterItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem27});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(762, 579);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridLiveOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 343);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(762, 210);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ck_Sel_All;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 553);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ck_Sel_FX;
            this.layoutControlItem18.Location = new System.Drawing.Point(50, 553);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btn_Cancle_Part;
            this.layoutControlItem19.Location = new System.Drawing.Point(688, 553);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btn_OneClickPartTrade;
            this.layoutControlItem25.Location = new System.Drawing.Point(614, 553);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.tabPane1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(762, 338);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 338);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(762, 5);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(100, 553);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(22, 8);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(22, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(196, 553);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(418, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnOrderQueue;
            this.layoutControlItem27.Location = new System.Drawing.Point(122, 553);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // barManager
            //  
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem4,
            this.bsiTotAsset,
            this.bsiTotValue,
            this.bsiUsefulMny,
            this.bsiFrozenMny,
            this.bsiPositionRate,
            this.barButtonItem1});
            this.barManager.MaxItemId = 13;
            this.barManager.StatusBar = this.bar3;
            //
            // bar3
            //
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotAsset),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotValue),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPositionRate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUsefulMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFrozenMny),
              new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bsiTotAsset
            // 
            this.bsiTotAsset.Caption = "总资产:NA";
            this.bsiTotAsset.Id = 5;
            this.bsiTotAsset.Name = "bsiTotAsset";
            // 
            // bsiTotValue
            // 
            this.bsiTotValue.Caption = "总市值:NA";
            this.bsiTotValue.Id = 6;
            this.bsiTotValue.Name = "bsiTotValue";
            // 
            // bsiPositionRate
            // 
            this.bsiPositionRate.Caption = "仓位:NA";
            this.bsiPositionRate.Id = 9;
            this.bsiPositionRate.Name = "bsiPositionRate";
            // 
            // bsiUsefulMny
            // 
            this.bsiUsefulMny.Caption = "可用:NA";
            this.bsiUsefulMny.Id = 7;
            this.bsiUsefulMny.Name = "bsiUsefulMny";
            // 
            // bsiFrozenMny
            // 
            this.bsiFrozenMny.Caption = "冻结资金:NA";
            this.bsiFrozenMny.Id = 8;
            this.bsiFrozenMny.Name = "bsiFrozenMny";
            //
            // barButtonItem1
            //
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.ImageOptions.ImageIndex = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(1082, 0);
            //
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 584);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1082, 27);
            //
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 584);
            //
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1082, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 584);
            // 
            // barHeaderItem4
            // 
            this.barHeaderItem4.Caption = "barHeaderItem4";
            this.barHeaderItem4.Id = 4;
            this.barHeaderItem4.Name = "barHeaderItem4";
            // 
            // btn_reloadPosition
            // 
            this.btn_reloadPosition.Location = new System.Drawing.Point(630, 280);
            this.btn_reloadPosition.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_reloadPosition.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_reloadPosition.Name = "btn_reloadPosition";
            this.btn_reloadPosition.Size = new System.Drawing.Size(50, 22);
            this.btn_reloadPosition.StyleController = this.layoutControl2;
            this.btn_reloadPosition.TabIndex = 28;
            this.btn_reloadPosition.Text = "刷新";
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1082, 611);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "XtraStockOrderForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股票下单";
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonPositionDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraAssestDataBingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlOrderInput)).EndInit();
            this.lytCtrlOrderInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlGrpOrderInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockOrderInputVw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            this.panelOrderPart.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.pnlZoom.ResumeLayout(false);
            this.panelOrderDataPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.pnl_StockOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderActionCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_QryCancle)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.pnl_StockTrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeActionButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.pnl_PagePosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CloseAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ClosePart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Sell_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            this.tnp_Asset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Assest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_FX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem208)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem308)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem408)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem508)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
