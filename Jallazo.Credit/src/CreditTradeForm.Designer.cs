namespace Jallazo.Credit
{
    partial class CreditTradeForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.gridViewCrtRepayTransfer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtRepayTransfer.OptionsView.ShowGroupPanel = false;
            this.pgDebtSellDebt.Caption = "融券负债";
            this.pgDebtSellDebt.Controls.Add(this.layoutControl2);
            this.pgDebtSellDebt.Name = "pgDebtSellDebt";
            this.pgDebtSellDebt.Size = new System.Drawing.Size(841, 339);
            this.layoutControl2.Controls.Add(this.btn_batchBuyRepaySecurity);
            this.layoutControl2.Controls.Add(this.btn_batchRepaySecurity);
            this.layoutControl2.Controls.Add(this.gridCrtSellDebt);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(841, 339);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            this.btn_batchBuyRepaySecurity.Location = new System.Drawing.Point(654, 314);
            this.btn_batchBuyRepaySecurity.MaximumSize = new System.Drawing.Size(90, 22);
            this.btn_batchBuyRepaySecurity.MinimumSize = new System.Drawing.Size(90, 22);
            this.btn_batchBuyRepaySecurity.Name = "btn_batchBuyRepaySecurity";
            this.btn_batchBuyRepaySecurity.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_batchBuyRepaySecurity.Size = new System.Drawing.Size(90, 22);
            this.btn_batchBuyRepaySecurity.StyleController = this.layoutControl2;
            this.btn_batchBuyRepaySecurity.TabIndex = 5;
            this.btn_batchBuyRepaySecurity.Text = "批量买券还券";
            this.btn_batchRepaySecurity.Location = new System.Drawing.Point(748, 314);
            this.btn_batchRepaySecurity.MaximumSize = new System.Drawing.Size(90, 22);
            this.btn_batchRepaySecurity.MinimumSize = new System.Drawing.Size(90, 22);
            this.btn_batchRepaySecurity.Name = "btn_batchRepaySecurity";
            this.btn_batchRepaySecurity.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_batchRepaySecurity.Size = new System.Drawing.Size(90, 22);
            this.btn_batchRepaySecurity.StyleController = this.layoutControl2;
            this.btn_batchRepaySecurity.TabIndex = 4;
            this.btn_batchRepaySecurity.Text = "批量直接还券";
            this.gridCrtSellDebt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridCrtSellDebt.Location = new System.Drawing.Point(3, 3);
            this.gridCrtSellDebt.MainView = this.gridViewCrtSellDebt;
            this.gridCrtSellDebt.Name = "gridCrtSellDebt";
            this.gridCrtSellDebt.Size = new System.Drawing.Size(835, 307);
            this.gridCrtSellDebt.TabIndex = 2;
            this.gridCrtSellDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtSellDebt});
            this.gridCrtSellDebt.Click += new System.EventHandler(this.gridCrtSellDebt_Click);
            this.gridViewCrtSellDebt.DetailHeight = 349;
            this.gridViewCrtSellDebt.FixedLineWidth = 1;
            this.gridViewCrtSellDebt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCrtSellDebt.GridControl = this.gridCrtSellDebt;
            this.gridViewCrtSellDebt.Name = "gridViewCrtSellDebt";
            this.gridViewCrtSellDebt.OptionsBehavior.ReadOnly = true;
            this.gridViewCrtSellDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtSellDebt.OptionsView.ShowGroupPanel = false;
            this.gridViewCrtSellDebt.TopRowChanged += new System.EventHandler(this.gridViewCrtSellDebt_TopRowChanged);
            this.gridViewCrtSellDebt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCrtSellDebt_FocusedRowChanged);
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.emptySpaceItem14,
            this.layoutControlItem51});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(841, 339);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem47.Control = this.gridCrtSellDebt;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(839, 311);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem48.Control = this.btn_batchRepaySecurity;
            this.layoutControlItem48.Location = new System.Drawing.Point(745, 311);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 311);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(651, 26);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.Control = this.btn_batchBuyRepaySecurity;
            this.layoutControlItem51.Location = new System.Drawing.Point(651, 311);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            this.pgDebtBuyDebt.Caption = "融资负债";
            this.pgDebtBuyDebt.Controls.Add(this.gridCrtBuyDebt);
            this.pgDebtBuyDebt.Name = "pgDebtBuyDebt";
            this.pgDebtBuyDebt.Size = new System.Drawing.Size(841, 339);
            this.gridCrtBuyDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrtBuyDebt.Location = new System.Drawing.Point(0, 0);
            this.gridCrtBuyDebt.MainView = this.gridViewCrtBuyDebt;
            this.gridCrtBuyDebt.Name = "gridCrtBuyDebt";
            this.gridCrtBuyDebt.Size = new System.Drawing.Size(841, 339);
            this.gridCrtBuyDebt.TabIndex = 3;
            this.gridCrtBuyDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtBuyDebt});
            this.gridCrtBuyDebt.Click += new System.EventHandler(this.gridCrtBuyDebt_Click);
            this.gridViewCrtBuyDebt.DetailHeight = 349;
            this.gridViewCrtBuyDebt.FixedLineWidth = 1;
            this.gridViewCrtBuyDebt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCrtBuyDebt.GridControl = this.gridCrtBuyDebt;
            this.gridViewCrtBuyDebt.Name = "gridViewCrtBuyDebt";
            this.gridViewCrtBuyDebt.OptionsBehavior.ReadOnly = true;
            this.gridViewCrtBuyDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtBuyDebt.OptionsView.ShowGroupPanel = false;
            this.gridViewCrtBuyDebt.TopRowChanged += new System.EventHandler(this.gridViewCrtBuyDebt_TopRowChanged);
            this.gridViewCrtBuyDebt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCrtBuyDebt_FocusedRowChanged);
            this.pgDebtBuyPosition.Caption = "持仓";
            this.pgDebtBuyPosition.Controls.Add(this.layoutControl1);
            this.pgDebtBuyPosition.Name = "pgDebtBuyPosition";
            this.pgDebtBuyPosition.Size = new System.Drawing.Size(841, 339);
            this.layoutControl1.Controls.Add(this.btn_batchDBPTransferOut);
            this.layoutControl1.Controls.Add(this.btn_batchDBPTransferIn);
            this.layoutControl1.Controls.Add(this.gridCrtPosition);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(841, 339);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            this.btn_batchDBPTransferOut.Location = new System.Drawing.Point(738, 314);
            this.btn_batchDBPTransferOut.MaximumSize = new System.Drawing.Size(100, 22);
            this.btn_batchDBPTransferOut.MinimumSize = new System.Drawing.Size(100, 22);
            this.btn_batchDBPTransferOut.Name = "btn_batchDBPTransferOut";
            this.btn_batchDBPTransferOut.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_batchDBPTransferOut.Size = new System.Drawing.Size(100, 22);
            this.btn_batchDBPTransferOut.StyleController = this.layoutControl1;
            this.btn_batchDBPTransferOut.TabIndex = 5;
            this.btn_batchDBPTransferOut.Text = "批量担保品划出";
            this.btn_batchDBPTransferIn.Location = new System.Drawing.Point(634, 314);
            this.btn_batchDBPTransferIn.MaximumSize = new System.Drawing.Size(100, 22);
            this.btn_batchDBPTransferIn.MinimumSize = new System.Drawing.Size(100, 22);
            this.btn_batchDBPTransferIn.Name = "btn_batchDBPTransferIn";
            this.btn_batchDBPTransferIn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_batchDBPTransferIn.Size = new System.Drawing.Size(100, 22);
            this.btn_batchDBPTransferIn.StyleController = this.layoutControl1;
            this.btn_batchDBPTransferIn.TabIndex = 4;
            this.btn_batchDBPTransferIn.Text = "批量担保品划入";
            this.gridCrtPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridCrtPosition.Location = new System.Drawing.Point(3, 3);
            this.gridCrtPosition.MainView = this.gridViewCrtPosition;
            this.gridCrtPosition.Name = "gridCrtPosition";
            this.gridCrtPosition.Size = new System.Drawing.Size(835, 307);
            this.gridCrtPosition.TabIndex = 3;
            this.gridCrtPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtPosition});
            this.gridViewCrtPosition.DetailHeight = 349;
            this.gridViewCrtPosition.FixedLineWidth = 1;
            this.gridViewCrtPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCrtPosition.GridControl = this.gridCrtPosition;
            this.gridViewCrtPosition.Name = "gridViewCrtPosition";
            this.gridViewCrtPosition.OptionsBehavior.ReadOnly = true;
            this.gridViewCrtPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtPosition.OptionsView.ShowGroupPanel = false;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.emptySpaceItem13});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(841, 339);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem35.Control = this.gridCrtPosition;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(839, 311);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem45.Control = this.btn_batchDBPTransferIn;
            this.layoutControlItem45.Location = new System.Drawing.Point(631, 311);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem46.Control = this.btn_batchDBPTransferOut;
            this.layoutControlItem46.Location = new System.Drawing.Point(735, 311);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 311);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(631, 26);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            this.pgDebtBuyOrder.Caption = "委托";
            this.pgDebtBuyOrder.Controls.Add(this.checkEdit2);
            this.pgDebtBuyOrder.Controls.Add(this.gridCrtOrder);
            this.pgDebtBuyOrder.Name = "pgDebtBuyOrder";
            this.pgDebtBuyOrder.Size = new System.Drawing.Size(841, 339);
            this.checkEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit2.Location = new System.Drawing.Point(754, 313);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "全部委托";
            this.checkEdit2.Size = new System.Drawing.Size(82, 19);
            this.checkEdit2.StyleController = this.layoutControl4;
            this.checkEdit2.TabIndex = 10;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            this.layoutControl4.Controls.Add(this.checkEdit1);
            this.layoutControl4.Controls.Add(this.btnCancelLivingOrder);
            this.layoutControl4.Controls.Add(this.ceCheckOther);
            this.layoutControl4.Controls.Add(this.ceCheckAll);
            this.layoutControl4.Controls.Add(this.gridCrtLiveOrder);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup5;
            this.layoutControl4.Size = new System.Drawing.Size(841, 339);
            this.layoutControl4.TabIndex = 6;
            this.layoutControl4.Text = "layoutControl4";
            this.checkEdit1.Location = new System.Drawing.Point(677, 315);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "全部委托";
            this.checkEdit1.Size = new System.Drawing.Size(70, 19);
            this.checkEdit1.StyleController = this.layoutControl4;
            this.checkEdit1.TabIndex = 9;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.btnCancelLivingOrder.Location = new System.Drawing.Point(768, 314);
            this.btnCancelLivingOrder.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCancelLivingOrder.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCancelLivingOrder.Name = "btnCancelLivingOrder";
            this.btnCancelLivingOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancelLivingOrder.Size = new System.Drawing.Size(70, 22);
            this.btnCancelLivingOrder.StyleController = this.layoutControl4;
            this.btnCancelLivingOrder.TabIndex = 8;
            this.btnCancelLivingOrder.Text = "一键撤单";
            this.ceCheckOther.Location = new System.Drawing.Point(53, 314);
            this.ceCheckOther.Name = "ceCheckOther";
            this.ceCheckOther.Properties.AllowFocused = false;
            this.ceCheckOther.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckOther.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckOther.Properties.Caption = "反选";
            this.ceCheckOther.Size = new System.Drawing.Size(46, 19);
            this.ceCheckOther.StyleController = this.layoutControl4;
            this.ceCheckOther.TabIndex = 7;
            this.ceCheckAll.EditValue = true;
            this.ceCheckAll.Location = new System.Drawing.Point(3, 314);
            this.ceCheckAll.MaximumSize = new System.Drawing.Size(46, 19);
            this.ceCheckAll.MinimumSize = new System.Drawing.Size(46, 19);
            this.ceCheckAll.Name = "ceCheckAll";
            this.ceCheckAll.Properties.AllowFocused = false;
            this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckAll.Properties.Caption = "全选";
            this.ceCheckAll.Size = new System.Drawing.Size(46, 19);
            this.ceCheckAll.StyleController = this.layoutControl4;
            this.ceCheckAll.TabIndex = 6;
            this.gridCrtLiveOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridCrtLiveOrder.Location = new System.Drawing.Point(3, 3);
            this.gridCrtLiveOrder.MainView = this.gridViewCrtLiveOrder;
            this.gridCrtLiveOrder.Name = "gridCrtLiveOrder";
            this.gridCrtLiveOrder.Size = new System.Drawing.Size(835, 307);
            this.gridCrtLiveOrder.TabIndex = 5;
            this.gridCrtLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtLiveOrder});
            this.gridViewCrtLiveOrder.DetailHeight = 349;
            this.gridViewCrtLiveOrder.FixedLineWidth = 1;
            this.gridViewCrtLiveOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCrtLiveOrder.GridControl = this.gridCrtLiveOrder;
            this.gridViewCrtLiveOrder.Name = "gridViewCrtLiveOrder";
            this.gridViewCrtLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewCrtLiveOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCrtLiveOrder_FocusedRowChanged);
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem26,
            this.emptySpaceItem18,
            this.emptySpaceItem19});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup5.Size = new System.Drawing.Size(841, 339);
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlItem15.Control = this.gridCrtLiveOrder;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(839, 311);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem21.Control = this.ceCheckAll;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem22.Control = this.ceCheckOther;
            this.layoutControlItem22.Location = new System.Drawing.Point(50, 311);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.btnCancelLivingOrder;
            this.layoutControlItem23.Location = new System.Drawing.Point(765, 311);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem26.Control = this.checkEdit1;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem26.Location = new System.Drawing.Point(674, 311);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.TrimClientAreaToControl = false;
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(748, 311);
            this.emptySpaceItem18.MaxSize = new System.Drawing.Size(17, 0);
            this.emptySpaceItem18.MinSize = new System.Drawing.Size(17, 10);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(17, 26);
            this.emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(100, 311);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(574, 26);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            this.gridCrtOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCrtOrder.Location = new System.Drawing.Point(0, 0);
            this.gridCrtOrder.MainView = this.gridViewCrtOrder;
            this.gridCrtOrder.Name = "gridCrtOrder";
            this.gridCrtOrder.Size = new System.Drawing.Size(841, 307);
            this.gridCrtOrder.TabIndex = 4;
            this.gridCrtOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtOrder});
            this.gridViewCrtOrder.DetailHeight = 349;
            this.gridViewCrtOrder.FixedLineWidth = 1;
            this.gridViewCrtOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCrtOrder.GridControl = this.gridCrtOrder;
            this.gridViewCrtOrder.Name = "gridViewCrtOrder";
            this.gridViewCrtOrder.OptionsBehavior.ReadOnly = true;
            this.gridViewCrtOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtOrder.OptionsView.ShowGroupPanel = false;
            this.pgLivingOrder.Caption = "未成交委托";
            this.pgLivingOrder.Controls.Add(this.pnl_livingOrder);
            this.pgLivingOrder.Name = "pgLivingOrder";
            this.pgLivingOrder.Size = new System.Drawing.Size(841, 339);
            this.pnl_livingOrder.Controls.Add(this.layoutControl4);
            this.pnl_livingOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_livingOrder.Location = new System.Drawing.Point(0, 0);
            this.pnl_livingOrder.Name = "pnl_livingOrder";
            this.pnl_livingOrder.Size = new System.Drawing.Size(841, 339);
            this.pnl_livingOrder.TabIndex = 11;
            this.pgRepay.Caption = "直接还款";
            this.pgRepay.Controls.Add(this.gridFundTrans);
            this.pgRepay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgRepay.Name = "pgRepay";
            this.pgRepay.Size = new System.Drawing.Size(841, 339);
            this.gridFundTrans.DataSource = this.appCreditTransfundDataBingdingSouce;
            this.gridFundTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFundTrans.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridFundTrans.Location = new System.Drawing.Point(0, 0);
            this.gridFundTrans.MainView = this.gridViewFundTrans;
            this.gridFundTrans.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridFundTrans.Name = "gridFundTrans";
            this.gridFundTrans.Size = new System.Drawing.Size(841, 339);
            this.gridFundTrans.TabIndex = 1;
            this.gridFundTrans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFundTrans});
            this.appCreditTransfundDataBingdingSouce.DataSource = typeof(Jallazo.Common.MetaData.AppDepositeData);
            this.gridViewFundTrans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colOrderInvestor,
            this.colType,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colStatusMsg});
            this.gridViewFundTrans.DetailHeight = 340;
            this.gridViewFundTrans.FixedLineWidth = 1;
            this.gridViewFundTrans.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewFundTrans.GridControl = this.gridFundTrans;
            this.gridViewFundTrans.Name = "gridViewFundTrans";
            this.gridViewFundTrans.OptionsBehavior.Editable = false;
            this.gridViewFundTrans.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFundTrans.OptionsView.ShowGroupPanel = false;
            this.gridViewFundTrans.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFundTrans.OptionsView.ShowIndicator = false;
            this.gridViewFundTrans.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.colOrderInvestor.Caption = "客户号";
            this.colOrderInvestor.FieldName = "AccountId";
            this.colOrderInvestor.MinWidth = 21;
            this.colOrderInvestor.Name = "colOrderInvestor";
            this.colOrderInvestor.Visible = true;
            this.colOrderInvestor.VisibleIndex = 0;
            this.colOrderInvestor.Width = 72;
            this.colType.Caption = "类型";
            this.colType.FieldName = "TransferDirectionStr";
            this.colType.MinWidth = 21;
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            this.colType.Width = 81;
            this.colLimitPrice.Caption = "还款金额";
            this.colLimitPrice.FieldName = "TransferAmountStr";
            this.colLimitPrice.MinWidth = 21;
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 2;
            this.colLimitPrice.Width = 81;
            this.colVolumeTotalOriginal.Caption = "负债编号";
            this.colVolumeTotalOriginal.FieldName = "CreditDebtID";
            this.colVolumeTotalOriginal.MinWidth = 21;
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 3;
            this.colVolumeTotalOriginal.Width = 81;
            this.colStatusMsg.Caption = "委托结果";
            this.colStatusMsg.FieldName = "ErrorMsg";
            this.colStatusMsg.MinWidth = 21;
            this.colStatusMsg.Name = "colStatusMsg";
            this.colStatusMsg.Visible = true;
            this.colStatusMsg.VisibleIndex = 4;
            this.colStatusMsg.Width = 81;
            this.gridColumn1.Caption = "节点号";
            this.gridColumn1.FieldName = "ServerId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 73;
            this.lytCreditBuy.AllowCustomization = false;
            this.lytCreditBuy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lytCreditBuy.Controls.Add(this.btnSecurityTransfer);
            this.lytCreditBuy.Controls.Add(this.btnRepay);
            this.lytCreditBuy.Controls.Add(this.btnCreditBuySell);
            this.lytCreditBuy.Controls.Add(this.chkDanBaoPin);
            this.lytCreditBuy.Controls.Add(this.creditActionTabControl);
            this.lytCreditBuy.Controls.Add(this.chkBuySecurityRepaySecurity);
            this.lytCreditBuy.Controls.Add(this.chkDirectRepaySecurity);
            this.lytCreditBuy.Controls.Add(this.chkSellSecurityRepayMoney);
            this.lytCreditBuy.Controls.Add(this.chkDirectRepayMoney);
            this.lytCreditBuy.Controls.Add(this.chkCreditSell);
            this.lytCreditBuy.Controls.Add(this.chkCreditBuy);
            this.lytCreditBuy.Controls.Add(this.btnDebtOrderPlace);
            this.lytCreditBuy.Location = new System.Drawing.Point(0, 147);
            this.lytCreditBuy.Name = "lytCreditBuy";
            this.lytCreditBuy.Root = this.Root;
            this.lytCreditBuy.Size = new System.Drawing.Size(367, 368);
            this.lytCreditBuy.TabIndex = 0;
            this.lytCreditBuy.Text = "lytCreditBuy";
            this.btnSecurityTransfer.Location = new System.Drawing.Point(150, 2);
            this.btnSecurityTransfer.MaximumSize = new System.Drawing.Size(80, 22);
            this.btnSecurityTransfer.MinimumSize = new System.Drawing.Size(80, 22);
            this.btnSecurityTransfer.Name = "btnSecurityTransfer";
            this.btnSecurityTransfer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSecurityTransfer.Size = new System.Drawing.Size(80, 22);
            this.btnSecurityTransfer.StyleController = this.lytCreditBuy;
            this.btnSecurityTransfer.TabIndex = 17;
            this.btnSecurityTransfer.Text = "担保品划转";
            this.btnRepay.Location = new System.Drawing.Point(76, 2);
            this.btnRepay.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnRepay.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnRepay.Name = "btnRepay";
            this.btnRepay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnRepay.Size = new System.Drawing.Size(70, 22);
            this.btnRepay.StyleController = this.lytCreditBuy;
            this.btnRepay.TabIndex = 16;
            this.btnRepay.Text = "还款还券";
            this.btnCreditBuySell.Location = new System.Drawing.Point(2, 2);
            this.btnCreditBuySell.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCreditBuySell.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCreditBuySell.Name = "btnCreditBuySell";
            this.btnCreditBuySell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCreditBuySell.Size = new System.Drawing.Size(70, 22);
            this.btnCreditBuySell.StyleController = this.lytCreditBuy;
            this.btnCreditBuySell.TabIndex = 15;
            this.btnCreditBuySell.Text = "融资融券";
            this.chkDanBaoPin.Location = new System.Drawing.Point(2, 260);
            this.chkDanBaoPin.Name = "chkDanBaoPin";
            this.chkDanBaoPin.Properties.AllowFocused = false;
            this.chkDanBaoPin.Properties.Caption = "担保品划转";
            this.chkDanBaoPin.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkDanBaoPin.Properties.RadioGroupIndex = 1;
            this.chkDanBaoPin.Size = new System.Drawing.Size(87, 22);
            this.chkDanBaoPin.StyleController = this.lytCreditBuy;
            this.chkDanBaoPin.TabIndex = 14;
            this.chkDanBaoPin.TabStop = false;
            this.creditActionTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.creditActionTabControl.Appearance.Options.UseBackColor = true;
            this.creditActionTabControl.Location = new System.Drawing.Point(93, 28);
            this.creditActionTabControl.Name = "creditActionTabControl";
            this.creditActionTabControl.SelectedTabPage = this.pgCreditBuySell;
            this.creditActionTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.creditActionTabControl.Size = new System.Drawing.Size(272, 278);
            this.creditActionTabControl.TabIndex = 12;
            this.creditActionTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pgCreditBuySell,
            this.pgRepayMoney,
            this.pgRepaySecurity,
            this.pgCollateral});
            this.creditActionTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgCreditBuySell.Controls.Add(this.lytCreditBuySell);
            this.pgCreditBuySell.Name = "pgCreditBuySell";
            this.pgCreditBuySell.Size = new System.Drawing.Size(266, 249);
            this.pgCreditBuySell.Text = "融资";
            this.lytCreditBuySell.AllowCustomization = false;
            this.lytCreditBuySell.Controls.Add(this.lcSpitVolume);
            this.lytCreditBuySell.Controls.Add(this.lc_BasketCrtBuy);
            this.lytCreditBuySell.Controls.Add(this.lueSecurity);
            this.lytCreditBuySell.Controls.Add(this.rg_CrtSellType);
            this.lytCreditBuySell.Controls.Add(this.lblRate);
            this.lytCreditBuySell.Controls.Add(this.lblAvailableVolume);
            this.lytCreditBuySell.Controls.Add(this.spinVolume);
            this.lytCreditBuySell.Controls.Add(this.spinPrice);
            this.lytCreditBuySell.Controls.Add(this.cmbPriceType);
            this.lytCreditBuySell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytCreditBuySell.Location = new System.Drawing.Point(0, 0);
            this.lytCreditBuySell.Name = "lytCreditBuySell";
            this.lytCreditBuySell.Root = this.lcgRongZiMaiMai;
            this.lytCreditBuySell.Size = new System.Drawing.Size(266, 249);
            this.lytCreditBuySell.TabIndex = 0;
            this.lytCreditBuySell.Text = "layoutControl1";
            this.lcSpitVolume.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcSpitVolume.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcSpitVolume.Appearance.Options.UseFont = true;
            this.lcSpitVolume.Appearance.Options.UseForeColor = true;
            this.lcSpitVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcSpitVolume.Location = new System.Drawing.Point(235, 99);
            this.lcSpitVolume.Name = "lcSpitVolume";
            this.lcSpitVolume.Size = new System.Drawing.Size(24, 14);
            this.lcSpitVolume.StyleController = this.lytCreditBuySell;
            this.lcSpitVolume.TabIndex = 15;
            this.lcSpitVolume.Text = "拆单";
            this.lc_BasketCrtBuy.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lc_BasketCrtBuy.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_BasketCrtBuy.Appearance.Options.UseFont = true;
            this.lc_BasketCrtBuy.Appearance.Options.UseForeColor = true;
            this.lc_BasketCrtBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_BasketCrtBuy.Location = new System.Drawing.Point(127, 170);
            this.lc_BasketCrtBuy.Name = "lc_BasketCrtBuy";
            this.lc_BasketCrtBuy.Size = new System.Drawing.Size(132, 14);
            this.lc_BasketCrtBuy.StyleController = this.lytCreditBuySell;
            this.lc_BasketCrtBuy.TabIndex = 14;
            this.lc_BasketCrtBuy.Text = "融买多笔？试试批量融买";
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(34, 7);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(225, 22);
            this.lueSecurity.TabIndex = 13;
            this.rg_CrtSellType.Location = new System.Drawing.Point(7, 123);
            this.rg_CrtSellType.Name = "rg_CrtSellType";
            this.rg_CrtSellType.Properties.Columns = 2;
            this.rg_CrtSellType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "专项")});
            this.rg_CrtSellType.Size = new System.Drawing.Size(252, 25);
            this.rg_CrtSellType.StyleController = this.lytCreditBuySell;
            this.rg_CrtSellType.TabIndex = 12;
            this.rg_CrtSellType.SelectedIndexChanged += new System.EventHandler(this.rg_CrtSellType_SelectedIndexChanged);
            this.lblRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRate.Location = new System.Drawing.Point(139, 152);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(120, 14);
            this.lblRate.StyleController = this.lytCreditBuySell;
            this.lblRate.TabIndex = 9;
            this.lblRate.Text = "融资利率：0.00%";
            this.lblAvailableVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAvailableVolume.Location = new System.Drawing.Point(7, 152);
            this.lblAvailableVolume.Name = "lblAvailableVolume";
            this.lblAvailableVolume.Size = new System.Drawing.Size(128, 14);
            this.lblAvailableVolume.StyleController = this.lytCreditBuySell;
            this.lblAvailableVolume.TabIndex = 8;
            this.lblAvailableVolume.Text = "可买：0股";
            this.spinVolume.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinVolume.Location = new System.Drawing.Point(34, 93);
            this.spinVolume.Name = "spinVolume";
            this.spinVolume.Properties.AllowFocused = false;
            this.spinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinVolume.Properties.Appearance.Options.UseFont = true;
            this.spinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinVolume.Properties.IsFloatValue = false;
            this.spinVolume.Properties.Mask.EditMask = "N00";
            this.spinVolume.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinVolume.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinVolume.Size = new System.Drawing.Size(197, 26);
            this.spinVolume.StyleController = this.lytCreditBuySell;
            this.spinVolume.TabIndex = 7;
            this.spinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPrice.Location = new System.Drawing.Point(34, 63);
            this.spinPrice.Name = "spinPrice";
            this.spinPrice.Properties.AllowFocused = false;
            this.spinPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinPrice.Properties.Appearance.Options.UseFont = true;
            this.spinPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spinPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPrice.Properties.DisplayFormat.FormatString = "f2";
            this.spinPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }

        #endregion
    }
}
