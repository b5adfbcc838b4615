namespace Jallazo.Credit
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common.Mvp;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Repository;
    using Jallazo.Common;

    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        private void InitializeComponentPart5()
        {
            this.lytCreditAsset.Controls.Add(this.lblLiangRong_rqmcje);
            this.lytCreditAsset.Dock = DockStyle.Top;
            this.lytCreditAsset.Location = new Point(0, 0);
            this.lytCreditAsset.Name = "lytCreditAsset";
            this.lytCreditAsset.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(648, 113, 823, 400);
            this.lytCreditAsset.Root = this.layoutControlGroup1;
            this.lytCreditAsset.Size = new Size(1215, 145);
            this.lytCreditAsset.TabIndex = 10;
            this.lytCreditAsset.Text = "layoutControl1";

            // 
            // lcChangeDisplay
            // 
            this.lcChangeDisplay.Appearance.Font = new Font("Tahoma", 9.0F, FontStyle.Underline);
            this.lcChangeDisplay.Appearance.ForeColor = Color.Gold;
            this.lcChangeDisplay.Appearance.Options.UseFont = true;
            this.lcChangeDisplay.Appearance.Options.UseForeColor = true;
            this.lcChangeDisplay.Cursor = Cursors.Hand;
            this.lcChangeDisplay.Location = new Point(1141, 4);
            this.lcChangeDisplay.Name = "lcChangeDisplay";
            this.lcChangeDisplay.Size = new Size(72, 14);
            this.lcChangeDisplay.StyleController = this.lytCreditAsset;
            this.lcChangeDisplay.TabIndex = 9;
            this.lcChangeDisplay.Text = "切换到融资融券";
            
            // 
            // lblTradingDay
            // 
            this.lblTradingDay.Appearance.FontStyleDelta = FontStyle.Underline;
            this.lblTradingDay.Appearance.ForeColor = Color.Gold;
            this.lblTradingDay.Appearance.Options.UseFont = true;
            this.lblTradingDay.Appearance.Options.UseForeColor = true;
            this.lblTradingDay.Cursor = Cursors.Hand;
            this.lblTradingDay.Location = new Point(229, 61);
            this.lblTradingDay.Margin = new Padding(1);
            this.lblTradingDay.Name = "lblTradingDay";
            this.lblTradingDay.Size = new Size(252, 13);
            this.lblTradingDay.StyleController = this.lytCreditAsset;
            this.lblTradingDay.TabIndex = 8;
            this.lblTradingDay.Text = "--";
            this.lblTradingDay.Click += new EventHandler(this.lblTradingDay_Click);

            // 
            // lblLiangRong_rqmcsyje
            // 
            this.lblLiangRong_rqmcsyje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLiangRong_rqmcsyje.Location = new Point(925, 96);
            this.lblLiangRong_rqmcsyje.Name = "lblLiangRong_rqmcsyje";
            this.lblLiangRong_rqmcsyje.Size = new Size(288, 14);
            this.lblLiangRong_rqmcsyje.StyleController = this.lytCreditAsset;
            this.lblLiangRong_rqmcsyje.TabIndex = 6;
            this.lblLiangRong_rqmcsyje.Text = "1,000,000.00";

            // 
            // lblHeJi_KeYongBaoZhengJin
            // 
            this.lblHeJi_KeYongBaoZhengJin.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_KeYongBaoZhengJin.Location = new Point(925, 43);
            this.lblHeJi_KeYongBaoZhengJin.Name = "lblHeJi_KeYongBaoZhengJin";
            this.lblHeJi_KeYongBaoZhengJin.Size = new Size(288, 14);
            this.lblHeJi_KeYongBaoZhengJin.StyleController = this.lytCreditAsset;
            this.lblHeJi_KeYongBaoZhengJin.TabIndex = 4;
            this.lblHeJi_KeYongBaoZhengJin.Text = "1,000,000.00";

            // 
            // lblHeJi_JingZiChan
            // 
            this.lblHeJi_JingZiChan.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_JingZiChan.Location = new Point(229, 25);
            this.lblHeJi_JingZiChan.Name = "lblHeJi_JingZiChan";
            this.lblHeJi_JingZiChan.Size = new Size(252, 14);
            this.lblHeJi_JingZiChan.StyleController = this.lytCreditAsset;
            this.lblHeJi_JingZiChan.TabIndex = 4;
            this.lblHeJi_JingZiChan.Text = "1,000,000.00";

            // 
            // lblHeJi_ZhengQuanShiZhi
            // 
            this.lblHeJi_ZhengQuanShiZhi.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_ZhengQuanShiZhi.Location = new Point(584, 43);
            this.lblHeJi_ZhengQuanShiZhi.Name = "lblHeJi_ZhengQuanShiZhi";
            this.lblHeJi_ZhengQuanShiZhi.Size = new Size(238, 14);
            this.lblHeJi_ZhengQuanShiZhi.StyleController = this.lytCreditAsset;
            this.lblHeJi_ZhengQuanShiZhi.TabIndex = 4;
            this.lblHeJi_ZhengQuanShiZhi.Text = "1,000,000.00";

            // 
            // lblHeJi_ZongZiChan
            // 
            this.lblHeJi_ZongZiChan.Appearance.Font = new Font("Tahoma", 12.0F);
            this.lblHeJi_ZongZiChan.Appearance.Options.UseFont = true;
            this.lblHeJi_ZongZiChan.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_ZongZiChan.Location = new Point(229, 2);
            this.lblHeJi_ZongZiChan.Name = "lblHeJi_ZongZiChan";
            this.lblHeJi_ZongZiChan.Size = new Size(908, 19);
            this.lblHeJi_ZongZiChan.StyleController = this.lytCreditAsset;
            this.lblHeJi_ZongZiChan.TabIndex = 4;
            this.lblHeJi_ZongZiChan.Text = "1,000,000.00";

            // 
            // lblHeJi_WeiChiDanBao
            // 
            this.lblHeJi_WeiChiDanBao.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_WeiChiDanBao.Location = new Point(229, 43);
            this.lblHeJi_WeiChiDanBao.Name = "lblHeJi_WeiChiDanBao";
            this.lblHeJi_WeiChiDanBao.Size = new Size(252, 14);
            this.lblHeJi_WeiChiDanBao.StyleController = this.lytCreditAsset;
            this.lblHeJi_WeiChiDanBao.TabIndex = 4;
            this.lblHeJi_WeiChiDanBao.Text = "1,000,000.00";

            // 
            // lblHeJi_KeYongZiJin
            // 
            this.lblHeJi_KeYongZiJin.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_KeYongZiJin.Location = new Point(925, 25);
            this.lblHeJi_KeYongZiJin.Name = "lblHeJi_KeYongZiJin";
            this.lblHeJi_KeYongZiJin.Size = new Size(288, 14);
            this.lblHeJi_KeYongZiJin.StyleController = this.lytCreditAsset;
            this.lblHeJi_KeYongZiJin.TabIndex = 4;
            this.lblHeJi_KeYongZiJin.Text = "1,000,000.00";

            // 
            // lblLiangRong_ErDu
            // 
            this.lblLiangRong_ErDu.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_ErDu.Location = new Point(229, 78);
            this.lblLiangRong_ErDu.Name = "lblLiangRong_ErDu";
            this.lblLiangRong_ErDu.Size = new Size(252, 14);
            this.lblLiangRong_ErDu.StyleController = this.lytCreditAsset;
            this.lblLiangRong_ErDu.TabIndex = 5;
            this.lblLiangRong_ErDu.Text = "1,000,000.00";

            // 
            // lblHeJi_ZongFuZhai
            // 
            this.lblHeJi_ZongFuZhai.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblHeJi_ZongFuZhai.Location = new Point(584, 25);
            this.lblHeJi_ZongFuZhai.Name = "lblHeJi_ZongFuZhai";
            this.lblHeJi_ZongFuZhai.Size = new Size(238, 14);
            this.lblHeJi_ZongFuZhai.StyleController = this.lytCreditAsset;
            this.lblHeJi_ZongFuZhai.TabIndex = 4;
            this.lblHeJi_ZongFuZhai.Text = "1,000,000.00";

            // 
            // lblLiangRong_ShengYuErDu
            // 
            this.lblLiangRong_ShengYuErDu.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_ShengYuErDu.Location = new Point(584, 78);
            this.lblLiangRong_ShengYuErDu.Name = "lblLiangRong_ShengYuErDu";
            this.lblLiangRong_ShengYuErDu.Size = new Size(238, 14);
            this.lblLiangRong_ShengYuErDu.StyleController = this.lytCreditAsset;
            this.lblLiangRong_ShengYuErDu.TabIndex = 5;
            this.lblLiangRong_ShengYuErDu.Text = "1,000,000.00";

            // 
            // lblLiangRong_RongZiFuZhai
            // 
            this.lblLiangRong_RongZiFuZhai.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_RongZiFuZhai.Location = new Point(229, 96);
            this.lblLiangRong_RongZiFuZhai.Name = "lblLiangRong_RongZiFuZhai";
            this.lblLiangRong_RongZiFuZhai.Size = new Size(252, 14);
            this.lblLiangRong_RongZiFuZhai.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongZiFuZhai.TabIndex = 5;
            this.lblLiangRong_RongZiFuZhai.Text = "1,000,000.00";

            // 
            // lblLiangRong_RongZiYingKui
            // 
            this.lblLiangRong_RongZiYingKui.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_RongZiYingKui.Location = new Point(584, 96);
            this.lblLiangRong_RongZiYingKui.Name = "lblLiangRong_RongZiYingKui";
            this.lblLiangRong_RongZiYingKui.Size = new Size(238, 14);
            this.lblLiangRong_RongZiYingKui.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongZiYingKui.TabIndex = 5;
            this.lblLiangRong_RongZiYingKui.Text = "1,000,000.00";

            // 
            // lblLiangRong_RongQuanFuZhai
            // 
            this.lblLiangRong_RongQuanFuZhai.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_RongQuanFuZhai.Location = new Point(229, 114);
            this.lblLiangRong_RongQuanFuZhai.Name = "lblLiangRong_RongQuanFuZhai";
            this.lblLiangRong_RongQuanFuZhai.Size = new Size(252, 14);
            this.lblLiangRong_RongQuanFuZhai.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongQuanFuZhai.TabIndex = 5;
            this.lblLiangRong_RongQuanFuZhai.Text = "1,000,000.00";

            // 
            // lblLiangRong_RongQuanYingKui
            // 
            this.lblLiangRong_RongQuanYingKui.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_RongQuanYingKui.Location = new Point(584, 114);
            this.lblLiangRong_RongQuanYingKui.Name = "lblLiangRong_RongQuanYingKui";
            this.lblLiangRong_RongQuanYingKui.Size = new Size(238, 14);
            this.lblLiangRong_RongQuanYingKui.StyleController = this.lytCreditAsset;
            this.lblLiangRong_RongQuanYingKui.TabIndex = 5;
            this.lblLiangRong_RongQuanYingKui.Text = "1,000,000.00";

            // 
            // lblLiangRong_syldxed
            // 
            this.lblLiangRong_syldxed.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_syldxed.Location = new Point(925, 114);
            this.lblLiangRong_syldxed.Name = "lblLiangRong_syldxed";
            this.lblLiangRong_syldxed.Size = new Size(288, 14);
            this.lblLiangRong_syldxed.StyleController = this.lytCreditAsset;
            this.lblLiangRong_syldxed.TabIndex = 6;
            this.lblLiangRong_syldxed.Text = "1,000,000.00";

            // 
            // lblLiangRong_rqmcje
            // 
            this.lblLiangRong_rqmcje.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lblLiangRong_rqmcje.Location = new Point(925, 78);
            this.lblLiangRong_rqmcje.Name = "lblLiangRong_rqmcje";
            this.lblLiangRong_rqmcje.Size = new Size(288, 14);
            this.lblLiangRong_rqmcje.StyleController = this.lytCreditAsset;
            this.lblLiangRong_rqmcje.TabIndex = 6;
            this.lblLiangRong_rqmcje.Text = "1,000,000.00";

            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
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
            this.layoutControlItem55});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(1215, 145);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = Color.FromArgb(74, 144, 226);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.Location = new Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new Size(128, 59);
            this.simpleLabelItem1.Text = "资产合计";
            this.simpleLabelItem1.TextSize = new Size(96, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblHeJi_ZongZiChan;
            this.layoutControlItem1.Location = new Point(128, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1011, 23);
            this.layoutControlItem1.Text = "总资产";
            this.layoutControlItem1.TextSize = new Size(96, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblHeJi_JingZiChan;
            this.layoutControlItem2.Location = new Point(128, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(355, 18);
            this.layoutControlItem2.Text = "净资产";
            this.layoutControlItem2.TextSize = new Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblHeJi_ZongFuZhai;
            this.layoutControlItem3.Location = new Point(483, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(341, 18);
            this.layoutControlItem3.Text = "总负债";
            this.layoutControlItem3.TextSize = new Size(96, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblHeJi_KeYongZiJin;
            this.layoutControlItem4.Location = new Point(824, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(391, 18);
            this.layoutControlItem4.Text = "可用资金";
            this.layoutControlItem4.TextSize = new Size(96, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblHeJi_WeiChiDanBao;
            this.layoutControlItem5.Location = new Point(128, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(355, 18);
            this.layoutControlItem5.Text = "维持担保比例";
            this.layoutControlItem5.TextSize = new Size(96, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblHeJi_ZhengQuanShiZhi;
            this.layoutControlItem6.Location = new Point(483, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(341, 18);
            this.layoutControlItem6.Text = "证券市值";
            this.layoutControlItem6.TextSize = new Size(96, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblHeJi_KeYongBaoZhengJin;
            this.layoutControlItem7.Location = new Point(824, 41);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(391, 18);
            this.layoutControlItem7.Text = "可用保证金";
            this.layoutControlItem7.TextSize = new Size(96, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblLiangRong_ErDu;
            this.layoutControlItem8.Location = new Point(128, 76);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(355, 18);
            this.layoutControlItem8.Text = "融资融券额度";
            this.layoutControlItem8.TextSize = new Size(96, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblLiangRong_ShengYuErDu;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem9.Location = new Point(483, 76);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(341, 18);
            this.layoutControlItem9.Text = "融资融券剩余额度";
            this.layoutControlItem9.TextSize = new Size(96, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblLiangRong_RongZiFuZhai;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem10.Location = new Point(128, 94);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(355, 18);
            this.layoutControlItem10.Text = "融资负债";
            this.layoutControlItem10.TextSize = new Size(96, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblLiangRong_RongZiYingKui;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem11.Location = new Point(483, 94);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(341, 18);
            this.layoutControlItem11.Text = "融资盈亏";
            this.layoutControlItem11.TextSize = new Size(96, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblLiangRong_RongQuanFuZhai;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem12.Location = new Point(128, 112);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(355, 33);
            this.layoutControlItem12.Text = "融券负债";
            this.layoutControlItem12.TextSize = new Size(96, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lblLiangRong_rqmcsyje;
            this.layoutControlItem34.Location = new Point(824, 94);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new Size(391, 18);
            this.layoutControlItem34.Text = "融券卖出剩余金额";
            this.layoutControlItem34.TextSize = new Size(96, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.lblLiangRong_rqmcje;
            this.layoutControlItem41.CustomizationFormText = "融券卖出剩余金额";
            this.layoutControlItem41.Location = new Point(824, 76);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new Size(391, 18);
            this.layoutControlItem41.Text = "融券卖出金额";
            this.layoutControlItem41.TextSize = new Size(96, 14);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.lblTradingDay;
            this.layoutControlItem43.Location = new Point(128, 59);
            this.layoutControlItem43.MaxSize = new Size(0, 17);
            this.layoutControlItem43.MinSize = new Size(68, 17);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new Size(1087, 17);
            this.layoutControlItem43.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "两融市场余额";
            this.layoutControlItem43.TextSize = new Size(96, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.lblLiangRong_syldxed;
            this.layoutControlItem40.CustomizationFormText = "融券卖出剩余金额";
            this.layoutControlItem40.Location = new Point(824, 112);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new Size(391, 33);
            this.layoutControlItem40.Text = "剩余流动性额度";
            this.layoutControlItem40.TextSize = new Size(96, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblLiangRong_RongQuanYingKui;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem13.Location = new Point(483, 112);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(341, 33);
            this.layoutControlItem13.Text = "融券盈亏";
            this.layoutControlItem13.TextSize = new Size(96, 14);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = Color.FromArgb(74, 144, 226);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.Location = new Point(0, 59);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new Size(128, 86);
            this.simpleLabelItem2.Text = "两融信息";
            this.simpleLabelItem2.TextSize = new Size(96, 14);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.lcChangeDisplay;
            this.layoutControlItem55.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem55.Location = new Point(1119, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new Size(76, 23);
            this.layoutControlItem55.TextSize = new Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            this.layoutControlItem55.TrimClientAreaToControl = false;
            this.layoutControlItem55.Text = "切换";

            // 
            // pnlCreditAsset
            // 
            this.pnlCreditAsset.Dock = DockStyle.Top;
            this.pnlCreditAsset.Location = new Point(0, 0);
            this.pnlCreditAsset.Name = "pnlCreditAsset";
            this.pnlCreditAsset.Size = new Size(1215, 300);
            this.pnlCreditAsset.TabIndex = 0;
            this.pnlCreditAsset.Controls.Add(this.creditAssetControl5);
            this.pnlCreditAsset.Controls.Add(this.creditAssetControl4);
            this.pnlCreditAsset.Controls.Add(this.creditAssetControl3);
            this.pnlCreditAsset.Controls.Add(this.creditAssetControl2);
            this.pnlCreditAsset.Controls.Add(this.creditAssetControl1);
            // 
            // creditAssetControl1
            // 
            this.creditAssetControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.creditAssetControl1.Name = "creditAssetControl1";
            this.creditAssetControl1.Size = new System.Drawing.Size(1215, 150);
            this.creditAssetControl1.TabIndex = 201;
            // 
            // creditAssetControl2
            // 
            this.creditAssetControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.creditAssetControl2.Name = "creditAssetControl2";
            this.creditAssetControl2.Size = new System.Drawing.Size(1215, 150);
            this.creditAssetControl2.TabIndex = 202;
            this.creditAssetControl2.Visible = false;
            // 
            // creditAssetControl3
            // 
            this.creditAssetControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.creditAssetControl3.Name = "creditAssetControl3";
            this.creditAssetControl3.Size = new System.Drawing.Size(1215, 150);
            this.creditAssetControl3.TabIndex = 203;
            this.creditAssetControl3.Visible = false;
            // 
            // creditAssetControl4
            // 
            this.creditAssetControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.creditAssetControl4.Name = "creditAssetControl4";
            this.creditAssetControl4.Size = new System.Drawing.Size(1215, 150);
            this.creditAssetControl4.TabIndex = 204;
            this.creditAssetControl4.Visible = false;
            // 
            // creditAssetControl5
            // 
            this.creditAssetControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.creditAssetControl5.Name = "creditAssetControl5";
            this.creditAssetControl5.Size = new System.Drawing.Size(1215, 150);
            this.creditAssetControl5.TabIndex = 205;
            this.creditAssetControl5.Visible = false;
            // 
            // CreditTradeForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1215, 515);

            this.Controls.Add(this.debtBuyTabPanel);
            this.Controls.Add(this.pnlCreditAsset);
            this.Controls.Add(this.lytCreditBuy);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreditTradeForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "还款还券";

            ((System.ComponentModel.ISupportInitialize)(this.debtBuyTabPanel)).EndInit();
            this.debtBuyTabPanel.ResumeLayout(false);
            this.pgCreditBuySecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            this.pgAvailableCreditSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            this.pgCreditTransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtRepayTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtRepayTransfer)).EndInit();
            this.pgDebtSellDebt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtSellDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtSellDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            this.pgDebtBuyDebt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBuyDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBuyDebt)).EndInit();
            this.pgDebtBuyPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            this.pgDebtBuyOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtOrder)).EndInit();
            this.pgLivingOrder.ResumeLayout(false);
            this.pnl_livingOrder.ResumeLayout(false);
            this.pgRepay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFundTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditTransfundDataBingdingSouce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFundTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCreditBuy)).EndInit();
            this.lytCreditBuy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDanBaoPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditActionTabControl)).EndInit();
            this.creditActionTabControl.ResumeLayout(false);
            this.pgCreditBuySell.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytCreditBuySell)).EndInit();
            this.lytCreditBuySell.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_CrtSellType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRongZiMaiMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDebtOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_CrtSellType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BasketCrtBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpitVolumeTip)).EndInit();
            this.pgRepayMoney.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytRepayMoney)).EndInit();
            this.lytRepayMoney.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceCombineRepay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSingleRepay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRepayMoneyVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepayMoneySeucrityDebt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRepayMoneyZhiDing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRepayMoneyAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_RpySecy_PutongZhuanxiang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgZhiJieHuanKuanHuanQuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyZhiDing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyCachDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneySeucrityDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyAvailableVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRpySecy_PutongZhuanxiang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRpySecy_HebingFuzaiShuliang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRpySecy_HeBingStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_batchRepaySecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSingleRepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCombineRepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCombineRepayTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyZhiDingTips)).EndInit();
            this.pgRepaySecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytRepaySecurity)).EndInit();
            this.lytRepaySecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepaySecurity_BaoJia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepaySecurity_MaiChu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRepaySecurity_FuZhaiLieBiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRepaySecurityZhiDing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRepaySecurityAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRepaySecurity_JiaGe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRepaySecurity_ShuLiang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMaiQuanChangHuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurityAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurityZhiDing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurity_FuZhaiXianJin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurity_FuZhaiLieBiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDebtRepayOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurity_TiShi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BasketSellRepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurityZhiDingTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_batchBuyRepaySecurity)).EndInit();
            this.pgCollateral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytDanBaoPin)).EndInit();
            this.lytDanBaoPin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDbp_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDbp_In.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDbp_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDanBaoPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuySecurityRepaySecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectRepaySecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSellSecurityRepayMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectRepayMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirectRepayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirectRepaySecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSellSecurityRepayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuySecurityRepaySecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDanBaoPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuySell)).EndInit();       
            ((System.ComponentModel.ISupportInitialize)(this.lciRepay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurityTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.appCreditSecurityDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCreditAsset)).EndInit();
            this.lytCreditAsset.ResumeLayout(false);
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

            ((System.ComponentModel.ISupportInitialize)(this.lciTransferTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
