using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
	partial class StockOrderInputVw
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
		private EmptySpaceItem emptySpaceItem1;

		private SecurityLookupEditor lkueSecurity;

		private LayoutControl layoutControl1;
		private LayoutControlGroup Root;
		private ComboBoxEdit cbePriceType;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem lciPrice;
		private LayoutControlItem layoutControlItem5;
		private SimpleButton smbtnDirection;
		private LayoutControlItem layoutControlItem7;
		private EmptySpaceItem emptySpaceItem2;
		private CheckButton ckbtnAll;
		private CheckButton ckbtnQuarter;
		private CheckButton ckbtnOneThird;
		private CheckButton ckbtnHalf;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem9;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlItem layoutControlItem10;
		private EmptySpaceItem emptySpaceItem5;
		private EmptySpaceItem emptySpaceItem6;
		private EmptySpaceItem emptySpaceItem7;
		private DateEdit deCrsDate;
		private LayoutControlItem lciCrsDate;
		private LabelControl lbMaxVolume;
		private LayoutControlItem lciMaxVolume;
		private SpinEdit tePrice;
		private SpinEdit teVolume;
		private LabelControl lblDismant;
		private LayoutControlItem lciTips;
		private LabelControl lblCredit;
		private LayoutControlItem lcCredit;
		private LabelControl lcSpitVolume;
		private LayoutControlItem lcSpitVolumeTip;
		private LabelControl lcCreditBuyRate;
		private LayoutControlItem lciCreditBuyRate;
		private RadioGroup rg_CrtSellType;
		private LayoutControlItem lciCrtSellType;
		private CheckButton ckbtnOneFive;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem8;
		private LabelControl pricelock;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private LayoutControlItem lci_priceLock;
		private LabelControl instLock;
		private LayoutControlItem lci_instLock;
		private LabelControl volumeLock;
		private DevExpress.Utils.ImageCollection imageCollection2;
		private LayoutControlItem lci_volumeLock;
		private SpinEdit se_money;
		private LayoutControlItem lci_money;
		private LabelControl lcEstMoney;
		private LayoutControlItem lciEstMoney;
		private ComboBoxEdit mtShareholder;
		private LayoutControlItem lciMtShareholder;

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

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockOrderInputVw));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.mtInvsetorId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcPercentLock = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lcLockPriceSet = new DevExpress.XtraEditors.LabelControl();
            this.lkueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.mtShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.instLock = new DevExpress.XtraEditors.LabelControl();
            this.pricelock = new DevExpress.XtraEditors.LabelControl();
            this.ckbtnOneFive = new DevExpress.XtraEditors.CheckButton();
            this.rg_CrtSellType = new DevExpress.XtraEditors.RadioGroup();
            this.lcCreditBuyRate = new DevExpress.XtraEditors.LabelControl();
            this.lcSpitVolume = new DevExpress.XtraEditors.LabelControl();
            this.lblCredit = new DevExpress.XtraEditors.LabelControl();
            this.lblDismant = new DevExpress.XtraEditors.LabelControl();
            this.lbMaxVolume = new DevExpress.XtraEditors.LabelControl();
            this.ckbtnAll = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnQuarter = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneThird = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnHalf = new DevExpress.XtraEditors.CheckButton();
            this.smbtnDirection = new DevExpress.XtraEditors.SimpleButton();
            this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deCrsDate = new DevExpress.XtraEditors.DateEdit();
            this.tePrice = new DevExpress.XtraEditors.SpinEdit();
            this.teVolume = new DevExpress.XtraEditors.SpinEdit();
            this.volumeLock = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.se_money = new DevExpress.XtraEditors.SpinEdit();
            this.lcEstMoney = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCrsDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTips = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSpitVolumeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCreditBuyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrtSellType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_priceLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_instLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_volumeLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEstMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMtShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_money = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_priceLockSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPercentLock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMtInvsetorId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mtInvsetorId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_CrtSellType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrsDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpitVolumeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrtSellType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_instLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_volumeLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_money)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLockSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPercentLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtInvsetorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.mtInvsetorId);
            this.layoutControl1.Controls.Add(this.lcPercentLock);
            this.layoutControl1.Controls.Add(this.lcLockPriceSet);
            this.layoutControl1.Controls.Add(this.lkueSecurity);
            this.layoutControl1.Controls.Add(this.mtShareholder);
            this.layoutControl1.Controls.Add(this.instLock);
            this.layoutControl1.Controls.Add(this.pricelock);
            this.layoutControl1.Controls.Add(this.ckbtnOneFive);
            this.layoutControl1.Controls.Add(this.rg_CrtSellType);
            this.layoutControl1.Controls.Add(this.lcCreditBuyRate);
            this.layoutControl1.Controls.Add(this.lcSpitVolume);
            this.layoutControl1.Controls.Add(this.lblCredit);
            this.layoutControl1.Controls.Add(this.lblDismant);
            this.layoutControl1.Controls.Add(this.lbMaxVolume);
            this.layoutControl1.Controls.Add(this.ckbtnAll);
            this.layoutControl1.Controls.Add(this.ckbtnQuarter);
            this.layoutControl1.Controls.Add(this.ckbtnOneThird);
            this.layoutControl1.Controls.Add(this.ckbtnHalf);
            this.layoutControl1.Controls.Add(this.smbtnDirection);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.deCrsDate);
            this.layoutControl1.Controls.Add(this.tePrice);
            this.layoutControl1.Controls.Add(this.teVolume);
            this.layoutControl1.Controls.Add(this.volumeLock);
            this.layoutControl1.Controls.Add(this.se_money);
            this.layoutControl1.Controls.Add(this.lcEstMoney);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(296, 405);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // mtInvsetorId
            // 
            this.mtInvsetorId.Location = new System.Drawing.Point(70, 7);
            this.mtInvsetorId.Name = "mtInvsetorId";
            this.mtInvsetorId.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mtInvsetorId.Properties.Appearance.Options.UseFont = true;
            this.mtInvsetorId.Properties.Appearance.Options.UseTextOptions = true;
            this.mtInvsetorId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mtInvsetorId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mtInvsetorId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mtInvsetorId.Size = new System.Drawing.Size(219, 22);
            this.mtInvsetorId.StyleController = this.layoutControl1;
            this.mtInvsetorId.TabIndex = 81;
            // 
            // lcPercentLock
            // 
            this.lcPercentLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcPercentLock.ImageOptions.ImageIndex = 1;
            this.lcPercentLock.ImageOptions.Images = this.imageCollection1;
            this.lcPercentLock.Location = new System.Drawing.Point(273, 263);
            this.lcPercentLock.Name = "lcPercentLock";
            this.lcPercentLock.Size = new System.Drawing.Size(16, 16);
            this.lcPercentLock.StyleController = this.layoutControl1;
            this.lcPercentLock.TabIndex = 80;
            this.lcPercentLock.Click += new System.EventHandler(this.PercentLock_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "lock.png");
            this.imageCollection1.Images.SetKeyName(1, "unlock.png");
            // 
            // lcLockPriceSet
            // 
            this.lcLockPriceSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
            this.lcLockPriceSet.ImageOptions.Images = this.imageCollection1;
            this.lcLockPriceSet.Location = new System.Drawing.Point(273, 140);
            this.lcLockPriceSet.Name = "lcLockPriceSet";
            this.lcLockPriceSet.Size = new System.Drawing.Size(16, 16);
            this.lcLockPriceSet.StyleController = this.layoutControl1;
            this.lcLockPriceSet.TabIndex = 34;
            this.lcLockPriceSet.Click += new System.EventHandler(this.lcLockPriceSet_Click);
            // 
            // lkueSecurity
            // 
            this.lkueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lkueSecurity.Location = new System.Drawing.Point(70, 33);
            this.lkueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lkueSecurity.Name = "lkueSecurity";
            this.lkueSecurity.Size = new System.Drawing.Size(199, 22);
            this.lkueSecurity.TabIndex = 27;
            // 
            // mtShareholder
            // 
            this.mtShareholder.Location = new System.Drawing.Point(70, 59);
            this.mtShareholder.Name = "mtShareholder";
            this.mtShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.mtShareholder.Properties.Appearance.Options.UseFont = true;
            this.mtShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.mtShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mtShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mtShareholder.Size = new System.Drawing.Size(219, 22);
            this.mtShareholder.StyleController = this.layoutControl1;
            this.mtShareholder.TabIndex = 26;
            this.mtShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // instLock
            // 
            this.instLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.instLock.ImageOptions.ImageIndex = 1;
            this.instLock.ImageOptions.Images = this.imageCollection1;
            this.instLock.Location = new System.Drawing.Point(273, 36);
            this.instLock.Name = "instLock";
            this.instLock.Size = new System.Drawing.Size(16, 16);
            this.instLock.StyleController = this.layoutControl1;
            this.instLock.TabIndex = 25;
            // 
            // pricelock
            // 
            this.pricelock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pricelock.ImageOptions.ImageIndex = 1;
            this.pricelock.ImageOptions.Images = this.imageCollection1;
            this.pricelock.Location = new System.Drawing.Point(253, 140);
            this.pricelock.Name = "pricelock";
            this.pricelock.Size = new System.Drawing.Size(16, 16);
            this.pricelock.StyleController = this.layoutControl1;
            this.pricelock.TabIndex = 24;
            // 
            // ckbtnOneFive
            // 
            this.ckbtnOneFive.AllowAllUnchecked = true;
            this.ckbtnOneFive.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnOneFive.Appearance.Options.UseFont = true;
            this.ckbtnOneFive.GroupIndex = 1;
            this.ckbtnOneFive.Location = new System.Drawing.Point(234, 260);
            this.ckbtnOneFive.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnOneFive.Name = "ckbtnOneFive";
            this.ckbtnOneFive.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneFive.Size = new System.Drawing.Size(35, 22);
            this.ckbtnOneFive.StyleController = this.layoutControl1;
            this.ckbtnOneFive.TabIndex = 23;
            this.ckbtnOneFive.TabStop = false;
            this.ckbtnOneFive.Text = "1/5";
            // 
            // rg_CrtSellType
            // 
            this.rg_CrtSellType.Location = new System.Drawing.Point(70, 215);
            this.rg_CrtSellType.Name = "rg_CrtSellType";
            this.rg_CrtSellType.Properties.AllowFocused = false;
            this.rg_CrtSellType.Properties.Columns = 2;
            this.rg_CrtSellType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "专项")});
            this.rg_CrtSellType.Size = new System.Drawing.Size(219, 23);
            this.rg_CrtSellType.StyleController = this.layoutControl1;
            this.rg_CrtSellType.TabIndex = 22;
            // 
            // lcCreditBuyRate
            // 
            this.lcCreditBuyRate.Location = new System.Drawing.Point(155, 242);
            this.lcCreditBuyRate.Name = "lcCreditBuyRate";
            this.lcCreditBuyRate.Size = new System.Drawing.Size(82, 14);
            this.lcCreditBuyRate.StyleController = this.layoutControl1;
            this.lcCreditBuyRate.TabIndex = 21;
            // 
            // lcSpitVolume
            // 
            this.lcSpitVolume.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcSpitVolume.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcSpitVolume.Appearance.Options.UseFont = true;
            this.lcSpitVolume.Appearance.Options.UseForeColor = true;
            this.lcSpitVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcSpitVolume.Location = new System.Drawing.Point(245, 193);
            this.lcSpitVolume.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcSpitVolume.Name = "lcSpitVolume";
            this.lcSpitVolume.Size = new System.Drawing.Size(24, 14);
            this.lcSpitVolume.StyleController = this.layoutControl1;
            this.lcSpitVolume.TabIndex = 20;
            this.lcSpitVolume.Text = "拆单";
            // 
            // lblCredit
            // 
            this.lblCredit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblCredit.Appearance.Options.UseFont = true;
            this.lblCredit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCredit.Location = new System.Drawing.Point(241, 242);
            this.lblCredit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(48, 14);
            this.lblCredit.StyleController = this.layoutControl1;
            this.lblCredit.TabIndex = 19;
            this.lblCredit.Text = "融资买入";
            // 
            // lblDismant
            // 
            this.lblDismant.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblDismant.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblDismant.Appearance.Options.UseFont = true;
            this.lblDismant.Appearance.Options.UseForeColor = true;
            this.lblDismant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDismant.Location = new System.Drawing.Point(145, 348);
            this.lblDismant.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblDismant.Name = "lblDismant";
            this.lblDismant.Size = new System.Drawing.Size(144, 14);
            this.lblDismant.StyleController = this.layoutControl1;
            this.lblDismant.TabIndex = 18;
            this.lblDismant.Text = "降低成本？试试金字塔拆单";
            // 
            // lbMaxVolume
            // 
            this.lbMaxVolume.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbMaxVolume.Appearance.Options.UseFont = true;
            this.lbMaxVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMaxVolume.Location = new System.Drawing.Point(70, 242);
            this.lbMaxVolume.Name = "lbMaxVolume";
            this.lbMaxVolume.Size = new System.Drawing.Size(18, 14);
            this.lbMaxVolume.StyleController = this.layoutControl1;
            this.lbMaxVolume.TabIndex = 17;
            this.lbMaxVolume.Text = "0股";
            // 
            // ckbtnAll
            // 
            this.ckbtnAll.AllowAllUnchecked = true;
            this.ckbtnAll.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnAll.Appearance.Options.UseFont = true;
            this.ckbtnAll.GroupIndex = 1;
            this.ckbtnAll.Location = new System.Drawing.Point(37, 260);
            this.ckbtnAll.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnAll.Name = "ckbtnAll";
            this.ckbtnAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnAll.Size = new System.Drawing.Size(35, 22);
            this.ckbtnAll.StyleController = this.layoutControl1;
            this.ckbtnAll.TabIndex = 15;
            this.ckbtnAll.TabStop = false;
            this.ckbtnAll.Text = "全部";
            // 
            // ckbtnQuarter
            // 
            this.ckbtnQuarter.AllowAllUnchecked = true;
            this.ckbtnQuarter.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnQuarter.Appearance.Options.UseFont = true;
            this.ckbtnQuarter.GroupIndex = 1;
            this.ckbtnQuarter.Location = new System.Drawing.Point(185, 260);
            this.ckbtnQuarter.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnQuarter.Name = "ckbtnQuarter";
            this.ckbtnQuarter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnQuarter.Size = new System.Drawing.Size(34, 22);
            this.ckbtnQuarter.StyleController = this.layoutControl1;
            this.ckbtnQuarter.TabIndex = 14;
            this.ckbtnQuarter.TabStop = false;
            this.ckbtnQuarter.Text = "1/4";
            // 
            // ckbtnOneThird
            // 
            this.ckbtnOneThird.AllowAllUnchecked = true;
            this.ckbtnOneThird.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnOneThird.Appearance.Options.UseFont = true;
            this.ckbtnOneThird.GroupIndex = 1;
            this.ckbtnOneThird.Location = new System.Drawing.Point(136, 260);
            this.ckbtnOneThird.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnOneThird.Name = "ckbtnOneThird";
            this.ckbtnOneThird.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneThird.Size = new System.Drawing.Size(34, 22);
            this.ckbtnOneThird.StyleController = this.layoutControl1;
            this.ckbtnOneThird.TabIndex = 13;
            this.ckbtnOneThird.TabStop = false;
            this.ckbtnOneThird.Text = "1/3";
            // 
            // ckbtnHalf
            // 
            this.ckbtnHalf.AllowAllUnchecked = true;
            this.ckbtnHalf.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnHalf.Appearance.Options.UseFont = true;
            this.ckbtnHalf.GroupIndex = 1;
            this.ckbtnHalf.Location = new System.Drawing.Point(87, 260);
            this.ckbtnHalf.MinimumSize = new System.Drawing.Size(32, 0);
            this.ckbtnHalf.Name = "ckbtnHalf";
            this.ckbtnHalf.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnHalf.Size = new System.Drawing.Size(34, 22);
            this.ckbtnHalf.StyleController = this.layoutControl1;
            this.ckbtnHalf.TabIndex = 12;
            this.ckbtnHalf.TabStop = false;
            this.ckbtnHalf.Text = "1/2";
            // 
            // smbtnDirection
            // 
            this.smbtnDirection.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.smbtnDirection.Appearance.Options.UseFont = true;
            this.smbtnDirection.Location = new System.Drawing.Point(7, 314);
            this.smbtnDirection.MaximumSize = new System.Drawing.Size(0, 30);
            this.smbtnDirection.MinimumSize = new System.Drawing.Size(0, 30);
            this.smbtnDirection.Name = "smbtnDirection";
            this.smbtnDirection.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnDirection.Size = new System.Drawing.Size(282, 30);
            this.smbtnDirection.StyleController = this.layoutControl1;
            this.smbtnDirection.TabIndex = 10;
            this.smbtnDirection.Text = "买入";
            // 
            // cbePriceType
            // 
            this.cbePriceType.Location = new System.Drawing.Point(70, 85);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(219, 22);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 6;
            // 
            // deCrsDate
            // 
            this.deCrsDate.EditValue = null;
            this.deCrsDate.Location = new System.Drawing.Point(70, 111);
            this.deCrsDate.Name = "deCrsDate";
            this.deCrsDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deCrsDate.Properties.Appearance.Options.UseFont = true;
            this.deCrsDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deCrsDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deCrsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCrsDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCrsDate.Properties.DisplayFormat.FormatString = "yyyyMMdd";
            this.deCrsDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deCrsDate.Size = new System.Drawing.Size(219, 22);
            this.deCrsDate.StyleController = this.layoutControl1;
            this.deCrsDate.TabIndex = 7;
            // 
            // tePrice
            // 
            this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice.Location = new System.Drawing.Point(70, 137);
            this.tePrice.Name = "tePrice";
            this.tePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePrice.Properties.Appearance.Options.UseFont = true;
            this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tePrice.Size = new System.Drawing.Size(179, 22);
            this.tePrice.StyleController = this.layoutControl1;
            this.tePrice.TabIndex = 8;
            // 
            // teVolume
            // 
            this.teVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teVolume.Location = new System.Drawing.Point(70, 189);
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
            this.teVolume.Size = new System.Drawing.Size(171, 22);
            this.teVolume.StyleController = this.layoutControl1;
            this.teVolume.TabIndex = 9;
            // 
            // volumeLock
            // 
            this.volumeLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.volumeLock.ImageOptions.ImageIndex = 1;
            this.volumeLock.ImageOptions.Images = this.imageCollection2;
            this.volumeLock.Location = new System.Drawing.Point(273, 192);
            this.volumeLock.Name = "volumeLock";
            this.volumeLock.Size = new System.Drawing.Size(16, 16);
            this.volumeLock.StyleController = this.layoutControl1;
            this.volumeLock.TabIndex = 24;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "lock.png");
            this.imageCollection2.Images.SetKeyName(1, "unlock.png");
            // 
            // se_money
            // 
            this.se_money.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_money.Location = new System.Drawing.Point(70, 163);
            this.se_money.Name = "se_money";
            this.se_money.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.se_money.Properties.Appearance.Options.UseFont = true;
            this.se_money.Properties.Appearance.Options.UseTextOptions = true;
            this.se_money.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.se_money.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_money.Properties.DisplayFormat.FormatString = "f2";
            this.se_money.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_money.Properties.EditFormat.FormatString = "f2";
            this.se_money.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_money.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.se_money.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.se_money.Properties.Mask.EditMask = "n2";
            this.se_money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.se_money.Size = new System.Drawing.Size(219, 22);
            this.se_money.StyleController = this.layoutControl1;
            this.se_money.TabIndex = 9;
            // 
            // lcEstMoney
            // 
            this.lcEstMoney.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lcEstMoney.Appearance.Options.UseFont = true;
            this.lcEstMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcEstMoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcEstMoney.Location = new System.Drawing.Point(70, 286);
            this.lcEstMoney.Name = "lcEstMoney";
            this.lcEstMoney.Size = new System.Drawing.Size(219, 14);
            this.lcEstMoney.StyleController = this.layoutControl1;
            this.lcEstMoney.TabIndex = 17;
            this.lcEstMoney.Text = "--";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.lciPrice,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lciCrsDate,
            this.lciMaxVolume,
            this.lciTips,
            this.lcCredit,
            this.lcSpitVolumeTip,
            this.lciCreditBuyRate,
            this.lciCrtSellType,
            this.layoutControlItem1,
            this.emptySpaceItem8,
            this.lci_priceLock,
            this.lci_instLock,
            this.lci_volumeLock,
            this.lciEstMoney,
            this.lciMtShareholder,
            this.lciSecurity,
            this.lci_money,
            this.lci_priceLockSet,
            this.lciPercentLock,
            this.lciMtInvsetorId});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(296, 405);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 297);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(286, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(50, 25);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(286, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbePriceType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(286, 26);
            this.layoutControlItem3.Text = "报价";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciPrice
            // 
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.Location = new System.Drawing.Point(0, 130);
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Size = new System.Drawing.Size(246, 26);
            this.lciPrice.Text = "价格";
            this.lciPrice.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.smbtnDirection;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 307);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(286, 34);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 359);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(286, 51);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckbtnHalf;
            this.layoutControlItem8.Location = new System.Drawing.Point(80, 253);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ckbtnOneThird;
            this.layoutControlItem6.Location = new System.Drawing.Point(129, 253);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ckbtnQuarter;
            this.layoutControlItem9.Location = new System.Drawing.Point(178, 253);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 253);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(30, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ckbtnAll;
            this.layoutControlItem10.Location = new System.Drawing.Point(30, 253);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teVolume;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(238, 26);
            this.layoutControlItem5.Text = "数量";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(69, 253);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(118, 253);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(167, 253);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCrsDate
            // 
            this.lciCrsDate.Control = this.deCrsDate;
            this.lciCrsDate.Location = new System.Drawing.Point(0, 104);
            this.lciCrsDate.Name = "lciCrsDate";
            this.lciCrsDate.Size = new System.Drawing.Size(286, 26);
            this.lciCrsDate.Text = "指定日期";
            this.lciCrsDate.TextSize = new System.Drawing.Size(60, 14);
            this.lciCrsDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMaxVolume
            // 
            this.lciMaxVolume.Control = this.lbMaxVolume;
            this.lciMaxVolume.Location = new System.Drawing.Point(0, 235);
            this.lciMaxVolume.Name = "lciMaxVolume";
            this.lciMaxVolume.Size = new System.Drawing.Size(85, 18);
            this.lciMaxVolume.Text = "可买";
            this.lciMaxVolume.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciTips
            // 
            this.lciTips.Control = this.lblDismant;
            this.lciTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lciTips.Location = new System.Drawing.Point(0, 341);
            this.lciTips.Name = "lciTips";
            this.lciTips.Size = new System.Drawing.Size(286, 18);
            this.lciTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTips.TextVisible = false;
            this.lciTips.TrimClientAreaToControl = false;
            this.lciTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcCredit
            // 
            this.lcCredit.Control = this.lblCredit;
            this.lcCredit.Location = new System.Drawing.Point(234, 235);
            this.lcCredit.Name = "lcCredit";
            this.lcCredit.Size = new System.Drawing.Size(52, 18);
            this.lcCredit.TextSize = new System.Drawing.Size(0, 0);
            this.lcCredit.TextVisible = false;
            this.lcCredit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcSpitVolumeTip
            // 
            this.lcSpitVolumeTip.Control = this.lcSpitVolume;
            this.lcSpitVolumeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcSpitVolumeTip.Location = new System.Drawing.Point(238, 182);
            this.lcSpitVolumeTip.Name = "lcSpitVolumeTip";
            this.lcSpitVolumeTip.Size = new System.Drawing.Size(28, 26);
            this.lcSpitVolumeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcSpitVolumeTip.TextVisible = false;
            this.lcSpitVolumeTip.TrimClientAreaToControl = false;
            this.lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCreditBuyRate
            // 
            this.lciCreditBuyRate.Control = this.lcCreditBuyRate;
            this.lciCreditBuyRate.Location = new System.Drawing.Point(85, 235);
            this.lciCreditBuyRate.Name = "lciCreditBuyRate";
            this.lciCreditBuyRate.Size = new System.Drawing.Size(149, 18);
            this.lciCreditBuyRate.Text = "融资利率:";
            this.lciCreditBuyRate.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciCrtSellType
            // 
            this.lciCrtSellType.Control = this.rg_CrtSellType;
            this.lciCrtSellType.Location = new System.Drawing.Point(0, 208);
            this.lciCrtSellType.MaxSize = new System.Drawing.Size(0, 27);
            this.lciCrtSellType.MinSize = new System.Drawing.Size(35, 27);
            this.lciCrtSellType.Name = "lciCrtSellType";
            this.lciCrtSellType.Size = new System.Drawing.Size(286, 27);
            this.lciCrtSellType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCrtSellType.Text = "头寸类型";
            this.lciCrtSellType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ckbtnOneFive;
            this.layoutControlItem1.Location = new System.Drawing.Point(227, 253);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(216, 253);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(11, 26);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_priceLock
            // 
            this.lci_priceLock.Control = this.pricelock;
            this.lci_priceLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_priceLock.Location = new System.Drawing.Point(246, 130);
            this.lci_priceLock.Name = "lci_priceLock";
            this.lci_priceLock.Size = new System.Drawing.Size(20, 26);
            this.lci_priceLock.TextSize = new System.Drawing.Size(0, 0);
            this.lci_priceLock.TextVisible = false;
            this.lci_priceLock.TrimClientAreaToControl = false;
            this.lci_priceLock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_instLock
            // 
            this.lci_instLock.Control = this.instLock;
            this.lci_instLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_instLock.Location = new System.Drawing.Point(266, 26);
            this.lci_instLock.Name = "lci_instLock";
            this.lci_instLock.Size = new System.Drawing.Size(20, 26);
            this.lci_instLock.TextSize = new System.Drawing.Size(0, 0);
            this.lci_instLock.TextVisible = false;
            this.lci_instLock.TrimClientAreaToControl = false;
            // 
            // lci_volumeLock
            // 
            this.lci_volumeLock.Control = this.volumeLock;
            this.lci_volumeLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_volumeLock.CustomizationFormText = "lci_priceLock";
            this.lci_volumeLock.Location = new System.Drawing.Point(266, 182);
            this.lci_volumeLock.Name = "lci_volumeLock";
            this.lci_volumeLock.Size = new System.Drawing.Size(20, 26);
            this.lci_volumeLock.Text = "lci_priceLock";
            this.lci_volumeLock.TextSize = new System.Drawing.Size(0, 0);
            this.lci_volumeLock.TextVisible = false;
            this.lci_volumeLock.TrimClientAreaToControl = false;
            // 
            // lciEstMoney
            // 
            this.lciEstMoney.Control = this.lcEstMoney;
            this.lciEstMoney.CustomizationFormText = "可买";
            this.lciEstMoney.Location = new System.Drawing.Point(0, 279);
            this.lciEstMoney.Name = "lciEstMoney";
            this.lciEstMoney.Size = new System.Drawing.Size(286, 18);
            this.lciEstMoney.Text = "预估金额";
            this.lciEstMoney.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciMtShareholder
            // 
            this.lciMtShareholder.Control = this.mtShareholder;
            this.lciMtShareholder.Location = new System.Drawing.Point(0, 52);
            this.lciMtShareholder.Name = "lciMtShareholder";
            this.lciMtShareholder.Size = new System.Drawing.Size(286, 26);
            this.lciMtShareholder.Text = "股东";
            this.lciMtShareholder.TextSize = new System.Drawing.Size(60, 14);
            this.lciMtShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.lkueSecurity;
            this.lciSecurity.Location = new System.Drawing.Point(0, 26);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 26);
            this.lciSecurity.MinSize = new System.Drawing.Size(167, 26);
            this.lciSecurity.Name = "代码";
            this.lciSecurity.Size = new System.Drawing.Size(266, 26);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_money
            // 
            this.lci_money.Control = this.se_money;
            this.lci_money.CustomizationFormText = "数量";
            this.lci_money.Location = new System.Drawing.Point(0, 156);
            this.lci_money.Name = "lci_money";
            this.lci_money.Size = new System.Drawing.Size(286, 26);
            this.lci_money.Text = "金额（元）";
            this.lci_money.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_priceLockSet
            // 
            this.lci_priceLockSet.Control = this.lcLockPriceSet;
            this.lci_priceLockSet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_priceLockSet.Location = new System.Drawing.Point(266, 130);
            this.lci_priceLockSet.Name = "lci_priceLockSet";
            this.lci_priceLockSet.Size = new System.Drawing.Size(20, 26);
            this.lci_priceLockSet.TextSize = new System.Drawing.Size(0, 0);
            this.lci_priceLockSet.TextVisible = false;
            this.lci_priceLockSet.TrimClientAreaToControl = false;
            this.lci_priceLockSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPercentLock
            // 
            this.lciPercentLock.Control = this.lcPercentLock;
            this.lciPercentLock.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPercentLock.Location = new System.Drawing.Point(266, 253);
            this.lciPercentLock.Name = "lciPercentLock";
            this.lciPercentLock.Size = new System.Drawing.Size(20, 26);
            this.lciPercentLock.TextSize = new System.Drawing.Size(0, 0);
            this.lciPercentLock.TextVisible = false;
            this.lciPercentLock.TrimClientAreaToControl = false;
            // 
            // lciMtInvsetorId
            // 
            this.lciMtInvsetorId.Control = this.mtInvsetorId;
            this.lciMtInvsetorId.Location = new System.Drawing.Point(0, 0);
            this.lciMtInvsetorId.Name = "layoutControlItem2";
            this.lciMtInvsetorId.Size = new System.Drawing.Size(286, 26);
            this.lciMtInvsetorId.Text = "客户";
            this.lciMtInvsetorId.TextSize = new System.Drawing.Size(60, 14);
            this.lciMtInvsetorId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StockOrderInputVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "StockOrderInputVw";
            this.Size = new System.Drawing.Size(296, 405);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mtInvsetorId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtShareholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_CrtSellType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCrsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrsDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpitVolumeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrtSellType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_instLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_volumeLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_money)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceLockSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPercentLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMtInvsetorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

		private DevExpress.XtraLayout.LayoutControlItem lciPercentLock;
		private LabelControl lcPercentLock;
		private LabelControl lcLockPriceSet;
		private LayoutControlItem lci_priceLockSet;
		private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit mtInvsetorId;
        private LayoutControlItem lciMtInvsetorId;
    }
}
