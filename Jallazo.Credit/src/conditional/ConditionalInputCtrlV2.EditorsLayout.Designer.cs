using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Framework;
using DevExpress.XtraEditors;
namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : System.Windows.Forms.UserControl
    {
        void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalInputCtrlV2));
			seReboundPrice.Size = new System.Drawing.Size(277, 48);
			seReboundPrice.StyleController = layoutControl2;
			seReboundPrice.TabIndex = 29;
			// 
			// btnCondSell
			// 
			this.btnCondSell.Location = new System.Drawing.Point(162, 14);
			this.btnCondSell.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.btnCondSell.MaximumSize = new System.Drawing.Size(140, 44);
			this.btnCondSell.MinimumSize = new System.Drawing.Size(140, 44);
			this.btnCondSell.Name = "btnCondSell";
			this.btnCondSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnCondSell.Size = new System.Drawing.Size(140, 44);
			this.btnCondSell.StyleController = this.layoutControl2;
			this.btnCondSell.TabIndex = 55;
			this.btnCondSell.Text = "条件卖出";
			// 
			// btnCondBuy
			// 
			this.btnCondBuy.Location = new System.Drawing.Point(14, 14);
			this.btnCondBuy.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.btnCondBuy.MaximumSize = new System.Drawing.Size(140, 44);
			this.btnCondBuy.MinimumSize = new System.Drawing.Size(140, 44);
			this.btnCondBuy.Name = "btnCondBuy";
			this.btnCondBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnCondBuy.Size = new System.Drawing.Size(140, 44);
			this.btnCondBuy.StyleController = this.layoutControl2;
			this.btnCondBuy.TabIndex = 54;
			this.btnCondBuy.Text = "条件买入";
			// 
			// seCrossPrice
			// 
			seCrossPrice.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.seCrossPrice.Location = new System.Drawing.Point(396, 970);
			this.seCrossPrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.seCrossPrice.Name = "seCrossPrice";
			this.seCrossPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.seCrossPrice.Properties.Appearance.Options.UseFont = true;
			this.seCrossPrice.Properties.Appearance.Options.UseTextOptions = true;
			this.seCrossPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.seCrossPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seCrossPrice.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
			this.seCrossPrice.Size = new System.Drawing.Size(277, 48);
			this.seCrossPrice.StyleController = this.layoutControl2;
			this.seCrossPrice.TabIndex = 18;
			// 
			// lcGotoPosMan
			// 
			lcGotoPosMan.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			lcGotoPosMan.Appearance.ForeColor = System.Drawing.Color.Gold;
			lcGotoPosMan.Appearance.Options.UseFont = true;
			lcGotoPosMan.Appearance.Options.UseForeColor = true;
			lcGotoPosMan.Appearance.Options.UseTextOptions = true;
			lcGotoPosMan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			lcGotoPosMan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lcGotoPosMan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcGotoPosMan.Location = new System.Drawing.Point(14, 2051);
			this.lcGotoPosMan.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcGotoPosMan.Name = "lcGotoPosMan";
			this.lcGotoPosMan.Size = new System.Drawing.Size(738, 29);
			this.lcGotoPosMan.StyleController = this.layoutControl2;
			this.lcGotoPosMan.TabIndex = 53;
			this.lcGotoPosMan.Text = "定时策略，试试定时单";
			// 
			// labelControl13
			// 
			labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
			labelControl13.Appearance.Options.UseForeColor = true;
			this.labelControl13.Location = new System.Drawing.Point(14, 1363);
			this.labelControl13.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(96, 29);
			this.labelControl13.StyleController = this.layoutControl2;
			this.labelControl13.TabIndex = 52;
			this.labelControl13.Text = "委托设置";
			// 
			// labelControl12
			// 
			labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
			labelControl12.Appearance.Options.UseForeColor = true;
			this.labelControl12.Location = new System.Drawing.Point(14, 617);
			this.labelControl12.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(96, 29);
			this.labelControl12.StyleController = this.layoutControl2;
			this.labelControl12.TabIndex = 51;
			this.labelControl12.Text = "触发设置";
			// 
			// lcLine3
			// 
			this.lcLine3.Location = new System.Drawing.Point(14, 1985);
			this.lcLine3.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcLine3.MaximumSize = new System.Drawing.Size(0, 2);
			this.lcLine3.MinimumSize = new System.Drawing.Size(0, 2);
			this.lcLine3.Name = "lcLine3";
			this.lcLine3.Size = new System.Drawing.Size(738, 2);
			this.lcLine3.StyleController = this.layoutControl2;
			this.lcLine3.TabIndex = 50;
			// 
			// lcLine1
			// 
			this.lcLine1.Location = new System.Drawing.Point(14, 410);
			this.lcLine1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcLine1.MaximumSize = new System.Drawing.Size(0, 2);
			this.lcLine1.MinimumSize = new System.Drawing.Size(0, 2);
			this.lcLine1.Name = "lcLine1";
			this.lcLine1.Size = new System.Drawing.Size(738, 2);
			this.lcLine1.StyleController = this.layoutControl2;
			this.lcLine1.TabIndex = 49;
			// 
			// lcLine2
			// 
			this.lcLine2.Location = new System.Drawing.Point(14, 1353);
			this.lcLine2.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcLine2.MaximumSize = new System.Drawing.Size(0, 2);
			this.lcLine2.MinimumSize = new System.Drawing.Size(0, 2);
			this.lcLine2.Name = "lcLine2";
			this.lcLine2.Size = new System.Drawing.Size(738, 2);
			this.lcLine2.StyleController = this.layoutControl2;
			this.lcLine2.TabIndex = 48;
			// 
			// lcTriggerPriceTips
			// 
			lcTriggerPriceTips.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcTriggerPriceTips.ImageOptions.Image")));
			this.lcTriggerPriceTips.Location = new System.Drawing.Point(736, 830);
			this.lcTriggerPriceTips.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcTriggerPriceTips.Name = "lcTriggerPriceTips";
			this.lcTriggerPriceTips.Size = new System.Drawing.Size(16, 29);
			this.lcTriggerPriceTips.StyleController = this.layoutControl2;
			this.lcTriggerPriceTips.TabIndex = 43;
			lcTriggerPriceTips.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价\r\n\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例\r\n为0时触发价格 = 成本价";
			lcTriggerPriceTips.ToolTipController = toolTipCtrl;
			// 
			// lcPrice
			// 
			this.lcPrice.Location = new System.Drawing.Point(592, 830);
			this.lcPrice.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcPrice.Name = "lcPrice";
			this.lcPrice.Size = new System.Drawing.Size(24, 29);
			this.lcPrice.StyleController = this.layoutControl2;
			this.lcPrice.TabIndex = 42;
			this.lcPrice.Text = "元";
			// 
			// lcTriggerPriceTip
			// 
			lcTriggerPriceTip.Appearance.Options.UseTextOptions = true;
			lcTriggerPriceTip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lcTriggerPriceTip.Location = new System.Drawing.Point(266, 877);
			this.lcTriggerPriceTip.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcTriggerPriceTip.Name = "lcTriggerPriceTip";
			this.lcTriggerPriceTip.Size = new System.Drawing.Size(233, 29);
			this.lcTriggerPriceTip.StyleController = this.layoutControl2;
			this.lcTriggerPriceTip.TabIndex = 41;
			this.lcTriggerPriceTip.Text = "最新价 ≥ 0(0, 0.00%)";
			// 
			// cbeCondPriceType
			// 
			this.cbeCondPriceType.EditValue = "";
			this.cbeCondPriceType.Location = new System.Drawing.Point(341, 821);
			this.cbeCondPriceType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeCondPriceType.Name = "cbeCondPriceType";
			this.cbeCondPriceType.Properties.AllowFocused = false;
			this.cbeCondPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeCondPriceType.Properties.Appearance.Options.UseFont = true;
			this.cbeCondPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeCondPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeCondPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeCondPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeCondPriceType.Size = new System.Drawing.Size(112, 48);
			this.cbeCondPriceType.StyleController = this.layoutControl2;
			this.cbeCondPriceType.TabIndex = 40;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(588, 1568);
			this.labelControl10.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.labelControl10.Size = new System.Drawing.Size(66, 35);
			this.labelControl10.StyleController = this.layoutControl2;
			this.labelControl10.TabIndex = 37;
			this.labelControl10.Text = "个Tick";
			// 
			// lcTick
			// 
			this.lcTick.Location = new System.Drawing.Point(662, 1568);
			this.lcTick.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcTick.Name = "lcTick";
			this.lcTick.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.lcTick.Size = new System.Drawing.Size(90, 35);
			this.lcTick.StyleController = this.layoutControl2;
			this.lcTick.TabIndex = 36;
			this.lcTick.Text = "(不浮动)";
			// 
			// sePriceTicks
			// 
			sePriceTicks.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.sePriceTicks.Location = new System.Drawing.Point(206, 1568);
			this.sePriceTicks.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.sePriceTicks.Name = "sePriceTicks";
			this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
			this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
			this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sePriceTicks.Properties.IsFloatValue = false;
			this.sePriceTicks.Properties.Mask.EditMask = "N00";
			this.sePriceTicks.Size = new System.Drawing.Size(374, 48);
			this.sePriceTicks.StyleController = this.layoutControl2;
			this.sePriceTicks.TabIndex = 35;
			// 
			// marketBook
			// 
			this.marketBook.BackColor = System.Drawing.Color.Transparent;
			this.marketBook.Font = new System.Drawing.Font("宋体", 9F);
			this.marketBook.Location = new System.Drawing.Point(14, 2264);
			this.marketBook.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.marketBook.Name = "marketBook";
			this.marketBook.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.marketBook.Size = new System.Drawing.Size(738, 332);
			this.marketBook.TabIndex = 31;
			// 
			// multiShareholder
			// 
			this.multiShareholder.Location = new System.Drawing.Point(206, 284);
			this.multiShareholder.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
			this.multiShareholder.Name = "multiShareholder";
			this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.multiShareholder.Properties.Appearance.Options.UseFont = true;
			this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
			this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.multiShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.multiShareholder.Size = new System.Drawing.Size(546, 48);
			this.multiShareholder.StyleController = this.layoutControl2;
			this.multiShareholder.TabIndex = 29;
			// 
			// teTriggerTime
			// 
			teTriggerTime.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
			this.teTriggerTime.Location = new System.Drawing.Point(206, 914);
			this.teTriggerTime.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teTriggerTime.Name = "teTriggerTime";
			this.teTriggerTime.Properties.AllowFocused = false;
			this.teTriggerTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
			this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
			this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.teTriggerTime.Size = new System.Drawing.Size(546, 48);
			this.teTriggerTime.StyleController = this.layoutControl2;
			this.teTriggerTime.TabIndex = 10;
			// 
			// cbeTriggerPriceType
			// 
			this.cbeTriggerPriceType.EditValue = "";
			this.cbeTriggerPriceType.Location = new System.Drawing.Point(206, 821);
			this.cbeTriggerPriceType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
			this.cbeTriggerPriceType.Properties.AllowFocused = false;
			this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
			this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeTriggerPriceType.Size = new System.Drawing.Size(127, 48);
			this.cbeTriggerPriceType.StyleController = this.layoutControl2;
			this.cbeTriggerPriceType.TabIndex = 8;
			// 
			// cbeOrderPriceType
			// 
			this.cbeOrderPriceType.Location = new System.Drawing.Point(206, 1400);
			this.cbeOrderPriceType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeOrderPriceType.Name = "cbeOrderPriceType";
			this.cbeOrderPriceType.Properties.AllowFocused = false;
			this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
			this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeOrderPriceType.Size = new System.Drawing.Size(522, 48);
			this.cbeOrderPriceType.StyleController = this.layoutControl2;
			this.cbeOrderPriceType.TabIndex = 11;
			// 
			// teTriggerPrice
			// 
			this.teTriggerPrice.Location = new System.Drawing.Point(461, 821);
			this.teTriggerPrice.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teTriggerPrice.Name = "teTriggerPrice";
			this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
			this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
			this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teTriggerPrice.Size = new System.Drawing.Size(123, 48);
			this.teTriggerPrice.StyleController = this.layoutControl2;
			this.teTriggerPrice.TabIndex = 12;
			// 
			// teOrderPrice
			// 
			this.teOrderPrice.Location = new System.Drawing.Point(206, 1456);
			this.teOrderPrice.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teOrderPrice.Name = "teOrderPrice";
			this.teOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teOrderPrice.Properties.Appearance.Options.UseFont = true;
			this.teOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
			this.teOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teOrderPrice.Size = new System.Drawing.Size(351, 48);
			this.teOrderPrice.StyleController = this.layoutControl2;
			this.teOrderPrice.TabIndex = 13;
			// 
			// teOrderVolume
			// 
			this.teOrderVolume.Location = new System.Drawing.Point(206, 1624);
			this.teOrderVolume.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teOrderVolume.Name = "teOrderVolume";
			this.teOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teOrderVolume.Properties.Appearance.Options.UseFont = true;
			this.teOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.teOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teOrderVolume.Size = new System.Drawing.Size(514, 48);
			this.teOrderVolume.StyleController = this.layoutControl2;
			this.teOrderVolume.TabIndex = 14;
			// 
			// btnInsert
			// 
			this.btnInsert.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.btnInsert.Appearance.Options.UseFont = true;
			this.btnInsert.Location = new System.Drawing.Point(14, 2128);
			this.btnInsert.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.btnInsert.MaximumSize = new System.Drawing.Size(0, 60);
			this.btnInsert.MinimumSize = new System.Drawing.Size(0, 60);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnInsert.Size = new System.Drawing.Size(738, 60);
			this.btnInsert.StyleController = this.layoutControl2;
			this.btnInsert.TabIndex = 15;
			this.btnInsert.Text = "条件买入";
			// 
			// lcOrderPriceTypeTip
			// 
			lcOrderPriceTypeTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcOrderPriceTypeTip.ImageOptions.Image")));
			this.lcOrderPriceTypeTip.Location = new System.Drawing.Point(736, 1409);
			this.lcOrderPriceTypeTip.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcOrderPriceTypeTip.Name = "lcOrderPriceTypeTip";
			this.lcOrderPriceTypeTip.Size = new System.Drawing.Size(16, 29);
			this.lcOrderPriceTypeTip.StyleController = this.layoutControl2;
			this.lcOrderPriceTypeTip.TabIndex = 19;
			lcOrderPriceTypeTip.ToolTipController = toolTipCtrl;
			// 
			// lueSecurity
			// 
			this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lueSecurity.Location = new System.Drawing.Point(206, 420);
			this.lueSecurity.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
			this.lueSecurity.Name = "lueSecurity";
			this.lueSecurity.Size = new System.Drawing.Size(546, 44);
			this.lueSecurity.TabIndex = 4;
			// 
			// labelControl9
			// 
			labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
			this.labelControl9.Location = new System.Drawing.Point(736, 1521);
			this.labelControl9.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(16, 29);
			this.labelControl9.StyleController = this.layoutControl2;
			this.labelControl9.TabIndex = 19;
			labelControl9.ToolTip = "上交所、北交所市价单需要填写保护价。您可以选择不填写，\r\n下条件单时系统会默认根据买入填入涨停价，卖出\r\n填入跌停价。";
			labelControl9.ToolTipController = toolTipCtrl;
			// 
			// teProtectPrice
			// 
			this.teProtectPrice.Location = new System.Drawing.Point(206, 1512);
			this.teProtectPrice.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teProtectPrice.Name = "teProtectPrice";
			this.teProtectPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teProtectPrice.Properties.Appearance.Options.UseFont = true;
			this.teProtectPrice.Properties.Appearance.Options.UseTextOptions = true;
			this.teProtectPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teProtectPrice.Size = new System.Drawing.Size(522, 48);
			this.teProtectPrice.StyleController = this.layoutControl2;
			this.teProtectPrice.TabIndex = 13;
			// 
			// cbeTriggerType
			// 
			this.cbeTriggerType.EditValue = "价格触发";
			this.cbeTriggerType.Location = new System.Drawing.Point(206, 358);
			this.cbeTriggerType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeTriggerType.Name = "cbeTriggerType";
			this.cbeTriggerType.Properties.AllowFocused = false;
			this.cbeTriggerType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeTriggerType.Properties.Appearance.Options.UseFont = true;
			this.cbeTriggerType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeTriggerType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeTriggerType.Properties.AutoHeight = false;
			this.cbeTriggerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTriggerType.Properties.Items.AddRange(new object[] {
																 "价格触发",
																 "时间触发",
																 "数量触发"});
			this.cbeTriggerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeTriggerType.Size = new System.Drawing.Size(546, 44);
			this.cbeTriggerType.StyleController = this.layoutControl2;
			this.cbeTriggerType.TabIndex = 7;
			// 
			// cmb_allBasket
			// 
			this.cmb_allBasket.Location = new System.Drawing.Point(206, 561);
			this.cmb_allBasket.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cmb_allBasket.Name = "cmb_allBasket";
			this.cmb_allBasket.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cmb_allBasket.Properties.Appearance.Options.UseFont = true;
			this.cmb_allBasket.Properties.Appearance.Options.UseTextOptions = true;
			this.cmb_allBasket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_allBasket.Size = new System.Drawing.Size(438, 48);
			this.cmb_allBasket.StyleController = this.layoutControl2;
			this.cmb_allBasket.TabIndex = 10;
			// 
			// btn_ManageSport
			// 
			this.btn_ManageSport.Location = new System.Drawing.Point(652, 561);
			this.btn_ManageSport.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.btn_ManageSport.MaximumSize = new System.Drawing.Size(100, 44);
			this.btn_ManageSport.MinimumSize = new System.Drawing.Size(100, 44);
			this.btn_ManageSport.Name = "btn_ManageSport";
			this.btn_ManageSport.Size = new System.Drawing.Size(100, 44);
			this.btn_ManageSport.StyleController = this.layoutControl2;
			this.btn_ManageSport.TabIndex = 9;
			this.btn_ManageSport.Text = "管理";
			// 
			// ceAutoAdjustIncrease
			// 
			this.ceAutoAdjustIncrease.Location = new System.Drawing.Point(14, 1305);
			this.ceAutoAdjustIncrease.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.ceAutoAdjustIncrease.MaximumSize = new System.Drawing.Size(284, 0);
			this.ceAutoAdjustIncrease.MinimumSize = new System.Drawing.Size(284, 0);
			this.ceAutoAdjustIncrease.Name = "ceAutoAdjustIncrease";
			this.ceAutoAdjustIncrease.Properties.AllowFocused = false;
			this.ceAutoAdjustIncrease.Properties.Caption = "根据停板自动调整幅度";
			this.ceAutoAdjustIncrease.Size = new System.Drawing.Size(284, 40);
			this.ceAutoAdjustIncrease.StyleController = this.layoutControl2;
			this.ceAutoAdjustIncrease.TabIndex = 45;
			// 
			// labelControl1
			// 
			labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
			this.labelControl1.Location = new System.Drawing.Point(308, 1310);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(16, 29);
			this.labelControl1.StyleController = this.layoutControl2;
			this.labelControl1.TabIndex = 46;
			this.labelControl1.ToolTip = "以普通股票的停板调整其他股票的比例。ST股为比例的一半，\r\n创业板、科创板为比例的2倍；\r\n例如：\r\n普通：最新价≤【指定幅度】幅度 【-0.8】%\r\nST：最新价≤【指定幅度】" +
