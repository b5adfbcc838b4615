namespace Jallazo.Credit
{
    partial class HLXOrderForm_V2
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem404).TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem405.Control = this.labelControl405;
            this.layoutControlItem405.CustomizationFormText = "总市值";
            this.layoutControlItem405.Location = new System.Drawing.Point(236, 23);
            this.layoutControlItem405.Name = "layoutControlItem405";
            this.layoutControlItem405.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem405.Text = "总市值";
            this.layoutControlItem405.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem406.Control = this.labelControl406;
            this.layoutControlItem406.CustomizationFormText = "仓位";
            this.layoutControlItem406.Location = new System.Drawing.Point(496, 23);
            this.layoutControlItem406.Name = "layoutControlItem406";
            this.layoutControlItem406.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem406.Text = "仓位";
            this.layoutControlItem406.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem407.Control = this.labelControl407;
            this.layoutControlItem407.CustomizationFormText = "可用资金";
            this.layoutControlItem407.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem407.Name = "layoutControlItem407";
            this.layoutControlItem407.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem407.Text = "可用资金";
            this.layoutControlItem407.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem408.Control = this.labelControl408;
            this.layoutControlItem408.CustomizationFormText = "可用保证金";
            this.layoutControlItem408.Location = new System.Drawing.Point(236, 46);
            this.layoutControlItem408.Name = "layoutControlItem408";
            this.layoutControlItem408.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem408.Text = "可用保证金";
            this.layoutControlItem408.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem409.Control = this.labelControl409;
            this.layoutControlItem409.CustomizationFormText = "冻结资金";
            this.layoutControlItem409.Location = new System.Drawing.Point(496, 46);
            this.layoutControlItem409.Name = "layoutControlItem409";
            this.layoutControlItem409.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem409.Text = "冻结资金";
            this.layoutControlItem409.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem410.Control = this.labelControl410;
            this.layoutControlItem410.CustomizationFormText = "可取资金";
            this.layoutControlItem410.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem410.Name = "layoutControlItem410";
            this.layoutControlItem410.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem410.Text = "可取资金";
            this.layoutControlItem410.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem411.Control = this.labelControl411;
            this.layoutControlItem411.CustomizationFormText = "融资负债";
            this.layoutControlItem411.Location = new System.Drawing.Point(236, 69);
            this.layoutControlItem411.Name = "layoutControlItem411";
            this.layoutControlItem411.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem411.Text = "融资负债";
            this.layoutControlItem411.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem412.Control = this.labelControl412;
            this.layoutControlItem412.CustomizationFormText = "融券负债";
            this.layoutControlItem412.Location = new System.Drawing.Point(496, 69);
            this.layoutControlItem412.Name = "layoutControlItem412";
            this.layoutControlItem412.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem412.Text = "融券负债";
            this.layoutControlItem412.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem413.Control = this.lcHideAsset413;
            this.layoutControlItem413.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem413.Name = "layoutControlItem413";
            this.layoutControlItem413.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem413.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem413.TextVisible = false;
            this.layoutControlGroup500.CustomizationFormText = "资金";
            this.layoutControlGroup500.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem501,
            this.layoutControlItem502,
            this.layoutControlItem503,
            this.layoutControlItem504,
            this.layoutControlItem505,
            this.layoutControlItem506,
            this.layoutControlItem507,
            this.layoutControlItem508,
            this.layoutControlItem509,
            this.layoutControlItem510,
            this.layoutControlItem511,
            this.layoutControlItem512,
            this.layoutControlItem513});
            this.layoutControlGroup500.Location = new System.Drawing.Point(0, 4);
            this.layoutControlGroup500.Name = "layoutControlGroup500";
            this.layoutControlGroup500.Size = new System.Drawing.Size(724, 135);
            this.layoutControlGroup500.GroupBordersVisible = false;
            this.layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup500.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlItem501.Control = this.labelControl501;
            this.layoutControlItem501.CustomizationFormText = "总资产";
            this.layoutControlItem501.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem501.Name = "layoutControlItem501";
            this.layoutControlItem501.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem501.Text = "总资产";
            this.layoutControlItem501.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem502.Control = this.labelControl502;
            this.layoutControlItem502.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem502.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem502.Name = "layoutControlItem502";
            this.layoutControlItem502.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem502.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem502.Text = "净资产";
            this.layoutControlItem502.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem503.Control = this.labelControl503;
            this.layoutControlItem503.Location = new System.Drawing.Point(496, 0);
            this.layoutControlItem503.Name = "layoutControlItem503";
            this.layoutControlItem503.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem503.Text = "两融额度";
            this.layoutControlItem503.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem504.Control = this.labelControl504;
            this.layoutControlItem504.CustomizationFormText = "当日盈亏";
            this.layoutControlItem504.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem504.Name = "layoutControlItem504";
            this.layoutControlItem504.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem504.Text = "当日盈亏";
            this.layoutControlItem504.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem505.Control = this.labelControl505;
            this.layoutControlItem505.CustomizationFormText = "总市值";
            this.layoutControlItem505.Location = new System.Drawing.Point(236, 23);
            this.layoutControlItem505.Name = "layoutControlItem505";
            this.layoutControlItem505.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem505.Text = "总市值";
            this.layoutControlItem505.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem506.Control = this.labelControl506;
            this.layoutControlItem506.CustomizationFormText = "仓位";
            this.layoutControlItem506.Location = new System.Drawing.Point(496, 23);
            this.layoutControlItem506.Name = "layoutControlItem506";
            this.layoutControlItem506.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem506.Text = "仓位";
            this.layoutControlItem506.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem507.Control = this.labelControl507;
            this.layoutControlItem507.CustomizationFormText = "可用资金";
            this.layoutControlItem507.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem507.Name = "layoutControlItem507";
            this.layoutControlItem507.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem507.Text = "可用资金";
            this.layoutControlItem507.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem508.Control = this.labelControl508;
            this.layoutControlItem508.CustomizationFormText = "可用保证金";
            this.layoutControlItem508.Location = new System.Drawing.Point(236, 46);
            this.layoutControlItem508.Name = "layoutControlItem508";
            this.layoutControlItem508.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem508.Text = "可用保证金";
            this.layoutControlItem508.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem509.Control = this.labelControl509;
            this.layoutControlItem509.CustomizationFormText = "冻结资金";
            this.layoutControlItem509.Location = new System.Drawing.Point(496, 46);
            this.layoutControlItem509.Name = "layoutControlItem509";
            this.layoutControlItem509.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem509.Text = "冻结资金";
            this.layoutControlItem509.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem510.Control = this.labelControl510;
            this.layoutControlItem510.CustomizationFormText = "可取资金";
            this.layoutControlItem510.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem510.Name = "layoutControlItem510";
            this.layoutControlItem510.Size = new System.Drawing.Size(236, 23);
            this.layoutControlItem510.Text = "可取资金";
            this.layoutControlItem510.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem511.Control = this.labelControl511;
            this.layoutControlItem511.CustomizationFormText = "融资负债";
            this.layoutControlItem511.Location = new System.Drawing.Point(236, 69);
            this.layoutControlItem511.Name = "layoutControlItem511";
            this.layoutControlItem511.Size = new System.Drawing.Size(260, 23);
            this.layoutControlItem511.Text = "融资负债";
            this.layoutControlItem511.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem512.Control = this.labelControl512;
            this.layoutControlItem512.CustomizationFormText = "融券负债";
            this.layoutControlItem512.Location = new System.Drawing.Point(496, 69);
            this.layoutControlItem512.Name = "layoutControlItem512";
            this.layoutControlItem512.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItem512.Text = "融券负债";
            this.layoutControlItem512.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem513.Control = this.lcHideAsset513;
            this.layoutControlItem513.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem513.Name = "layoutControlItem513";
            this.layoutControlItem513.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem513.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem513.TextVisible = false;
            this.lciLimitUpSell.Control = this.btnLimitUpSell;
            this.lciLimitUpSell.Location = new System.Drawing.Point(565, 298);
            this.lciLimitUpSell.Name = "lciLimitUpSell";
            this.lciLimitUpSell.Size = new System.Drawing.Size(80, 26);
            this.lciLimitUpSell.TextSize = new System.Drawing.Size(0, 0);
            this.lciLimitUpSell.TextVisible = false;
            this.lciLimitDownBuy.Control = this.btnLimitDownBuy;
            this.lciLimitDownBuy.Location = new System.Drawing.Point(650, 298);
            this.lciLimitDownBuy.Name = "lciLimitDownBuy";
            this.lciLimitDownBuy.Size = new System.Drawing.Size(80, 26);
            this.lciLimitDownBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciLimitDownBuy.TextVisible = false;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(100, 298);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(465, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.Control = this.ckePositionSltAll;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.ckePositionUSltAll;
            this.layoutControlItem15.Location = new System.Drawing.Point(50, 298);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.xtraTabPage6.Controls.Add(this.condOrderMlgCtrl);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(744, 344);
            this.xtraTabPage6.Text = "条件单";
            this.condOrderMlgCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.condOrderMlgCtrl.Location = new System.Drawing.Point(0, 0);
            this.condOrderMlgCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.condOrderMlgCtrl.Name = "condOrderMlgCtrl";
            this.condOrderMlgCtrl.Size = new System.Drawing.Size(744, 344);
            this.condOrderMlgCtrl.TabIndex = 11;
            // gridLiveOrder
            this.gridLiveOrder.DataSource = this.appToraOrderHLXBindingSource;
            this.gridLiveOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridLiveOrder.Location = new System.Drawing.Point(258, 394);
            this.gridLiveOrder.MainView = this.gridViewOrder;
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemCheckEdit1});
            this.gridLiveOrder.Size = new System.Drawing.Size(739, 212);
            this.gridLiveOrder.TabIndex = 7;
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // appToraOrderHLXBindingSource
            this.appToraOrderHLXBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            this.gridViewOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn79,
            this.gridColumn78,
            this.colLiveOrderSecurityID,
            this.gridColumn4,
            this.colDirectionStr,
            this.gridColumn16,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn202,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn201,
            this.gridColumn9,
            this.colOrder,
            this.gridColumn21});
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.GridControl = this.gridLiveOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOrder.OptionsView.ShowIndicator = false;
            this.gridViewOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOrder.ColumnFilterChanged += new System.EventHandler(this.gridViewOrder_ColumnFilterChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "  ";
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn3.FieldName = "IsSelected";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 27;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "客户号";
            this.gridColumn79.FieldName = "InvestorID";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowEdit = false;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 1;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "股东代码";
            this.gridColumn78.FieldName = "ShareholderID";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowEdit = false;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 2;
            // 
            // colLiveOrderSecurityID
            // 
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 3;
            this.colLiveOrderSecurityID.Width = 64;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "证券名称";
            this.gridColumn4.FieldName = "SecurityName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 80;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            this.colDirectionStr.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "委托价";
            this.gridColumn5.FieldName = "PriceDispStr";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "委托量";
            this.gridColumn6.FieldName = "VolumeTotalOriginal";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn202
            // 
            this.gridColumn202.Caption = "委托金额";
            this.gridColumn202.FieldName = "OrderAmount";
            this.gridColumn202.Name = "gridColumn202";
            this.gridColumn202.OptionsColumn.AllowEdit = false;
            this.gridColumn202.Visible = true;
            this.gridColumn202.VisibleIndex = 8;
            this.gridColumn202.Width = 80;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "状态";
            this.gridColumn16.FieldName = "OrderStatusStr";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 9;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "已成交";
            this.gridColumn7.FieldName = "VolumeTraded";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "未成交";
            this.gridColumn8.FieldName = "VolumeUnsettled";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn201
            // 
            this.gridColumn201.Caption = "来源";
            this.gridColumn201.FieldName = "OrderFuncType";
            this.gridColumn201.Name = "gridColumn201";
            this.gridColumn201.OptionsColumn.AllowEdit = false;
            this.gridColumn201.Visible = true;
            this.gridColumn201.VisibleIndex = 12;
            this.gridColumn201.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "委托时间";
            this.gridColumn9.FieldName = "InsertTime";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 13;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "节点号";
            this.gridColumn21.FieldName = "ServerId";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Width = 55;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 14;
            // 
            // colOrder
            // 
            this.colOrder.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrder.Caption = "操作";
            this.colOrder.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colOrder.Name = "colOrder";
            this.colOrder.Visible = true;
            this.colOrder.VisibleIndex = 15;
            this.colOrder.Width = 115;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            serializableAppearanceObject11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject11.Options.UseForeColor = true;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit2_Click);
            this.bindingSource1.DataSource = typeof(Jallazo.Common.MetaData.OrdersItemData);
            this.layoutControl1.Controls.Add(this.spbtnCreditBuyDir);
            this.layoutControl1.Controls.Add(this.lblStatus2);
            this.layoutControl1.Controls.Add(this.rgFee);
            this.layoutControl1.Controls.Add(this.lblFee);
            this.layoutControl1.Controls.Add(this.btnStockQue);
            this.layoutControl1.Controls.Add(this.btn_Cancle_Part);
            this.layoutControl1.Controls.Add(this.ckeUSltAll);
            this.layoutControl1.Controls.Add(this.ckeSltAll);
            this.layoutControl1.Controls.Add(this.gridLiveOrder);
            this.layoutControl1.Controls.Add(this.lblStatus);
            this.layoutControl1.Controls.Add(this.creditOrderInputVw);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.marketBook);
            this.layoutControl1.Controls.Add(this.spbtnBuyDir);
            this.layoutControl1.Controls.Add(this.spbtnSellDir);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1009, 643);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            this.lblStatus2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatus2.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.lblStatus2.Appearance.Options.UseFont = true;
            this.lblStatus2.Appearance.Options.UseForeColor = true;
            this.lblStatus2.Appearance.Options.UseTextOptions = true;
            this.lblStatus2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblStatus2.Location = new System.Drawing.Point(12, 605);
            this.lblStatus2.Margin = new System.Windows.Forms.Padding(2);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(237, 14);
            this.lblStatus2.StyleController = this.layoutControl1;
            this.lblStatus2.TabIndex = 39;
            this.lblStatus2.Text = "NA";
            this.lblStatus2.Click += new System.EventHandler(this.lblStatus2_Click);
            // 
            // rgFee
            // 
            this.rgFee.Location = new System.Drawing.Point(12, 376);
            this.rgFee.Margin = new System.Windows.Forms.Padding(2);
            this.rgFee.Name = "rgFee";
            this.rgFee.Size = new System.Drawing.Size(237, 26);
            this.rgFee.StyleController = this.layoutControl1;
            this.rgFee.TabIndex = 38;
            this.lblFee.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblFee.Appearance.Options.UseForeColor = true;
            this.lblFee.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFee.Location = new System.Drawing.Point(12, 342);
            this.lblFee.Margin = new System.Windows.Forms.Padding(2);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(237, 30);
            this.lblFee.StyleController = this.layoutControl1;
            this.lblFee.TabIndex = 37;
            this.lblFee.Text = "本订单将按照合同约定的3%标准收取佣金，请确保您的账户内资\r\n金充足;在按合同约定的条款成交后，您还需支付成交金额的2%\r\n作为技术服务费。本订单信息技术服务费支付方式:";
            this.btnStockQue.Location = new System.Drawing.Point(367, 610);
            this.btnStockQue.Margin = new System.Windows.Forms.Padding(2);
            this.btnStockQue.Name = "btnStockQue";
            this.btnStockQue.Size = new System.Drawing.Size(62, 21);
            this.btnStockQue.StyleController = this.layoutControl1;
            this.btnStockQue.TabIndex = 36;
            this.btnStockQue.Text = "委托详情";
            this.btnStockQue.ToolTip = "查询有效委托的交易队列";
            this.btn_Cancle_Part.Location = new System.Drawing.Point(931, 610);
            this.btn_Cancle_Part.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Cancle_Part.Name = "btn_Cancle_Part";
            this.btn_Cancle_Part.Size = new System.Drawing.Size(66, 21);
            this.btn_Cancle_Part.StyleController = this.layoutControl1;
            this.btn_Cancle_Part.TabIndex = 35;
            this.btn_Cancle_Part.Text = "一键撤单";
            this.ckeUSltAll.Location = new System.Drawing.Point(303, 612);
            this.ckeUSltAll.Margin = new System.Windows.Forms.Padding(2);
            this.ckeUSltAll.Name = "ckeUSltAll";
            this.ckeUSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckeUSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckeUSltAll.Properties.Caption = "反选";
            this.ckeUSltAll.Size = new System.Drawing.Size(41, 19);
            this.ckeUSltAll.StyleController = this.layoutControl1;
            this.ckeUSltAll.TabIndex = 34;
            this.ckeUSltAll.CheckedChanged += new System.EventHandler(this.ckeUSltAll_CheckedChanged);
            this.ckeSltAll.EditValue = true;
            this.ckeSltAll.Location = new System.Drawing.Point(258, 612);
            this.ckeSltAll.Margin = new System.Windows.Forms.Padding(2);
            this.ckeSltAll.Name = "ckeSltAll";
            this.ckeSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckeSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckeSltAll.Properties.Caption = "全选";
            this.ckeSltAll.Size = new System.Drawing.Size(41, 19);
            this.ckeSltAll.StyleController = this.layoutControl1;
            this.ckeSltAll.TabIndex = 33;
            this.ckeSltAll.CheckedChanged += new System.EventHandler(this.ckeSltAll_CheckedChanged);
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Appearance.Options.UseForeColor = true;
            this.lblStatus.Appearance.Options.UseTextOptions = true;
            this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatus.Location = new System.Drawing.Point(12, 587);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(237, 14);
            this.lblStatus.StyleController = this.layoutControl1;
            this.lblStatus.TabIndex = 23;
            this.lblStatus.Text = "NA";
            this.lblStatus.Click += new System.EventHandler(this.lblStatus_Click);
            this.creditOrderInputVw.Location = new System.Drawing.Point(12, 38);
            this.creditOrderInputVw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.creditOrderInputVw.Name = "creditOrderInputVw";
            this.creditOrderInputVw.Size = new System.Drawing.Size(237, 300);
            this.creditOrderInputVw.TabIndex = 22;
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marketBook.Location = new System.Drawing.Point(12, 406);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(2);
            this.marketBook.Size = new System.Drawing.Size(237, 177);
            this.marketBook.TabIndex = 3;
            this.spbtnBuyDir.Location = new System.Drawing.Point(12, 12);
            this.spbtnBuyDir.Margin = new System.Windows.Forms.Padding(2);
            this.spbtnBuyDir.MaximumSize = new System.Drawing.Size(54, 22);
            this.spbtnBuyDir.MinimumSize = new System.Drawing.Size(54, 22);
            this.spbtnBuyDir.Name = "spbtnBuyDir";
            this.spbtnBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnBuyDir.Size = new System.Drawing.Size(54, 22);
            this.spbtnBuyDir.StyleController = this.layoutControl1;
            this.spbtnBuyDir.TabIndex = 0;
            this.spbtnBuyDir.Text = "涨停追单";
            this.spbtnSellDir.Location = new System.Drawing.Point(158, 12);
            this.spbtnSellDir.Margin = new System.Windows.Forms.Padding(2);
            this.spbtnSellDir.MaximumSize = new System.Drawing.Size(54, 22);
            this.spbtnSellDir.MinimumSize = new System.Drawing.Size(54, 22);
            this.spbtnSellDir.Name = "spbtnSellDir";
            this.spbtnSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnSellDir.Size = new System.Drawing.Size(54, 22);
            this.spbtnSellDir.StyleController = this.layoutControl1;
            this.spbtnSellDir.TabIndex = 2;
            this.spbtnSellDir.Text = "跌停跑单";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMarketBook,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.splitterItem2,
            this.splitterItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.emptySpaceItem4,
            this.layoutControlItem10,
            this.lciFree,
            this.lcRgFee,
            this.LCStatus,
            this.layoutControlItem18});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1009, 643);
            this.Root.TextVisible = false;
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.CustomizationFormText = "lciMarketBook";
            this.lciMarketBook.Location = new System.Drawing.Point(0, 394);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 181);
            this.lciMarketBook.MinSize = new System.Drawing.Size(83, 181);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(241, 181);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.layoutControlItem1.Control = this.spbtnBuyDir;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(61, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem5.Control = this.spbtnSellDir;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(61, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(207, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(34, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.Control = this.xtraTabControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(246, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(743, 377);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.creditOrderInputVw;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 304);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(83, 304);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(241, 304);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.lblStatus;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 575);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 18);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(68, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(241, 18);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            this.layoutControlItem6.Control = this.gridLiveOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(246, 382);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(743, 216);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(241, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 623);
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(246, 377);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(743, 5);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 611);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(241, 12);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(421, 598);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(498, 25);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.Control = this.ckeSltAll;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(246, 598);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(45, 25);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            this.layoutControlItem9.Control = this.ckeUSltAll;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.Location = new System.Drawing.Point(291, 598);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(45, 21);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(45, 25);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.TrimClientAreaToControl = false;
            this.layoutControlItem7.Control = this.btn_Cancle_Part;
            this.layoutControlItem7.Location = new System.Drawing.Point(919, 598);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(70, 25);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(70, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(70, 25);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(336, 598);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(19, 25);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(19, 25);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(19, 25);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.Control = this.btnStockQue;
            this.layoutControlItem10.Location = new System.Drawing.Point(355, 598);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(66, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(66, 25);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(66, 25);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.lciFree.Control = this.lblFee;
            this.lciFree.Location = new System.Drawing.Point(0, 330);
            this.lciFree.MaxSize = new System.Drawing.Size(0, 59);
            this.lciFree.MinSize = new System.Drawing.Size(68, 1);
            this.lciFree.Name = "lciFree";
            this.lciFree.Size = new System.Drawing.Size(241, 34);
            this.lciFree.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFree.Text = "1111";
            this.lciFree.TextSize = new System.Drawing.Size(0, 0);
            this.lciFree.TextVisible = false;
            this.lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcRgFee.Control = this.rgFee;
            this.lcRgFee.Location = new System.Drawing.Point(0, 364);
            this.lcRgFee.MaxSize = new System.Drawing.Size(0, 40);
            this.lcRgFee.MinSize = new System.Drawing.Size(53, 13);
            this.lcRgFee.Name = "lcRgFee";
            this.lcRgFee.Size = new System.Drawing.Size(241, 30);
            this.lcRgFee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcRgFee.TextSize = new System.Drawing.Size(0, 0);
            this.lcRgFee.TextVisible = false;
            this.lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LCStatus.Control = this.lblStatus2;
            this.LCStatus.Location = new System.Drawing.Point(0, 593);
            this.LCStatus.MinSize = new System.Drawing.Size(68, 18);
            this.LCStatus.Name = "LCStatus";
        }
    }
}
