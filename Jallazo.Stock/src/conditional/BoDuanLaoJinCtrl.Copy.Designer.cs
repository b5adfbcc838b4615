namespace Jallazo.Stock.conditional {
    partial class BoDuanLaoJinCtrl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.tjdLayout = new DevExpress.XtraLayout.LayoutControl();
            this.btnWave = new DevExpress.XtraEditors.SimpleButton();
            this.lcCondOrderHelp = new DevExpress.XtraEditors.LabelControl();
            this.lcBelsaRio = new DevExpress.XtraEditors.LabelControl();
            this.marketBook = new Jallazo.SharedControls.MarketBookControlOfUserControl();
            this.lcAvailablePosition = new DevExpress.XtraEditors.LabelControl();
            this.rgOrderType = new DevExpress.XtraEditors.RadioGroup();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcCondDirection = new DevExpress.XtraEditors.LabelControl();
            this.lcOrderDirection = new DevExpress.XtraEditors.LabelControl();
            this.btnPlaceCondOrder = new DevExpress.XtraEditors.SimpleButton();
            this.textVolume = new DevExpress.XtraEditors.TextEdit();
            this.textPrice = new DevExpress.XtraEditors.TextEdit();
            this.textPriceCond = new DevExpress.XtraEditors.TextEdit();
            this.textVolumeCond = new DevExpress.XtraEditors.TextEdit();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOrderPriceCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondOrderPriceCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.波段方式 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciBelsaRio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tjdLayout)).BeginInit();
            this.tjdLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolumeCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondOrderPriceCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.波段方式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBelsaRio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            this.SuspendLayout();
            // 
            // tjdLayout
            // 
            this.tjdLayout.AllowCustomization = false;
            this.tjdLayout.BackColor = System.Drawing.Color.Transparent;
            this.tjdLayout.Controls.Add(this.btnWave);
            this.tjdLayout.Controls.Add(this.lcCondOrderHelp);
            this.tjdLayout.Controls.Add(this.lcBelsaRio);
            this.tjdLayout.Controls.Add(this.marketBook);
            this.tjdLayout.Controls.Add(this.lcAvailablePosition);
            this.tjdLayout.Controls.Add(this.rgOrderType);
            this.tjdLayout.Controls.Add(this.multiShareholder);
            this.tjdLayout.Controls.Add(this.multiInvestor);
            this.tjdLayout.Controls.Add(this.lcCondDirection);
            this.tjdLayout.Controls.Add(this.lcOrderDirection);
            this.tjdLayout.Controls.Add(this.btnPlaceCondOrder);
            this.tjdLayout.Controls.Add(this.textVolume);
            this.tjdLayout.Controls.Add(this.textPrice);
            this.tjdLayout.Controls.Add(this.textPriceCond);
            this.tjdLayout.Controls.Add(this.textVolumeCond);
            this.tjdLayout.Controls.Add(this.lueSecurity);
            this.tjdLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tjdLayout.Location = new System.Drawing.Point(0, 0);
            this.tjdLayout.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tjdLayout.Name = "tjdLayout";
            this.tjdLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(504, 402, 812, 500);
            this.tjdLayout.Root = this.Root;
            this.tjdLayout.Size = new System.Drawing.Size(334, 600);
            this.tjdLayout.TabIndex = 1;
            this.tjdLayout.Text = "layoutControl1";
            // 
            // btnWave
            // 
            this.btnWave.Location = new System.Drawing.Point(7, 7);
            this.btnWave.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnWave.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnWave.Name = "btnWave";
            this.btnWave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnWave.Size = new System.Drawing.Size(70, 22);
            this.btnWave.StyleController = this.tjdLayout;
            this.btnWave.TabIndex = 66;
            this.btnWave.Text = "波段捞金";
            // 
            // lcCondOrderHelp
            // 
            this.lcCondOrderHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcCondOrderHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcCondOrderHelp.Appearance.Options.UseFont = true;
            this.lcCondOrderHelp.Appearance.Options.UseForeColor = true;
            this.lcCondOrderHelp.Appearance.Options.UseTextOptions = true;
            this.lcCondOrderHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcCondOrderHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCondOrderHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcCondOrderHelp.Location = new System.Drawing.Point(7, 265);
            this.lcCondOrderHelp.Name = "lcCondOrderHelp";
            this.lcCondOrderHelp.Size = new System.Drawing.Size(320, 14);
            this.lcCondOrderHelp.StyleController = this.tjdLayout;
            this.lcCondOrderHelp.TabIndex = 65;
            this.lcCondOrderHelp.Text = "什么是快速柜台条件单？";
            // 
            // lcBelsaRio
            // 
            this.lcBelsaRio.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcBelsaRio.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcBelsaRio.Appearance.Options.UseFont = true;
            this.lcBelsaRio.Appearance.Options.UseForeColor = true;
            this.lcBelsaRio.Appearance.Options.UseTextOptions = true;
            this.lcBelsaRio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBelsaRio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcBelsaRio.Location = new System.Drawing.Point(195, 193);
            this.lcBelsaRio.Name = "lcBelsaRio";
            this.lcBelsaRio.Size = new System.Drawing.Size(132, 14);
            this.lcBelsaRio.StyleController = this.tjdLayout;
            this.lcBelsaRio.TabIndex = 26;
            this.lcBelsaRio.Text = "波段策略，试试网格交易";
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(7, 293);
            this.marketBook.Margin = new System.Windows.Forms.Padding(2);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(320, 154);
            this.marketBook.TabIndex = 25;
            // 
            // lcAvailablePosition
            // 
            this.lcAvailablePosition.Location = new System.Drawing.Point(59, 193);
            this.lcAvailablePosition.Margin = new System.Windows.Forms.Padding(2);
            this.lcAvailablePosition.Name = "lcAvailablePosition";
            this.lcAvailablePosition.Size = new System.Drawing.Size(122, 14);
            this.lcAvailablePosition.StyleController = this.tjdLayout;
            this.lcAvailablePosition.TabIndex = 24;
            // 
            // rgOrderType
            // 
            this.rgOrderType.EditValue = 0;
            this.rgOrderType.Location = new System.Drawing.Point(59, 163);
            this.rgOrderType.Margin = new System.Windows.Forms.Padding(2);
            this.rgOrderType.Name = "rgOrderType";
            this.rgOrderType.Properties.AllowFocused = false;
            this.rgOrderType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgOrderType.Properties.Appearance.Options.UseFont = true;
            this.rgOrderType.Properties.Columns = 2;
            this.rgOrderType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgOrderType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "先买后卖"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "先卖后买")});
            this.rgOrderType.Size = new System.Drawing.Size(268, 26);
            this.rgOrderType.StyleController = this.tjdLayout;
            this.rgOrderType.TabIndex = 23;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(59, 59);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(2);
            this.multiShareholder.Name = "cmbShareHolder";
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.multiShareholder.Size = new System.Drawing.Size(268, 22);
            this.multiShareholder.StyleController = this.tjdLayout;
            this.multiShareholder.TabIndex = 1;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(59, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(2);
            this.multiInvestor.Name = "cmbInvestors";
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.multiInvestor.Size = new System.Drawing.Size(268, 22);
            this.multiInvestor.StyleController = this.tjdLayout;
            this.multiInvestor.TabIndex = 0;
            // 
            // lcCondDirection
            // 
            this.lcCondDirection.Appearance.ForeColor = System.Drawing.Color.FromArgb(46, 170, 105);
            this.lcCondDirection.Appearance.Options.UseForeColor = true;
            this.lcCondDirection.Appearance.Options.UseTextOptions = true;
            this.lcCondDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCondDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCondDirection.Location = new System.Drawing.Point(170, 141);
            this.lcCondDirection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcCondDirection.Name = "lcCondDirection";
            this.lcCondDirection.Size = new System.Drawing.Size(26, 14);
            this.lcCondDirection.StyleController = this.tjdLayout;
            this.lcCondDirection.TabIndex = 18;
            this.lcCondDirection.Text = "卖出";
            // 
            // lcOrderDirection
            // 
            this.lcOrderDirection.Appearance.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            this.lcOrderDirection.Appearance.Options.UseForeColor = true;
            this.lcOrderDirection.Appearance.Options.UseTextOptions = true;
            this.lcOrderDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcOrderDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcOrderDirection.Location = new System.Drawing.Point(170, 115);
            this.lcOrderDirection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcOrderDirection.Name = "lcOrderDirection";
            this.lcOrderDirection.Size = new System.Drawing.Size(26, 14);
            this.lcOrderDirection.StyleController = this.tjdLayout;
            this.lcOrderDirection.TabIndex = 15;
            this.lcOrderDirection.Text = "买入";
            // 
            // btnPlaceCondOrder
            // 
            this.btnPlaceCondOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaceCondOrder.Appearance.Options.UseFont = true;
            this.btnPlaceCondOrder.Location = new System.Drawing.Point(7, 231);
            this.btnPlaceCondOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnPlaceCondOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnPlaceCondOrder.Name = "btnPlaceCondOrder";
            this.btnPlaceCondOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPlaceCondOrder.Size = new System.Drawing.Size(320, 30);
            this.btnPlaceCondOrder.StyleController = this.tjdLayout;
            this.btnPlaceCondOrder.TabIndex = 7;
            this.btnPlaceCondOrder.Text = "添加条件单";
            // 
            // textVolume
            // 
            this.textVolume.Location = new System.Drawing.Point(200, 111);
            this.textVolume.Name = "textVolume";
            this.textVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textVolume.Properties.Appearance.Options.UseFont = true;
            this.textVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.textVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textVolume.Size = new System.Drawing.Size(110, 22);
            this.textVolume.StyleController = this.tjdLayout;
            this.textVolume.TabIndex = 4;
            // 
            // textPrice
            // 
            this.textPrice.Location = new System.Drawing.Point(59, 111);
            this.textPrice.Name = "textPrice";
            this.textPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textPrice.Properties.Appearance.Options.UseFont = true;
            this.textPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.textPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPrice.Size = new System.Drawing.Size(107, 22);
            this.textPrice.StyleController = this.tjdLayout;
            this.textPrice.TabIndex = 3;
            // 
            // textPriceCond
            // 
            this.textPriceCond.Location = new System.Drawing.Point(59, 137);
            this.textPriceCond.Name = "textPriceCond";
            this.textPriceCond.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textPriceCond.Properties.Appearance.Options.UseFont = true;
            this.textPriceCond.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceCond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPriceCond.Size = new System.Drawing.Size(107, 22);
            this.textPriceCond.StyleController = this.tjdLayout;
            this.textPriceCond.TabIndex = 5;
            // 
            // textVolumeCond
            // 
            this.textVolumeCond.Enabled = false;
            this.textVolumeCond.Location = new System.Drawing.Point(200, 137);
            this.textVolumeCond.Name = "textVolumeCond";
            this.textVolumeCond.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textVolumeCond.Properties.Appearance.Options.UseFont = true;
            this.textVolumeCond.Properties.Appearance.Options.UseTextOptions = true;
            this.textVolumeCond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textVolumeCond.Size = new System.Drawing.Size(110, 22);
            this.textVolumeCond.StyleController = this.tjdLayout;
            this.textVolumeCond.TabIndex = 17;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(59, 85);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(268, 22);
            this.lueSecurity.TabIndex = 22;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOrderPriceCond,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.lciCondOrderPriceCond,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.lciInvestor,
            this.lciShareholder,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.波段方式,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.lciBelsaRio,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem4,
            this.emptySpaceItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(334, 600);
            this.Root.TextVisible = false;
            // 
            // lciOrderPriceCond
            // 
            this.lciOrderPriceCond.Control = this.textPrice;
            this.lciOrderPriceCond.Location = new System.Drawing.Point(0, 104);
            this.lciOrderPriceCond.Name = "lciOrderPriceCond";
            this.lciOrderPriceCond.Size = new System.Drawing.Size(163, 26);
            this.lciOrderPriceCond.Text = "最新价 ≤";
            this.lciOrderPriceCond.TextSize = new System.Drawing.Size(49, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(193, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(131, 26);
            this.layoutControlItem8.Text = "股";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnPlaceCondOrder;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(324, 34);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lcOrderDirection;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(163, 104);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(30, 18);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(30, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // lciCondOrderPriceCond
            // 
            this.lciCondOrderPriceCond.Control = this.textPriceCond;
            this.lciCondOrderPriceCond.Location = new System.Drawing.Point(0, 130);
            this.lciCondOrderPriceCond.Name = "lciCondOrderPriceCond";
            this.lciCondOrderPriceCond.Size = new System.Drawing.Size(163, 26);
            this.lciCondOrderPriceCond.Text = "最新价 ≥";
            this.lciCondOrderPriceCond.TextSize = new System.Drawing.Size(49, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textVolumeCond;
            this.layoutControlItem11.Location = new System.Drawing.Point(193, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(131, 26);
            this.layoutControlItem11.Text = "股";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lcCondDirection;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem12.Location = new System.Drawing.Point(163, 130);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(30, 18);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(30, 18);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.TrimClientAreaToControl = false;
            // 
            // lciInvestor
            // 
            this.lciInvestor.Control = this.multiInvestor;
            this.lciInvestor.Location = new System.Drawing.Point(0, 26);
            this.lciInvestor.Name = "lciInvestor";
            this.lciInvestor.Size = new System.Drawing.Size(324, 26);
            this.lciInvestor.Text = "客户号";
            this.lciInvestor.TextSize = new System.Drawing.Size(49, 14);
            this.lciInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciShareholder
            // 
            this.lciShareholder.Control = this.multiShareholder;
            this.lciShareholder.Location = new System.Drawing.Point(0, 78);
            this.lciShareholder.Name = "lciShareholder";
            this.lciShareholder.Size = new System.Drawing.Size(324, 26);
            this.lciShareholder.Text = "股东";
            this.lciShareholder.TextSize = new System.Drawing.Size(49, 14);
            this.lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 444);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(324, 146);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 204);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(7, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(324, 20);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lcAvailablePosition;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(178, 18);
            this.layoutControlItem3.Text = "可用持仓";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(49, 14);
            // 
            // 波段方式
            // 
            this.波段方式.Control = this.rgOrderType;
            this.波段方式.Location = new System.Drawing.Point(0, 156);
            this.波段方式.MaxSize = new System.Drawing.Size(0, 30);
            this.波段方式.MinSize = new System.Drawing.Size(49, 30);
            this.波段方式.Name = "波段方式";
            this.波段方式.Size = new System.Drawing.Size(324, 30);
            this.波段方式.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.波段方式.Text = "策略";
            this.波段方式.TextSize = new System.Drawing.Size(49, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 276);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(7, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(324, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciBelsaRio
            // 
            this.lciBelsaRio.Control = this.lcBelsaRio;
            this.lciBelsaRio.Location = new System.Drawing.Point(188, 186);
            this.lciBelsaRio.Name = "lciBelsaRio";
            this.lciBelsaRio.Size = new System.Drawing.Size(136, 18);
            this.lciBelsaRio.TextSize = new System.Drawing.Size(0, 0);
            this.lciBelsaRio.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lcCondOrderHelp;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(324, 18);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(178, 186);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 18);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnWave;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(74, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(250, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.CustomizationFormText = "代码";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(115, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(324, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(49, 14);
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 286);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 158);
            this.lciMarketBook.MinSize = new System.Drawing.Size(76, 158);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(324, 158);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // BoDuanLaoJinCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tjdLayout);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BoDuanLaoJinCtrl";
            this.Size = new System.Drawing.Size(334, 600);
            ((System.ComponentModel.ISupportInitialize)(this.tjdLayout)).EndInit();
            this.tjdLayout.ResumeLayout(false);
            this.tjdLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolumeCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondOrderPriceCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.波段方式)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBelsaRio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl tjdLayout;
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraEditors.LabelControl lcCondDirection;
        private DevExpress.XtraEditors.LabelControl lcOrderDirection;
        private DevExpress.XtraEditors.SimpleButton btnPlaceCondOrder;
        private DevExpress.XtraEditors.TextEdit textVolume;
        private DevExpress.XtraEditors.TextEdit textPrice;
        private DevExpress.XtraEditors.TextEdit textPriceCond;
        private DevExpress.XtraEditors.TextEdit textVolumeCond;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceCond;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciCondOrderPriceCond;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholder;
        private DevExpress.XtraEditors.RadioGroup rgOrderType;
        private DevExpress.XtraLayout.LayoutControlItem 波段方式;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lcAvailablePosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Jallazo.SharedControls.MarketBookControlOfUserControl marketBook;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lcBelsaRio;
        private DevExpress.XtraLayout.LayoutControlItem lciBelsaRio;
        private DevExpress.XtraEditors.LabelControl lcCondOrderHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnWave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