" 幅度 【-0.4】%\r\n创业板、科创板：最新价≤【指定幅度】幅度 【-1.6】%\r\n北交所：最新价≤【指定幅度】幅度 【-2.4】%\r\n";
			this.labelControl1.ToolTipController = toolTipCtrl;
			// 
			// cbeBasketOrderPolicy
			// 
			this.cbeBasketOrderPolicy.EditValue = "";
			this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
			this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(206, 1769);
			this.cbeBasketOrderPolicy.Margin = new System.Windows.Forms.Padding(8, 6, 8, 6);
			this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
			this.cbeBasketOrderPolicy.Properties.AllowFocused = false;
			this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
			this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(546, 48);
			this.cbeBasketOrderPolicy.StyleController = this.layoutControl2;
			this.cbeBasketOrderPolicy.TabIndex = 6;
			// 
			// seBasketVolume
			// 
			seBasketVolume.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.seBasketVolume.EnterMoveNextControl = true;
			this.seBasketVolume.Location = new System.Drawing.Point(206, 1821);
			this.seBasketVolume.Margin = new System.Windows.Forms.Padding(8, 6, 8, 6);
			this.seBasketVolume.Name = "seBasketVolume";
			this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.seBasketVolume.Properties.Appearance.Options.UseFont = true;
			this.seBasketVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.seBasketVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.seBasketVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seBasketVolume.Properties.IsFloatValue = false;
			this.seBasketVolume.Properties.Mask.EditMask = "N00";
			this.seBasketVolume.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.seBasketVolume.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.seBasketVolume.Size = new System.Drawing.Size(515, 48);
			this.seBasketVolume.StyleController = this.layoutControl2;
			this.seBasketVolume.TabIndex = 7;
			// 
			// cbeCondCase
			// 
			this.cbeCondCase.EditValue = "";
			this.cbeCondCase.Location = new System.Drawing.Point(206, 306);
			this.cbeCondCase.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeCondCase.Name = "cbeCondCase";
			this.cbeCondCase.Properties.AllowFocused = false;
			this.cbeCondCase.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeCondCase.Properties.Appearance.Options.UseFont = true;
			this.cbeCondCase.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeCondCase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeCondCase.Properties.AutoHeight = false;
			this.cbeCondCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeCondCase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeCondCase.Size = new System.Drawing.Size(522, 44);
			this.cbeCondCase.StyleController = this.layoutControl2;
			this.cbeCondCase.TabIndex = 7;
			// 
			// seReboundTick
			// 
			seReboundTick.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.seReboundTick.Location = new System.Drawing.Point(396, 1156);
			this.seReboundTick.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.seReboundTick.Name = "seReboundTick";
			this.seReboundTick.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.seReboundTick.Properties.Appearance.Options.UseFont = true;
			this.seReboundTick.Properties.Appearance.Options.UseTextOptions = true;
			this.seReboundTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.seReboundTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seReboundTick.Properties.IsFloatValue = false;
			this.seReboundTick.Properties.Mask.EditMask = "N00";
			this.seReboundTick.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
			this.seReboundTick.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.seReboundTick.Size = new System.Drawing.Size(234, 48);
			this.seReboundTick.StyleController = this.layoutControl2;
			this.seReboundTick.TabIndex = 23;
			// 
			// lcReboundTickUnit
			// 
			this.lcReboundTickUnit.Location = new System.Drawing.Point(638, 1165);
			this.lcReboundTickUnit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcReboundTickUnit.Name = "lcReboundTickUnit";
			this.lcReboundTickUnit.Size = new System.Drawing.Size(114, 29);
			this.lcReboundTickUnit.StyleController = this.layoutControl2;
			this.lcReboundTickUnit.TabIndex = 63;
			this.lcReboundTickUnit.Text = "个Tick触发";
			// 
			// cbeCrossCondType
			// 
			this.cbeCrossCondType.EditValue = "";
			this.cbeCrossCondType.Location = new System.Drawing.Point(206, 970);
			this.cbeCrossCondType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeCrossCondType.Name = "cbeCrossCondType";
			this.cbeCrossCondType.Properties.AllowFocused = false;
			this.cbeCrossCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeCrossCondType.Properties.Appearance.Options.UseFont = true;
			this.cbeCrossCondType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeCrossCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeCrossCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeCrossCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeCrossCondType.Size = new System.Drawing.Size(182, 48);
			this.cbeCrossCondType.StyleController = this.layoutControl2;
			this.cbeCrossCondType.TabIndex = 8;
			// 
			// cbeReboundCondType
			// 
			this.cbeReboundCondType.EditValue = "";
			this.cbeReboundCondType.Location = new System.Drawing.Point(206, 1063);
			this.cbeReboundCondType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeReboundCondType.Name = "cbeReboundCondType";
			this.cbeReboundCondType.Properties.AllowFocused = false;
			this.cbeReboundCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeReboundCondType.Properties.Appearance.Options.UseFont = true;
			this.cbeReboundCondType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeReboundCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeReboundCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeReboundCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeReboundCondType.Size = new System.Drawing.Size(182, 48);
			this.cbeReboundCondType.StyleController = this.layoutControl2;
			this.cbeReboundCondType.TabIndex = 8;
			// 
			// cbeDynamicCondType
			// 
			this.cbeDynamicCondType.EditValue = "";
			this.cbeDynamicCondType.Location = new System.Drawing.Point(206, 1156);
			this.cbeDynamicCondType.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.cbeDynamicCondType.Name = "cbeDynamicCondType";
			this.cbeDynamicCondType.Properties.AllowFocused = false;
			this.cbeDynamicCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeDynamicCondType.Properties.Appearance.Options.UseFont = true;
			this.cbeDynamicCondType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeDynamicCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeDynamicCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeDynamicCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeDynamicCondType.Size = new System.Drawing.Size(182, 48);
			this.cbeDynamicCondType.StyleController = this.layoutControl2;
			this.cbeDynamicCondType.TabIndex = 8;
			// 
			// lcMonitorPriceTip
			// 
			lcMonitorPriceTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcMonitorPriceTip.ImageOptions.Image")));
			this.lcMonitorPriceTip.Location = new System.Drawing.Point(736, 654);
			this.lcMonitorPriceTip.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.lcMonitorPriceTip.Name = "lcMonitorPriceTip";
			this.lcMonitorPriceTip.Size = new System.Drawing.Size(16, 29);
			this.lcMonitorPriceTip.StyleController = this.layoutControl2;
			this.lcMonitorPriceTip.TabIndex = 69;
			lcMonitorPriceTip.ToolTip = "当行情盘口有监控价格数据时，触发监控";
			lcMonitorPriceTip.ToolTipController = toolTipController1;
			// 
			// teStartTime
			// 
			teStartTime.EditValue = new System.DateTime(2021, 7, 15, 9, 30, 3, 0);
			this.teStartTime.Location = new System.Drawing.Point(206, 1249);
			this.teStartTime.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teStartTime.Name = "teStartTime";
			this.teStartTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teStartTime.Properties.Appearance.Options.UseFont = true;
			this.teStartTime.Properties.Appearance.Options.UseTextOptions = true;
			this.teStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.teStartTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.teStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.teStartTime.Size = new System.Drawing.Size(221, 48);
			this.teStartTime.StyleController = this.layoutControl2;
			this.teStartTime.TabIndex = 69;
			// 
			// teEndTime
			// 
			teEndTime.EditValue = new System.DateTime(2021, 7, 15, 14, 56, 57, 0);
			this.teEndTime.Location = new System.Drawing.Point(465, 1249);
			this.teEndTime.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.teEndTime.Name = "teEndTime";
			this.teEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teEndTime.Properties.Appearance.Options.UseFont = true;
			this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
			this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
