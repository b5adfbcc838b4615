namespace Jallazo.Stock.FundPur
{
    partial class FundHedgeSetFrm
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
            this.cbeSellPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeBuyPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.shfee12 = new DevExpress.XtraEditors.TextEdit();
            this.shfee11 = new DevExpress.XtraEditors.TextEdit();
            this.shfee10 = new DevExpress.XtraEditors.TextEdit();
            this.shfee9 = new DevExpress.XtraEditors.TextEdit();
            this.shfee8 = new DevExpress.XtraEditors.TextEdit();
            this.shfee7 = new DevExpress.XtraEditors.TextEdit();
            this.shfee6 = new DevExpress.XtraEditors.TextEdit();
            this.shfee5 = new DevExpress.XtraEditors.TextEdit();
            this.shfee4 = new DevExpress.XtraEditors.TextEdit();
            this.shfee3 = new DevExpress.XtraEditors.TextEdit();
            this.shfee2 = new DevExpress.XtraEditors.TextEdit();
            this.shfee1 = new DevExpress.XtraEditors.TextEdit();
            this.shfee13 = new DevExpress.XtraEditors.TextEdit();
            this.szfee1 = new DevExpress.XtraEditors.TextEdit();
            this.szfee2 = new DevExpress.XtraEditors.TextEdit();
            this.szfee3 = new DevExpress.XtraEditors.TextEdit();
            this.szfee4 = new DevExpress.XtraEditors.TextEdit();
            this.szfee5 = new DevExpress.XtraEditors.TextEdit();
            this.szfee6 = new DevExpress.XtraEditors.TextEdit();
            this.szfee7 = new DevExpress.XtraEditors.TextEdit();
            this.szfee8 = new DevExpress.XtraEditors.TextEdit();
            this.szfee9 = new DevExpress.XtraEditors.TextEdit();
            this.szfee10 = new DevExpress.XtraEditors.TextEdit();
            this.szfee11 = new DevExpress.XtraEditors.TextEdit();
            this.szfee12 = new DevExpress.XtraEditors.TextEdit();
            this.szfee13 = new DevExpress.XtraEditors.TextEdit();
            this.btConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDft = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lciBuyPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSellPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lcgSHFee = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgSZFee = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSellPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBuyPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSellPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSHFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSZFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cbeSellPriceType);
            this.layoutControl1.Controls.Add(this.cbeBuyPriceType);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.shfee12);
            this.layoutControl1.Controls.Add(this.shfee11);
            this.layoutControl1.Controls.Add(this.shfee10);
            this.layoutControl1.Controls.Add(this.shfee9);
            this.layoutControl1.Controls.Add(this.shfee8);
            this.layoutControl1.Controls.Add(this.shfee7);
            this.layoutControl1.Controls.Add(this.shfee6);
            this.layoutControl1.Controls.Add(this.shfee5);
            this.layoutControl1.Controls.Add(this.shfee4);
            this.layoutControl1.Controls.Add(this.shfee3);
            this.layoutControl1.Controls.Add(this.shfee2);
            this.layoutControl1.Controls.Add(this.shfee1);
            this.layoutControl1.Controls.Add(this.shfee13);
            this.layoutControl1.Controls.Add(this.szfee1);
            this.layoutControl1.Controls.Add(this.szfee2);
            this.layoutControl1.Controls.Add(this.szfee3);
            this.layoutControl1.Controls.Add(this.szfee4);
            this.layoutControl1.Controls.Add(this.szfee5);
            this.layoutControl1.Controls.Add(this.szfee6);
            this.layoutControl1.Controls.Add(this.szfee7);
            this.layoutControl1.Controls.Add(this.szfee8);
            this.layoutControl1.Controls.Add(this.szfee9);
            this.layoutControl1.Controls.Add(this.szfee10);
            this.layoutControl1.Controls.Add(this.szfee11);
            this.layoutControl1.Controls.Add(this.szfee12);
            this.layoutControl1.Controls.Add(this.szfee13);
            this.layoutControl1.Controls.Add(this.btConfirm);
            this.layoutControl1.Controls.Add(this.btCancel);
            this.layoutControl1.Controls.Add(this.btnDft);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(590, 688);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbeSellPriceType
            // 
            this.cbeSellPriceType.EditValue = "买一价";
            this.cbeSellPriceType.Location = new System.Drawing.Point(362, 30);
            this.cbeSellPriceType.Name = "cbeSellPriceType";
            this.cbeSellPriceType.Properties.AllowFocused = false;
            this.cbeSellPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeSellPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeSellPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSellPriceType.Properties.Items.AddRange(new object[] {
            "买一价"});
            this.cbeSellPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSellPriceType.Size = new System.Drawing.Size(216, 20);
            this.cbeSellPriceType.StyleController = this.layoutControl1;
            this.cbeSellPriceType.TabIndex = 21;
            // 
            // cbeBuyPriceType
            // 
            this.cbeBuyPriceType.EditValue = "卖一价";
            this.cbeBuyPriceType.Location = new System.Drawing.Point(77, 30);
            this.cbeBuyPriceType.Name = "cbeBuyPriceType";
            this.cbeBuyPriceType.Properties.AllowFocused = false;
            this.cbeBuyPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBuyPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBuyPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBuyPriceType.Properties.Items.AddRange(new object[] {
            "卖一价"});
            this.cbeBuyPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBuyPriceType.Size = new System.Drawing.Size(216, 20);
            this.cbeBuyPriceType.StyleController = this.layoutControl1;
            this.cbeBuyPriceType.TabIndex = 20;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 494);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(257, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "*买入/卖出的预估手续费均以买一价/卖一价计算";
            // 
            // shfee12
            // 
            this.shfee12.EditValue = "0.000";
            this.shfee12.Location = new System.Drawing.Point(432, 223);
            this.shfee12.Name = "shfee12";
            this.shfee12.Properties.DisplayFormat.FormatString = "f3";
            this.shfee12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee12.Properties.Mask.EditMask = "f3";
            this.shfee12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee12.Size = new System.Drawing.Size(134, 20);
            this.shfee12.StyleController = this.layoutControl1;
            this.shfee12.TabIndex = 15;
            // 
            // shfee11
            // 
            this.shfee11.EditValue = "0.000";
            this.shfee11.Location = new System.Drawing.Point(432, 199);
            this.shfee11.Name = "shfee11";
            this.shfee11.Properties.DisplayFormat.FormatString = "f3";
            this.shfee11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee11.Properties.Mask.EditMask = "f3";
            this.shfee11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee11.Size = new System.Drawing.Size(134, 20);
            this.shfee11.StyleController = this.layoutControl1;
            this.shfee11.TabIndex = 14;
            // 
            // shfee10
            // 
            this.shfee10.EditValue = "0.000";
            this.shfee10.Location = new System.Drawing.Point(432, 175);
            this.shfee10.Name = "shfee10";
            this.shfee10.Properties.DisplayFormat.FormatString = "f3";
            this.shfee10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee10.Properties.Mask.EditMask = "f3";
            this.shfee10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee10.Size = new System.Drawing.Size(134, 20);
            this.shfee10.StyleController = this.layoutControl1;
            this.shfee10.TabIndex = 13;
            // 
            // shfee9
            // 
            this.shfee9.EditValue = "0.000";
            this.shfee9.Location = new System.Drawing.Point(432, 151);
            this.shfee9.Name = "shfee9";
            this.shfee9.Properties.DisplayFormat.FormatString = "f3";
            this.shfee9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee9.Properties.Mask.EditMask = "f3";
            this.shfee9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee9.Size = new System.Drawing.Size(134, 20);
            this.shfee9.StyleController = this.layoutControl1;
            this.shfee9.TabIndex = 12;
            // 
            // shfee8
            // 
            this.shfee8.EditValue = "0.000";
            this.shfee8.Location = new System.Drawing.Point(432, 127);
            this.shfee8.Name = "shfee8";
            this.shfee8.Properties.DisplayFormat.FormatString = "f3";
            this.shfee8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee8.Properties.Mask.EditMask = "f3";
            this.shfee8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee8.Size = new System.Drawing.Size(134, 20);
            this.shfee8.StyleController = this.layoutControl1;
            this.shfee8.TabIndex = 11;
            // 
            // shfee7
            // 
            this.shfee7.EditValue = "0.000";
            this.shfee7.Location = new System.Drawing.Point(432, 103);
            this.shfee7.Name = "shfee7";
            this.shfee7.Properties.DisplayFormat.FormatString = "f3";
            this.shfee7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee7.Properties.Mask.EditMask = "f3";
            this.shfee7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee7.Size = new System.Drawing.Size(134, 20);
            this.shfee7.StyleController = this.layoutControl1;
            this.shfee7.TabIndex = 10;
            // 
            // shfee6
            // 
            this.shfee6.EditValue = "0.000";
            this.shfee6.Location = new System.Drawing.Point(159, 223);
            this.shfee6.Name = "shfee6";
            this.shfee6.Properties.DisplayFormat.FormatString = "f3";
            this.shfee6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee6.Properties.Mask.EditMask = "f3";
            this.shfee6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee6.Size = new System.Drawing.Size(134, 20);
            this.shfee6.StyleController = this.layoutControl1;
            this.shfee6.TabIndex = 9;
            // 
            // shfee5
            // 
            this.shfee5.EditValue = "0.000";
            this.shfee5.Location = new System.Drawing.Point(159, 199);
            this.shfee5.Name = "shfee5";
            this.shfee5.Properties.DisplayFormat.FormatString = "f3";
            this.shfee5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee5.Properties.Mask.EditMask = "f3";
            this.shfee5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee5.Size = new System.Drawing.Size(134, 20);
            this.shfee5.StyleController = this.layoutControl1;
            this.shfee5.TabIndex = 8;
            // 
            // shfee4
            // 
            this.shfee4.EditValue = "0.000";
            this.shfee4.Location = new System.Drawing.Point(159, 175);
            this.shfee4.Name = "shfee4";
            this.shfee4.Properties.DisplayFormat.FormatString = "f3";
            this.shfee4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee4.Properties.Mask.EditMask = "f3";
            this.shfee4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee4.Size = new System.Drawing.Size(134, 20);
            this.shfee4.StyleController = this.layoutControl1;
            this.shfee4.TabIndex = 7;
            // 
            // shfee3
            // 
            this.shfee3.EditValue = "0.000";
            this.shfee3.Location = new System.Drawing.Point(159, 151);
            this.shfee3.Name = "shfee3";
            this.shfee3.Properties.DisplayFormat.FormatString = "f3";
            this.shfee3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee3.Properties.Mask.EditMask = "f3";
            this.shfee3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee3.Size = new System.Drawing.Size(134, 20);
            this.shfee3.StyleController = this.layoutControl1;
            this.shfee3.TabIndex = 6;
            // 
            // shfee2
            // 
            this.shfee2.EditValue = "0.000";
            this.shfee2.Location = new System.Drawing.Point(159, 127);
            this.shfee2.Name = "shfee2";
            this.shfee2.Properties.DisplayFormat.FormatString = "f3";
            this.shfee2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee2.Properties.Mask.EditMask = "f3";
            this.shfee2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee2.Size = new System.Drawing.Size(134, 20);
            this.shfee2.StyleController = this.layoutControl1;
            this.shfee2.TabIndex = 5;
            // 
            // shfee1
            // 
            this.shfee1.EditValue = "0.000";
            this.shfee1.Location = new System.Drawing.Point(159, 103);
            this.shfee1.Name = "shfee1";
            this.shfee1.Properties.DisplayFormat.FormatString = "f3";
            this.shfee1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee1.Properties.Mask.EditMask = "f3";
            this.shfee1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee1.Size = new System.Drawing.Size(134, 20);
            this.shfee1.StyleController = this.layoutControl1;
            this.shfee1.TabIndex = 4;
            // 
            // shfee13
            // 
            this.shfee13.EditValue = "0.000";
            this.shfee13.Location = new System.Drawing.Point(231, 247);
            this.shfee13.Name = "shfee13";
            this.shfee13.Properties.DisplayFormat.FormatString = "f3";
            this.shfee13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shfee13.Properties.Mask.EditMask = "f3";
            this.shfee13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shfee13.Size = new System.Drawing.Size(335, 20);
            this.shfee13.StyleController = this.layoutControl1;
            this.shfee13.TabIndex = 9;
            // 
            // szfee1
            // 
            this.szfee1.EditValue = "0.000";
            this.szfee1.Location = new System.Drawing.Point(159, 314);
            this.szfee1.Name = "szfee1";
            this.szfee1.Properties.DisplayFormat.FormatString = "f3";
            this.szfee1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee1.Properties.Mask.EditMask = "f3";
            this.szfee1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee1.Size = new System.Drawing.Size(134, 20);
            this.szfee1.StyleController = this.layoutControl1;
            this.szfee1.TabIndex = 4;
            // 
            // szfee2
            // 
            this.szfee2.EditValue = "0.000";
            this.szfee2.Location = new System.Drawing.Point(159, 338);
            this.szfee2.Name = "szfee2";
            this.szfee2.Properties.DisplayFormat.FormatString = "f3";
            this.szfee2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee2.Properties.Mask.EditMask = "f3";
            this.szfee2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee2.Size = new System.Drawing.Size(134, 20);
            this.szfee2.StyleController = this.layoutControl1;
            this.szfee2.TabIndex = 5;
            // 
            // szfee3
            // 
            this.szfee3.EditValue = "0.000";
            this.szfee3.Location = new System.Drawing.Point(159, 362);
            this.szfee3.Name = "szfee3";
            this.szfee3.Properties.DisplayFormat.FormatString = "f3";
            this.szfee3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee3.Properties.Mask.EditMask = "f3";
            this.szfee3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee3.Size = new System.Drawing.Size(134, 20);
            this.szfee3.StyleController = this.layoutControl1;
            this.szfee3.TabIndex = 6;
            // 
            // szfee4
            // 
            this.szfee4.EditValue = "0.000";
            this.szfee4.Location = new System.Drawing.Point(159, 386);
            this.szfee4.Name = "szfee4";
            this.szfee4.Properties.DisplayFormat.FormatString = "f3";
            this.szfee4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee4.Properties.Mask.EditMask = "f3";
            this.szfee4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee4.Size = new System.Drawing.Size(134, 20);
            this.szfee4.StyleController = this.layoutControl1;
            this.szfee4.TabIndex = 7;
            // 
            // szfee5
            // 
            this.szfee5.EditValue = "0.000";
            this.szfee5.Location = new System.Drawing.Point(159, 410);
            this.szfee5.Name = "szfee5";
            this.szfee5.Properties.DisplayFormat.FormatString = "f3";
            this.szfee5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee5.Properties.Mask.EditMask = "f3";
            this.szfee5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee5.Size = new System.Drawing.Size(134, 20);
            this.szfee5.StyleController = this.layoutControl1;
            this.szfee5.TabIndex = 8;
            // 
            // szfee6
            // 
            this.szfee6.EditValue = "0.000";
            this.szfee6.Location = new System.Drawing.Point(159, 434);
            this.szfee6.Name = "szfee6";
            this.szfee6.Properties.DisplayFormat.FormatString = "f3";
            this.szfee6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee6.Properties.Mask.EditMask = "f3";
            this.szfee6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee6.Size = new System.Drawing.Size(134, 20);
            this.szfee6.StyleController = this.layoutControl1;
            this.szfee6.TabIndex = 9;
            // 
            // szfee7
            // 
            this.szfee7.EditValue = "0.000";
            this.szfee7.Location = new System.Drawing.Point(432, 314);
            this.szfee7.Name = "szfee7";
            this.szfee7.Properties.DisplayFormat.FormatString = "f3";
            this.szfee7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee7.Properties.Mask.EditMask = "f3";
            this.szfee7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee7.Size = new System.Drawing.Size(134, 20);
            this.szfee7.StyleController = this.layoutControl1;
            this.szfee7.TabIndex = 10;
            // 
            // szfee8
            // 
            this.szfee8.EditValue = "0.000";
            this.szfee8.Location = new System.Drawing.Point(432, 338);
            this.szfee8.Name = "szfee8";
            this.szfee8.Properties.DisplayFormat.FormatString = "f3";
            this.szfee8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee8.Properties.Mask.EditMask = "f3";
            this.szfee8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee8.Size = new System.Drawing.Size(134, 20);
            this.szfee8.StyleController = this.layoutControl1;
            this.szfee8.TabIndex = 11;
            // 
            // szfee9
            // 
            this.szfee9.EditValue = "0.000";
            this.szfee9.Location = new System.Drawing.Point(432, 362);
            this.szfee9.Name = "szfee9";
            this.szfee9.Properties.DisplayFormat.FormatString = "f3";
            this.szfee9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee9.Properties.Mask.EditMask = "f3";
            this.szfee9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee9.Size = new System.Drawing.Size(134, 20);
            this.szfee9.StyleController = this.layoutControl1;
            this.szfee9.TabIndex = 12;
            // 
            // szfee10
            // 
            this.szfee10.EditValue = "0.000";
            this.szfee10.Location = new System.Drawing.Point(432, 386);
            this.szfee10.Name = "szfee10";
            this.szfee10.Properties.DisplayFormat.FormatString = "f3";
            this.szfee10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee10.Properties.Mask.EditMask = "f3";
            this.szfee10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee10.Size = new System.Drawing.Size(134, 20);
            this.szfee10.StyleController = this.layoutControl1;
            this.szfee10.TabIndex = 13;
            // 
            // szfee11
            // 
            this.szfee11.EditValue = "0.000";
            this.szfee11.Location = new System.Drawing.Point(432, 410);
            this.szfee11.Name = "szfee11";
            this.szfee11.Properties.DisplayFormat.FormatString = "f3";
            this.szfee11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee11.Properties.Mask.EditMask = "f3";
            this.szfee11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee11.Size = new System.Drawing.Size(134, 20);
            this.szfee11.StyleController = this.layoutControl1;
            this.szfee11.TabIndex = 14;
            // 
            // szfee12
            // 
            this.szfee12.EditValue = "0.000";
            this.szfee12.Location = new System.Drawing.Point(432, 434);
            this.szfee12.Name = "szfee12";
            this.szfee12.Properties.DisplayFormat.FormatString = "f3";
            this.szfee12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee12.Properties.Mask.EditMask = "f3";
            this.szfee12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee12.Size = new System.Drawing.Size(134, 20);
            this.szfee12.StyleController = this.layoutControl1;
            this.szfee12.TabIndex = 15;
            // 
            // szfee13
            // 
            this.szfee13.EditValue = "0.000";
            this.szfee13.Location = new System.Drawing.Point(231, 458);
            this.szfee13.Name = "szfee13";
            this.szfee13.Properties.DisplayFormat.FormatString = "f3";
            this.szfee13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.szfee13.Properties.Mask.EditMask = "f3";
            this.szfee13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.szfee13.Size = new System.Drawing.Size(335, 20);
            this.szfee13.StyleController = this.layoutControl1;
            this.szfee13.TabIndex = 9;
            // 
            // btConfirm
            // 
            this.btConfirm.Location = new System.Drawing.Point(474, 654);
            this.btConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.btConfirm.Name = "btConfirm";
            this.btConfirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btConfirm.Size = new System.Drawing.Size(50, 22);
            this.btConfirm.StyleController = this.layoutControl1;
            this.btConfirm.TabIndex = 16;
            this.btConfirm.Text = "确定";
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(528, 654);
            this.btCancel.MaximumSize = new System.Drawing.Size(50, 22);
            this.btCancel.MinimumSize = new System.Drawing.Size(50, 22);
            this.btCancel.Name = "btCancel";
            this.btCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btCancel.Size = new System.Drawing.Size(50, 22);
            this.btCancel.StyleController = this.layoutControl1;
            this.btCancel.TabIndex = 17;
            this.btCancel.Text = "取消";
            // 
            // btnDft
            // 
            this.btnDft.Location = new System.Drawing.Point(12, 654);
            this.btnDft.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnDft.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnDft.Name = "btnDft";
            this.btnDft.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDft.Size = new System.Drawing.Size(70, 22);
            this.btnDft.StyleController = this.layoutControl1;
            this.btnDft.TabIndex = 18;
            this.btnDft.Text = "恢复默认";
            this.btnDft.ToolTip = "将所有费率数值恢复成经纪公司佣金数值";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.emptySpaceItem1,
            this.layoutControlItem28,
            this.emptySpaceItem2,
            this.simpleLabelItem5,
            this.lciBuyPriceType,
            this.lciSellPriceType,
            this.simpleLabelItem1,
            this.lcgSHFee,
            this.lcgSZFee,
            this.layoutControlItem30,
            this.emptySpaceItem3,
            this.layoutControlItem29});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(590, 688);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btConfirm;
            this.layoutControlItem27.Location = new System.Drawing.Point(462, 642);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(74, 642);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(388, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btCancel;
            this.layoutControlItem28.Location = new System.Drawing.Point(516, 642);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 526);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(570, 116);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.CustomizationFormText = "试算价格";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(570, 18);
            this.simpleLabelItem5.Text = "试算价格";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // lciBuyPriceType
            // 
            this.lciBuyPriceType.Control = this.cbeBuyPriceType;
            this.lciBuyPriceType.Location = new System.Drawing.Point(0, 18);
            this.lciBuyPriceType.Name = "lciBuyPriceType";
            this.lciBuyPriceType.Size = new System.Drawing.Size(285, 24);
            this.lciBuyPriceType.Text = "   买入价格";
            this.lciBuyPriceType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciBuyPriceType.TextSize = new System.Drawing.Size(60, 14);
            this.lciBuyPriceType.TextToControlDistance = 5;
            // 
            // lciSellPriceType
            // 
            this.lciSellPriceType.Control = this.cbeSellPriceType;
            this.lciSellPriceType.Location = new System.Drawing.Point(285, 18);
            this.lciSellPriceType.Name = "lciSellPriceType";
            this.lciSellPriceType.Size = new System.Drawing.Size(285, 24);
            this.lciSellPriceType.Text = "   卖出价格";
            this.lciSellPriceType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciSellPriceType.TextSize = new System.Drawing.Size(60, 14);
            this.lciSellPriceType.TextToControlDistance = 5;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "试算费率";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 42);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(570, 18);
            this.simpleLabelItem1.Text = "试算费率";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(132, 14);
            // 
            // lcgSHFee
            // 
            this.lcgSHFee.AppearanceTabPage.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.lcgSHFee.AppearanceTabPage.PageClient.Options.UseBackColor = true;
            this.lcgSHFee.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.lcgSHFee.Location = new System.Drawing.Point(0, 60);
            this.lcgSHFee.Name = "lcgSHFee";
            this.lcgSHFee.Size = new System.Drawing.Size(570, 211);
            this.lcgSHFee.Text = "沪市";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.shfee1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem1.Text = "股票买入手续费(‰)";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.shfee2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem2.Text = "股票卖出手续费(‰)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.shfee3;
            this.layoutControlItem3.Enabled = false;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem3.Text = "买入印花税(‰)";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.shfee4;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem4.Text = "卖出印花税(‰)";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.shfee5;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem5.Text = "ETF买入手续费(‰)";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.shfee6;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem6.Text = "ETF卖出手续费(‰)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.shfee7;
            this.layoutControlItem7.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem7.Text = "股票买入过户费(‰)";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.shfee8;
            this.layoutControlItem8.Location = new System.Drawing.Point(273, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem8.Text = "股票卖出过户费(‰)";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.shfee9;
            this.layoutControlItem9.Location = new System.Drawing.Point(273, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem9.Text = "ETF申购费(元/千股)";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.shfee10;
            this.layoutControlItem10.Location = new System.Drawing.Point(273, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem10.Text = "ETF购回费(元/千股)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.shfee11;
            this.layoutControlItem11.Location = new System.Drawing.Point(273, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem11.Text = "ETF申购过户费(面额‰)";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.shfee12;
            this.layoutControlItem12.Location = new System.Drawing.Point(273, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem12.Text = "ETF赎回过户费(面额‰)";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.shfee13;
            this.layoutControlItem13.CustomizationFormText = "ETF卖出手续费(‰)";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem13.Text = "深圳跨市ETF上海股票买卖手续费(‰)";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(204, 14);
            this.layoutControlItem13.TextToControlDistance = 3;
            // 
            // lcgSZFee
            // 
            this.lcgSZFee.CustomizationFormText = "沪市";
            this.lcgSZFee.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.lcgSZFee.Location = new System.Drawing.Point(0, 271);
            this.lcgSZFee.Name = "lcgSZFee";
            this.lcgSZFee.Size = new System.Drawing.Size(570, 211);
            this.lcgSZFee.Text = "深市";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.szfee1;
            this.layoutControlItem14.CustomizationFormText = "股票买入手续费(‰)";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem14.Text = "股票买入手续费(‰)";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.szfee2;
            this.layoutControlItem15.CustomizationFormText = "股票卖出手续费(‰)";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem15.Text = "股票卖出手续费(‰)";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.szfee3;
            this.layoutControlItem16.CustomizationFormText = "买入印花税(‰)";
            this.layoutControlItem16.Enabled = false;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem16.Text = "买入印花税(‰)";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.szfee4;
            this.layoutControlItem17.CustomizationFormText = "卖出印花税(‰)";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem17.Text = "卖出印花税(‰)";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.szfee5;
            this.layoutControlItem18.CustomizationFormText = "ETF买入手续费(‰)";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem18.Text = "ETF买入手续费(‰)";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.szfee6;
            this.layoutControlItem19.CustomizationFormText = "ETF卖出手续费(‰)";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem19.Text = "ETF卖出手续费(‰)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.szfee7;
            this.layoutControlItem20.CustomizationFormText = "股票买入过户费(‰)";
            this.layoutControlItem20.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem20.Text = "股票买入过户费(‰)";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.szfee8;
            this.layoutControlItem21.CustomizationFormText = "股票卖出过户费(‰)";
            this.layoutControlItem21.Location = new System.Drawing.Point(273, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem21.Text = "股票卖出过户费(‰)";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.szfee9;
            this.layoutControlItem22.CustomizationFormText = "ETF申购费(元/千股)";
            this.layoutControlItem22.Location = new System.Drawing.Point(273, 48);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem22.Text = "ETF申购费(元/千股)";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.szfee10;
            this.layoutControlItem23.CustomizationFormText = "ETF购回费(元/千股)";
            this.layoutControlItem23.Location = new System.Drawing.Point(273, 72);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem23.Text = "ETF购回费(元/千股)";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.szfee11;
            this.layoutControlItem24.CustomizationFormText = "ETF申购过户费(面额‰)";
            this.layoutControlItem24.Location = new System.Drawing.Point(273, 96);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem24.Text = "ETF申购过户费(面额‰)";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.szfee12;
            this.layoutControlItem25.CustomizationFormText = "ETF赎回过户费(面额‰)";
            this.layoutControlItem25.Location = new System.Drawing.Point(273, 120);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem25.Text = "ETF赎回过户费(面额‰)";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.szfee13;
            this.layoutControlItem26.CustomizationFormText = "ETF卖出手续费(‰)";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem26.Text = "上海跨市ETF深圳股票买卖手续费(‰)";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(204, 14);
            this.layoutControlItem26.TextToControlDistance = 3;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.labelControl1;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 482);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(570, 18);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 500);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(570, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnDft;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 642);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // FundHedgeSetFrm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(590, 688);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FundHedgeSetFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "利润试算";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeSellPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBuyPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shfee13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szfee13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSellPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSHFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSZFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit shfee1;
        private DevExpress.XtraEditors.TextEdit shfee12;
        private DevExpress.XtraEditors.TextEdit shfee11;
        private DevExpress.XtraEditors.TextEdit shfee10;
        private DevExpress.XtraEditors.TextEdit shfee9;
        private DevExpress.XtraEditors.TextEdit shfee8;
        private DevExpress.XtraEditors.TextEdit shfee7;
        private DevExpress.XtraEditors.TextEdit shfee6;
        private DevExpress.XtraEditors.TextEdit shfee5;
        private DevExpress.XtraEditors.TextEdit shfee4;
        private DevExpress.XtraEditors.TextEdit shfee3;
        private DevExpress.XtraEditors.TextEdit shfee2;
        private DevExpress.XtraEditors.TextEdit shfee13;
        private DevExpress.XtraEditors.TextEdit szfee1;
        private DevExpress.XtraEditors.TextEdit szfee2;
        private DevExpress.XtraEditors.TextEdit szfee3;
        private DevExpress.XtraEditors.TextEdit szfee4;
        private DevExpress.XtraEditors.TextEdit szfee5;
        private DevExpress.XtraEditors.TextEdit szfee6;
        private DevExpress.XtraEditors.TextEdit szfee7;
        private DevExpress.XtraEditors.TextEdit szfee8;
        private DevExpress.XtraEditors.TextEdit szfee9;
        private DevExpress.XtraEditors.TextEdit szfee10;
        private DevExpress.XtraEditors.TextEdit szfee11;
        private DevExpress.XtraEditors.TextEdit szfee12;
        private DevExpress.XtraEditors.TextEdit szfee13;
        private DevExpress.XtraEditors.SimpleButton btConfirm;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSHFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSZFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnDft;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSellPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBuyPriceType;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciBuyPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciSellPriceType;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
    }
}
