namespace Jallazo.SharedControls
{
    partial class CreditAssetControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditAssetControl));
            this.lytCreditAsset = new DevExpress.XtraLayout.LayoutControl();
            this.lcChangeDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblTradingDay = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_rqmcsyje = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_KeYongBaoZhengJin = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_JingZiChan = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_ZhengQuanShiZhi = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_ZongZiChan = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_WeiChiDanBao = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_KeYongZiJin = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_ErDu = new DevExpress.XtraEditors.LabelControl();
            this.lblHeJi_ZongFuZhai = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_ShengYuErDu = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_RongZiFuZhai = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_RongZiYingKui = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_RongQuanFuZhai = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_RongQuanYingKui = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_syldxed = new DevExpress.XtraEditors.LabelControl();
            this.lblLiangRong_rqmcje = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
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
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcHideAsset = new DevExpress.XtraEditors.LabelControl();
            this.lciHideAsset = new DevExpress.XtraLayout.LayoutControlItem();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lytCreditAsset)).BeginInit();
            this.lytCreditAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHideAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
            this.SuspendLayout();
            // 
            // lytCreditAsset
            // 
            this.lytCreditAsset.AllowCustomization = false;
            this.lytCreditAsset.Controls.Add(this.lcChangeDisplay);
            this.lytCreditAsset.Controls.Add(this.lblTradingDay);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_rqmcsyje);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_KeYongBaoZhengJin);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_JingZiChan);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_ZhengQuanShiZhi);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_ZongZiChan);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_WeiChiDanBao);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_KeYongZiJin);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_ErDu);
            this.lytCreditAsset.Controls.Add(this.lblHeJi_ZongFuZhai);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_ShengYuErDu);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_RongZiFuZhai);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_RongZiYingKui);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_RongQuanFuZhai);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_RongQuanYingKui);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_syldxed);
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_rqmcje);
            this.lytCreditAsset.Controls.Add(this.lcHideAsset);
            this.lytCreditAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytCreditAsset.Location = new System.Drawing.Point(0, 0);
            this.lytCreditAsset.Name = "lytCreditAsset";
            this.lytCreditAsset.Root = this.layoutControlGroup1;
            this.lytCreditAsset.TabIndex = 0;
            // 
            // lcChangeDisplay
            // 
            this.lcChangeDisplay.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcChangeDisplay.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcChangeDisplay.Appearance.Options.UseFont = true;
            this.lcChangeDisplay.Appearance.Options.UseForeColor = true;
            this.lcChangeDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcChangeDisplay.Location = new System.Drawing.Point(1060, 6);
            this.lcChangeDisplay.Name = "lcChangeDisplay";
            this.lcChangeDisplay.Size = new System.Drawing.Size(126, 22);
            this.lcChangeDisplay.StyleController = this.lytCreditAsset;
            this.lcChangeDisplay.TabIndex = 4;
            this.lcChangeDisplay.Text = "切换到融资融券";
            // 
            // lblTradingDay
            // 
            this.lblTradingDay.Appearance.FontStyleDelta = System.Drawing.FontStyle.Underline;
            this.lblTradingDay.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblTradingDay.Appearance.Options.UseFont = true;
            this.lblTradingDay.Appearance.Options.UseForeColor = true;
            this.lblTradingDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTradingDay.Location = new System.Drawing.Point(315, 94);
            this.lblTradingDay.Margin = new System.Windows.Forms.Padding(1);
            this.lblTradingDay.Name = "lblTradingDay";
            this.lblTradingDay.Size = new System.Drawing.Size(871, 19);
            this.lblTradingDay.StyleController = this.lytCreditAsset;
            this.lblTradingDay.TabIndex = 5;
            this.lblTradingDay.Text = "--";
            // 
            // lblLiangRong_rqmcsyje
            // 
            this.lblLiangRong_rqmcsyje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_rqmcsyje.Location = new System.Drawing.Point(981, 147);
            this.lblLiangRong_rqmcsyje.Name = "lblLiangRong_rqmcsyje";
            this.lblLiangRong_rqmcsyje.Size = new System.Drawing.Size(205, 22);
            this.lblLiangRong_rqmcsyje.StyleController = this.lytCreditAsset;
            this.lblLiangRong_rqmcsyje.TabIndex = 6;
            this.lblLiangRong_rqmcsyje.Text = "NA";
            // 
            // lblHeJi_KeYongBaoZhengJin
            // 
            this.lblHeJi_KeYongBaoZhengJin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_KeYongBaoZhengJin.Location = new System.Drawing.Point(981, 66);
            this.lblHeJi_KeYongBaoZhengJin.Name = "lblHeJi_KeYongBaoZhengJin";
            this.lblHeJi_KeYongBaoZhengJin.Size = new System.Drawing.Size(205, 22);
            this.lblHeJi_KeYongBaoZhengJin.StyleController = this.lytCreditAsset;
            this.lblHeJi_KeYongBaoZhengJin.TabIndex = 7;
            this.lblHeJi_KeYongBaoZhengJin.Text = "NA";
            // 
            // lblHeJi_JingZiChan
            // 
            this.lblHeJi_JingZiChan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_JingZiChan.Location = new System.Drawing.Point(315, 38);
            this.lblHeJi_JingZiChan.Name = "lblHeJi_JingZiChan";
            this.lblHeJi_JingZiChan.Size = new System.Drawing.Size(171, 22);
            this.lblHeJi_JingZiChan.StyleController = this.lytCreditAsset;
            this.lblHeJi_JingZiChan.TabIndex = 8;
            this.lblHeJi_JingZiChan.Text = "NA";
            // 
            // lblHeJi_ZhengQuanShiZhi
            // 
            this.lblHeJi_ZhengQuanShiZhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_ZhengQuanShiZhi.Location = new System.Drawing.Point(654, 66);
            this.lblHeJi_ZhengQuanShiZhi.Name = "lblHeJi_ZhengQuanShiZhi";
            this.lblHeJi_ZhengQuanShiZhi.Size = new System.Drawing.Size(159, 22);
            this.lblHeJi_ZhengQuanShiZhi.StyleController = this.lytCreditAsset;
            this.lblHeJi_ZhengQuanShiZhi.TabIndex = 9;
            this.lblHeJi_ZhengQuanShiZhi.Text = "NA";
            // 
            // lblHeJi_ZongZiChan
            // 
            this.lblHeJi_ZongZiChan.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblHeJi_ZongZiChan.Appearance.Options.UseFont = true;
            this.lblHeJi_ZongZiChan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_ZongZiChan.Location = new System.Drawing.Point(315, 3);
            this.lblHeJi_ZongZiChan.Name = "lblHeJi_ZongZiChan";
            this.lblHeJi_ZongZiChan.Size = new System.Drawing.Size(739, 29);
            this.lblHeJi_ZongZiChan.StyleController = this.lytCreditAsset;
            this.lblHeJi_ZongZiChan.TabIndex = 10;
            this.lblHeJi_ZongZiChan.Text = "NA";
            // 
            // lblHeJi_WeiChiDanBao
            // 
            this.lblHeJi_WeiChiDanBao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_WeiChiDanBao.Location = new System.Drawing.Point(315, 66);
            this.lblHeJi_WeiChiDanBao.Name = "lblHeJi_WeiChiDanBao";
            this.lblHeJi_WeiChiDanBao.Size = new System.Drawing.Size(171, 22);
            this.lblHeJi_WeiChiDanBao.StyleController = this.lytCreditAsset;
            this.lblHeJi_WeiChiDanBao.TabIndex = 11;
            this.lblHeJi_WeiChiDanBao.Text = "NA";
            // 
            // lblHeJi_KeYongZiJin
            // 
            this.lblHeJi_KeYongZiJin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_KeYongZiJin.Location = new System.Drawing.Point(981, 38);
            this.lblHeJi_KeYongZiJin.Name = "lblHeJi_KeYongZiJin";
            this.lblHeJi_KeYongZiJin.Size = new System.Drawing.Size(205, 22);
            this.lblHeJi_KeYongZiJin.StyleController = this.lytCreditAsset;
            this.lblHeJi_KeYongZiJin.TabIndex = 12;
            this.lblHeJi_KeYongZiJin.Text = "NA";
            // 
            // lblLiangRong_ErDu
            // 
            this.lblLiangRong_ErDu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_ErDu.Location = new System.Drawing.Point(315, 119);
            this.lblLiangRong_ErDu.Name = "lblLiangRong_ErDu";
            this.lblLiangRong_ErDu.Size = new System.Drawing.Size(171, 22);
            this.lblLiangRong_ErDu.StyleController = this.lytCreditAsset;
            this.lblLiangRong_ErDu.TabIndex = 13;
            this.lblLiangRong_ErDu.Text = "NA";
            // 
            // lblHeJi_ZongFuZhai
            // 
            this.lblHeJi_ZongFuZhai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeJi_ZongFuZhai.Location = new System.Drawing.Point(654, 38);
            this.lblHeJi_ZongFuZhai.Name = "lblHeJi_ZongFuZhai";
            this.lblHeJi_ZongFuZhai.Size = new System.Drawing.Size(159, 22);
            this.lblHeJi_ZongFuZhai.StyleController = this.lytCreditAsset;
            this.lblHeJi_ZongFuZhai.TabIndex = 14;
            this.lblHeJi_ZongFuZhai.Text = "NA";
            // 
            // lblLiangRong_ShengYuErDu
            // 
            this.lblLiangRong_ShengYuErDu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_ShengYuErDu.Location = new System.Drawing.Point(654, 119);
            this.lblLiangRong_ShengYuErDu.Name = "lblLiangRong_ShengYuErDu";
            this.lblLiangRong_ShengYuErDu.Size = new System.Drawing.Size(159, 22);
            this.lblLiangRong_ShengYuErDu.StyleController = this.lytCreditAsset;
            this.lblLiangRong_ShengYuErDu.TabIndex = 15;
            this.lblLiangRong_ShengYuErDu.Text = "NA";
            // 
            // lblLiangRong_RongZiFuZhai
            // 
            this.lblLiangRong_RongZiFuZhai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_RongZiFuZhai.Location = new System.Drawing.Point(315, 147);
            this.lblLiangRong_RongZiFuZhai.Name = "lblLiangRong_RongZiFuZhai";
            this.lblLiangRong_RongZiFuZhai.Size = new System.Drawing.Size(171, 22);
            this.lblLiangRong_RongZiFuZhai.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongZiFuZhai.TabIndex = 16;
            this.lblLiangRong_RongZiFuZhai.Text = "NA";
            // 
            // lblLiangRong_RongZiYingKui
            // 
            this.lblLiangRong_RongZiYingKui.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_RongZiYingKui.Location = new System.Drawing.Point(654, 147);
            this.lblLiangRong_RongZiYingKui.Name = "lblLiangRong_RongZiYingKui";
            this.lblLiangRong_RongZiYingKui.Size = new System.Drawing.Size(159, 22);
            this.lblLiangRong_RongZiYingKui.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongZiYingKui.TabIndex = 17;
            this.lblLiangRong_RongZiYingKui.Text = "NA";
            // 
            // lblLiangRong_RongQuanFuZhai
            // 
            this.lblLiangRong_RongQuanFuZhai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_RongQuanFuZhai.Location = new System.Drawing.Point(315, 175);
            this.lblLiangRong_RongQuanFuZhai.Name = "lblLiangRong_RongQuanFuZhai";
            this.lblLiangRong_RongQuanFuZhai.Size = new System.Drawing.Size(171, 22);
            this.lblLiangRong_RongQuanFuZhai.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongQuanFuZhai.TabIndex = 18;
            this.lblLiangRong_RongQuanFuZhai.Text = "NA";
            // 
            // lblLiangRong_RongQuanYingKui
            // 
            this.lblLiangRong_RongQuanYingKui.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_RongQuanYingKui.Location = new System.Drawing.Point(654, 175);
            this.lblLiangRong_RongQuanYingKui.Name = "lblLiangRong_RongQuanYingKui";
            this.lblLiangRong_RongQuanYingKui.Size = new System.Drawing.Size(159, 22);
            this.lblLiangRong_RongQuanYingKui.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongQuanYingKui.TabIndex = 19;
            this.lblLiangRong_RongQuanYingKui.Text = "NA";
            // 
            // lblLiangRong_syldxed
            // 
            this.lblLiangRong_syldxed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_syldxed.Location = new System.Drawing.Point(981, 175);
            this.lblLiangRong_syldxed.Name = "lblLiangRong_syldxed";
            this.lblLiangRong_syldxed.Size = new System.Drawing.Size(205, 22);
            this.lblLiangRong_syldxed.StyleController = this.lytCreditAsset;
            this.lblLiangRong_syldxed.TabIndex = 20;
            this.lblLiangRong_syldxed.Text = "NA";
            // 
            // lblLiangRong_rqmcje
            // 
            this.lblLiangRong_rqmcje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLiangRong_rqmcje.Location = new System.Drawing.Point(981, 119);
            this.lblLiangRong_rqmcje.Name = "lblLiangRong_rqmcje";
            this.lblLiangRong_rqmcje.Size = new System.Drawing.Size(205, 22);
            this.lblLiangRong_rqmcje.StyleController = this.lytCreditAsset;
            this.lblLiangRong_rqmcje.TabIndex = 21;
            this.lblLiangRong_rqmcje.Text = "NA";
            // 
            // lcHideAsset
            // 
            this.lcHideAsset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset.ImageOptions.ImageIndex = 3;
            this.lcHideAsset.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset.Location = new System.Drawing.Point(1186, 0);
            this.lcHideAsset.Name = "lcHideAsset";
            this.lcHideAsset.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset.StyleController = this.lytCreditAsset;
            this.lcHideAsset.TabIndex = 105;
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
            this.imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
            this.imgs_topmost.Images.SetKeyName(2, "down.png");
            this.imgs_topmost.Images.SetKeyName(3, "up.png");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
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
            this.layoutControlItem34,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.layoutControlItem40,
            this.layoutControlItem13,
            this.simpleLabelItem2,
            this.layoutControlItem55,
            this.lciHideAsset});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1189, 200);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(150, 91);
            this.simpleLabelItem1.Text = "资产合计";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblHeJi_ZongZiChan;
            this.layoutControlItem1.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(907, 35);
            this.layoutControlItem1.Text = "总资产";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.lcChangeDisplay;
            this.layoutControlItem55.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem55.Location = new System.Drawing.Point(1057, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(132, 35);
            this.layoutControlItem55.Text = "切换";
            this.layoutControlItem55.TextVisible = false;
            this.layoutControlItem55.TrimClientAreaToControl = false;
            // 
            // lciHideAsset
            // 
            this.lciHideAsset.Control = this.lcHideAsset;
            this.lciHideAsset.Location = new System.Drawing.Point(1189, 0);
            this.lciHideAsset.Name = "lciHideAsset";
            this.lciHideAsset.Size = new System.Drawing.Size(20, 35);
            this.lciHideAsset.TextSize = new System.Drawing.Size(0, 0);
            this.lciHideAsset.TextVisible = false;
            this.lciHideAsset.Text = "HideAsset";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblHeJi_JingZiChan;
            this.layoutControlItem2.Location = new System.Drawing.Point(150, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(339, 28);
            this.layoutControlItem2.Text = "净资产";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblHeJi_ZongFuZhai;
            this.layoutControlItem3.Location = new System.Drawing.Point(489, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(327, 28);
            this.layoutControlItem3.Text = "总负债";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblHeJi_KeYongZiJin;
            this.layoutControlItem4.Location = new System.Drawing.Point(816, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(373, 28);
            this.layoutControlItem4.Text = "可用资金";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblHeJi_WeiChiDanBao;
            this.layoutControlItem5.Location = new System.Drawing.Point(150, 63);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(339, 28);
            this.layoutControlItem5.Text = "维持担保比例";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblHeJi_ZhengQuanShiZhi;
            this.layoutControlItem6.Location = new System.Drawing.Point(489, 63);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(327, 28);
            this.layoutControlItem6.Text = "证券市值";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblHeJi_KeYongBaoZhengJin;
            this.layoutControlItem7.Location = new System.Drawing.Point(816, 63);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(373, 28);
            this.layoutControlItem7.Text = "可用保证金";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblLiangRong_ErDu;
            this.layoutControlItem8.Location = new System.Drawing.Point(150, 116);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(339, 28);
            this.layoutControlItem8.Text = "融资融券额度";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblLiangRong_ShengYuErDu;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem9.Location = new System.Drawing.Point(489, 116);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(327, 28);
            this.layoutControlItem9.Text = "融资融券剩余额度";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblLiangRong_RongZiFuZhai;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem10.Location = new System.Drawing.Point(150, 144);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(339, 28);
            this.layoutControlItem10.Text = "融资负债";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblLiangRong_RongZiYingKui;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem11.Location = new System.Drawing.Point(489, 144);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(327, 28);
            this.layoutControlItem11.Text = "融资盈亏";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblLiangRong_RongQuanFuZhai;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem12.Location = new System.Drawing.Point(150, 172);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(339, 28);
            this.layoutControlItem12.Text = "融券负债";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lblLiangRong_rqmcsyje;
            this.layoutControlItem34.Location = new System.Drawing.Point(816, 144);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(373, 28);
            this.layoutControlItem34.Text = "融券卖出剩余金额";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.lblLiangRong_rqmcje;
            this.layoutControlItem41.CustomizationFormText = "融券卖出剩余金额";
            this.layoutControlItem41.Location = new System.Drawing.Point(816, 116);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(373, 28);
            this.layoutControlItem41.Text = "融券卖出金额";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.lblTradingDay;
            this.layoutControlItem43.Location = new System.Drawing.Point(150, 91);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(102, 25);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(1039, 25);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "两融市场余额";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.lblLiangRong_syldxed;
            this.layoutControlItem40.CustomizationFormText = "融券卖出剩余金额";
            this.layoutControlItem40.Location = new System.Drawing.Point(816, 172);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(373, 28);
            this.layoutControlItem40.Text = "剩余流动性额度";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(144, 22);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblLiangRong_RongQuanYingKui;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem13.Location = new System.Drawing.Point(489, 172);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(327, 28);
            this.layoutControlItem13.Text = "融券盈亏";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(144, 22);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 91);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(150, 109);
            this.simpleLabelItem2.Text = "两融信息";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(144, 22);
            // 
            // CreditAssetControl
            // 
            this.Controls.Add(this.lytCreditAsset);
            this.Name = "CreditAssetControl";
            this.Size = new System.Drawing.Size(1215, 145);
            ((System.ComponentModel.ISupportInitialize)(this.lytCreditAsset)).EndInit();
            this.lytCreditAsset.ResumeLayout(false);
            this.lytCreditAsset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHideAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl lytCreditAsset;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblHeJi_ZongZiChan;
        private DevExpress.XtraEditors.LabelControl lblHeJi_JingZiChan;
        private DevExpress.XtraEditors.LabelControl lblHeJi_ZongFuZhai;
        private DevExpress.XtraEditors.LabelControl lblHeJi_KeYongZiJin;
        private DevExpress.XtraEditors.LabelControl lblHeJi_WeiChiDanBao;
        private DevExpress.XtraEditors.LabelControl lblHeJi_ZhengQuanShiZhi;
        private DevExpress.XtraEditors.LabelControl lblHeJi_KeYongBaoZhengJin;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_ErDu;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_ShengYuErDu;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongZiFuZhai;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongZiYingKui;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongQuanFuZhai;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongQuanYingKui;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_syldxed;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_rqmcje;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_rqmcsyje;
        private DevExpress.XtraEditors.LabelControl lblTradingDay;
        private DevExpress.XtraEditors.LabelControl lcChangeDisplay;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem lciHideAsset;
        private DevExpress.Utils.ImageCollection imgs_topmost;
    }
}
