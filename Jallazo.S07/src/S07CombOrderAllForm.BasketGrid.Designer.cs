namespace Jallazo.S07
{
    partial class S07CombOrderAllForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderAllForm));
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.cmbIceRadioType;
            this.layoutControlItem113.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem113.Location = new System.Drawing.Point(24, 125);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(610, 24);
            this.layoutControlItem113.Text = "价格浮动类型";
            this.layoutControlItem113.TextSize = new System.Drawing.Size(72, 14);
            // 
            // rg_Direction
            // 
            this.rg_Direction.EditValue = '0';
            this.rg_Direction.Location = new System.Drawing.Point(86, 219);
            this.rg_Direction.MinimumSize = new System.Drawing.Size(0, 25);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.AllowFocused = false;
            this.rg_Direction.Properties.Columns = 3;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('0', "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('1', "卖出"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入")});
            this.rg_Direction.Size = new System.Drawing.Size(704, 25);
            this.rg_Direction.StyleController = this.layoutControl1;
            this.rg_Direction.TabIndex = 14;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            // 
            // gridControlGBasketItem
            // 
            this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            this.gridControlGBasketItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlGBasketItem.Location = new System.Drawing.Point(12, 38);
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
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
            this.repositoryItemCheckEdit1});
            this.gridControlGBasketItem.Size = new System.Drawing.Size(778, 131);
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
            this.gr_SingleMaxVol});
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = " ";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.FieldName = "bSelected";
            this.colSelected.MinWidth = 21;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // colInverstorId
            // 
            this.colInverstorId.Caption = "客户号";
            this.colInverstorId.ColumnEdit = this.Ric_InverstorId;
            this.colInverstorId.FieldName = "InvestorID";
            this.colInverstorId.MinWidth = 22;
            this.colInverstorId.Name = "colInverstorId";
            this.colInverstorId.Visible = true;
            this.colInverstorId.VisibleIndex = 1;
            this.colInverstorId.Width = 31;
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
            this.colShareHolder.MinWidth = 22;
            this.colShareHolder.Name = "colShareHolder";
            this.colShareHolder.Visible = true;
            this.colShareHolder.VisibleIndex = 2;
            this.colShareHolder.Width = 38;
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
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 3;
            this.colStockID.Width = 30;
            // 
            // colExchangeID
            // 
            this.colExchangeID.Caption = "交易所";
            this.colExchangeID.FieldName = "ChnExchangeID";
            this.colExchangeID.Name = "colExchangeID";
            this.colExchangeID.OptionsColumn.AllowEdit = false;
            this.colExchangeID.Visible = true;
            this.colExchangeID.VisibleIndex = 4;
            this.colExchangeID.Width = 32;
            // 
            // gr_Dirtction
            // 
            this.gr_Dirtction.Caption = "方向";
            this.gr_Dirtction.FieldName = "DirectionStr";
            this.gr_Dirtction.MinWidth = 22;
            this.gr_Dirtction.Name = "gr_Dirtction";
            this.gr_Dirtction.OptionsColumn.AllowEdit = false;
            this.gr_Dirtction.Visible = true;
            this.gr_Dirtction.VisibleIndex = 5;
            this.gr_Dirtction.Width = 22;
            // 
            // colExeVol
            // 
            this.colExeVol.Caption = "执行数量";
            this.colExeVol.FieldName = "iTarget";
            this.colExeVol.MinWidth = 21;
            this.colExeVol.Name = "colExeVol";
            this.colExeVol.OptionsColumn.AllowEdit = false;
            this.colExeVol.Visible = true;
            this.colExeVol.VisibleIndex = 6;
            this.colExeVol.Width = 45;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "数量";
            this.colVolume.ColumnEdit = this.repositoryItemTextEdit2;
            this.colVolume.FieldName = "iInputVolume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 7;
            this.colVolume.Width = 70;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit2.Mask.EditMask = "n0";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colAvabVol
            // 
            this.colAvabVol.Caption = "可用数量";
            this.colAvabVol.FieldName = "iAvabVolume";
            this.colAvabVol.MinWidth = 21;
            this.colAvabVol.Name = "colAvabVol";
            this.colAvabVol.OptionsColumn.AllowEdit = false;
            this.colAvabVol.Visible = true;
            this.colAvabVol.VisibleIndex = 8;
            this.colAvabVol.Width = 40;
            // 
            // gr_Suanfa
            // 
            this.gr_Suanfa.Caption = "算法类型";
            this.gr_Suanfa.FieldName = "SuanFaMing";
            this.gr_Suanfa.MinWidth = 22;
            this.gr_Suanfa.Name = "gr_Suanfa";
            this.gr_Suanfa.OptionsColumn.AllowEdit = false;
            this.gr_Suanfa.Visible = true;
            this.gr_Suanfa.VisibleIndex = 9;
            this.gr_Suanfa.Width = 28;
            // 
            // gr_BeginDate
            // 
            this.gr_BeginDate.Caption = "开始日期";
            this.gr_BeginDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.gr_BeginDate.FieldName = "szStartDateTemp";
            this.gr_BeginDate.MinWidth = 22;
            this.gr_BeginDate.Name = "gr_BeginDate";
            this.gr_BeginDate.Visible = true;
            this.gr_BeginDate.VisibleIndex = 10;
            this.gr_BeginDate.Width = 34;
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
            this.gr_EndDate.Caption = "结束日期";
            this.gr_EndDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.gr_EndDate.FieldName = "szEndDateTmep";
            this.gr_EndDate.MinWidth = 22;
            this.gr_EndDate.Name = "gr_EndDate";
            this.gr_EndDate.Visible = true;
            this.gr_EndDate.VisibleIndex = 11;
            this.gr_EndDate.Width = 39;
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
            this.gr_BeginTime.MinWidth = 22;
            this.gr_BeginTime.Name = "gr_BeginTime";
            this.gr_BeginTime.Visible = true;
            this.gr_BeginTime.VisibleIndex = 12;
            this.gr_BeginTime.Width = 26;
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
            this.gr_EndTime.MinWidth = 22;
            this.gr_EndTime.Name = "gr_EndTime";
            this.gr_EndTime.Visible = true;
            this.gr_EndTime.VisibleIndex = 13;
            this.gr_EndTime.Width = 26;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTimeEdit2.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gr_PriceType
            // 
            this.gr_PriceType.Caption = "价格类型";
            this.gr_PriceType.ColumnEdit = this.repositoryItemComboBox5;
            this.gr_PriceType.FieldName = "PriceTypeStr";
            this.gr_PriceType.MinWidth = 22;
            this.gr_PriceType.Name = "gr_PriceType";
            this.gr_PriceType.Visible = true;
            this.gr_PriceType.VisibleIndex = 14;
            this.gr_PriceType.Width = 42;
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
            "市价(五档转撤销)"});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            this.repositoryItemComboBox5.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox5_SelectedIndexChanged);
            // 
            // gr_Spin
            // 
            this.gr_Spin.Caption = "下单间隔(撤单时间)";
            this.gr_Spin.ColumnEdit = this.repositoryItemTextEdit1;
            this.gr_Spin.FieldName = "iInterTime";
            this.gr_Spin.MinWidth = 22;
            this.gr_Spin.Name = "gr_Spin";
            this.gr_Spin.Visible = true;
            this.gr_Spin.VisibleIndex = 15;
            this.gr_Spin.Width = 33;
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
            this.gr_CFSD.MinWidth = 22;
            this.gr_CFSD.Name = "gr_CFSD";
            this.gr_CFSD.Visible = true;
            this.gr_CFSD.VisibleIndex = 16;
            this.gr_CFSD.Width = 27;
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
            this.gr_ZXBL.MinWidth = 22;
            this.gr_ZXBL.Name = "gr_ZXBL";
            this.gr_ZXBL.Visible = true;
            this.gr_ZXBL.VisibleIndex = 17;
            this.gr_ZXBL.Width = 27;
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
            this.gr_VolumeType.Caption = "成交量类型";
            this.gr_VolumeType.ColumnEdit = this.repositoryItemComboBox6;
            this.gr_VolumeType.FieldName = "PriorityStr";
            this.gr_VolumeType.MinWidth = 22;
            this.gr_VolumeType.Name = "gr_VolumeType";
            this.gr_VolumeType.Visible = true;
            this.gr_VolumeType.VisibleIndex = 18;
            this.gr_VolumeType.Width = 42;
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
            this.gr_SendType.MinWidth = 22;
            this.gr_SendType.Name = "gr_SendType";
            this.gr_SendType.Visible = true;
            this.gr_SendType.VisibleIndex = 19;
            this.gr_SendType.Width = 42;
            // 
            // gr_Dradio
            // 
            this.gr_Dradio.Caption = "浮动比例";
            this.gr_Dradio.FieldName = "dFloatRatioStr";
            this.gr_Dradio.MinWidth = 22;
            this.gr_Dradio.Name = "gr_Dradio";
            this.gr_Dradio.Visible = true;
            this.gr_Dradio.VisibleIndex = 20;
            this.gr_Dradio.Width = 49;
            // 
            // gr_SingleMinVol
            // 
            this.gr_SingleMinVol.Caption = "单笔最小数量";
            this.gr_SingleMinVol.FieldName = "iMinVolume";
            this.gr_SingleMinVol.MinWidth = 22;
            this.gr_SingleMinVol.Name = "gr_SingleMinVol";
            this.gr_SingleMinVol.Visible = true;
            this.gr_SingleMinVol.VisibleIndex = 21;
            this.gr_SingleMinVol.Width = 82;
            // 
            // gr_SingleMaxVol
            // 
            this.gr_SingleMaxVol.Caption = "单笔最大数量";
            this.gr_SingleMaxVol.FieldName = "iMaxVolume";
            this.gr_SingleMaxVol.MinWidth = 22;
            this.gr_SingleMaxVol.Name = "gr_SingleMaxVol";
            this.gr_SingleMaxVol.Visible = true;
            this.gr_SingleMaxVol.VisibleIndex = 22;
            this.gr_SingleMaxVol.Width = 82;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "买入",
            "卖出",
            "融资买入",
            "融券卖出"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedIndexChanged);
            this.repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox1_ButtonClick);
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "POV",
            "TWAP",
            "TWAPPLUS",
            "VWAP",
            "VWAPPLUS"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cmb_allBasket
            // 
            this.cmb_allBasket.Location = new System.Drawing.Point(63, 12);
            this.cmb_allBasket.MaximumSize = new System.Drawing.Size(175, 0);
            this.cmb_allBasket.MinimumSize = new System.Drawing.Size(175, 0);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(175, 20);
            this.cmb_allBasket.StyleController = this.layoutControl1;
            this.cmb_allBasket.TabIndex = 10;
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(296, 12);
            this.btn_Import.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Import.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_Import.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(50, 22);
            this.btn_Import.StyleController = this.layoutControl1;
            this.btn_Import.TabIndex = 12;
            this.btn_Import.Text = "装载";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(774, 197);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 28;
            this.labelControl1.ToolTip = "执行仓位：执行数量=股票数量\r\n目标仓位：执行数量=可用数量-股票数量，大于0则卖小于0则买";
            // 
            // ceSltAll
            // 
            this.ceSltAll.EditValue = true;
            this.ceSltAll.Location = new System.Drawing.Point(12, 173);
            this.ceSltAll.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ceSltAll.Name = "ceSltAll";
            this.ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceSltAll.Properties.Caption = "全选";
            this.ceSltAll.Size = new System.Drawing.Size(46, 19);
            this.ceSltAll.StyleController = this.layoutControl1;
            this.ceSltAll.TabIndex = 26;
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
            this.layoutControlItem55,
            this.layoutControlItem24,
            this.emptySpaceItem1,
            this.layoutControlItem114,
            this.layoutControlItem27,
            this.layoutControlItem116,
            this.layoutControlItem117,
            this.emptySpaceItem2,
            this.layoutControlItem115,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(802, 562);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmb_allBasket;
            this.layoutControlItem20.CustomizationFormText = "篮子";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem20.Text = "篮子名称";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btn_Import;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(284, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlGBasketItem;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(782, 135);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_direction
            // 
            this.lci_direction.Control = this.rg_Direction;
            this.lci_direction.Location = new System.Drawing.Point(23, 207);
            this.lci_direction.MaxSize = new System.Drawing.Size(0, 26);
            this.lci_direction.MinSize = new System.Drawing.Size(108, 26);
            this.lci_direction.Name = "lci_direction";
            this.lci_direction.Size = new System.Drawing.Size(759, 26);
            this.lci_direction.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_direction.Text = "方向";
            this.lci_direction.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sfTabPanel;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 257);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(782, 285);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.cmbInvestors;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(782, 24);
            this.layoutControlItem36.Text = "客户号";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.lbl_Dwon;
            this.layoutControlItem55.Location = new System.Drawing.Point(338, 0);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(61, 12);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(65, 26);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btn_ManageSport;
            this.layoutControlItem24.Location = new System.Drawing.Point(230, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(423, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(359, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.labelControl5;
            this.layoutControlItem114.Location = new System.Drawing.Point(403, 0);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.rgPositionType;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(108, 23);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(762, 23);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "仓位类型";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.ceSltAll;
            this.layoutControlItem116.CustomizationFormText = "layoutControlItem104";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem116.Text = "layoutControlItem104";
            this.layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem116.TextVisible = false;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.ceUntiSlt;
            this.layoutControlItem117.Location = new System.Drawing.Point(50, 161);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(51, 23);
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(101, 161);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(681, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.labelControl1;
            this.layoutControlItem115.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem115.CustomizationFormText = "layoutControlItem107";
            this.layoutControlItem115.Location = new System.Drawing.Point(762, 184);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem115.Text = "layoutControlItem107";
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            this.layoutControlItem115.TrimClientAreaToControl = false;
            this.layoutControlItem115.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit29;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(23, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // S07CombOrderAllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(802, 562);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "S07CombOrderAllForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "算法篮子";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUntiSlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPositionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).EndInit();
            this.sfTabPanel.ResumeLayout(false);
            this.tpovPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTPOV)).EndInit();
            this.lytTPOV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            this.twapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTWAP)).EndInit();
            this.lytTWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapInterTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
        }
    }
}
