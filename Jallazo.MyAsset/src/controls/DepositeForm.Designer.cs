namespace Jallazo.MyAsset.controls
{
    partial class DepositeForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceAllMny = new DevExpress.XtraEditors.CheckEdit();
            this.btnMyBankkey = new DevExpress.XtraEditors.SimpleButton();
            this.btnKey = new DevExpress.XtraEditors.SimpleButton();
            this.xjbBtn = new DevExpress.XtraEditors.LabelControl();
            this.lcMoney = new DevExpress.XtraEditors.LabelControl();
            this.teTransferMny = new DevExpress.XtraEditors.TextEdit();
            this.tePass = new DevExpress.XtraEditors.TextEdit();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpChkToBnk = new DevExpress.XtraEditors.CheckEdit();
            this.AsssetPass = new DevExpress.XtraEditors.TextEdit();
            this.grpChkFromBnk = new DevExpress.XtraEditors.CheckEdit();
            this.cbeBnkAcct = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teAssetAcct = new DevExpress.XtraEditors.TextEdit();
            this.btnReqBnkMny = new DevExpress.XtraEditors.SimpleButton();
            this.gridDeposite = new DevExpress.XtraGrid.GridControl();
            this.gridViewDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnReqDeposite = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReqBnkMny = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAcct = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAstPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBnkPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciXJB = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAstPassTp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBnkPassTp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTransferMny = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAllMny = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeCurNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciCurNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcNodeBalance = new DevExpress.XtraEditors.LabelControl();
            this.lciNodeBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBankBalance = new DevExpress.XtraEditors.LabelControl();
            this.lciBankBalance = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllMny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransferMny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChkToBnk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AsssetPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChkFromBnk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBnkAcct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssetAcct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReqBnkMny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAcct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAstPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBnkPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXJB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAstPassTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBnkPassTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransferMny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllMny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCurNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCurNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNodeBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBankBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ceAllMny);
            this.layoutControl1.Controls.Add(this.btnMyBankkey);
            this.layoutControl1.Controls.Add(this.btnKey);
            this.layoutControl1.Controls.Add(this.xjbBtn);
            this.layoutControl1.Controls.Add(this.lcMoney);
            this.layoutControl1.Controls.Add(this.teTransferMny);
            this.layoutControl1.Controls.Add(this.tePass);
            this.layoutControl1.Controls.Add(this.cmbInvestors);
            this.layoutControl1.Controls.Add(this.grpChkToBnk);
            this.layoutControl1.Controls.Add(this.AsssetPass);
            this.layoutControl1.Controls.Add(this.grpChkFromBnk);
            this.layoutControl1.Controls.Add(this.cbeBnkAcct);
            this.layoutControl1.Controls.Add(this.teAssetAcct);
            this.layoutControl1.Controls.Add(this.btnReqBnkMny);
            this.layoutControl1.Controls.Add(this.gridDeposite);
            this.layoutControl1.Controls.Add(this.btnReqDeposite);
            this.layoutControl1.Controls.Add(this.cbeCurNode);
            this.layoutControl1.Controls.Add(this.lcNodeBalance);
            this.layoutControl1.Controls.Add(this.lcBankBalance);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1081, 468, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(345, 427);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ceAllMny
            // 
            this.ceAllMny.Location = new System.Drawing.Point(263, 140);
            this.ceAllMny.Name = "ceAllMny";
            this.ceAllMny.Properties.AllowFocused = false;
            this.ceAllMny.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceAllMny.Properties.Appearance.Options.UseForeColor = true;
            this.ceAllMny.Properties.Caption = "全部金额";
            this.ceAllMny.Size = new System.Drawing.Size(70, 19);
            this.ceAllMny.StyleController = this.layoutControl1;
            this.ceAllMny.TabIndex = 24;
            // 
            // btnMyBankkey
            // 
            this.btnMyBankkey.ImageOptions.Image = global::Jallazo.MyAsset.Properties.Resources.键盘1;
            this.btnMyBankkey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMyBankkey.Location = new System.Drawing.Point(299, 188);
            this.btnMyBankkey.Margin = new System.Windows.Forms.Padding(2);
            this.btnMyBankkey.Name = "btnMyBankkey";
            this.btnMyBankkey.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnMyBankkey.Size = new System.Drawing.Size(34, 18);
            this.btnMyBankkey.StyleController = this.layoutControl1;
            this.btnMyBankkey.TabIndex = 23;
            // 
            // btnKey
            // 
            this.btnKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnKey.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnKey.ImageOptions.Image = global::Jallazo.MyAsset.Properties.Resources.键盘1;
            this.btnKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKey.Location = new System.Drawing.Point(299, 164);
            this.btnKey.Margin = new System.Windows.Forms.Padding(2);
            this.btnKey.Name = "btnKey";
            this.btnKey.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnKey.Size = new System.Drawing.Size(34, 18);
            this.btnKey.StyleController = this.layoutControl1;
            this.btnKey.TabIndex = 22;
            // 
            // xjbBtn
            // 
            this.xjbBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.xjbBtn.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.xjbBtn.Appearance.Options.UseFont = true;
            this.xjbBtn.Appearance.Options.UseForeColor = true;
            this.xjbBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xjbBtn.Location = new System.Drawing.Point(157, 44);
            this.xjbBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xjbBtn.Name = "xjbBtn";
            this.xjbBtn.Size = new System.Drawing.Size(102, 14);
            this.xjbBtn.StyleController = this.layoutControl1;
            this.xjbBtn.TabIndex = 21;
            this.xjbBtn.Text = "余额不足?预约取款";
            this.xjbBtn.Click += new System.EventHandler(this.XjbBtn_Click);
            // 
            // lcMoney
            // 
            this.lcMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcMoney.Location = new System.Drawing.Point(69, 44);
            this.lcMoney.Name = "lcMoney";
            this.lcMoney.Size = new System.Drawing.Size(84, 14);
            this.lcMoney.StyleController = this.layoutControl1;
            this.lcMoney.TabIndex = 20;
            this.lcMoney.Text = "0.00";
            // 
            // lcNodeBalance
            // 
            this.lcNodeBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcNodeBalance.Location = new System.Drawing.Point(69, 44);
            this.lcNodeBalance.Name = "lcNodeBalance";
            this.lcNodeBalance.Size = new System.Drawing.Size(84, 14);
            this.lcNodeBalance.StyleController = this.layoutControl1;
            this.lcNodeBalance.TabIndex = 20;
            this.lcNodeBalance.Text = "0.00";
            // 
            // lcBankBalance
            // 
            this.lcBankBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcBankBalance.Location = new System.Drawing.Point(69, 44);
            this.lcBankBalance.Name = "lcBankBalance";
            this.lcBankBalance.Size = new System.Drawing.Size(84, 14);
            this.lcBankBalance.StyleController = this.layoutControl1;
            this.lcBankBalance.TabIndex = 20;
            this.lcBankBalance.Text = "0.00";
            // 
            // teTransferMny
            // 
            this.teTransferMny.Location = new System.Drawing.Point(77, 140);
            this.teTransferMny.Name = "teTransferMny";
            this.teTransferMny.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teTransferMny.Properties.Appearance.Options.UseBackColor = true;
            this.teTransferMny.Properties.Mask.EditMask = @"\d+(\R.\d{0,2})?";
            this.teTransferMny.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTransferMny.Size = new System.Drawing.Size(182, 20);
            this.teTransferMny.StyleController = this.layoutControl1;
            this.teTransferMny.TabIndex = 5;
            // 
            // tePass
            // 
            this.tePass.EditValue = "";
            this.tePass.Location = new System.Drawing.Point(77, 188);
            this.tePass.Name = "tePass";
            this.tePass.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tePass.Properties.Appearance.Options.UseBackColor = true;
            this.tePass.Properties.NullText = "请输入密码";
            this.tePass.Properties.UseSystemPasswordChar = true;
            this.tePass.Size = new System.Drawing.Size(218, 20);
            this.tePass.StyleController = this.layoutControl1;
            this.tePass.TabIndex = 4;
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(77, 68);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Size = new System.Drawing.Size(256, 20);
            this.cmbInvestors.StyleController = this.layoutControl1;
            this.cmbInvestors.TabIndex = 10;
            this.cmbInvestors.SelectedIndexChanged += new System.EventHandler(this.CmbInvestors_SelectedIndexChanged);
            // 
            // grpChkToBnk
            // 
            this.grpChkToBnk.Location = new System.Drawing.Point(185, 12);
            this.grpChkToBnk.Name = "grpChkToBnk";
            this.grpChkToBnk.Properties.AllowFocused = false;
            this.grpChkToBnk.Properties.AutoWidth = false;
            this.grpChkToBnk.Properties.Caption = "证券转银行";
            this.grpChkToBnk.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioItem2;
            this.grpChkToBnk.Properties.RadioGroupIndex = 2;
            this.grpChkToBnk.Size = new System.Drawing.Size(148, 22);
            this.grpChkToBnk.StyleController = this.layoutControl1;
            this.grpChkToBnk.TabIndex = 19;
            this.grpChkToBnk.TabStop = false;
            // 
            // AsssetPass
            // 
            this.AsssetPass.EditValue = "";
            this.AsssetPass.Location = new System.Drawing.Point(77, 164);
            this.AsssetPass.Name = "AsssetPass";
            this.AsssetPass.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.AsssetPass.Properties.Appearance.Options.UseBackColor = true;
            this.AsssetPass.Properties.NullText = "请输入密码";
            this.AsssetPass.Properties.UseSystemPasswordChar = true;
            this.AsssetPass.Size = new System.Drawing.Size(218, 20);
            this.AsssetPass.StyleController = this.layoutControl1;
            this.AsssetPass.TabIndex = 4;
            // 
            // grpChkFromBnk
            // 
            this.grpChkFromBnk.EditValue = true;
            this.grpChkFromBnk.Location = new System.Drawing.Point(12, 12);
            this.grpChkFromBnk.Name = "grpChkFromBnk";
            this.grpChkFromBnk.Properties.AllowFocused = false;
            this.grpChkFromBnk.Properties.AutoWidth = false;
            this.grpChkFromBnk.Properties.Caption = "银行转证券";
            this.grpChkFromBnk.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioItem2;
            this.grpChkFromBnk.Properties.RadioGroupIndex = 2;
            this.grpChkFromBnk.Size = new System.Drawing.Size(169, 22);
            this.grpChkFromBnk.StyleController = this.layoutControl1;
            this.grpChkFromBnk.TabIndex = 18;
            // 
            // cbeBnkAcct
            // 
            this.cbeBnkAcct.Location = new System.Drawing.Point(77, 116);
            this.cbeBnkAcct.Name = "cbeBnkAcct";
            this.cbeBnkAcct.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeBnkAcct.Properties.Appearance.Options.UseBackColor = true;
            this.cbeBnkAcct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBnkAcct.Size = new System.Drawing.Size(256, 20);
            this.cbeBnkAcct.StyleController = this.layoutControl1;
            this.cbeBnkAcct.TabIndex = 7;
            this.cbeBnkAcct.SelectedValueChanged += new System.EventHandler(this.CbeBnkAcct_SelectedValueChanged);
            this.cbeBnkAcct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // teAssetAcct
            // 
            this.teAssetAcct.Location = new System.Drawing.Point(77, 92);
            this.teAssetAcct.Name = "teAssetAcct";
            this.teAssetAcct.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teAssetAcct.Properties.Appearance.Options.UseBackColor = true;
            this.teAssetAcct.Properties.ReadOnly = true;
            this.teAssetAcct.Size = new System.Drawing.Size(256, 20);
            this.teAssetAcct.StyleController = this.layoutControl1;
            this.teAssetAcct.TabIndex = 9;
            // 
            // btnReqBnkMny
            // 
            this.btnReqBnkMny.Location = new System.Drawing.Point(263, 38);
            this.btnReqBnkMny.MaximumSize = new System.Drawing.Size(70, 26);
            this.btnReqBnkMny.MinimumSize = new System.Drawing.Size(70, 26);
            this.btnReqBnkMny.Name = "btnReqBnkMny";
            this.btnReqBnkMny.Padding = new System.Windows.Forms.Padding(2);
            this.btnReqBnkMny.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReqBnkMny.Size = new System.Drawing.Size(70, 26);
            this.btnReqBnkMny.StyleController = this.layoutControl1;
            this.btnReqBnkMny.TabIndex = 8;
            this.btnReqBnkMny.Text = "查询余额";
            this.btnReqBnkMny.Click += new System.EventHandler(this.BtnReqBnkMny_Click);
            // 
            // gridDeposite
            // 
            this.gridDeposite.Location = new System.Drawing.Point(10, 246);
            this.gridDeposite.MainView = this.gridViewDeposite;
            this.gridDeposite.Name = "gridDeposite";
            this.gridDeposite.Size = new System.Drawing.Size(325, 169);
            this.gridDeposite.TabIndex = 17;
            this.gridDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeposite});
            // 
            // gridViewDeposite
            // 
            this.gridViewDeposite.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewDeposite.GridControl = this.gridDeposite;
            this.gridViewDeposite.Name = "gridViewDeposite";
            this.gridViewDeposite.OptionsBehavior.Editable = false;
            this.gridViewDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDeposite.OptionsView.ShowGroupPanel = false;
            this.gridViewDeposite.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDeposite.OptionsView.ShowIndicator = false;
            this.gridViewDeposite.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // btnReqDeposite
            // 
            this.btnReqDeposite.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnReqDeposite.Appearance.Options.UseFont = true;
            this.btnReqDeposite.Location = new System.Drawing.Point(10, 212);
            this.btnReqDeposite.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnReqDeposite.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnReqDeposite.Name = "btnReqDeposite";
            this.btnReqDeposite.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReqDeposite.Size = new System.Drawing.Size(325, 30);
            this.btnReqDeposite.StyleController = this.layoutControl1;
            this.btnReqDeposite.TabIndex = 10;
            this.btnReqDeposite.Text = "确认转账";
            this.btnReqDeposite.Click += new System.EventHandler(this.BtnReqDeposite_Click);
            // 
            // cbeCurNode
            // 
            this.cbeCurNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCurNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCurNode.Location = new System.Drawing.Point(72, 104); 
            this.cbeCurNode.Name = "cbeCurNode";
            this.cbeCurNode.Size = new System.Drawing.Size(189, 18);
            this.cbeCurNode.StyleController = this.layoutControl1;
            this.cbeCurNode.TabIndex = 9;
            this.cbeCurNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCurNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.lciReqBnkMny,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.lciAcct,
            this.lciAstPass,
            this.lciBnkPass,
            this.lciMoney,
            this.lciXJB,
            this.lciAstPassTp,
            this.lciBnkPassTp,
            this.lciTransferMny,
            this.lciAllMny,
            this.lciCurNode,
            this.lciNodeBalance,
            this.lciBankBalance});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(345, 427);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grpChkFromBnk;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(173, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(173, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(173, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grpChkToBnk;
            this.layoutControlItem5.Location = new System.Drawing.Point(173, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(152, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(152, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(152, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lciMoney
            // 
            this.lciMoney.Control = this.lcMoney;
            this.lciMoney.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciMoney.Location = new System.Drawing.Point(0, 26);
            this.lciMoney.Name = "lciMoney";
            this.lciMoney.Size = new System.Drawing.Size(219, 30);
            this.lciMoney.Text = "可用余额:";
            this.lciMoney.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciMoney.TextSize = new System.Drawing.Size(52, 14);
            this.lciMoney.TextToControlDistance = 5;
            this.lciMoney.TrimClientAreaToControl = false;
            // 
            // lciXJB
            // 
            this.lciXJB.Control = this.xjbBtn;
            this.lciXJB.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciXJB.Location = new System.Drawing.Point(219, 26);
            this.lciXJB.MaxSize = new System.Drawing.Size(106, 18);
            this.lciXJB.MinSize = new System.Drawing.Size(106, 18);
            this.lciXJB.Name = "lciXJB";
            this.lciXJB.Size = new System.Drawing.Size(106, 30);
            this.lciXJB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciXJB.TextSize = new System.Drawing.Size(0, 0);
            this.lciXJB.TextVisible = false;
            this.lciXJB.TrimClientAreaToControl = false;
            this.lciXJB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciXJB.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbInvestors;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem4.Text = "   客户号：";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teAssetAcct;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem6.Text = "资金账号：";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // lciCurNode
            // 
            this.lciCurNode.Control = this.cbeCurNode;
            this.lciCurNode.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCurNode.Location = new System.Drawing.Point(225, 80);
            this.lciCurNode.Name = "lciCurNode";
            this.lciCurNode.Size = new System.Drawing.Size(100, 24); 
            this.lciCurNode.Text = "";
            this.lciCurNode.TextSize = new System.Drawing.Size(60, 14);
            this.lciCurNode.TrimClientAreaToControl = false;
            this.lciCurNode.TextVisible = false;
            // 
            // lciNodeBalance
            // 
            this.lciNodeBalance.Control = this.lcNodeBalance; 
            this.lciNodeBalance.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciNodeBalance.Location = new System.Drawing.Point(0, 104); 
            this.lciNodeBalance.Name = "lciNodeBalance";
            this.lciNodeBalance.Size = new System.Drawing.Size(325, 30);
            this.lciNodeBalance.Text = "可取余额:";
            this.lciNodeBalance.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNodeBalance.TextSize = new System.Drawing.Size(52, 14);
            this.lciNodeBalance.TextToControlDistance = 5;
            this.lciNodeBalance.TrimClientAreaToControl = false;
            // 
            // lciAcct
            // 
            this.lciAcct.Control = this.cbeBnkAcct;
            this.lciAcct.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciAcct.Location = new System.Drawing.Point(0, 134);  
            this.lciAcct.Name = "lciAcct";
            this.lciAcct.Size = new System.Drawing.Size(325, 24);
            this.lciAcct.Text = "银行卡号：";
            this.lciAcct.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAcct.TextSize = new System.Drawing.Size(60, 14);
            this.lciAcct.TextToControlDistance = 5;
            // 
            // lciBankBalance
            // 
            this.lciBankBalance.Control = this.lcBankBalance;
            this.lciBankBalance.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciBankBalance.Location = new System.Drawing.Point(0, 158); 
            this.lciBankBalance.Name = "lciBankBalance";
            this.lciBankBalance.Size = new System.Drawing.Size(251, 30);
            this.lciBankBalance.Text = "银行余额:";
            this.lciBankBalance.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciBankBalance.TextSize = new System.Drawing.Size(52, 14);
            this.lciBankBalance.TextToControlDistance = 5;
            this.lciBankBalance.TrimClientAreaToControl = false;
            // 
            // lciReqBnkMny
            // 
            this.lciReqBnkMny.Control = this.btnReqBnkMny;
            this.lciReqBnkMny.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciReqBnkMny.Location = new System.Drawing.Point(251, 158);
            this.lciReqBnkMny.Name = "lciReqBnkMny";
            this.lciReqBnkMny.Size = new System.Drawing.Size(74, 30);
            this.lciReqBnkMny.TextSize = new System.Drawing.Size(0, 0);
            this.lciReqBnkMny.TextVisible = false;
            this.lciReqBnkMny.TrimClientAreaToControl = false;
            // 
            // lciTransferMny
            // 
            this.lciTransferMny.Control = this.teTransferMny;
            this.lciTransferMny.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTransferMny.Location = new System.Drawing.Point(0, 188); 
            this.lciTransferMny.Name = "lciTransferMny";
            this.lciTransferMny.Size = new System.Drawing.Size(251, 24);
            this.lciTransferMny.Text = "转账金额：";
            this.lciTransferMny.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTransferMny.TextSize = new System.Drawing.Size(60, 14);
            this.lciTransferMny.TextToControlDistance = 5;
            // 
            // lciAllMny
            // 
            this.lciAllMny.Control = this.ceAllMny;
            this.lciAllMny.Location = new System.Drawing.Point(251, 188);
            this.lciAllMny.Name = "lciAllMny";
            this.lciAllMny.Size = new System.Drawing.Size(74, 24);
            this.lciAllMny.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllMny.TextVisible = false;
            // 
            // lciAstPass
            // 
            this.lciAstPass.Control = this.AsssetPass;
            this.lciAstPass.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciAstPass.Location = new System.Drawing.Point(0, 212);
            this.lciAstPass.Name = "lciAstPass";
            this.lciAstPass.Size = new System.Drawing.Size(287, 24);
            this.lciAstPass.Text = "资金密码：";
            this.lciAstPass.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAstPass.TextSize = new System.Drawing.Size(60, 14);
            this.lciAstPass.TextToControlDistance = 5;
            // 
            // lciAstPassTp
            // 
            this.lciAstPassTp.Control = this.btnKey;
            this.lciAstPassTp.Location = new System.Drawing.Point(287, 212);
            this.lciAstPassTp.MaxSize = new System.Drawing.Size(38, 22);
            this.lciAstPassTp.MinSize = new System.Drawing.Size(38, 22);
            this.lciAstPassTp.Name = "lciAstPassTp";
            this.lciAstPassTp.Size = new System.Drawing.Size(38, 24);
            this.lciAstPassTp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAstPassTp.TextSize = new System.Drawing.Size(0, 0);
            this.lciAstPassTp.TextVisible = false;
            // 
            // lciBnkPass
            // 
            this.lciBnkPass.Control = this.tePass;
            this.lciBnkPass.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciBnkPass.Location = new System.Drawing.Point(0, 236);
            this.lciBnkPass.Name = "lciBnkPass";
            this.lciBnkPass.Size = new System.Drawing.Size(287, 24);
            this.lciBnkPass.Text = "银行密码：";
            this.lciBnkPass.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciBnkPass.TextSize = new System.Drawing.Size(60, 14);
            this.lciBnkPass.TextToControlDistance = 5;
            // 
            // lciBnkPassTp
            // 
            this.lciBnkPassTp.Control = this.btnMyBankkey;
            this.lciBnkPassTp.Location = new System.Drawing.Point(287, 236);
            this.lciBnkPassTp.MaxSize = new System.Drawing.Size(38, 22);
            this.lciBnkPassTp.MinSize = new System.Drawing.Size(38, 22);
            this.lciBnkPassTp.Name = "lciBnkPassTp";
            this.lciBnkPassTp.Size = new System.Drawing.Size(38, 24);
            this.lciBnkPassTp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBnkPassTp.TextSize = new System.Drawing.Size(0, 0);
            this.lciBnkPassTp.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.BestFitWeight = 30;
            this.layoutControlItem7.Control = this.btnReqDeposite;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(325, 34);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridDeposite;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(87, 20);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(325, 113);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // DepositeForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(345, 427);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepositeForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转账";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceAllMny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransferMny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChkToBnk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AsssetPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChkFromBnk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBnkAcct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssetAcct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReqBnkMny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAcct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAstPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBnkPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXJB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAstPassTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBnkPassTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransferMny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllMny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCurNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCurNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNodeBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBankBalance)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnReqDeposite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl gridDeposite;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeposite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBnkAcct;
        private DevExpress.XtraEditors.TextEdit tePass;
        private DevExpress.XtraEditors.SimpleButton btnReqBnkMny;
        private DevExpress.XtraEditors.TextEdit teTransferMny;
        private DevExpress.XtraEditors.TextEdit teAssetAcct;
        private DevExpress.XtraEditors.TextEdit AsssetPass;
        private DevExpress.XtraEditors.CheckEdit grpChkToBnk;
        private DevExpress.XtraEditors.CheckEdit grpChkFromBnk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciReqBnkMny;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lciAcct;
        private DevExpress.XtraLayout.LayoutControlItem lciAstPass;
        private DevExpress.XtraLayout.LayoutControlItem lciBnkPass;
        private DevExpress.XtraLayout.LayoutControlItem lciTransferMny;
        private DevExpress.XtraEditors.LabelControl lcMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciMoney;
        private DevExpress.XtraEditors.LabelControl xjbBtn;
        private DevExpress.XtraLayout.LayoutControlItem lciXJB;
        private DevExpress.XtraEditors.SimpleButton btnKey;
        private DevExpress.XtraLayout.LayoutControlItem lciAstPassTp;
        private DevExpress.XtraEditors.SimpleButton btnMyBankkey;
        private DevExpress.XtraLayout.LayoutControlItem lciBnkPassTp;
        private DevExpress.XtraEditors.CheckEdit ceAllMny;
        private DevExpress.XtraLayout.LayoutControlItem lciAllMny;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCurNode;
        private DevExpress.XtraLayout.LayoutControlItem lciCurNode;
        private DevExpress.XtraEditors.LabelControl lcNodeBalance;
        private DevExpress.XtraLayout.LayoutControlItem lciNodeBalance;
        private DevExpress.XtraEditors.LabelControl lcBankBalance;
        private DevExpress.XtraLayout.LayoutControlItem lciBankBalance;
    }
}
