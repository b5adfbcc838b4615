namespace Jallazo.SharedControls
{
    partial class CreditAssetViewControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblHeJi_WeiChiDanBao = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_ErDu = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_ShengYuErDu = new DevExpress.XtraEditors.LabelControl();
            this.lblTradingDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCreidtMoney = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblHeJi_WeiChiDanBao);
            this.layoutControl1.Controls.Add(this.lblLiangRong_ErDu);
            this.layoutControl1.Controls.Add(this.lblLiangRong_ShengYuErDu);
            this.layoutControl1.Controls.Add(this.lblTradingDay);
            this.layoutControl1.Controls.Add(this.lblCreidtMoney);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 89);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblHeJi_WeiChiDanBao
            // 
            this.lblHeJi_WeiChiDanBao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_WeiChiDanBao.Location = new System.Drawing.Point(642, 12);
            this.lblHeJi_WeiChiDanBao.Margin = new System.Windows.Forms.Padding(4);
            this.lblHeJi_WeiChiDanBao.Name = "lblHeJi_WeiChiDanBao";
            this.lblHeJi_WeiChiDanBao.Size = new System.Drawing.Size(271, 18);
            this.lblHeJi_WeiChiDanBao.StyleController = this.layoutControl1;
            this.lblHeJi_WeiChiDanBao.TabIndex = 4;
            this.lblHeJi_WeiChiDanBao.Text = "1,000,000.00";
            // 
            // lblLiangRong_ErDu
            // 
            this.lblLiangRong_ErDu.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblLiangRong_ErDu.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblLiangRong_ErDu.Appearance.Options.UseFont = true;
            this.lblLiangRong_ErDu.Appearance.Options.UseForeColor = true;
            this.lblLiangRong_ErDu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_ErDu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLiangRong_ErDu.Location = new System.Drawing.Point(259, 50);
            this.lblLiangRong_ErDu.Margin = new System.Windows.Forms.Padding(4);
            this.lblLiangRong_ErDu.Name = "lblLiangRong_ErDu";
            this.lblLiangRong_ErDu.Size = new System.Drawing.Size(256, 18);
            this.lblLiangRong_ErDu.StyleController = this.layoutControl1;
            this.lblLiangRong_ErDu.TabIndex = 5;
            this.lblLiangRong_ErDu.Text = "1,000,000.00";
            this.lblLiangRong_ErDu.Click += new System.EventHandler(this.lblLiangRong_ErDu_Click);
            // 
            // lblLiangRong_ShengYuErDu
            // 
            this.lblLiangRong_ShengYuErDu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_ShengYuErDu.Location = new System.Drawing.Point(642, 50);
            this.lblLiangRong_ShengYuErDu.Margin = new System.Windows.Forms.Padding(4);
            this.lblLiangRong_ShengYuErDu.Name = "lblLiangRong_ShengYuErDu";
            this.lblLiangRong_ShengYuErDu.Size = new System.Drawing.Size(271, 18);
            this.lblLiangRong_ShengYuErDu.StyleController = this.layoutControl1;
            this.lblLiangRong_ShengYuErDu.TabIndex = 5;
            this.lblLiangRong_ShengYuErDu.Text = "1,000,000.00";
            // 
            // lblTradingDay
            // 
            this.lblTradingDay.Appearance.FontStyleDelta = System.Drawing.FontStyle.Underline;
            this.lblTradingDay.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblTradingDay.Appearance.Options.UseFont = true;
            this.lblTradingDay.Appearance.Options.UseForeColor = true;
            this.lblTradingDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTradingDay.Location = new System.Drawing.Point(259, 12);
            this.lblTradingDay.Margin = new System.Windows.Forms.Padding(2);
            this.lblTradingDay.Name = "lblTradingDay";
            this.lblTradingDay.Size = new System.Drawing.Size(256, 18);
            this.lblTradingDay.StyleController = this.layoutControl1;
            this.lblTradingDay.TabIndex = 8;
            this.lblTradingDay.Text = "--";
            this.lblTradingDay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTradingDay_MouseClick);
            // 
            // lblCreidtMoney
            // 
            this.lblCreidtMoney.Location = new System.Drawing.Point(1040, 12);
            this.lblCreidtMoney.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreidtMoney.Name = "lblCreidtMoney";
            this.lblCreidtMoney.Size = new System.Drawing.Size(224, 18);
            this.lblCreidtMoney.StyleController = this.layoutControl1;
            this.lblCreidtMoney.TabIndex = 7;
            this.lblCreidtMoney.Text = "1,000,000.00";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem43,
            this.layoutControlItem42,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1276, 89);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblLiangRong_ErDu;
            this.layoutControlItem8.CustomizationFormText = "融资融券额度";
            this.layoutControlItem8.Location = new System.Drawing.Point(124, 38);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(383, 31);
            this.layoutControlItem8.Text = "融资融券额度";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(120, 18);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.lblTradingDay;
            this.layoutControlItem43.CustomizationFormText = "两融市场余额";
            this.layoutControlItem43.Location = new System.Drawing.Point(124, 0);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(85, 22);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(383, 22);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "两融市场余额";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(120, 18);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.lblCreidtMoney;
            this.layoutControlItem42.CustomizationFormText = "剩余流动性额度";
            this.layoutControlItem42.Location = new System.Drawing.Point(905, 0);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(85, 22);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(351, 22);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "剩余流动性额度";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(120, 18);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 38);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(124, 31);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblHeJi_WeiChiDanBao;
            this.layoutControlItem5.CustomizationFormText = "维持担保比例";
            this.layoutControlItem5.Location = new System.Drawing.Point(507, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(398, 22);
            this.layoutControlItem5.Text = "维持担保比例";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(120, 18);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(905, 38);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(351, 31);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblLiangRong_ShengYuErDu;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem9.Location = new System.Drawing.Point(507, 38);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(398, 31);
            this.layoutControlItem9.Text = "融资融券剩余额度";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(120, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 22);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 16);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1256, 16);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(124, 22);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CreditAssetViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CreditAssetViewControl";
            this.Size = new System.Drawing.Size(1276, 89);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_ErDu;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_ShengYuErDu;
        private DevExpress.XtraEditors.LabelControl lblTradingDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblHeJi_WeiChiDanBao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lblCreidtMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
