namespace Jallazo.Framework.Login
{
    partial class XtraLoginAccountControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.mainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.chkSavePass = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption = new DevExpress.XtraEditors.CheckEdit();
            this.chkSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.teStockPass = new DevExpress.XtraEditors.TextEdit();
            this.teFuturePass = new DevExpress.XtraEditors.TextEdit();
            this.reqAcctLoginBtn = new DevExpress.XtraEditors.SimpleButton();
            this.chkFuture = new DevExpress.XtraEditors.CheckEdit();
            this.teStockId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teFutureId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teOptionId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teOptionPass = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliStockLoginTip = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliFutureLoginTip = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliOtionLoginTip = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSavePass = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.prcsLogin = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lciPrcsLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblLoginLog = new DevExpress.XtraEditors.LabelControl();
            this.lciLoginLog = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).BeginInit();
            this.mainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuturePass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFutureId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOptionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOptionPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliStockLoginTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFutureLoginTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliOtionLoginTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSavePass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prcsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrcsLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLoginLog)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.AllowCustomization = false;
            this.mainLayout.BackColor = System.Drawing.Color.Transparent;
            this.mainLayout.Controls.Add(this.lblLoginLog);
            this.mainLayout.Controls.Add(this.prcsLogin);
            this.mainLayout.Controls.Add(this.chkSavePass);
            this.mainLayout.Controls.Add(this.chkOption);
            this.mainLayout.Controls.Add(this.chkSecurity);
            this.mainLayout.Controls.Add(this.teStockPass);
            this.mainLayout.Controls.Add(this.teFuturePass);
            this.mainLayout.Controls.Add(this.reqAcctLoginBtn);
            this.mainLayout.Controls.Add(this.chkFuture);
            this.mainLayout.Controls.Add(this.teStockId);
            this.mainLayout.Controls.Add(this.teFutureId);
            this.mainLayout.Controls.Add(this.teOptionId);
            this.mainLayout.Controls.Add(this.teOptionPass);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(359, 0, 812, 500);
            this.mainLayout.Root = this.Root;
            this.mainLayout.Size = new System.Drawing.Size(262, 286);
            this.mainLayout.TabIndex = 0;
            this.mainLayout.Text = "layoutControl1";
            // 
            // chkSavePass
            // 
            this.chkSavePass.Location = new System.Drawing.Point(163, 189);
            this.chkSavePass.Name = "chkSavePass";
            this.chkSavePass.Properties.Caption = "保存密码";
            this.chkSavePass.Size = new System.Drawing.Size(70, 19);
            this.chkSavePass.StyleController = this.mainLayout;
            this.chkSavePass.TabIndex = 12;
            // 
            // chkOption
            // 
            this.chkOption.EditValue = true;
            this.chkOption.Location = new System.Drawing.Point(96, 114);
            this.chkOption.Name = "chkOption";
            this.chkOption.Properties.Caption = "";
            this.chkOption.Size = new System.Drawing.Size(24, 19);
            this.chkOption.StyleController = this.mainLayout;
            this.chkOption.TabIndex = 11;
            this.chkOption.Visible = false;
            // 
            // chkSecurity
            // 
            this.chkSecurity.EditValue = true;
            this.chkSecurity.Location = new System.Drawing.Point(96, -48);
            this.chkSecurity.Name = "chkSecurity";
            this.chkSecurity.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSecurity.Properties.Appearance.Options.UseBackColor = true;
            this.chkSecurity.Properties.Caption = "";
            this.chkSecurity.Size = new System.Drawing.Size(29, 19);
            this.chkSecurity.StyleController = this.mainLayout;
            this.chkSecurity.TabIndex = 10;
            // 
            // teStockPass
            // 
            this.teStockPass.EditValue = "";
            this.teStockPass.Location = new System.Drawing.Point(95, -1);
            this.teStockPass.Name = "teStockPass";
            this.teStockPass.Properties.NullText = "请输入证券账户密码";
            this.teStockPass.Properties.UseSystemPasswordChar = true;
            this.teStockPass.Size = new System.Drawing.Size(138, 20);
            this.teStockPass.StyleController = this.mainLayout;
            this.teStockPass.TabIndex = 5;
            // 
            // teFuturePass
            // 
            this.teFuturePass.EditValue = "";
            this.teFuturePass.Location = new System.Drawing.Point(95, 80);
            this.teFuturePass.Name = "teFuturePass";
            this.teFuturePass.Properties.NullText = "请输入期货账户密码";
            this.teFuturePass.Properties.UseSystemPasswordChar = true;
            this.teFuturePass.Size = new System.Drawing.Size(138, 20);
            this.teFuturePass.StyleController = this.mainLayout;
            this.teFuturePass.TabIndex = 7;
            // 
            // reqAcctLoginBtn
            // 
            this.reqAcctLoginBtn.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 144, 226);
            this.reqAcctLoginBtn.Appearance.Options.UseBackColor = true;
            this.reqAcctLoginBtn.Location = new System.Drawing.Point(12, 212);
            this.reqAcctLoginBtn.Name = "reqAcctLoginBtn";
            this.reqAcctLoginBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqAcctLoginBtn.Size = new System.Drawing.Size(221, 26);
            this.reqAcctLoginBtn.StyleController = this.mainLayout;
            this.reqAcctLoginBtn.TabIndex = 8;
            this.reqAcctLoginBtn.Text = "登录";
            this.reqAcctLoginBtn.Click += new System.EventHandler(this.reqAcctLoginBtn_Click);
            // 
            // chkFuture
            // 
            this.chkFuture.EditValue = true;
            this.chkFuture.Location = new System.Drawing.Point(96, 33);
            this.chkFuture.Name = "chkFuture";
            this.chkFuture.Properties.Caption = "";
            this.chkFuture.Size = new System.Drawing.Size(25, 19);
            this.chkFuture.StyleController = this.mainLayout;
            this.chkFuture.TabIndex = 10;
            // 
            // teStockId
            // 
            this.teStockId.Location = new System.Drawing.Point(95, -25);
            this.teStockId.Name = "teStockId";
            this.teStockId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStockId.Properties.NullText = "请输入证券账户";
            this.teStockId.Size = new System.Drawing.Size(138, 20);
            this.teStockId.StyleController = this.mainLayout;
            this.teStockId.TabIndex = 4;
            // 
            // teFutureId
            // 
            this.teFutureId.Location = new System.Drawing.Point(95, 56);
            this.teFutureId.Name = "teFutureId";
            this.teFutureId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teFutureId.Properties.NullText = "请输入期货账户";
            this.teFutureId.Size = new System.Drawing.Size(138, 20);
            this.teFutureId.StyleController = this.mainLayout;
            this.teFutureId.TabIndex = 6;
            // 
            // teOptionId
            // 
            this.teOptionId.EditValue = "请输入期权账户";
            this.teOptionId.Location = new System.Drawing.Point(95, 138);
            this.teOptionId.Name = "teOptionId";
            this.teOptionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teOptionId.Properties.NullText = "请输入期货账户";
            this.teOptionId.Size = new System.Drawing.Size(138, 20);
            this.teOptionId.StyleController = this.mainLayout;
            this.teOptionId.TabIndex = 6;
            // 
            // teOptionPass
            // 
            this.teOptionPass.EditValue = "";
            this.teOptionPass.Location = new System.Drawing.Point(95, 164);
            this.teOptionPass.Name = "teOptionPass";
            this.teOptionPass.Properties.NullText = "请输入期货账户密码";
            this.teOptionPass.Properties.UseSystemPasswordChar = true;
            this.teOptionPass.Size = new System.Drawing.Size(138, 20);
            this.teOptionPass.StyleController = this.mainLayout;
            this.teOptionPass.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.sliStockLoginTip,
            this.layoutControlItem7,
            this.emptySpaceItem4,
            this.sliFutureLoginTip,
            this.layoutControlItem8,
            this.emptySpaceItem5,
            this.sliOtionLoginTip,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.emptySpaceItem9,
            this.layoutControlItem10,
            this.lciSavePass,
            this.emptySpaceItem2,
            this.lciPrcsLogin,
            this.lciLoginLog});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(245, 346);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teStockId;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem1.Text = "证券账户        ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teStockPass;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem2.Text = "证券密码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teFutureId;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem3.Text = "期货账户";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.teFuturePass;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem4.Text = "期货密码";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.reqAcctLoginBtn;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(91, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(225, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 71);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(225, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(112, 162);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 12);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(113, 23);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliStockLoginTip
            // 
            this.sliStockLoginTip.AllowHotTrack = false;
            this.sliStockLoginTip.Location = new System.Drawing.Point(0, 0);
            this.sliStockLoginTip.Name = "sliStockLoginTip";
            this.sliStockLoginTip.Size = new System.Drawing.Size(84, 23);
            this.sliStockLoginTip.Text = "证券登录";
            this.sliStockLoginTip.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkSecurity;
            this.layoutControlItem7.Location = new System.Drawing.Point(84, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(33, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(117, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(108, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliFutureLoginTip
            // 
            this.sliFutureLoginTip.AllowHotTrack = false;
            this.sliFutureLoginTip.Location = new System.Drawing.Point(0, 81);
            this.sliFutureLoginTip.Name = "sliFutureLoginTip";
            this.sliFutureLoginTip.Size = new System.Drawing.Size(84, 23);
            this.sliFutureLoginTip.Text = "期货登录";
            this.sliFutureLoginTip.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkFuture;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem8.Location = new System.Drawing.Point(84, 81);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(29, 23);
            this.layoutControlItem8.Text = "layoutControlItem7";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(113, 81);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(112, 23);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliOtionLoginTip
            // 
            this.sliOtionLoginTip.AllowHotTrack = false;
            this.sliOtionLoginTip.CustomizationFormText = "期权登录";
            this.sliOtionLoginTip.Location = new System.Drawing.Point(0, 162);
            this.sliOtionLoginTip.Name = "sliOtionLoginTip";
            this.sliOtionLoginTip.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.sliOtionLoginTip.Size = new System.Drawing.Size(84, 23);
            this.sliOtionLoginTip.Text = "期权登录";
            this.sliOtionLoginTip.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teOptionId;
            this.layoutControlItem6.CustomizationFormText = "期权账户";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem6.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem6.Text = "期权账户";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teOptionPass;
            this.layoutControlItem9.CustomizationFormText = "期权密码";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 211);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.layoutControlItem9.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem9.Text = "期权密码";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(80, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(225, 10);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.Text = "emptySpaceItem3";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkOption;
            this.layoutControlItem10.Location = new System.Drawing.Point(84, 162);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(28, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // lciSavePass
            // 
            this.lciSavePass.Control = this.chkSavePass;
            this.lciSavePass.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lciSavePass.Location = new System.Drawing.Point(151, 237);
            this.lciSavePass.Name = "lciSavePass";
            this.lciSavePass.Size = new System.Drawing.Size(74, 23);
            this.lciSavePass.TextSize = new System.Drawing.Size(0, 0);
            this.lciSavePass.TextVisible = false;
            this.lciSavePass.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 237);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(151, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // prcsLogin
            // 
            this.prcsLogin.Location = new System.Drawing.Point(12, 260);
            this.prcsLogin.Name = "prcsLogin";
            this.prcsLogin.Size = new System.Drawing.Size(221, 14);
            this.prcsLogin.StyleController = this.mainLayout;
            this.prcsLogin.TabIndex = 13;
            // 
            // lciPrcsLogin
            // 
            this.lciPrcsLogin.Control = this.prcsLogin;
            this.lciPrcsLogin.Location = new System.Drawing.Point(0, 308);
            this.lciPrcsLogin.Name = "lciPrcsLogin";
            this.lciPrcsLogin.Size = new System.Drawing.Size(225, 18);
            this.lciPrcsLogin.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrcsLogin.TextVisible = false;
            // 
            // lblLoginLog
            // 
            this.lblLoginLog.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLoginLog.Location = new System.Drawing.Point(12, 242);
            this.lblLoginLog.Name = "lblLoginLog";
            this.lblLoginLog.Size = new System.Drawing.Size(221, 14);
            this.lblLoginLog.StyleController = this.mainLayout;
            this.lblLoginLog.TabIndex = 14;
            // 
            // lciLoginLog
            // 
            this.lciLoginLog.Control = this.lblLoginLog;
            this.lciLoginLog.Location = new System.Drawing.Point(0, 290);
            this.lciLoginLog.Name = "lciLoginLog";
            this.lciLoginLog.Size = new System.Drawing.Size(225, 18);
            this.lciLoginLog.TextSize = new System.Drawing.Size(0, 0);
            this.lciLoginLog.TextVisible = false;
            // 
            // XtraLoginAccountControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainLayout);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "XtraLoginAccountControl";
            this.Size = new System.Drawing.Size(262, 286);
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).EndInit();
            this.mainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFuturePass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFutureId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOptionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOptionPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliStockLoginTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFutureLoginTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliOtionLoginTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSavePass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prcsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrcsLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLoginLog)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl mainLayout;
        private DevExpress.XtraEditors.TextEdit teStockPass;
        private DevExpress.XtraEditors.TextEdit teFuturePass;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton reqAcctLoginBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit chkSecurity;
        private DevExpress.XtraLayout.SimpleLabelItem sliStockLoginTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem sliFutureLoginTip;
        private DevExpress.XtraEditors.CheckEdit chkFuture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ComboBoxEdit teStockId;
        private DevExpress.XtraEditors.ComboBoxEdit teFutureId;
        private DevExpress.XtraEditors.ComboBoxEdit teOptionId;
        private DevExpress.XtraEditors.TextEdit teOptionPass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit chkOption;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem sliOtionLoginTip;
        private DevExpress.XtraEditors.CheckEdit chkSavePass;
        private DevExpress.XtraLayout.LayoutControlItem lciSavePass;
        private DevExpress.XtraEditors.LabelControl lblLoginLog;
        private DevExpress.XtraEditors.MarqueeProgressBarControl prcsLogin;
        private DevExpress.XtraLayout.LayoutControlItem lciPrcsLogin;
        private DevExpress.XtraLayout.LayoutControlItem lciLoginLog;
    }
}
