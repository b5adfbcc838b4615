using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;

namespace Jallazo.OptionTrade
{
    partial class OptionTradeFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.mtShareholder = new Jallazo.SharedControls.MultiShareholderCtrl();
            this.marketBook = new Jallazo.SharedControls.MarketBookControl();
            this.securityLke = new Jallazo.SharedControls.SecurityLookupEditor();
            this.rgDir = new DevExpress.XtraEditors.RadioGroup();
            this.rgOffset = new DevExpress.XtraEditors.RadioGroup();
            this.sbtnOrder = new DevExpress.XtraEditors.SimpleButton();
            this.tePrice = new DevExpress.XtraEditors.SpinEdit();
            this.teVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bsiTotAsset = new DevExpress.XtraBars.BarStaticItem();
            this.bsiUsefulMny = new DevExpress.XtraBars.BarStaticItem();
            this.bsiRisk = new DevExpress.XtraBars.BarStaticItem();
            this.bsiFrozenMny = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.rgHedge = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMtShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlZoom = new System.Windows.Forms.Panel();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.pnlOrderPart = new System.Windows.Forms.Panel();
            this.pnlOrderDataPart = new System.Windows.Forms.Panel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.optionLivingOrder = new Jallazo.SharedControls.OptionLivingOrderDisplayControl();
            this.optionTradeData = new Jallazo.SharedControls.OptionTradeDataDisplayControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgHedge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.pnlZoom.SuspendLayout();
            this.pnlOrderPart.SuspendLayout();
            this.pnlOrderDataPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.mtShareholder);
            this.layoutControl1.Controls.Add(this.marketBook);
            this.layoutControl1.Controls.Add(this.securityLke);
            this.layoutControl1.Controls.Add(this.rgDir);
            this.layoutControl1.Controls.Add(this.rgOffset);
            this.layoutControl1.Controls.Add(this.sbtnOrder);
            this.layoutControl1.Controls.Add(this.tePrice);
            this.layoutControl1.Controls.Add(this.teVolume);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.rgHedge);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(298, 493);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // mtShareholder
            // 
            this.mtShareholder.Location = new System.Drawing.Point(7, 6);
            this.mtShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.mtShareholder.Name = "mtShareholder";
            this.mtShareholder.Size = new System.Drawing.Size(284, 55);
            this.mtShareholder.TabIndex = 12;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Font = new System.Drawing.Font("宋体", 9F);
            this.marketBook.Location = new System.Drawing.Point(7, 319);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(284, 155);
            this.marketBook.TabIndex = 11;
            // 
            // securityLke
            // 
            this.securityLke.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.securityLke.Location = new System.Drawing.Point(34, 65);
            this.securityLke.Margin = new System.Windows.Forms.Padding(4);
            this.securityLke.Name = "securityLke";
            this.securityLke.Size = new System.Drawing.Size(257, 20);
            this.securityLke.TabIndex = 10;
            // 
            // rgDir
            // 
            this.rgDir.Location = new System.Drawing.Point(34, 167);
            this.rgDir.Name = "rgDir";
            this.rgDir.Properties.AllowFocused = false;
            this.rgDir.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDir.Properties.Appearance.Options.UseFont = true;
            this.rgDir.Properties.Columns = 2;
            this.rgDir.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rgDir.Size = new System.Drawing.Size(257, 25);
            this.rgDir.StyleController = this.layoutControl1;
            this.rgDir.TabIndex = 7;
            // 
            // rgOffset
            // 
            this.rgOffset.Location = new System.Drawing.Point(34, 196);
            this.rgOffset.Name = "rgOffset";
            this.rgOffset.Properties.AllowFocused = false;
            this.rgOffset.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgOffset.Properties.Appearance.Options.UseFont = true;
            this.rgOffset.Properties.Columns = 2;
            this.rgOffset.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "平仓")});
            this.rgOffset.Size = new System.Drawing.Size(257, 25);
            this.rgOffset.StyleController = this.layoutControl1;
            this.rgOffset.TabIndex = 8;
            // 
            // sbtnOrder
            // 
            this.sbtnOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sbtnOrder.Appearance.Options.UseFont = true;
            this.sbtnOrder.Location = new System.Drawing.Point(7, 273);
            this.sbtnOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.sbtnOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.sbtnOrder.Name = "sbtnOrder";
            this.sbtnOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnOrder.Size = new System.Drawing.Size(284, 30);
            this.sbtnOrder.StyleController = this.layoutControl1;
            this.sbtnOrder.TabIndex = 9;
            this.sbtnOrder.Text = "下单";
            // 
            // tePrice
            // 
            this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice.Location = new System.Drawing.Point(34, 115);
            this.tePrice.Name = "tePrice";
            this.tePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePrice.Properties.Appearance.Options.UseFont = true;
            this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tePrice.Size = new System.Drawing.Size(257, 22);
            this.tePrice.StyleController = this.layoutControl1;
            this.tePrice.TabIndex = 6;
            // 
            // teVolume
            // 
            this.teVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teVolume.Location = new System.Drawing.Point(34, 141);
            this.teVolume.Name = "teVolume";
            this.teVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolume.Properties.Appearance.Options.UseFont = true;
            this.teVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teVolume.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teVolume.Properties.IsFloatValue = false;
            this.teVolume.Properties.Mask.EditMask = "N00";
            this.teVolume.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.teVolume.Size = new System.Drawing.Size(257, 22);
            this.teVolume.StyleController = this.layoutControl1;
            this.teVolume.TabIndex = 5;
            // 
            // cbePriceType
            // 
            this.cbePriceType.Location = new System.Drawing.Point(34, 89);
            this.cbePriceType.MenuManager = this.barManager;
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(257, 22);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 13;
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
            this.bsiTotAsset,
            this.bsiUsefulMny,
            this.bsiRisk,
            this.bsiFrozenMny});
            this.barManager.MaxItemId = 4;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUsefulMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiRisk),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFrozenMny)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bsiTotAsset
            // 
            this.bsiTotAsset.Caption = "总资产:NA";
            this.bsiTotAsset.Id = 0;
            this.bsiTotAsset.Name = "bsiTotAsset";
            // 
            // bsiUsefulMny
            // 
            this.bsiUsefulMny.Caption = "总可用:NA";
            this.bsiUsefulMny.Id = 1;
            this.bsiUsefulMny.Name = "bsiUsefulMny";
            // 
            // bsiRisk
            // 
            this.bsiRisk.Caption = "风险度:NA";
            this.bsiRisk.Id = 2;
            this.bsiRisk.Name = "bsiRisk";
            // 
            // bsiFrozenMny
            // 
            this.bsiFrozenMny.Caption = "冻结:NA";
            this.bsiFrozenMny.Id = 3;
            this.bsiFrozenMny.Name = "bsiFrozenMny";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1005, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1005, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 490);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1005, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 490);
            // 
            // rgHedge
            // 
            this.rgHedge.Location = new System.Drawing.Point(34, 225);
            this.rgHedge.MenuManager = this.barManager;
            this.rgHedge.Name = "rgHedge";
            this.rgHedge.Properties.AllowFocused = false;
            this.rgHedge.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgHedge.Properties.Appearance.Options.UseFont = true;
            this.rgHedge.Properties.Columns = 2;
            this.rgHedge.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "投机"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "备兑")});
            this.rgHedge.Size = new System.Drawing.Size(257, 25);
            this.rgHedge.StyleController = this.layoutControl1;
            this.rgHedge.TabIndex = 14;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.lciMtShareholder,
            this.layoutControlItem11,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.Root.Size = new System.Drawing.Size(298, 493);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teVolume;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(288, 26);
            this.layoutControlItem2.Text = "数量";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rgDir;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(82, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(288, 29);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "方向";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rgOffset;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(82, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(288, 29);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "开平";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 301);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(288, 12);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbtnOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 267);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(288, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 248);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(288, 19);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.securityLke;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(288, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "合约";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 313);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(288, 159);
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 472);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(288, 13);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMtShareholder
            // 
            this.lciMtShareholder.Control = this.mtShareholder;
            this.lciMtShareholder.Location = new System.Drawing.Point(0, 0);
            this.lciMtShareholder.MaxSize = new System.Drawing.Size(0, 59);
            this.lciMtShareholder.MinSize = new System.Drawing.Size(104, 59);
            this.lciMtShareholder.Name = "lciMtShareholder";
            this.lciMtShareholder.Size = new System.Drawing.Size(288, 59);
            this.lciMtShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMtShareholder.TextSize = new System.Drawing.Size(0, 0);
            this.lciMtShareholder.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbePriceType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(288, 26);
            this.layoutControlItem11.Text = "报价";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tePrice;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 109);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(288, 26);
            this.layoutControlItem3.Text = "价格";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rgHedge;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(81, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(288, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "投保";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            // 
            // pnlZoom
            // 
            this.pnlZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlZoom.Controls.Add(this.lblZoom);
            this.pnlZoom.Location = new System.Drawing.Point(300, 4);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Size = new System.Drawing.Size(18, 489);
            this.pnlZoom.TabIndex = 12;
            // 
            // lblZoom
            // 
            this.lblZoom.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lblZoom.Appearance.Options.UseFont = true;
            this.lblZoom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZoom.Location = new System.Drawing.Point(1, 123);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(15, 88);
            this.lblZoom.TabIndex = 13;
            this.lblZoom.Text = "<<";
            // 
            // pnlOrderPart
            // 
            this.pnlOrderPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlOrderPart.BackColor = System.Drawing.Color.Transparent;
            this.pnlOrderPart.Controls.Add(this.layoutControl1);
            this.pnlOrderPart.Location = new System.Drawing.Point(1, 1);
            this.pnlOrderPart.Name = "pnlOrderPart";
            this.pnlOrderPart.Size = new System.Drawing.Size(298, 493);
            this.pnlOrderPart.TabIndex = 5;
            // 
            // pnlOrderDataPart
            // 
            this.pnlOrderDataPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOrderDataPart.BackColor = System.Drawing.Color.Transparent;
            this.pnlOrderDataPart.Controls.Add(this.layoutControl2);
            this.pnlOrderDataPart.Location = new System.Drawing.Point(323, 4);
            this.pnlOrderDataPart.Margin = new System.Windows.Forms.Padding(1);
            this.pnlOrderDataPart.Name = "pnlOrderDataPart";
            this.pnlOrderDataPart.Size = new System.Drawing.Size(682, 489);
            this.pnlOrderDataPart.TabIndex = 6;
            // 
            // layoutControl2
            // 
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.optionLivingOrder);
            this.layoutControl2.Controls.Add(this.optionTradeData);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(682, 489);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // optionLivingOrder
            // 
            this.optionLivingOrder.EnableLivingOrderActionColumn = true;
            this.optionLivingOrder.Location = new System.Drawing.Point(5, 296);
            this.optionLivingOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.optionLivingOrder.Name = "optionLivingOrder";
            this.optionLivingOrder.Size = new System.Drawing.Size(672, 188);
            this.optionLivingOrder.TabIndex = 5;
            // 
            // optionTradeData
            // 
            this.optionTradeData.EnableOrderCountRow = false;
            this.optionTradeData.EnablePositionActionColumn = true;
            this.optionTradeData.EnablePositionSelectionColumn = true;
            this.optionTradeData.EnableTradeActionColumn = true;
            this.optionTradeData.Location = new System.Drawing.Point(5, 5);
            this.optionTradeData.Margin = new System.Windows.Forms.Padding(4);
            this.optionTradeData.Name = "optionTradeData";
            this.optionTradeData.Size = new System.Drawing.Size(672, 282);
            this.optionTradeData.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(682, 489);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.optionTradeData;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(676, 286);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.optionLivingOrder;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 291);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(676, 192);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 286);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(676, 5);
            // 
            // OptionTradeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1005, 517);
            this.Controls.Add(this.pnlOrderDataPart);
            this.Controls.Add(this.pnlOrderPart);
            this.Controls.Add(this.pnlZoom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OptionTradeFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期权交易";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgHedge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.pnlZoom.ResumeLayout(false);
            this.pnlOrderPart.ResumeLayout(false);
            this.pnlOrderDataPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;

        private DevExpress.XtraEditors.RadioGroup rgDir;
        private DevExpress.XtraEditors.RadioGroup rgOffset;
        private DevExpress.XtraEditors.SimpleButton sbtnOrder;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Jallazo.SharedControls.SecurityLookupEditor securityLke;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Panel pnlZoom;
        private Jallazo.SharedControls.MarketBookControl marketBook;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        private Panel pnlOrderDataPart;
        private Panel pnlOrderPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Jallazo.SharedControls.OptionLivingOrderDisplayControl optionLivingOrder;
        private Jallazo.SharedControls.OptionTradeDataDisplayControl optionTradeData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private Jallazo.SharedControls.MultiShareholderCtrl mtShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMtShareholder;
        private DevExpress.XtraEditors.SpinEdit tePrice;
        private DevExpress.XtraEditors.SpinEdit teVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cbePriceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.RadioGroup rgHedge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private DevExpress.XtraBars.BarStaticItem bsiTotAsset;
        private DevExpress.XtraBars.BarStaticItem bsiUsefulMny;
        private DevExpress.XtraBars.BarStaticItem bsiRisk;
        private DevExpress.XtraBars.BarStaticItem bsiFrozenMny;
    }
}
