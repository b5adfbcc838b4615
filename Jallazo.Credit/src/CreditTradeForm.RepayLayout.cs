/*
 * Sets up the repay-by-security panel, the collateral transfer page and the trade-type toggle
 * column of the credit trade form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Checkboxes sharing a RadioGroupIndex act as one radio group; decimal {1,0,0,131072} is 1
        /// at scale 2, an increment of 0.01.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.spinRepaySecurity_JiaGe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinRepaySecurity_JiaGe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinRepaySecurity_JiaGe.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinRepaySecurity_JiaGe.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spinRepaySecurity_JiaGe.Size = new System.Drawing.Size(225, 20);
            this.spinRepaySecurity_JiaGe.StyleController = this.lytRepaySecurity;
            this.spinRepaySecurity_JiaGe.TabIndex = 11;
            // 
            // spinRepaySecurity_ShuLiang
            // 
            this.spinRepaySecurity_ShuLiang.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinRepaySecurity_ShuLiang.Location = new System.Drawing.Point(34, 150);
            this.spinRepaySecurity_ShuLiang.Name = "spinRepaySecurity_ShuLiang";
            this.spinRepaySecurity_ShuLiang.Properties.Appearance.Options.UseTextOptions = true;
            this.spinRepaySecurity_ShuLiang.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinRepaySecurity_ShuLiang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinRepaySecurity_ShuLiang.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinRepaySecurity_ShuLiang.Properties.IsFloatValue = false;
            this.spinRepaySecurity_ShuLiang.Properties.Mask.EditMask = "N00";
            this.spinRepaySecurity_ShuLiang.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spinRepaySecurity_ShuLiang.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinRepaySecurity_ShuLiang.Size = new System.Drawing.Size(225, 20);
            this.spinRepaySecurity_ShuLiang.StyleController = this.lytRepaySecurity;
            this.spinRepaySecurity_ShuLiang.TabIndex = 12;
            // 
            // btn_BasketSellRepay
            // 
            this.btn_BasketSellRepay.Location = new System.Drawing.Point(31, 192);
            this.btn_BasketSellRepay.MaximumSize = new System.Drawing.Size(80, 22);
            this.btn_BasketSellRepay.MinimumSize = new System.Drawing.Size(80, 22);
            this.btn_BasketSellRepay.Name = "btn_BasketSellRepay";
            this.btn_BasketSellRepay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_BasketSellRepay.Size = new System.Drawing.Size(80, 22);
            this.btn_BasketSellRepay.StyleController = this.lytRepaySecurity;
            this.btn_BasketSellRepay.TabIndex = 14;
            this.btn_BasketSellRepay.Text = "批量还款";
            // 
            // lcgMaiQuanChangHuan
            // 
            this.lcgMaiQuanChangHuan.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgMaiQuanChangHuan.GroupBordersVisible = false;
            this.lcgMaiQuanChangHuan.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRepaySecurityAuto,
            this.lciRepaySecurityZhiDing,
            this.lciRepaySecurity_FuZhaiXianJin,
            this.lciRepaySecurity_FuZhaiLieBiao,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.lciDebtRepayOrderPrice,
            this.layoutControlItem36,
            this.lciRepaySecurity_TiShi,
            this.lci_BasketSellRepay,
            this.emptySpaceItem6,
            this.emptySpaceItem10,
            this.lciRepaySecurityZhiDingTips,
            this.lci_btn_batchBuyRepaySecurity,
            this.lciNode2});
            this.lcgMaiQuanChangHuan.Name = "lcgMaiQuanChangHuan";
            this.lcgMaiQuanChangHuan.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgMaiQuanChangHuan.Size = new System.Drawing.Size(266, 249);
            this.lcgMaiQuanChangHuan.TextVisible = false;
            // 
            // lciRepaySecurityAuto
            // 
            this.lciRepaySecurityAuto.Control = this.chkRepaySecurityAuto;
            this.lciRepaySecurityAuto.Location = new System.Drawing.Point(0, 0);
            this.lciRepaySecurityAuto.Name = "lciRepaySecurityAuto";
            this.lciRepaySecurityAuto.Size = new System.Drawing.Size(128, 26);
            this.lciRepaySecurityAuto.TextSize = new System.Drawing.Size(0, 0);
            this.lciRepaySecurityAuto.TextVisible = false;
            // 
            // lciRepaySecurityZhiDing
            // 
            this.lciRepaySecurityZhiDing.Control = this.chkRepaySecurityZhiDing;
            this.lciRepaySecurityZhiDing.Location = new System.Drawing.Point(128, 0);
            this.lciRepaySecurityZhiDing.Name = "lciRepaySecurityZhiDing";
            this.lciRepaySecurityZhiDing.Size = new System.Drawing.Size(115, 26);
            this.lciRepaySecurityZhiDing.TextSize = new System.Drawing.Size(0, 0);
            this.lciRepaySecurityZhiDing.TextVisible = false;
            // 
            // lciRepaySecurityZhiDingTips
            // 
            this.lciRepaySecurityZhiDingTips.Control = this.labelControl1;
            this.lciRepaySecurityZhiDingTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciRepaySecurityZhiDingTips.Location = new System.Drawing.Point(243, 0);
            this.lciRepaySecurityZhiDingTips.Name = "lciRepaySecurityZhiDingTips";
            this.lciRepaySecurityZhiDingTips.Size = new System.Drawing.Size(13, 26);
            this.lciRepaySecurityZhiDingTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciRepaySecurityZhiDingTips.TextVisible = false;
            this.lciRepaySecurityZhiDingTips.TrimClientAreaToControl = false;
            // 
            // lciRepaySecurity_FuZhaiXianJin
            // 
            this.lciRepaySecurity_FuZhaiXianJin.Control = this.lblRepaySecurity_FuZhaiXianJin;
            this.lciRepaySecurity_FuZhaiXianJin.Location = new System.Drawing.Point(0, 26);
            this.lciRepaySecurity_FuZhaiXianJin.Name = "lciRepaySecurity_FuZhaiXianJin";
            this.lciRepaySecurity_FuZhaiXianJin.Size = new System.Drawing.Size(256, 21);
            this.lciRepaySecurity_FuZhaiXianJin.TextSize = new System.Drawing.Size(0, 0);
            this.lciRepaySecurity_FuZhaiXianJin.TextVisible = false;
            // 
            // lciRepaySecurity_FuZhaiLieBiao
            // 
            this.lciRepaySecurity_FuZhaiLieBiao.Control = this.cmbRepaySecurity_FuZhaiLieBiao;
            this.lciRepaySecurity_FuZhaiLieBiao.Location = new System.Drawing.Point(0, 47);
            this.lciRepaySecurity_FuZhaiLieBiao.Name = "lciRepaySecurity_FuZhaiLieBiao";
            this.lciRepaySecurity_FuZhaiLieBiao.Size = new System.Drawing.Size(256, 24);
            this.lciRepaySecurity_FuZhaiLieBiao.Text = "负债";
            this.lciRepaySecurity_FuZhaiLieBiao.TextSize = new System.Drawing.Size(24, 14);
            this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cmbRepaySecurity_MaiChu;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem18.Text = "股票";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmbRepaySecurity_BaoJia;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem20.Text = "报价";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(24, 14);
            // 
            // lciDebtRepayOrderPrice
            // 
            this.lciDebtRepayOrderPrice.Control = this.spinRepaySecurity_JiaGe;
            this.lciDebtRepayOrderPrice.Location = new System.Drawing.Point(0, 119);
            this.lciDebtRepayOrderPrice.Name = "lciDebtRepayOrderPrice";
            this.lciDebtRepayOrderPrice.Size = new System.Drawing.Size(256, 24);
            this.lciDebtRepayOrderPrice.Text = "价格";
            this.lciDebtRepayOrderPrice.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.spinRepaySecurity_ShuLiang;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem36.Text = "数量";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(24, 14);
            // 
            // lciRepaySecurity_TiShi
            // 
            this.lciRepaySecurity_TiShi.Control = this.lblRepaySecurity_TiShi;
            this.lciRepaySecurity_TiShi.Location = new System.Drawing.Point(0, 167);
            this.lciRepaySecurity_TiShi.Name = "lciRepaySecurity_TiShi";
            this.lciRepaySecurity_TiShi.Size = new System.Drawing.Size(256, 18);
            this.lciRepaySecurity_TiShi.TextSize = new System.Drawing.Size(0, 0);
            this.lciRepaySecurity_TiShi.TextVisible = false;
            // 
            // lciNode2
            // 
            this.lciNode2.Control = this.cbeNode2;
            this.lciNode2.Location = new System.Drawing.Point(0, 185);
            this.lciNode2.Name = "lciNode2";
            this.lciNode2.Size = new System.Drawing.Size(256, 26);
            this.lciNode2.Text = "节点";
            this.lciNode2.TextSize = new System.Drawing.Size(60, 14);
            this.lciNode2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 211);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(24, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_BasketSellRepay
            // 
            this.lci_BasketSellRepay.Control = this.btn_BasketSellRepay;
            this.lci_BasketSellRepay.Location = new System.Drawing.Point(24, 211);
            this.lci_BasketSellRepay.Name = "lci_BasketSellRepay";
            this.lci_BasketSellRepay.Size = new System.Drawing.Size(84, 26);
            this.lci_BasketSellRepay.TextSize = new System.Drawing.Size(0, 0);
            this.lci_BasketSellRepay.TextVisible = false;
            //
            // lci_btn_batchBuyRepaySecurity
            //
            this.lci_btn_batchBuyRepaySecurity.Control = this.lc_batchBuyRepaySecurity;
            this.lci_btn_batchBuyRepaySecurity.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_btn_batchBuyRepaySecurity.Location = new System.Drawing.Point(108, 211);
            this.lci_btn_batchBuyRepaySecurity.Name = "lci_btn_batchBuyRepaySecurity";
            this.lci_btn_batchBuyRepaySecurity.Size = new System.Drawing.Size(148, 26);
            this.lci_btn_batchBuyRepaySecurity.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_batchBuyRepaySecurity.TextVisible = false;
            this.lci_btn_batchBuyRepaySecurity.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 237);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(256, 2);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pgCollateral
            // 
            this.pgCollateral.Controls.Add(this.lytDanBaoPin);
            this.pgCollateral.Name = "pgCollateral";
            this.pgCollateral.Size = new System.Drawing.Size(266, 249);
            this.pgCollateral.Text = "担保品";
            // 
            // lytDanBaoPin
            // 
            this.lytDanBaoPin.AllowCustomization = false;
            this.lytDanBaoPin.Controls.Add(this.lc_batchDBPTransfer);
            this.lytDanBaoPin.Controls.Add(this.lueDbpSecurity);
            this.lytDanBaoPin.Controls.Add(this.lblDbp_SecurityName);
            this.lytDanBaoPin.Controls.Add(this.lblDbp_SecurityPosition);
            this.lytDanBaoPin.Controls.Add(this.lblDbp_SecurityPositionFrozen);
            this.lytDanBaoPin.Controls.Add(this.chkDbp_Out);
            this.lytDanBaoPin.Controls.Add(this.chkDbp_In);
            this.lytDanBaoPin.Controls.Add(this.textDbp_Volume);
            this.lytDanBaoPin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytDanBaoPin.Location = new System.Drawing.Point(0, 0);
            this.lytDanBaoPin.Name = "lytDanBaoPin";
            this.lytDanBaoPin.Root = this.lcgDanBaoPin;
            this.lytDanBaoPin.Size = new System.Drawing.Size(266, 249);
            this.lytDanBaoPin.TabIndex = 0;
            this.lytDanBaoPin.Text = "layoutControl1";
            // 
            // lc_batchDBPTransfer
            // 
            this.lc_batchDBPTransfer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lc_batchDBPTransfer.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_batchDBPTransfer.Appearance.Options.UseFont = true;
            this.lc_batchDBPTransfer.Appearance.Options.UseForeColor = true;
            this.lc_batchDBPTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_batchDBPTransfer.Location = new System.Drawing.Point(115, 139);
            this.lc_batchDBPTransfer.Name = "lc_batchDBPTransfer";
            this.lc_batchDBPTransfer.Size = new System.Drawing.Size(144, 14);
            this.lc_batchDBPTransfer.StyleController = this.lytDanBaoPin;
            this.lc_batchDBPTransfer.TabIndex = 24;
            this.lc_batchDBPTransfer.Text = "划转数量多？试试批量划转";
            // 
            // lueDbpSecurity
            // 
            this.lueDbpSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueDbpSecurity.Location = new System.Drawing.Point(58, 33);
            this.lueDbpSecurity.Margin = new Padding(4);
            this.lueDbpSecurity.Name = "lueDbpSecurity";
            this.lueDbpSecurity.Size = new System.Drawing.Size(201, 22);
            this.lueDbpSecurity.TabIndex = 23;
            // 
            // lblDbp_SecurityName
            // 
            this.lblDbp_SecurityName.Appearance.Options.UseTextOptions = true;
            this.lblDbp_SecurityName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDbp_SecurityName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDbp_SecurityName.Location = new System.Drawing.Point(58, 59);
            this.lblDbp_SecurityName.Name = "lblDbp_SecurityName";
            this.lblDbp_SecurityName.Size = new System.Drawing.Size(201, 14);
            this.lblDbp_SecurityName.StyleController = this.lytDanBaoPin;
            this.lblDbp_SecurityName.TabIndex = 19;
            this.lblDbp_SecurityName.Text = "--------";
            // 
            // lblDbp_SecurityPosition
            // 
            this.lblDbp_SecurityPosition.Appearance.Options.UseTextOptions = true;
            this.lblDbp_SecurityPosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDbp_SecurityPosition.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDbp_SecurityPosition.Location = new System.Drawing.Point(58, 77);
            this.lblDbp_SecurityPosition.Name = "lblDbp_SecurityPosition";
            this.lblDbp_SecurityPosition.Size = new System.Drawing.Size(201, 14);
            this.lblDbp_SecurityPosition.StyleController = this.lytDanBaoPin;
            this.lblDbp_SecurityPosition.TabIndex = 18;
            this.lblDbp_SecurityPosition.Text = "0";
            // 
            // lblDbp_SecurityPositionFrozen
            // 
            this.lblDbp_SecurityPositionFrozen.Appearance.Options.UseTextOptions = true;
            this.lblDbp_SecurityPositionFrozen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDbp_SecurityPositionFrozen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDbp_SecurityPositionFrozen.Location = new System.Drawing.Point(58, 77);
            this.lblDbp_SecurityPositionFrozen.Name = "lblDbp_SecurityPositionFrozen";
            this.lblDbp_SecurityPositionFrozen.Size = new System.Drawing.Size(201, 14);
            this.lblDbp_SecurityPositionFrozen.StyleController = this.lytDanBaoPin;
            this.lblDbp_SecurityPositionFrozen.TabIndex = 18;
            this.lblDbp_SecurityPositionFrozen.Text = "0";
            // 
            // chkDbp_Out
            // 
            this.chkDbp_Out.Location = new System.Drawing.Point(135, 7);
            this.chkDbp_Out.Name = "chkDbp_Out";
            this.chkDbp_Out.Properties.AllowFocused = false;
            this.chkDbp_Out.Properties.Caption = "两融转普通";
            this.chkDbp_Out.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio2;
            this.chkDbp_Out.Properties.RadioGroupIndex = 4;
            this.chkDbp_Out.Size = new System.Drawing.Size(124, 22);
            this.chkDbp_Out.StyleController = this.lytDanBaoPin;
            this.chkDbp_Out.TabIndex = 16;
            this.chkDbp_Out.TabStop = false;
            // 
            // chkDbp_In
            // 
            this.chkDbp_In.EditValue = true;
            this.chkDbp_In.Location = new System.Drawing.Point(7, 7);
            this.chkDbp_In.Name = "chkDbp_In";
            this.chkDbp_In.Properties.AllowFocused = false;
            this.chkDbp_In.Properties.Caption = "普通转两融";
            this.chkDbp_In.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio2;
            this.chkDbp_In.Properties.RadioGroupIndex = 4;
            this.chkDbp_In.Size = new System.Drawing.Size(124, 22);
            this.chkDbp_In.StyleController = this.lytDanBaoPin;
            this.chkDbp_In.TabIndex = 15;
            // 
            // textDbp_Volume
            // 
            this.textDbp_Volume.Location = new System.Drawing.Point(58, 95);
            this.textDbp_Volume.Name = "textDbp_Volume";
            this.textDbp_Volume.Properties.Appearance.Font = new Font("宋体", 12);
            this.textDbp_Volume.Properties.Appearance.Options.UseFont = true;
            this.textDbp_Volume.Properties.Appearance.Options.UseTextOptions = true;
            this.textDbp_Volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textDbp_Volume.Size = new System.Drawing.Size(201, 22);
            this.textDbp_Volume.StyleController = this.lytDanBaoPin;
            this.textDbp_Volume.TabIndex = 20;
            // 
            // lcgDanBaoPin
            // 
            this.lcgDanBaoPin.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgDanBaoPin.GroupBordersVisible = false;
            this.lcgDanBaoPin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem7,
            this.layoutControlItem16,
            this.layoutControlItem37,
            this.layoutControlItem101,
            this.layoutControlItem39,
            this.layoutControlItem38,
            this.emptySpaceItem11,
            this.layoutControlItem44,
            this.layoutControlItem30,
            this.lciTransferTips});
            this.lcgDanBaoPin.Name = "lcgDanBaoPin";
            this.lcgDanBaoPin.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcgDanBaoPin.Size = new System.Drawing.Size(266, 249);
            this.lcgDanBaoPin.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkDbp_In;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkDbp_Out;
            this.layoutControlItem16.Location = new System.Drawing.Point(128, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.lueDbpSecurity;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(155, 26);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(256, 26);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "证券代码";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.lblDbp_SecurityName;
            this.layoutControlItem38.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(256, 18);
            this.layoutControlItem38.Text = "证券名称";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem38.TrimClientAreaToControl = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.lblDbp_SecurityPosition;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(256, 18);
            this.layoutControlItem37.Text = "持仓数量";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.lblDbp_SecurityPositionFrozen;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(256, 18);
            this.layoutControlItem101.Text = "冻结数量";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.textDbp_Volume;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(256, 26);
            this.layoutControlItem39.Text = "划转数量";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(48, 14);
            // 
            // labelTransferTips
            // 
            this.labelTransferTips.Location = new System.Drawing.Point(0, 132);
            this.labelTransferTips.Name = "labelTransferTips";
            this.labelTransferTips.Size = new System.Drawing.Size(256, 36);
            this.labelTransferTips.Text = "";
            // 
            // lciTransferTips
            // 
            this.lciTransferTips.Control = this.labelTransferTips;
            this.lciTransferTips.Location = new System.Drawing.Point(0, 132);
            this.lciTransferTips.Name = "lciTransferTips";
            this.lciTransferTips.Size = new System.Drawing.Size(256, 36);
            this.lciTransferTips.MinSize = new System.Drawing.Size(256, 0);
            this.lciTransferTips.MaxSize = new System.Drawing.Size(256, 36);
            this.lciTransferTips.Text = "";
            this.lciTransferTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTransferTips.TextVisible = false;
            this.lciTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(108, 18);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem11.AppearanceItemCaption.BackColor = System.Drawing.Color.Red;
            this.emptySpaceItem11.AppearanceItemCaption.Options.UseBackColor = true;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lc_batchDBPTransfer;
            this.layoutControlItem30.Location = new System.Drawing.Point(108, 168);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(148, 18);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 186);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(256, 107);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem7.AppearanceItemCaption.BackColor = System.Drawing.Color.Green;
            this.emptySpaceItem7.AppearanceItemCaption.Options.UseBackColor = true;
            // 
            // chkBuySecurityRepaySecurity
            // 
            this.chkBuySecurityRepaySecurity.Location = new System.Drawing.Point(2, 234);
            this.chkBuySecurityRepaySecurity.Name = "chkBuySecurityRepaySecurity";
            this.chkBuySecurityRepaySecurity.Properties.AllowFocused = false;
            this.chkBuySecurityRepaySecurity.Properties.Caption = "买券还券";
            this.chkBuySecurityRepaySecurity.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkBuySecurityRepaySecurity.Properties.RadioGroupIndex = 1;
            this.chkBuySecurityRepaySecurity.Size = new System.Drawing.Size(87, 22);
            this.chkBuySecurityRepaySecurity.StyleController = this.lytCreditBuy;
            this.chkBuySecurityRepaySecurity.TabIndex = 11;
            this.chkBuySecurityRepaySecurity.TabStop = false;
            // 
            // chkDirectRepaySecurity
            // 
            this.chkDirectRepaySecurity.Location = new System.Drawing.Point(2, 208);
            this.chkDirectRepaySecurity.Name = "chkDirectRepaySecurity";
            this.chkDirectRepaySecurity.Properties.AllowFocused = false;
            this.chkDirectRepaySecurity.Properties.Caption = "直接还券";
            this.chkDirectRepaySecurity.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDirectRepaySecurity.Properties.RadioGroupIndex = 1;
            this.chkDirectRepaySecurity.Size = new System.Drawing.Size(87, 22);
            this.chkDirectRepaySecurity.StyleController = this.lytCreditBuy;
            this.chkDirectRepaySecurity.TabIndex = 10;
            this.chkDirectRepaySecurity.TabStop = false;
            // 
            // chkSellSecurityRepayMoney
            // 
            this.chkSellSecurityRepayMoney.Location = new System.Drawing.Point(2, 182);
            this.chkSellSecurityRepayMoney.Name = "chkSellSecurityRepayMoney";
            this.chkSellSecurityRepayMoney.Properties.AllowFocused = false;
            this.chkSellSecurityRepayMoney.Properties.Caption = "卖券还款";
            this.chkSellSecurityRepayMoney.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkSellSecurityRepayMoney.Properties.RadioGroupIndex = 1;
            this.chkSellSecurityRepayMoney.Size = new System.Drawing.Size(87, 22);
            this.chkSellSecurityRepayMoney.StyleController = this.lytCreditBuy;
            this.chkSellSecurityRepayMoney.TabIndex = 9;
            this.chkSellSecurityRepayMoney.TabStop = false;
            // 
            // chkDirectRepayMoney
            // 
            this.chkDirectRepayMoney.Location = new System.Drawing.Point(2, 156);
            this.chkDirectRepayMoney.Name = "chkDirectRepayMoney";
            this.chkDirectRepayMoney.Properties.AllowFocused = false;
            this.chkDirectRepayMoney.Properties.Caption = "直接还款";
            this.chkDirectRepayMoney.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDirectRepayMoney.Properties.RadioGroupIndex = 1;
            this.chkDirectRepayMoney.Size = new System.Drawing.Size(87, 22);
            this.chkDirectRepayMoney.StyleController = this.lytCreditBuy;
            this.chkDirectRepayMoney.TabIndex = 8;
            this.chkDirectRepayMoney.TabStop = false;
            // 
            // chkCreditSell
            // 
            this.chkCreditSell.Location = new System.Drawing.Point(2, 130);
            this.chkCreditSell.Name = "chkCreditSell";
            this.chkCreditSell.Properties.AllowFocused = false;
            this.chkCreditSell.Properties.Caption = "融券卖出";
            this.chkCreditSell.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkCreditSell.Properties.RadioGroupIndex = 1;
            this.chkCreditSell.Size = new System.Drawing.Size(87, 22);
            this.chkCreditSell.StyleController = this.lytCreditBuy;
            this.chkCreditSell.TabIndex = 7;
            this.chkCreditSell.TabStop = false;
            // 
            // chkCreditBuy
            // 
            this.chkCreditBuy.EditValue = true;
            this.chkCreditBuy.Location = new System.Drawing.Point(2, 104);
            this.chkCreditBuy.Name = "chkCreditBuy";
            this.chkCreditBuy.Properties.AllowFocused = false;
            this.chkCreditBuy.Properties.Caption = "融资买入";
            this.chkCreditBuy.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkCreditBuy.Properties.RadioGroupIndex = 1;
            this.chkCreditBuy.Size = new System.Drawing.Size(87, 22);
            this.chkCreditBuy.StyleController = this.lytCreditBuy;
            this.chkCreditBuy.TabIndex = 6;
            // 
            // btnDebtOrderPlace
            // 
            this.btnDebtOrderPlace.Appearance.Font = new Font("宋体", 12);
            this.btnDebtOrderPlace.Appearance.Options.UseFont = true;
            this.btnDebtOrderPlace.Location = new System.Drawing.Point(93, 336);
            this.btnDebtOrderPlace.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnDebtOrderPlace.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnDebtOrderPlace.Name = "btnDebtOrderPlace";
            this.btnDebtOrderPlace.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDebtOrderPlace.Size = new System.Drawing.Size(272, 30);
            this.btnDebtOrderPlace.StyleController = this.lytCreditBuy;
            this.btnDebtOrderPlace.TabIndex = 5;
            this.btnDebtOrderPlace.Text = "融资买入";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lciCreditBuy,
            this.lciDirectRepayMoney,
            this.lciDirectRepaySecurity,
            this.lciCreditSell,
            this.lciSellSecurityRepayMoney,
            this.lciBuySecurityRepaySecurity,
            this.layoutControlItem19,
            this.emptySpaceItem2,
            this.layoutControlItem27,
            this.lciDanBaoPin,
            this.emptySpaceItem3,
            this.lciCreditBuySell,
            this.lciRepay,
            this.lciSecurityTransfer,
            this.emptySpaceItem16});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(367, 368);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(88, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(88, 9);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(91, 84);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCreditBuy
            // 
            this.lciCreditBuy.Control = this.chkCreditBuy;
            this.lciCreditBuy.Location = new System.Drawing.Point(0, 102);
            this.lciCreditBuy.MaxSize = new System.Drawing.Size(91, 26);
            this.lciCreditBuy.MinSize = new System.Drawing.Size(91, 26);
            this.lciCreditBuy.Name = "lciCreditBuy";
            this.lciCreditBuy.Size = new System.Drawing.Size(91, 26);
            this.lciCreditBuy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCreditBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreditBuy.TextVisible = false;
            // 
            // lciDirectRepayMoney
            // 
            this.lciDirectRepayMoney.Control = this.chkDirectRepayMoney;
            this.lciDirectRepayMoney.Location = new System.Drawing.Point(0, 154);
            this.lciDirectRepayMoney.MaxSize = new System.Drawing.Size(91, 26);
            this.lciDirectRepayMoney.MinSize = new System.Drawing.Size(91, 26);
            this.lciDirectRepayMoney.Name = "lciDirectRepayMoney";
            this.lciDirectRepayMoney.Size = new System.Drawing.Size(91, 26);
            this.lciDirectRepayMoney.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDirectRepayMoney.TextSize = new System.Drawing.Size(0, 0);
            this.lciDirectRepayMoney.TextVisible = false;
            // 
            // lciDirectRepaySecurity
            // 
            this.lciDirectRepaySecurity.Control = this.chkDirectRepaySecurity;
            this.lciDirectRepaySecurity.Location = new System.Drawing.Point(0, 206);
            this.lciDirectRepaySecurity.MaxSize = new System.Drawing.Size(91, 26);
            this.lciDirectRepaySecurity.MinSize = new System.Drawing.Size(91, 26);
            this.lciDirectRepaySecurity.Name = "lciDirectRepaySecurity";
            this.lciDirectRepaySecurity.Size = new System.Drawing.Size(91, 26);
            this.lciDirectRepaySecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDirectRepaySecurity.TextSize = new System.Drawing.Size(0, 0);
            this.lciDirectRepaySecurity.TextVisible = false;
            // 
            // lciCreditSell
            // 
            this.lciCreditSell.Control = this.chkCreditSell;
            this.lciCreditSell.Location = new System.Drawing.Point(0, 128);
            this.lciCreditSell.MaxSize = new System.Drawing.Size(91, 26);
            this.lciCreditSell.MinSize = new System.Drawing.Size(91, 26);
            this.lciCreditSell.Name = "lciCreditSell";
            this.lciCreditSell.Size = new System.Drawing.Size(91, 26);
            this.lciCreditSell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCreditSell.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreditSell.TextVisible = false;
            // 
            // lciSellSecurityRepayMoney
            // 
            this.lciSellSecurityRepayMoney.Control = this.chkSellSecurityRepayMoney;
            this.lciSellSecurityRepayMoney.Location = new System.Drawing.Point(0, 180);
            this.lciSellSecurityRepayMoney.MaxSize = new System.Drawing.Size(91, 26);
            this.lciSellSecurityRepayMoney.MinSize = new System.Drawing.Size(91, 26);
            this.lciSellSecurityRepayMoney.Name = "lciSellSecurityRepayMoney";
            this.lciSellSecurityRepayMoney.Size = new System.Drawing.Size(91, 26);
            this.lciSellSecurityRepayMoney.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSellSecurityRepayMoney.TextSize = new System.Drawing.Size(0, 0);
            this.lciSellSecurityRepayMoney.TextVisible = false;
            // 
            // lciBuySecurityRepaySecurity
            // 
            this.lciBuySecurityRepaySecurity.Control = this.chkBuySecurityRepaySecurity;
            this.lciBuySecurityRepaySecurity.Location = new System.Drawing.Point(0, 232);
            this.lciBuySecurityRepaySecurity.MaxSize = new System.Drawing.Size(91, 26);
            this.lciBuySecurityRepaySecurity.MinSize = new System.Drawing.Size(91, 26);
            this.lciBuySecurityRepaySecurity.Name = "lciBuySecurityRepaySecurity";
            this.lciBuySecurityRepaySecurity.Size = new System.Drawing.Size(91, 26);
            this.lciBuySecurityRepaySecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBuySecurityRepaySecurity.TextSize = new System.Drawing.Size(0, 0);
            this.lciBuySecurityRepaySecurity.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnDebtOrderPlace;
            this.layoutControlItem19.Location = new System.Drawing.Point(91, 334);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(276, 34);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(91, 76);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.creditActionTabControl;
            this.layoutControlItem27.Location = new System.Drawing.Point(91, 26);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(276, 282);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // lciDanBaoPin
            // 
            this.lciDanBaoPin.Control = this.chkDanBaoPin;
            this.lciDanBaoPin.Location = new System.Drawing.Point(0, 258);
            this.lciDanBaoPin.MaxSize = new System.Drawing.Size(91, 26);
            this.lciDanBaoPin.MinSize = new System.Drawing.Size(91, 26);
            this.lciDanBaoPin.Name = "lciDanBaoPin";
            this.lciDanBaoPin.Size = new System.Drawing.Size(91, 26);
            this.lciDanBaoPin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDanBaoPin.TextSize = new System.Drawing.Size(0, 0);
            this.lciDanBaoPin.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(91, 308);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(276, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCreditBuySell
            // 
            this.lciCreditBuySell.Control = this.btnCreditBuySell;
            this.lciCreditBuySell.Location = new System.Drawing.Point(0, 0);
            this.lciCreditBuySell.Name = "lciCreditBuySell";
            this.lciCreditBuySell.Size = new System.Drawing.Size(74, 26);
            this.lciCreditBuySell.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreditBuySell.TextVisible = false;
            this.lciCreditBuySell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciRepay
            // 
            this.lciRepay.Control = this.btnRepay;
            this.lciRepay.Location = new System.Drawing.Point(74, 0);
            this.lciRepay.Name = "lciRepay";
            this.lciRepay.Size = new System.Drawing.Size(74, 26);
            this.lciRepay.TextSize = new System.Drawing.Size(0, 0);
            this.lciRepay.TextVisible = false;
            this.lciRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSecurityTransfer
            // 
            this.lciSecurityTransfer.Control = this.btnSecurityTransfer;
            this.lciSecurityTransfer.Location = new System.Drawing.Point(148, 0);
            this.lciSecurityTransfer.Name = "lciSecurityTransfer";
            this.lciSecurityTransfer.Size = new System.Drawing.Size(84, 26);
            this.lciSecurityTransfer.TextSize = new System.Drawing.Size(0, 0);
            this.lciSecurityTransfer.TextVisible = false;
            this.lciSecurityTransfer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(232, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(135, 26);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // appCreditSecurityDataBindingSource
            // 
            this.appCreditSecurityDataBindingSource.DataSource = typeof(AppCreditSecurityData);
            // 
            // lytCreditAsset
            // 
            this.lytCreditAsset.AllowCustomization = false;
            this.lytCreditAsset.AutoSize = true;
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
        }
    }
}
