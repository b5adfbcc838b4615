/*
 * Sets up editors, labels and layout items for the credit buy/sell group, the direct-repay page
 * and the start of the hedge-repay page, placing each control in a layout item under its page's
 * root group.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
	public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// The price increment is 0.01, because the decimal bits {1,0,0,131072} carry scale 2
		/// (131072 = 2&lt;&lt;16), which matches the f2 mask. Check edits that share a
		/// RadioGroupIndex behave as one exclusive choice.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.spinPrice.Properties.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			((RepositoryItemTextEdit)this.spinPrice.Properties).Mask.EditMask = "f2";
			this.spinPrice.Properties.MaxValue = new decimal(new int[]
			{
				10000000,
				0,
				0,
				0
			});
			((Control)this.spinPrice).Size = new Size(225, 26);
			((BaseControl)this.spinPrice).StyleController = this.lytCreditBuySell;
			((Control)this.spinPrice).TabIndex = 6;
			((BaseEdit)this.spinPrice).EditValueChanged += new EventHandler(this.spinPrice_EditValueChanged);
			((BaseEdit)this.cmbPriceType).EditValue = "限价";
			((Control)this.cmbPriceType).Location = new Point(34, 33);
			((Control)this.cmbPriceType).Name = "cmbPriceType";
			((RepositoryItem)this.cmbPriceType.Properties).AllowFocused = false;
			((RepositoryItem)this.cmbPriceType.Properties).Appearance.Font = new Font("Tahoma", 12f);
			((RepositoryItem)this.cmbPriceType.Properties).Appearance.Options.UseFont = true;
			((RepositoryItem)this.cmbPriceType.Properties).Appearance.Options.UseTextOptions = true;
			((RepositoryItem)this.cmbPriceType.Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((RepositoryItemButtonEdit)this.cmbPriceType.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((Control)this.cmbPriceType).Size = new Size(225, 26);
			((BaseControl)this.cmbPriceType).StyleController = this.lytCreditBuySell;
			((Control)this.cmbPriceType).TabIndex = 5;
			((LayoutGroup)this.lcgRongZiMaiMai).EnableIndentsWithoutBorders = DefaultBoolean.True;
			((LayoutGroup)this.lcgRongZiMaiMai).GroupBordersVisible = false;
			this.lcgRongZiMaiMai.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem29,
				this.lciDebtOrderPrice,
				this.layoutControlItem31,
				this.layoutControlItem32,
				this.layoutControlItem33,
				this.emptySpaceItem5,
				this.emptySpaceItem8,
				this.lci_rg_CrtSellType,
				this.layoutControlItem28,
				this.emptySpaceItem12,
				this.lci_BasketCrtBuy,
				this.lcSpitVolumeTip
			});
			((BaseLayoutItem)this.lcgRongZiMaiMai).Name = "lcgRongZiMaiMai";
			((BaseLayoutItem)this.lcgRongZiMaiMai).Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			((BaseLayoutItem)this.lcgRongZiMaiMai).Size = new Size(266, 249);
			((BaseLayoutItem)this.lcgRongZiMaiMai).TextVisible = false;
			((LayoutControlItem)this.layoutControlItem29).Control = this.cmbPriceType;
			((BaseLayoutItem)this.layoutControlItem29).Location = new Point(0, 26);
			((BaseLayoutItem)this.layoutControlItem29).Name = "layoutControlItem29";
			((BaseLayoutItem)this.layoutControlItem29).Size = new Size(256, 30);
			((BaseLayoutItem)this.layoutControlItem29).Text = "报价";
			((BaseLayoutItem)this.layoutControlItem29).TextSize = new Size(24, 14);
			((LayoutControlItem)this.lciDebtOrderPrice).Control = this.spinPrice;
			((BaseLayoutItem)this.lciDebtOrderPrice).Location = new Point(0, 56);
			((BaseLayoutItem)this.lciDebtOrderPrice).Name = "lciDebtOrderPrice";
			((BaseLayoutItem)this.lciDebtOrderPrice).Size = new Size(256, 30);
			((BaseLayoutItem)this.lciDebtOrderPrice).Text = "价格";
			((BaseLayoutItem)this.lciDebtOrderPrice).TextSize = new Size(24, 14);
			((LayoutControlItem)this.layoutControlItem31).Control = this.spinVolume;
			((BaseLayoutItem)this.layoutControlItem31).Location = new Point(0, 86);
			((BaseLayoutItem)this.layoutControlItem31).Name = "layoutControlItem31";
			((BaseLayoutItem)this.layoutControlItem31).Size = new Size(228, 30);
			((BaseLayoutItem)this.layoutControlItem31).Text = "数量";
			((BaseLayoutItem)this.layoutControlItem31).TextSize = new Size(24, 14);
			((LayoutControlItem)this.layoutControlItem32).Control = this.lblAvailableVolume;
			((BaseLayoutItem)this.layoutControlItem32).Location = new Point(0, 145);
			((BaseLayoutItem)this.layoutControlItem32).Name = "layoutControlItem32";
			((BaseLayoutItem)this.layoutControlItem32).Size = new Size(132, 18);
			((BaseLayoutItem)this.layoutControlItem32).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.layoutControlItem32).TextVisible = false;
			((LayoutControlItem)this.layoutControlItem33).Control = this.lblRate;
			((BaseLayoutItem)this.layoutControlItem33).Location = new Point(132, 145);
			((BaseLayoutItem)this.layoutControlItem33).Name = "layoutControlItem33";
			((BaseLayoutItem)this.layoutControlItem33).Size = new Size(124, 18);
			((BaseLayoutItem)this.layoutControlItem33).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.layoutControlItem33).TextVisible = false;
			((LayoutControlItem)this.emptySpaceItem5).AllowHotTrack = false;
			((BaseLayoutItem)this.emptySpaceItem5).Location = new Point(0, 191);
			((BaseLayoutItem)this.emptySpaceItem5).Name = "emptySpaceItem5";
			((BaseLayoutItem)this.emptySpaceItem5).Size = new Size(256, 48);
			((BaseLayoutItem)this.emptySpaceItem5).TextSize = new Size(0, 0);
			((LayoutControlItem)this.emptySpaceItem8).AllowHotTrack = false;
			((BaseLayoutItem)this.emptySpaceItem8).Location = new Point(0, 181);
			((BaseLayoutItem)this.emptySpaceItem8).Name = "emptySpaceItem8";
			((BaseLayoutItem)this.emptySpaceItem8).Size = new Size(256, 10);
			((BaseLayoutItem)this.emptySpaceItem8).TextSize = new Size(0, 0);
			((LayoutControlItem)this.lci_rg_CrtSellType).Control = this.rg_CrtSellType;
			((BaseLayoutItem)this.lci_rg_CrtSellType).Location = new Point(0, 116);
			((BaseLayoutItem)this.lci_rg_CrtSellType).MaxSize = new Size(0, 29);
			((BaseLayoutItem)this.lci_rg_CrtSellType).MinSize = new Size(53, 29);
			((BaseLayoutItem)this.lci_rg_CrtSellType).Name = "lci_rg_CrtSellType";
			((BaseLayoutItem)this.lci_rg_CrtSellType).Size = new Size(256, 29);
			this.lci_rg_CrtSellType.SizeConstraintsType = SizeConstraintsType.Custom;
			((BaseLayoutItem)this.lci_rg_CrtSellType).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lci_rg_CrtSellType).TextVisible = false;
			((BaseLayoutItem)this.lci_rg_CrtSellType).Visibility = LayoutVisibility.Never;
			((LayoutControlItem)this.layoutControlItem28).Control = this.lueSecurity;
			((BaseLayoutItem)this.layoutControlItem28).Location = new Point(0, 0);
			((BaseLayoutItem)this.layoutControlItem28).MaxSize = new Size(0, 26);
			((BaseLayoutItem)this.layoutControlItem28).MinSize = new Size(131, 26);
			((BaseLayoutItem)this.layoutControlItem28).Name = "layoutControlItem28";
			((BaseLayoutItem)this.layoutControlItem28).Size = new Size(256, 26);
			this.layoutControlItem28.SizeConstraintsType = SizeConstraintsType.Custom;
			((BaseLayoutItem)this.layoutControlItem28).Text = "代码";
			((BaseLayoutItem)this.layoutControlItem28).TextSize = new Size(24, 14);
			((LayoutControlItem)this.emptySpaceItem12).AllowHotTrack = false;
			((BaseLayoutItem)this.emptySpaceItem12).Location = new Point(0, 163);
			((BaseLayoutItem)this.emptySpaceItem12).Name = "emptySpaceItem12";
			((BaseLayoutItem)this.emptySpaceItem12).Size = new Size(120, 18);
			((BaseLayoutItem)this.emptySpaceItem12).TextSize = new Size(0, 0);
			((LayoutControlItem)this.lci_BasketCrtBuy).Control = this.lc_BasketCrtBuy;
			((BaseLayoutItem)this.lci_BasketCrtBuy).Location = new Point(120, 163);
			((BaseLayoutItem)this.lci_BasketCrtBuy).Name = "lci_BasketCrtBuy";
			((BaseLayoutItem)this.lci_BasketCrtBuy).Size = new Size(136, 18);
			((BaseLayoutItem)this.lci_BasketCrtBuy).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lci_BasketCrtBuy).TextVisible = false;
			this.lcSpitVolumeTip.Control = this.lcSpitVolume;
			this.lcSpitVolumeTip.ControlAlignment = ContentAlignment.MiddleLeft;
			((BaseLayoutItem)this.lcSpitVolumeTip).Location = new Point(228, 86);
			((BaseLayoutItem)this.lcSpitVolumeTip).Name = "lcSpitVolumeTip";
			((BaseLayoutItem)this.lcSpitVolumeTip).Size = new Size(28, 30);
			((BaseLayoutItem)this.lcSpitVolumeTip).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lcSpitVolumeTip).TextVisible = false;
			this.lcSpitVolumeTip.TrimClientAreaToControl = false;
			((BaseLayoutItem)this.lcSpitVolumeTip).Visibility = LayoutVisibility.Never;
			((Control)this.pgRepayMoney).Controls.Add(this.lytRepayMoney);
			((Control)this.pgRepayMoney).Name = "pgRepayMoney";
			this.pgRepayMoney.Size = new Size(266, 249);
			((Control)this.pgRepayMoney).Text = "直接还";
			this.lytRepayMoney.AllowCustomization = false;
			((Control)this.lytRepayMoney).Controls.Add(this.lcRepayMoneyZhiDingTips);
			((Control)this.lytRepayMoney).Controls.Add(this.labelControl8);
			((Control)this.lytRepayMoney).Controls.Add(this.ceCombineRepay);
			((Control)this.lytRepayMoney).Controls.Add(this.ceSingleRepay);
			((Control)this.lytRepayMoney).Controls.Add(this.lc_batchRepaySecurity);
			((Control)this.lytRepayMoney).Controls.Add(this.lblRpySecy_HeBingStock);
			((Control)this.lytRepayMoney).Controls.Add(this.lblRpySecy_HebingFuzaiShuliang);
			((Control)this.lytRepayMoney).Controls.Add(this.lblRepayMoneyAvailableVolume);
			((Control)this.lytRepayMoney).Controls.Add(this.textRepayMoneyVolume);
			((Control)this.lytRepayMoney).Controls.Add(this.cmbRepayMoneySeucrityDebt);
			((Control)this.lytRepayMoney).Controls.Add(this.lblRepayMoneyCacheDebt);
			((Control)this.lytRepayMoney).Controls.Add(this.chkRepayMoneyZhiDing);
			((Control)this.lytRepayMoney).Controls.Add(this.chkRepayMoneyAuto);
			((Control)this.lytRepayMoney).Controls.Add(this.btn_RepayMoneyRepayAllBtn);
			((Control)this.lytRepayMoney).Controls.Add(this.rg_RpySecy_PutongZhuanxiang);
			((Control)this.lytRepayMoney).Controls.Add(this.cbeNode1);
			((Control)this.lytRepayMoney).Dock = DockStyle.Fill;
			((Control)this.lytRepayMoney).Location = new Point(0, 0);
			((Control)this.lytRepayMoney).Name = "lytRepayMoney";
			this.lytRepayMoney.Root = this.lcgZhiJieHuanKuanHuanQuan;
			((Control)this.lytRepayMoney).Size = new Size(266, 249);
			((Control)this.lytRepayMoney).TabIndex = 0;
			((Control)this.lytRepayMoney).Text = "layoutControl1";
			((Control)this.cbeNode1).Location = new Point(70, 85);
			((Control)this.cbeNode1).Name = "cbeNode1";
			((RepositoryItem)this.cbeNode1.Properties).Appearance.Options.UseTextOptions = true;
			((RepositoryItem)this.cbeNode1.Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((RepositoryItemButtonEdit)this.cbeNode1.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItemButtonEdit)this.cbeNode1.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cbeNode1).Size = new Size(219, 22);
			((BaseControl)this.cbeNode1).StyleController = this.lytRepayMoney;
			((Control)this.cbeNode1).TabIndex = 100;
			((Control)this.lcRepayMoneyZhiDingTips).Location = new Point(250, 66);
			((Control)this.lcRepayMoneyZhiDingTips).Name = "lcRepayMoneyZhiDingTips";
			((Control)this.lcRepayMoneyZhiDingTips).Size = new Size(9, 14);
			((BaseControl)this.lcRepayMoneyZhiDingTips).StyleController = this.lytRepayMoney;
			((Control)this.lcRepayMoneyZhiDingTips).TabIndex = 63;
			((BaseControl)this.lcRepayMoneyZhiDingTips).ToolTip = "自动顺序：按负债优先级\r\n指定偿还：指定单笔融资负债";
			((Control)this.labelControl8).Location = new Point(250, 11);
			((Control)this.labelControl8).Name = "labelControl8";
			((Control)this.labelControl8).Size = new Size(9, 14);
			((BaseControl)this.labelControl8).StyleController = this.lytRepayMoney;
			((Control)this.labelControl8).TabIndex = 62;
			((BaseControl)this.labelControl8).ToolTip = "单笔偿还：指定单笔融券负债\r\n合并偿还：指定证券统计该券的所有负债";
			((Control)this.ceCombineRepay).Location = new Point(135, 7);
			((Control)this.ceCombineRepay).Name = "ceCombineRepay";
			((RepositoryItem)this.ceCombineRepay.Properties).AllowFocused = false;
			((RepositoryItemCheckEdit)this.ceCombineRepay.Properties).Caption = "合并偿还";
			this.ceCombineRepay.Properties.CheckBoxOptions.Style = (CheckBoxStyle)4;
			this.ceCombineRepay.Properties.RadioGroupIndex = 5;
			((Control)this.ceCombineRepay).Size = new Size(111, 22);
			((BaseControl)this.ceCombineRepay).StyleController = this.lytRepayMoney;
			((Control)this.ceCombineRepay).TabIndex = 20;
			((BaseEdit)this.ceCombineRepay).TabStop = false;
			((BaseEdit)this.ceSingleRepay).EditValue = true;
			((Control)this.ceSingleRepay).Location = new Point(7, 7);
			((Control)this.ceSingleRepay).Name = "ceSingleRepay";
			((RepositoryItem)this.ceSingleRepay.Properties).AllowFocused = false;
			((RepositoryItemCheckEdit)this.ceSingleRepay.Properties).Caption = "单笔偿还";
			this.ceSingleRepay.Properties.CheckBoxOptions.Style = (CheckBoxStyle)4;
			this.ceSingleRepay.Properties.RadioGroupIndex = 5;
			((Control)this.ceSingleRepay).Size = new Size(124, 22);
			((BaseControl)this.ceSingleRepay).StyleController = this.lytRepayMoney;
			((Control)this.ceSingleRepay).TabIndex = 19;
			this.lc_batchRepaySecurity.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Underline);
			((AppearanceObject)this.lc_batchRepaySecurity.Appearance).ForeColor = Color.Gold;
			((AppearanceOptions)this.lc_batchRepaySecurity.Appearance.Options).UseFont = true;
			((AppearanceOptions)this.lc_batchRepaySecurity.Appearance.Options).UseForeColor = true;
			((Control)this.lc_batchRepaySecurity).Cursor = Cursors.Hand;
			((Control)this.lc_batchRepaySecurity).Location = new Point(115, 217);
			((Control)this.lc_batchRepaySecurity).Name = "lc_batchRepaySecurity";
			((Control)this.lc_batchRepaySecurity).Size = new Size(144, 14);
			((BaseControl)this.lc_batchRepaySecurity).StyleController = this.lytRepayMoney;
			((Control)this.lc_batchRepaySecurity).TabIndex = 18;
			((Control)this.lc_batchRepaySecurity).Text = "负债笔数多？试试批量还券";
			this.lblRpySecy_HeBingStock.AutoSizeMode = (LabelAutoSizeMode)1;
			((Control)this.lblRpySecy_HeBingStock).Location = new Point(58, 133);
			((Control)this.lblRpySecy_HeBingStock).Name = "lblRpySecy_HeBingStock";
			((Control)this.lblRpySecy_HeBingStock).Size = new Size(201, 14);
			((BaseControl)this.lblRpySecy_HeBingStock).StyleController = this.lytRepayMoney;
			((Control)this.lblRpySecy_HeBingStock).TabIndex = 17;
			this.lblRpySecy_HebingFuzaiShuliang.AutoSizeMode = (LabelAutoSizeMode)1;
			((Control)this.lblRpySecy_HebingFuzaiShuliang).Location = new Point(7, 199);
			((Control)this.lblRpySecy_HebingFuzaiShuliang).Name = "lblRpySecy_HebingFuzaiShuliang";
			((Control)this.lblRpySecy_HebingFuzaiShuliang).Size = new Size(252, 14);
			((BaseControl)this.lblRpySecy_HebingFuzaiShuliang).StyleController = this.lytRepayMoney;
			((Control)this.lblRpySecy_HebingFuzaiShuliang).TabIndex = 16;
			((Control)this.lblRpySecy_HebingFuzaiShuliang).Text = "总负债：0股";
			this.lblRepayMoneyAvailableVolume.AutoSizeMode = (LabelAutoSizeMode)1;
			((Control)this.lblRepayMoneyAvailableVolume).Location = new Point(7, 181);
			((Control)this.lblRepayMoneyAvailableVolume).Name = "lblRepayMoneyAvailableVolume";
			((Control)this.lblRepayMoneyAvailableVolume).Size = new Size(252, 14);
			((BaseControl)this.lblRepayMoneyAvailableVolume).StyleController = this.lytRepayMoney;
			((Control)this.lblRepayMoneyAvailableVolume).TabIndex = 11;
			((Control)this.lblRepayMoneyAvailableVolume).Text = "可用：0股";
			((Control)this.textRepayMoneyVolume).Location = new Point(58, 151);
			((Control)this.textRepayMoneyVolume).Name = "textRepayMoneyVolume";
			((RepositoryItem)this.textRepayMoneyVolume.Properties).Appearance.Font = new Font("Tahoma", 12f);
			((RepositoryItem)this.textRepayMoneyVolume.Properties).Appearance.Options.UseFont = true;
			((Control)this.textRepayMoneyVolume).Size = new Size(137, 26);
			((BaseControl)this.textRepayMoneyVolume).StyleController = this.lytRepayMoney;
			((Control)this.textRepayMoneyVolume).TabIndex = 9;
			((Control)this.cmbRepayMoneySeucrityDebt).Location = new Point(7, 109);
			((Control)this.cmbRepayMoneySeucrityDebt).Name = "cmbRepayMoneySeucrityDebt";
			((RepositoryItemButtonEdit)this.cmbRepayMoneySeucrityDebt.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItemButtonEdit)this.cmbRepayMoneySeucrityDebt.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cmbRepayMoneySeucrityDebt).Size = new Size(252, 20);
			((BaseControl)this.cmbRepayMoneySeucrityDebt).StyleController = this.lytRepayMoney;
			((Control)this.cmbRepayMoneySeucrityDebt).TabIndex = 7;
			((AppearanceObject)this.lblRepayMoneyCacheDebt.Appearance).Font = new Font("Tahoma", 10f);
			((AppearanceOptions)this.lblRepayMoneyCacheDebt.Appearance.Options).UseFont = true;
			this.lblRepayMoneyCacheDebt.AutoSizeMode = (LabelAutoSizeMode)1;
			((Control)this.lblRepayMoneyCacheDebt).Location = new Point(7, 88);
			((Control)this.lblRepayMoneyCacheDebt).Name = "lblRepayMoneyCacheDebt";
			((Control)this.lblRepayMoneyCacheDebt).Size = new Size(252, 17);
			((BaseControl)this.lblRepayMoneyCacheDebt).StyleController = this.lytRepayMoney;
			((Control)this.lblRepayMoneyCacheDebt).TabIndex = 6;
			((Control)this.lblRepayMoneyCacheDebt).Text = "总负债(现金)：";
			((BaseEdit)this.chkRepayMoneyZhiDing).EditValue = true;
			((Control)this.chkRepayMoneyZhiDing).Location = new Point(135, 62);
			((Control)this.chkRepayMoneyZhiDing).Name = "chkRepayMoneyZhiDing";
			((RepositoryItem)this.chkRepayMoneyZhiDing.Properties).AllowFocused = false;
			((RepositoryItemCheckEdit)this.chkRepayMoneyZhiDing.Properties).Caption = "指定偿还";
			this.chkRepayMoneyZhiDing.Properties.CheckBoxOptions.Style = (CheckBoxStyle)4;
			this.chkRepayMoneyZhiDing.Properties.RadioGroupIndex = 2;
			((Control)this.chkRepayMoneyZhiDing).Size = new Size(111, 22);
			((BaseControl)this.chkRepayMoneyZhiDing).StyleController = this.lytRepayMoney;
			((Control)this.chkRepayMoneyZhiDing).TabIndex = 5;
			((Control)this.chkRepayMoneyAuto).Location = new Point(7, 62);
			((Control)this.chkRepayMoneyAuto).Name = "chkRepayMoneyAuto";
			((RepositoryItem)this.chkRepayMoneyAuto.Properties).AllowFocused = false;
			((RepositoryItemCheckEdit)this.chkRepayMoneyAuto.Properties).Caption = "自动顺序";
			this.chkRepayMoneyAuto.Properties.CheckBoxOptions.Style = (CheckBoxStyle)4;
			this.chkRepayMoneyAuto.Properties.RadioGroupIndex = 2;
			((Control)this.chkRepayMoneyAuto).Size = new Size(124, 22);
			((BaseControl)this.chkRepayMoneyAuto).StyleController = this.lytRepayMoney;
			((Control)this.chkRepayMoneyAuto).TabIndex = 4;
			((BaseEdit)this.chkRepayMoneyAuto).TabStop = false;
			((Control)this.btn_RepayMoneyRepayAllBtn).Location = new Point(199, 153);
			((Control)this.btn_RepayMoneyRepayAllBtn).MaximumSize = new Size(60, 22);
			((Control)this.btn_RepayMoneyRepayAllBtn).MinimumSize = new Size(60, 22);
			((Control)this.btn_RepayMoneyRepayAllBtn).Name = "btn_RepayMoneyRepayAllBtn";
			this.btn_RepayMoneyRepayAllBtn.ShowFocusRectangle = DefaultBoolean.False;
			((Control)this.btn_RepayMoneyRepayAllBtn).Size = new Size(60, 22);
			((BaseControl)this.btn_RepayMoneyRepayAllBtn).StyleController = this.lytRepayMoney;
			((Control)this.btn_RepayMoneyRepayAllBtn).TabIndex = 13;
			((Control)this.btn_RepayMoneyRepayAllBtn).Text = "还全部";
			((Control)this.rg_RpySecy_PutongZhuanxiang).Location = new Point(7, 33);
			((Control)this.rg_RpySecy_PutongZhuanxiang).Name = "rg_RpySecy_PutongZhuanxiang";
			this.rg_RpySecy_PutongZhuanxiang.Properties.Columns = 2;
			this.rg_RpySecy_PutongZhuanxiang.Properties.Items.AddRange(new RadioGroupItem[]
			{
				new RadioGroupItem(null, "普通"),
				new RadioGroupItem(null, "专项")
			});
			((Control)this.rg_RpySecy_PutongZhuanxiang).Size = new Size(252, 25);
			((BaseControl)this.rg_RpySecy_PutongZhuanxiang).StyleController = this.lytRepayMoney;
			((Control)this.rg_RpySecy_PutongZhuanxiang).TabIndex = 15;
			((LayoutGroup)this.lcgZhiJieHuanKuanHuanQuan).EnableIndentsWithoutBorders = DefaultBoolean.True;
			((LayoutGroup)this.lcgZhiJieHuanKuanHuanQuan).GroupBordersVisible = false;
			this.lcgZhiJieHuanKuanHuanQuan.Items.AddRange(new BaseLayoutItem[]
			{
				this.emptySpaceItem4,
				this.lciRepayMoneyAuto,
				this.lciRepayMoneyZhiDing,
				this.lciRepayMoneyCachDebt,
				this.lciRepayMoneySeucrityDebt,
				this.lciRepayMoneyVolume,
				this.lciRepayMoneyAvailableVolume,
				this.emptySpaceItem9,
				this.layoutControlItem17,
				this.lciRpySecy_PutongZhuanxiang,
				this.lciRpySecy_HebingFuzaiShuliang,
				this.lciRpySecy_HeBingStock,
				this.lci_batchRepaySecurity,
				this.lciSingleRepay,
				this.lciCombineRepay,
				this.lciCombineRepayTips,
				this.lciRepayMoneyZhiDingTips,
				this.lciNode1
			});
			((BaseLayoutItem)this.lcgZhiJieHuanKuanHuanQuan).Name = "lcgZhiJieHuanKuanHuanQuan";
			((BaseLayoutItem)this.lcgZhiJieHuanKuanHuanQuan).Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			((BaseLayoutItem)this.lcgZhiJieHuanKuanHuanQuan).Size = new Size(266, 249);
			((BaseLayoutItem)this.lcgZhiJieHuanKuanHuanQuan).TextVisible = false;
			((LayoutControlItem)this.lciSingleRepay).Control = this.ceSingleRepay;
			((BaseLayoutItem)this.lciSingleRepay).Location = new Point(0, 0);
			((BaseLayoutItem)this.lciSingleRepay).Name = "lciSingleRepay";
			((BaseLayoutItem)this.lciSingleRepay).Size = new Size(128, 26);
			((BaseLayoutItem)this.lciSingleRepay).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciSingleRepay).TextVisible = false;
			((LayoutControlItem)this.lciCombineRepay).Control = this.ceCombineRepay;
			((BaseLayoutItem)this.lciCombineRepay).Location = new Point(128, 0);
			((BaseLayoutItem)this.lciCombineRepay).Name = "lciCombineRepay";
			((BaseLayoutItem)this.lciCombineRepay).Size = new Size(115, 26);
			((BaseLayoutItem)this.lciCombineRepay).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciCombineRepay).TextVisible = false;
			((LayoutControlItem)this.lciCombineRepayTips).Control = this.labelControl8;
			this.lciCombineRepayTips.ControlAlignment = ContentAlignment.MiddleCenter;
			((BaseLayoutItem)this.lciCombineRepayTips).Location = new Point(243, 0);
			((BaseLayoutItem)this.lciCombineRepayTips).Name = "lciCombineRepayTips";
			((BaseLayoutItem)this.lciCombineRepayTips).Size = new Size(13, 26);
			((BaseLayoutItem)this.lciCombineRepayTips).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciCombineRepayTips).TextVisible = false;
			this.lciCombineRepayTips.TrimClientAreaToControl = false;
			((LayoutControlItem)this.lciRpySecy_PutongZhuanxiang).Control = this.rg_RpySecy_PutongZhuanxiang;
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).Location = new Point(0, 26);
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).MaxSize = new Size(0, 29);
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).MinSize = new Size(53, 29);
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).Name = "lciRpySecy_PutongZhuanxiang";
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).Size = new Size(256, 29);
			this.lciRpySecy_PutongZhuanxiang.SizeConstraintsType = SizeConstraintsType.Custom;
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).TextVisible = false;
			((BaseLayoutItem)this.lciRpySecy_PutongZhuanxiang).Visibility = LayoutVisibility.Never;
			((LayoutControlItem)this.lciRepayMoneyAuto).Control = this.chkRepayMoneyAuto;
			((BaseLayoutItem)this.lciRepayMoneyAuto).Location = new Point(0, 55);
			((BaseLayoutItem)this.lciRepayMoneyAuto).Name = "lciRepayMoneyAuto";
			((BaseLayoutItem)this.lciRepayMoneyAuto).Size = new Size(128, 26);
			((BaseLayoutItem)this.lciRepayMoneyAuto).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRepayMoneyAuto).TextVisible = false;
			((LayoutControlItem)this.lciRepayMoneyZhiDing).Control = this.chkRepayMoneyZhiDing;
			((BaseLayoutItem)this.lciRepayMoneyZhiDing).Location = new Point(128, 55);
			((BaseLayoutItem)this.lciRepayMoneyZhiDing).Name = "lciRepayMoneyZhiDing";
			((BaseLayoutItem)this.lciRepayMoneyZhiDing).Size = new Size(115, 26);
			((BaseLayoutItem)this.lciRepayMoneyZhiDing).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRepayMoneyZhiDing).TextVisible = false;
			((LayoutControlItem)this.lciRepayMoneyZhiDingTips).Control = this.lcRepayMoneyZhiDingTips;
			this.lciRepayMoneyZhiDingTips.ControlAlignment = ContentAlignment.MiddleCenter;
			((BaseLayoutItem)this.lciRepayMoneyZhiDingTips).Location = new Point(243, 55);
			((BaseLayoutItem)this.lciRepayMoneyZhiDingTips).Name = "lciRepayMoneyZhiDingTips";
			((BaseLayoutItem)this.lciRepayMoneyZhiDingTips).Size = new Size(13, 26);
			((BaseLayoutItem)this.lciRepayMoneyZhiDingTips).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRepayMoneyZhiDingTips).TextVisible = false;
			this.lciRepayMoneyZhiDingTips.TrimClientAreaToControl = false;
			((LayoutControlItem)this.lciRepayMoneyCachDebt).Control = this.lblRepayMoneyCacheDebt;
			((BaseLayoutItem)this.lciRepayMoneyCachDebt).Location = new Point(0, 81);
			((BaseLayoutItem)this.lciRepayMoneyCachDebt).Name = "lciRepayMoneyCachDebt";
			((BaseLayoutItem)this.lciRepayMoneyCachDebt).Size = new Size(256, 21);
			((BaseLayoutItem)this.lciRepayMoneyCachDebt).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRepayMoneyCachDebt).TextVisible = false;
			((LayoutControlItem)this.lciRepayMoneySeucrityDebt).Control = this.cmbRepayMoneySeucrityDebt;
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).Location = new Point(0, 102);
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).Name = "lciRepayMoneySeucrityDebt";
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).Size = new Size(256, 24);
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).Text = "股票";
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).TextLocation = (Locations)1;
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRepayMoneySeucrityDebt).TextVisible = false;
			((LayoutControlItem)this.lciRpySecy_HeBingStock).Control = this.lblRpySecy_HeBingStock;
			((BaseLayoutItem)this.lciRpySecy_HeBingStock).Location = new Point(0, 126);
			((BaseLayoutItem)this.lciRpySecy_HeBingStock).Name = "lciRpySecy_HeBingStock";
			((BaseLayoutItem)this.lciRpySecy_HeBingStock).Size = new Size(256, 18);
			((BaseLayoutItem)this.lciRpySecy_HeBingStock).Text = "股票";
			((BaseLayoutItem)this.lciRpySecy_HeBingStock).TextSize = new Size(48, 14);
			((BaseLayoutItem)this.lciRpySecy_HeBingStock).Visibility = LayoutVisibility.Never;
			((LayoutControlItem)this.lciRepayMoneyVolume).Control = this.textRepayMoneyVolume;
			((BaseLayoutItem)this.lciRepayMoneyVolume).Location = new Point(0, 144);
			((BaseLayoutItem)this.lciRepayMoneyVolume).Name = "lciRepayMoneyVolume";
			((BaseLayoutItem)this.lciRepayMoneyVolume).Size = new Size(192, 30);
			((BaseLayoutItem)this.lciRepayMoneyVolume).Text = "还款金额";
			((BaseLayoutItem)this.lciRepayMoneyVolume).TextSize = new Size(48, 14);
			((LayoutControlItem)this.layoutControlItem17).Control = this.btn_RepayMoneyRepayAllBtn;
			((LayoutControlItem)this.layoutControlItem17).ControlAlignment = ContentAlignment.MiddleCenter;
			((BaseLayoutItem)this.layoutControlItem17).Location = new Point(192, 144);
			((BaseLayoutItem)this.layoutControlItem17).Name = "layoutControlItem17";
			((BaseLayoutItem)this.layoutControlItem17).Size = new Size(64, 30);
			((BaseLayoutItem)this.layoutControlItem17).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.layoutControlItem17).TextVisible = false;
			this.layoutControlItem17.TrimClientAreaToControl = false;
			((LayoutControlItem)this.lciRepayMoneyAvailableVolume).Control = this.lblRepayMoneyAvailableVolume;
			((BaseLayoutItem)this.lciRepayMoneyAvailableVolume).Location = new Point(0, 174);
			((BaseLayoutItem)this.lciRepayMoneyAvailableVolume).Name = "lciRepayMoneyAvailableVolume";
			((BaseLayoutItem)this.lciRepayMoneyAvailableVolume).Size = new Size(256, 18);
			((BaseLayoutItem)this.lciRepayMoneyAvailableVolume).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRepayMoneyAvailableVolume).TextVisible = false;
			((LayoutControlItem)this.lciRpySecy_HebingFuzaiShuliang).Control = this.lblRpySecy_HebingFuzaiShuliang;
			((BaseLayoutItem)this.lciRpySecy_HebingFuzaiShuliang).Location = new Point(0, 192);
			((BaseLayoutItem)this.lciRpySecy_HebingFuzaiShuliang).Name = "lciRpySecy_HebingFuzaiShuliang";
			((BaseLayoutItem)this.lciRpySecy_HebingFuzaiShuliang).Size = new Size(256, 18);
			((BaseLayoutItem)this.lciRpySecy_HebingFuzaiShuliang).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lciRpySecy_HebingFuzaiShuliang).TextVisible = false;
			((BaseLayoutItem)this.lciRpySecy_HebingFuzaiShuliang).Visibility = LayoutVisibility.Never;
			((LayoutControlItem)this.lciNode1).Control = this.cbeNode1;
			((BaseLayoutItem)this.lciNode1).Location = new Point(0, 210);
			((BaseLayoutItem)this.lciNode1).Name = "lciNode1";
			((BaseLayoutItem)this.lciNode1).Size = new Size(256, 26);
			((BaseLayoutItem)this.lciNode1).Text = "节点";
			((BaseLayoutItem)this.lciNode1).TextSize = new Size(60, 14);
			((BaseLayoutItem)this.lciNode1).Visibility = LayoutVisibility.Never;
			((LayoutControlItem)this.emptySpaceItem9).AllowHotTrack = false;
			((BaseLayoutItem)this.emptySpaceItem9).Location = new Point(0, 236);
			((BaseLayoutItem)this.emptySpaceItem9).Name = "emptySpaceItem9";
			((BaseLayoutItem)this.emptySpaceItem9).Size = new Size(108, 18);
			((BaseLayoutItem)this.emptySpaceItem9).TextSize = new Size(0, 0);
			((LayoutControlItem)this.lci_batchRepaySecurity).Control = this.lc_batchRepaySecurity;
			((BaseLayoutItem)this.lci_batchRepaySecurity).Location = new Point(108, 236);
			((BaseLayoutItem)this.lci_batchRepaySecurity).Name = "lci_batchRepaySecurity";
			((BaseLayoutItem)this.lci_batchRepaySecurity).Size = new Size(148, 18);
			((BaseLayoutItem)this.lci_batchRepaySecurity).TextSize = new Size(0, 0);
			((BaseLayoutItem)this.lci_batchRepaySecurity).TextVisible = false;
			((LayoutControlItem)this.emptySpaceItem4).AllowHotTrack = false;
			((BaseLayoutItem)this.emptySpaceItem4).Location = new Point(0, 254);
			((BaseLayoutItem)this.emptySpaceItem4).Name = "emptySpaceItem4";
			((BaseLayoutItem)this.emptySpaceItem4).Size = new Size(256, 11);
			((BaseLayoutItem)this.emptySpaceItem4).TextSize = new Size(0, 0);
			((Control)this.pgRepaySecurity).Controls.Add(this.lytRepaySecurity);
			((Control)this.pgRepaySecurity).Name = "pgRepaySecurity";
			this.pgRepaySecurity.Size = new Size(266, 249);
			((Control)this.pgRepaySecurity).Text = "对冲还";
			this.lytRepaySecurity.AllowCustomization = false;
			((Control)this.lytRepaySecurity).Controls.Add(this.lc_batchBuyRepaySecurity);
			((Control)this.lytRepaySecurity).Controls.Add(this.labelControl1);
			((Control)this.lytRepaySecurity).Controls.Add(this.lblRepaySecurity_TiShi);
			((Control)this.lytRepaySecurity).Controls.Add(this.cmbRepaySecurity_BaoJia);
			((Control)this.lytRepaySecurity).Controls.Add(this.cmbRepaySecurity_MaiChu);
			((Control)this.lytRepaySecurity).Controls.Add(this.cmbRepaySecurity_FuZhaiLieBiao);
			((Control)this.lytRepaySecurity).Controls.Add(this.lblRepaySecurity_FuZhaiXianJin);
			((Control)this.lytRepaySecurity).Controls.Add(this.chkRepaySecurityZhiDing);
			((Control)this.lytRepaySecurity).Controls.Add(this.chkRepaySecurityAuto);
			((Control)this.lytRepaySecurity).Controls.Add(this.spinRepaySecurity_JiaGe);
			((Control)this.lytRepaySecurity).Controls.Add(this.spinRepaySecurity_ShuLiang);
			((Control)this.lytRepaySecurity).Controls.Add(this.btn_BasketSellRepay);
			((Control)this.lytRepaySecurity).Controls.Add(this.cbeNode2);
			((Control)this.lytRepaySecurity).Dock = DockStyle.Fill;
			((Control)this.lytRepaySecurity).Location = new Point(0, 0);
			((Control)this.lytRepaySecurity).Name = "lytRepaySecurity";
			this.lytRepaySecurity.Root = this.lcgMaiQuanChangHuan;
			((Control)this.lytRepaySecurity).Size = new Size(266, 249);
			((Control)this.lytRepaySecurity).TabIndex = 0;
			((Control)this.lytRepaySecurity).Text = "layoutControl1";
			((Control)this.cbeNode2).Location = new Point(70, 85);
			((Control)this.cbeNode2).Name = "cbeNode2";
			((RepositoryItem)this.cbeNode2.Properties).Appearance.Options.UseTextOptions = true;
			((RepositoryItem)this.cbeNode2.Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((RepositoryItemButtonEdit)this.cbeNode2.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItemButtonEdit)this.cbeNode2.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cbeNode2).Size = new Size(219, 22);
			((BaseControl)this.cbeNode2).StyleController = this.lytRepayMoney;
			((Control)this.cbeNode2).TabIndex = 100;
			this.lc_batchBuyRepaySecurity.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Underline);
			((AppearanceObject)this.lc_batchBuyRepaySecurity.Appearance).ForeColor = Color.Gold;
			((AppearanceOptions)this.lc_batchBuyRepaySecurity.Appearance.Options).UseFont = true;
			((AppearanceOptions)this.lc_batchBuyRepaySecurity.Appearance.Options).UseForeColor = true;
			((Control)this.lc_batchBuyRepaySecurity).Cursor = Cursors.Hand;
			((Control)this.lc_batchBuyRepaySecurity).Location = new Point(115, 196);
			((Control)this.lc_batchBuyRepaySecurity).Name = "lc_batchBuyRepaySecurity";
			((Control)this.lc_batchBuyRepaySecurity).Size = new Size(144, 14);
			((BaseControl)this.lc_batchBuyRepaySecurity).StyleController = this.lytRepaySecurity;
			((Control)this.lc_batchBuyRepaySecurity).TabIndex = 65;
			((Control)this.lc_batchBuyRepaySecurity).Text = "负债笔数多？试试批量还券";
			((Control)this.labelControl1).Location = new Point(250, 11);
			((Control)this.labelControl1).Name = "labelControl1";
			((Control)this.labelControl1).Size = new Size(9, 14);
			((BaseControl)this.labelControl1).StyleController = this.lytRepaySecurity;
			((Control)this.labelControl1).TabIndex = 64;
			((BaseControl)this.labelControl1).ToolTip = "自动顺序：按负债优先级\r\n指定偿还：指定单笔融资负债";
			this.lblRepaySecurity_TiShi.AutoSizeMode = (LabelAutoSizeMode)1;
			((Control)this.lblRepaySecurity_TiShi).Location = new Point(7, 174);
			((Control)this.lblRepaySecurity_TiShi).Name = "lblRepaySecurity_TiShi";
			((Control)this.lblRepaySecurity_TiShi).Size = new Size(252, 14);
			((BaseControl)this.lblRepaySecurity_TiShi).StyleController = this.lytRepaySecurity;
			((Control)this.lblRepaySecurity_TiShi).TabIndex = 13;
			((Control)this.lblRepaySecurity_TiShi).Text = "可卖：";
			((BaseEdit)this.cmbRepaySecurity_BaoJia).EditValue = "限价";
			((Control)this.cmbRepaySecurity_BaoJia).Location = new Point(34, 102);
			((Control)this.cmbRepaySecurity_BaoJia).Name = "cmbRepaySecurity_BaoJia";
			((RepositoryItem)this.cmbRepaySecurity_BaoJia.Properties).Appearance.Options.UseTextOptions = true;
			((RepositoryItem)this.cmbRepaySecurity_BaoJia.Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((RepositoryItemButtonEdit)this.cmbRepaySecurity_BaoJia.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbRepaySecurity_BaoJia.Properties.Items.AddRange(new object[]
			{
				"限价",
				"最优五档转撤销"
			});
			((RepositoryItemButtonEdit)this.cmbRepaySecurity_BaoJia.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cmbRepaySecurity_BaoJia).Size = new Size(225, 20);
			((BaseControl)this.cmbRepaySecurity_BaoJia).StyleController = this.lytRepaySecurity;
			((Control)this.cmbRepaySecurity_BaoJia).TabIndex = 10;
			((Control)this.cmbRepaySecurity_MaiChu).Location = new Point(34, 78);
			((Control)this.cmbRepaySecurity_MaiChu).Name = "cmbRepaySecurity_MaiChu";
			((RepositoryItem)this.cmbRepaySecurity_MaiChu.Properties).Appearance.Options.UseTextOptions = true;
			((RepositoryItem)this.cmbRepaySecurity_MaiChu.Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((RepositoryItemButtonEdit)this.cmbRepaySecurity_MaiChu.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItemButtonEdit)this.cmbRepaySecurity_MaiChu.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cmbRepaySecurity_MaiChu).Size = new Size(225, 20);
			((BaseControl)this.cmbRepaySecurity_MaiChu).StyleController = this.lytRepaySecurity;
			((Control)this.cmbRepaySecurity_MaiChu).TabIndex = 9;
			((Control)this.cmbRepaySecurity_FuZhaiLieBiao).Location = new Point(34, 54);
			((Control)this.cmbRepaySecurity_FuZhaiLieBiao).Name = "cmbRepaySecurity_FuZhaiLieBiao";
			((RepositoryItem)this.cmbRepaySecurity_FuZhaiLieBiao.Properties).Appearance.Options.UseTextOptions = true;
			((RepositoryItem)this.cmbRepaySecurity_FuZhaiLieBiao.Properties).Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			((RepositoryItemButtonEdit)this.cmbRepaySecurity_FuZhaiLieBiao.Properties).Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((RepositoryItemButtonEdit)this.cmbRepaySecurity_FuZhaiLieBiao.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cmbRepaySecurity_FuZhaiLieBiao).Size = new Size(225, 20);
			((BaseControl)this.cmbRepaySecurity_FuZhaiLieBiao).StyleController = this.lytRepaySecurity;
			((Control)this.cmbRepaySecurity_FuZhaiLieBiao).TabIndex = 8;
			((AppearanceObject)this.lblRepaySecurity_FuZhaiXianJin.Appearance).Font = new Font("Tahoma", 10f);
			((AppearanceOptions)this.lblRepaySecurity_FuZhaiXianJin.Appearance.Options).UseFont = true;
			this.lblRepaySecurity_FuZhaiXianJin.AutoSizeMode = (LabelAutoSizeMode)1;
			((Control)this.lblRepaySecurity_FuZhaiXianJin).Location = new Point(7, 33);
			((Control)this.lblRepaySecurity_FuZhaiXianJin).Name = "lblRepaySecurity_FuZhaiXianJin";
			((Control)this.lblRepaySecurity_FuZhaiXianJin).Size = new Size(252, 17);
			((BaseControl)this.lblRepaySecurity_FuZhaiXianJin).StyleController = this.lytRepaySecurity;
			((Control)this.lblRepaySecurity_FuZhaiXianJin).TabIndex = 7;
			((Control)this.lblRepaySecurity_FuZhaiXianJin).Text = "总负债(现金)：";
			((Control)this.chkRepaySecurityZhiDing).Location = new Point(135, 7);
			((Control)this.chkRepaySecurityZhiDing).Name = "chkRepaySecurityZhiDing";
			((RepositoryItem)this.chkRepaySecurityZhiDing.Properties).AllowFocused = false;
			((RepositoryItemCheckEdit)this.chkRepaySecurityZhiDing.Properties).Caption = "指定偿还";
			this.chkRepaySecurityZhiDing.Properties.CheckBoxOptions.Style = (CheckBoxStyle)4;
			this.chkRepaySecurityZhiDing.Properties.RadioGroupIndex = 3;
			((Control)this.chkRepaySecurityZhiDing).Size = new Size(111, 22);
			((BaseControl)this.chkRepaySecurityZhiDing).StyleController = this.lytRepaySecurity;
			((Control)this.chkRepaySecurityZhiDing).TabIndex = 6;
			((BaseEdit)this.chkRepaySecurityZhiDing).TabStop = false;
			((BaseEdit)this.chkRepaySecurityAuto).EditValue = true;
			((Control)this.chkRepaySecurityAuto).Location = new Point(7, 7);
			((Control)this.chkRepaySecurityAuto).Name = "chkRepaySecurityAuto";
			((RepositoryItem)this.chkRepaySecurityAuto.Properties).AllowFocused = false;
			((RepositoryItemCheckEdit)this.chkRepaySecurityAuto.Properties).Caption = "自动顺序";
			this.chkRepaySecurityAuto.Properties.CheckBoxOptions.Style = (CheckBoxStyle)4;
			this.chkRepaySecurityAuto.Properties.RadioGroupIndex = 3;
			((Control)this.chkRepaySecurityAuto).Size = new Size(124, 22);
			((BaseControl)this.chkRepaySecurityAuto).StyleController = this.lytRepaySecurity;
			((Control)this.chkRepaySecurityAuto).TabIndex = 5;
			((BaseEdit)this.spinRepaySecurity_JiaGe).EditValue = new decimal(new int[4]);
			((Control)this.spinRepaySecurity_JiaGe).Location = new Point(34, 126);
			((Control)this.spinRepaySecurity_JiaGe).Name = "spinRepaySecurity_JiaGe";
			((RepositoryItem)this.spinRepaySecurity_JiaGe.Properties).Appearance.Options.UseTextOptions = true;
		}
	}
}
