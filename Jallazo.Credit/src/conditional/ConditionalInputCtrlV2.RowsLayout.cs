/*
 * Configures the order form's editors and buttons, then places each layout item in the root group.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Fraction buttons share GroupIndex 1, so at most one stays checked; none checked is
        /// allowed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalInputCtrlV2));

            // 
            // teEndTime控件属性
            // 
            teEndTime.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            teEndTime.Size = new Size(263, 48);
            teEndTime.StyleController = layoutControl2;
            teEndTime.TabIndex = 70;

            // 
            // labelControl5控件属性
            // 
            labelControl5.Location = new Point(435, 1258);
            labelControl5.Margin = new Padding(6, 6, 6, 6);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(22, 29);
            labelControl5.StyleController = layoutControl2;
            labelControl5.TabIndex = 71;
            labelControl5.Text = "—";

            // 
            // labelControl6控件属性
            // 
            labelControl6.ImageOptions.Image = (Image)resources.GetObject("labelControl6.ImageOptions.Image");
            labelControl6.Location = new Point(736, 1258);
            labelControl6.Margin = new Padding(6, 6, 6, 6);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(16, 29);
            labelControl6.StyleController = layoutControl2;
            labelControl6.TabIndex = 72;
            labelControl6.ToolTip = "开盘竞价阶段：9:15 — 9:25\r\n连续竞价阶段：9:30 — 11:30，13:00 — 14:57\r\n收盘竞价阶段：14:57 — 15:00";
            labelControl6.ToolTipController = toolTipController2;

            // 
            // ckbtnHalf控件属性
            // 
            ckbtnHalf.AllowAllUnchecked = true;
            ckbtnHalf.Appearance.Font = new Font("宋体", 9F);
            ckbtnHalf.Appearance.Options.UseFont = true;
            ckbtnHalf.GroupIndex = 1;
            ckbtnHalf.Location = new Point(313, 1717);
            ckbtnHalf.Margin = new Padding(6, 6, 6, 6);
            ckbtnHalf.MinimumSize = new Size(66, 0);
            ckbtnHalf.Name = "ckbtnHalf";
            ckbtnHalf.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ckbtnHalf.Size = new Size(66, 44);
            ckbtnHalf.StyleController = layoutControl2;
            ckbtnHalf.TabIndex = 12;
            ckbtnHalf.TabStop = false;
            ckbtnHalf.Text = "1/2";

            // 
            // ckbtnOneThird控件属性
            // 
            ckbtnOneThird.AllowAllUnchecked = true;
            ckbtnOneThird.Appearance.Font = new Font("宋体", 9F);
            ckbtnOneThird.Appearance.Options.UseFont = true;
            ckbtnOneThird.GroupIndex = 1;
            ckbtnOneThird.Location = new Point(404, 1717);
            ckbtnOneThird.Margin = new Padding(6, 6, 6, 6);
            ckbtnOneThird.MinimumSize = new Size(66, 0);
            ckbtnOneThird.Name = "ckbtnOneThird";
            ckbtnOneThird.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ckbtnOneThird.Size = new Size(66, 44);
            ckbtnOneThird.StyleController = layoutControl2;
            ckbtnOneThird.TabIndex = 13;
            ckbtnOneThird.TabStop = false;
            ckbtnOneThird.Text = "1/3";

            // 
            // ckbtnQuarter控件属性
            // 
            ckbtnQuarter.AllowAllUnchecked = true;
            ckbtnQuarter.Appearance.Font = new Font("宋体", 9F);
            ckbtnQuarter.Appearance.Options.UseFont = true;
            ckbtnQuarter.GroupIndex = 1;
            ckbtnQuarter.Location = new Point(495, 1717);
            ckbtnQuarter.Margin = new Padding(6, 6, 6, 6);
            ckbtnQuarter.MinimumSize = new Size(66, 0);
            ckbtnQuarter.Name = "ckbtnQuarter";
            ckbtnQuarter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ckbtnQuarter.Size = new Size(66, 44);
            ckbtnQuarter.StyleController = layoutControl2;
            ckbtnQuarter.TabIndex = 14;
            ckbtnQuarter.TabStop = false;
            ckbtnQuarter.Text = "1/4";

            // 
            // ckbtnAll控件属性
            // 
            ckbtnAll.AllowAllUnchecked = true;
            ckbtnAll.Appearance.Font = new Font("宋体", 9F);
            ckbtnAll.Appearance.Options.UseFont = true;
            ckbtnAll.GroupIndex = 1;
            ckbtnAll.Location = new Point(206, 1717);
            ckbtnAll.Margin = new Padding(6, 6, 6, 6);
            ckbtnAll.MinimumSize = new Size(66, 0);
            ckbtnAll.Name = "ckbtnAll";
            ckbtnAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ckbtnAll.Size = new Size(82, 44);
            ckbtnAll.StyleController = layoutControl2;
            ckbtnAll.TabIndex = 15;
            ckbtnAll.TabStop = false;
            ckbtnAll.Text = "全部";

            // 
            // ckbtnOneFive控件属性
            // 
            ckbtnOneFive.AllowAllUnchecked = true;
            ckbtnOneFive.Appearance.Font = new Font("宋体", 9F);
            ckbtnOneFive.Appearance.Options.UseFont = true;
            ckbtnOneFive.GroupIndex = 1;
            ckbtnOneFive.Location = new Point(585, 1717);
            ckbtnOneFive.Margin = new Padding(6, 6, 6, 6);
            ckbtnOneFive.MinimumSize = new Size(66, 0);
            ckbtnOneFive.Name = "ckbtnOneFive";
            ckbtnOneFive.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ckbtnOneFive.Size = new Size(66, 44);
            ckbtnOneFive.StyleController = layoutControl2;
            ckbtnOneFive.TabIndex = 23;
            ckbtnOneFive.TabStop = false;
            ckbtnOneFive.Text = "1/5";

            // 
            // btnCondCancel控件属性
            // 
            btnCondCancel.Location = new Point(458, 14);
            btnCondCancel.Margin = new Padding(6, 6, 6, 6);
            btnCondCancel.MaximumSize = new Size(140, 44);
            btnCondCancel.MinimumSize = new Size(140, 44);
            btnCondCancel.Name = "btnCondCancel";
            btnCondCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnCondCancel.Size = new Size(140, 44);
            btnCondCancel.StyleController = layoutControl2;
            btnCondCancel.TabIndex = 56;
            btnCondCancel.Text = "条件撤单";

            // 
            // lue_CancelOrder控件属性
            // 
            lue_CancelOrder.Location = new Point(206, 1873);
            lue_CancelOrder.Margin = new Padding(6, 6, 6, 6);
            lue_CancelOrder.Name = "lue_CancelOrder";
            lue_CancelOrder.Properties.AllowFocused = false;
            lue_CancelOrder.Properties.Appearance.BackColor = Color.Transparent;
            lue_CancelOrder.Properties.Appearance.Font = new Font("宋体", 12F);
            lue_CancelOrder.Properties.Appearance.Options.UseBackColor = true;
            lue_CancelOrder.Properties.Appearance.Options.UseFont = true;
            lue_CancelOrder.Properties.Appearance.Options.UseTextOptions = true;
            lue_CancelOrder.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lue_CancelOrder.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("DirectionStr", "方向", 40, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("Price", "委托价", 40, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("VolumeTotalOriginal", "数量", 40, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new LookUpColumnInfo("InsertTime", "委托时间", 40, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lue_CancelOrder.Properties.DisplayMember = "OrderSysID";
            lue_CancelOrder.Properties.NullText = "";
            lue_CancelOrder.Properties.ValueMember = "PrmKey";
            lue_CancelOrder.Size = new Size(546, 48);
            lue_CancelOrder.StyleController = layoutControl2;
            lue_CancelOrder.TabIndex = 30;

            // 
            // glue_CancelOrder控件属性
            // 
            glue_CancelOrder.Location = new Point(206, 1929);
            glue_CancelOrder.Margin = new Padding(6, 6, 6, 6);
            glue_CancelOrder.Name = "glue_CancelOrder";
            glue_CancelOrder.Properties.AllowFocused = false;
            glue_CancelOrder.Properties.Appearance.BackColor = Color.Transparent;
            glue_CancelOrder.Properties.Appearance.Font = new Font("宋体", 12F);
            glue_CancelOrder.Properties.Appearance.Options.UseBackColor = true;
            glue_CancelOrder.Properties.Appearance.Options.UseFont = true;
            glue_CancelOrder.Properties.Appearance.Options.UseTextOptions = true;
            glue_CancelOrder.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            glue_CancelOrder.Properties.DisplayMember = "OrderSysID";
            glue_CancelOrder.Properties.NullText = "";
            glue_CancelOrder.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            glue_CancelOrder.Properties.ValueMember = "PrmKey";
            glue_CancelOrder.Size = new Size(546, 48);
            glue_CancelOrder.StyleController = layoutControl2;
            glue_CancelOrder.TabIndex = 32;

            // 
            // multiInvestor控件属性
            // 
            multiInvestor.Location = new Point(206, 180);
            multiInvestor.Margin = new Padding(8, 8, 8, 8);
            multiInvestor.Name = "multiInvestor";
            multiInvestor.Properties.Appearance.Font = new Font("宋体", 12F);
            multiInvestor.Properties.Appearance.Options.UseFont = true;
            multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            multiInvestor.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            multiInvestor.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            multiInvestor.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            multiInvestor.Size = new Size(546, 48);
            multiInvestor.StyleController = layoutControl2;
            multiInvestor.TabIndex = 101;

            // 
            // cbeNode控件属性
            // 
            cbeNode.Location = new Point(70, 85);
            cbeNode.Name = "cbeNode";
            cbeNode.Properties.Appearance.Font = new Font("宋体", 12F);
            cbeNode.Properties.Appearance.Options.UseFont = true;
            cbeNode.Properties.Appearance.Options.UseTextOptions = true;
            cbeNode.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            cbeNode.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cbeNode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbeNode.Size = new Size(219, 22);
            cbeNode.StyleController = layoutControl2;
            cbeNode.TabIndex = 102;

            // 
            // lcLine4控件属性
            // 
            lcLine4.Location = new Point(14, 1797);
            lcLine4.Margin = new Padding(6, 6, 6, 6);
            lcLine4.MaximumSize = new Size(0, 2);
            lcLine4.MinimumSize = new Size(0, 2);
            lcLine4.Name = "lcLine4";
            lcLine4.Size = new Size(738, 2);
            lcLine4.StyleController = layoutControl2;
            lcLine4.TabIndex = 103;

            // 
            // Root布局组属性
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                emptySpaceItem3,
                lciTriggerPriceType,
                lciTriggerTime,
                lciOrderPriceType,
                lciOrderPrice,
                lciOrderVolume,
                lciBtnBuy,
                emptySpaceItem4,
                lciOrderPriceTypeTip,
                lciMultiShareholder,
                lciMarketBook,
                emptySpaceItem2,
                lciPriceTicks,
                lciTick,
                lciTickCount,
                lciProtectPrice,
                lciProtectPriceTip,
                lciCondPriceType,
                lciTriggerPriceTip,
                layoutControlItem1,
                layoutControlItem15,
                layoutControlItem22,
                layoutControlItem23,
                layoutControlItem24,
                lciGotoPosMan,
                lciCondBuy,
                lciCondSell,
                emptySpaceItem6,
                lciCondOrderHelp,
                lciAutoAdjustIncrease,
                lciAutoAdjustIncreaseTip,
                lciBasketOrderPolicy,
                lciBasketVol,
                lciReboundCondType,
                lciReboundPrice,
                lciReboundPriceUnit,
                lciDynamicCondType,
                lciReboundTickUnit,
                lciReboundTick,
                lciDynamicFallTip,
                lciMonitorPriceTip,
                lciBasketVolUnit,
                lciStartTime,
                lciTimeLine,
                lciEndTime,
                lciTimeTip,
                lciVolumeUnit,
                lciCacheSpot,
                lciCondCase,
                lciTriggerType,
                lciCacheSpotTip,
                lciSecurity,
                lciBasket,
                lciBasetSet,
                lciCondCaseTip,
                lcickbtnAll,
                emptySpaceItem5,
                lcickbtnHalf,
                emptySpaceItem1,
                lcickbtnOneThird,
                emptySpaceItem7,
                lcickbtnQuarter,
                emptySpaceItem8,
                lcickbtnOneFive,
                lcickbtnTip,
                emptySpaceItem10,
                lciMaxVolume,
                lciTriggerPrice,
                lciTriggerPriceText,
                lciSuffix,
                lciTriggerPriceTips,
                lciPositionCost,
                lciPriceTip,
                lciReboundPriceTip,
                lciCrossCondType,
                lciCrossPrice,
                lciCrossPriceUnit,
                lciCrossPriceTip,
                lciMonitorPrice,
                lciVolumeTrgCond,
                lciVolumeTrgCondTip,
                lciQueVolume,
                lciVolumeTrgUnit,
                lciVolumeTrgCond2,
                lciCondCreditBuy,
                lciQueAmount,
                lciCondCancel,
                lci_CancelOrder_Normal,
                lci_CancelOrder_Basket,
                lciMultiInvestor,
                lciNode,
                layoutControlItem110});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Size = new Size(766, 2960);
            layoutControlGroup1.TextVisible = false;

            // 
            // lciCondBuy布局项属性
            // 
            lciCondBuy.Control = this.btnCondBuy;
            lciCondBuy.Location = new Point(0, 0);
            lciCondBuy.Name = "lciCondBuy";
            lciCondBuy.Size = new Size(148, 52);
            lciCondBuy.TextVisible = false;

            // 
            // lciCondSell布局项属性
            // 
            lciCondSell.Control = this.btnCondSell;
            lciCondSell.Location = new Point(148, 0);
            lciCondSell.Name = "lciCondSell";
            lciCondSell.Size = new Size(148, 52);
            lciCondSell.TextVisible = false;

            // 
            // lciCondCreditBuy布局项属性
            // 
            lciCondCreditBuy.Control = this.btnCondCreditBuy;
            lciCondCreditBuy.Location = new Point(296, 0);
            lciCondCreditBuy.Name = "lciCondCreditBuy";
            lciCondCreditBuy.Size = new Size(148, 52);
            lciCondCreditBuy.TextVisible = false;

            // 
            // lciCondCancel布局项属性
            // 
            lciCondCancel.Control = this.btnCondCancel;
            lciCondCancel.Location = new Point(444, 0);
            lciCondCancel.Name = "lciCondCancel";
            lciCondCancel.Size = new Size(148, 52);
            lciCondCancel.TextVisible = false;

            // 
            // emptySpaceItem6布局项属性
            // 
            emptySpaceItem6.Location = new Point(592, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new Size(154, 52);

            // 
            // lciCondCase布局项属性
            // 
            lciCondCase.Control = this.cbeCondCase;
            lciCondCase.CustomizationFormText = "   触发条件";
            lciCondCase.Location = new Point(0, 52);
            lciCondCase.MaxSize = new Size(0, 52);
            lciCondCase.MinSize = new Size(210, 52);
            lciCondCase.Name = "lciCondCase";
            lciCondCase.Size = new Size(722, 52);
            lciCondCase.SizeConstraintsType = SizeConstraintsType.Custom;
            lciCondCase.Text = "条件单";
            lciCondCase.TextSize = new Size(168, 29);

            // 
            // lciCondCaseTip布局项属性
            // 
            lciCondCaseTip.Control = this.lcCondCaseTip;
            lciCondCaseTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciCondCaseTip.Location = new Point(722, 52);
            lciCondCaseTip.Name = "lciCondCaseTip";
            lciCondCaseTip.Size = new Size(24, 52);
            lciCondCaseTip.TextVisible = false;
            lciCondCaseTip.TrimClientAreaToControl = false;

            // 
            // lciTriggerType布局项属性
            // 
            lciTriggerType.Control = this.cbeTriggerType;
            lciTriggerType.CustomizationFormText = "   触发条件";
            lciTriggerType.Location = new Point(0, 104);
            lciTriggerType.MaxSize = new Size(0, 52);
            lciTriggerType.MinSize = new Size(210, 52);
            lciTriggerType.Name = "lciTriggerType";
            lciTriggerType.Size = new Size(746, 52);
            lciTriggerType.SizeConstraintsType = SizeConstraintsType.Custom;
            lciTriggerType.Text = "触发类型";
            lciTriggerType.TextSize = new Size(168, 29);

            // 
            // layoutControlItem15布局项属性
            // 
            layoutControlItem15.Control = this.lcLine1;
            layoutControlItem15.Location = new Point(0, 156);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(746, 10);
            layoutControlItem15.TextVisible = false;

            // 
            // lciMultiInvestor布局项属性
            // 
            lciMultiInvestor.Control = this.multiInvestor;
            lciMultiInvestor.Location = new Point(0, 166);
            lciMultiInvestor.MaxSize = new Size(0, 52);
            lciMultiInvestor.MinSize = new Size(208, 52);
            lciMultiInvestor.Name = "lciMultiInvestor";
            lciMultiInvestor.Size = new Size(746, 52);
            lciMultiInvestor.SizeConstraintsType = SizeConstraintsType.Custom;
            lciMultiInvestor.Text = "客户";
            lciMultiInvestor.TextSize = new Size(168, 29);
            lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // lciSecurity布局项属性
            // 
            lciSecurity.Control = this.lueSecurity;
            lciSecurity.CustomizationFormText = "代码";
            lciSecurity.Location = new Point(0, 218);
            lciSecurity.MaxSize = new Size(0, 52);
            lciSecurity.MinSize = new Size(232, 52);
            lciSecurity.Name = "lciSecurity";
            lciSecurity.Size = new Size(746, 52);
            lciSecurity.SizeConstraintsType = SizeConstraintsType.Custom;
            lciSecurity.Text = "代码";
            lciSecurity.TextSize = new Size(168, 29);

            // 
            // lciMultiShareholder布局项属性
            // 
            lciMultiShareholder.Control = this.multiShareholder;
            lciMultiShareholder.Location = new Point(0, 270);
            lciMultiShareholder.MaxSize = new Size(0, 52);
            lciMultiShareholder.MinSize = new Size(208, 52);
            lciMultiShareholder.Name = "lciMultiShareholder";
            lciMultiShareholder.Size = new Size(746, 52);
            lciMultiShareholder.SizeConstraintsType = SizeConstraintsType.Custom;
            lciMultiShareholder.Text = "股东";
            lciMultiShareholder.TextSize = new Size(168, 29);
            lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // lciPositionCost布局项属性
            // 
            lciPositionCost.Control = this.lcPositionCost;
            lciPositionCost.Location = new Point(0, 322);
            lciPositionCost.Name = "lciPositionCost";
            lciPositionCost.Size = new Size(746, 37);
            lciPositionCost.Text = " ";
            lciPositionCost.TextSize = new Size(168, 29);

            // 
            // lciBasket布局项属性
            // 
            lciBasket.Control = this.cmb_allBasket;
            lciBasket.CustomizationFormText = "篮子";
            lciBasket.Location = new Point(0, 359);
            lciBasket.Name = "lciBasket";
            lciBasket.Size = new Size(638, 56);
            lciBasket.Text = "篮子名称";
            lciBasket.TextSize = new Size(168, 29);

            // 
            // lciBasetSet布局项属性
            // 
            lciBasetSet.Control = this.btn_ManageSport;
            lciBasetSet.CustomizationFormText = "layoutControlItem24";
            lciBasetSet.Location = new Point(638, 359);
            lciBasetSet.Name = "lciBasetSet";
            lciBasetSet.Size = new Size(108, 56);
            lciBasetSet.Text = "layoutControlItem24";
            lciBasetSet.TextVisible = false;

            // 
            // layoutControlItem23布局项属性
            // 
            layoutControlItem23.Control = this.labelControl12;
            layoutControlItem23.Location = new Point(0, 415);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new Size(746, 37);
            layoutControlItem23.TextVisible = false;

            // 
            // lciMonitorPrice布局项属性
            // 
            lciMonitorPrice.Control = this.teMonitorPrice;
            lciMonitorPrice.Location = new Point(0, 452);
            lciMonitorPrice.Name = "lciMonitorPrice";
            lciMonitorPrice.Size = new Size(722, 37);
            lciMonitorPrice.Text = "   监控价格";
            lciMonitorPrice.TextSize = new Size(168, 29);

            // 
            // lciMonitorPriceTip布局项属性
            // 
            lciMonitorPriceTip.Control = this.lcMonitorPriceTip;
            lciMonitorPriceTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciMonitorPriceTip.CustomizationFormText = "lciMonitorPriceTip";
            lciMonitorPriceTip.Location = new Point(722, 489);
            lciMonitorPriceTip.Name = "lciMonitorPriceTip";
            lciMonitorPriceTip.Size = new Size(24, 37);
            lciMonitorPriceTip.TextVisible = false;
            lciMonitorPriceTip.TrimClientAreaToControl = false;

            // 
            // lciVolumeTrgCond布局项属性
            // 
            lciVolumeTrgCond.Control = this.lcVolumeTrgCond;
            lciVolumeTrgCond.ControlAlignment = ContentAlignment.MiddleLeft;
            lciVolumeTrgCond.Location = new Point(0, 526);
            lciVolumeTrgCond.Name = "lciVolumeTrgCond";
            lciVolumeTrgCond.Size = new Size(506, 56);
            lciVolumeTrgCond.Text = "   触发条件";
            lciVolumeTrgCond.TextSize = new Size(168, 29);
            lciVolumeTrgCond.TrimClientAreaToControl = false;

            // 
            // lciQueVolume布局项属性
            // 
            lciQueVolume.Control = this.teQueVolume;
            lciQueVolume.Location = new Point(506, 582);
            lciQueVolume.Name = "lciQueVolume";
            lciQueVolume.Size = new Size(184, 56);
            lciQueVolume.TextVisible = false;

            // 
            // lciVolumeTrgUnit布局项属性
            // 
            lciVolumeTrgUnit.Control = this.labelControl15;
            lciVolumeTrgUnit.ControlAlignment = ContentAlignment.MiddleLeft;
            lciVolumeTrgUnit.Location = new Point(690, 582);
            lciVolumeTrgUnit.Name = "lciVolumeTrgUnit";
            lciVolumeTrgUnit.Size = new Size(32, 56);
            lciVolumeTrgUnit.TextVisible = false;
            lciVolumeTrgUnit.TrimClientAreaToControl = false;

            // 
            // lciVolumeTrgCondTip布局项属性
            // 
            lciVolumeTrgCondTip.Control = this.labelControl14;
            lciVolumeTrgCondTip.ControlAlignment = ContentAlignment.MiddleLeft;
            lciVolumeTrgCondTip.Location = new Point(722, 582);
            lciVolumeTrgCondTip.Name = "lciVolumeTrgCondTip";
            lciVolumeTrgCondTip.Size = new Size(24, 56);
            lciVolumeTrgCondTip.TextVisible = false;
            lciVolumeTrgCondTip.TrimClientAreaToControl = false;

            // 
            // lciQueAmount布局项属性
            // 
            lciQueAmount.Control = this.lcQueAmount;
            lciQueAmount.Location = new Point(0, 638);
            lciQueAmount.Name = "lciQueAmount";
            lciQueAmount.Size = new Size(746, 37);
            lciQueAmount.Text = " ";
            lciQueAmount.TextSize = new Size(168, 29);

            // 
            // lciVolumeTrgCond2布局项属性
            // 
            lciVolumeTrgCond2.Control = this.lcVolumeTrgCond2;
            lciVolumeTrgCond2.Location = new Point(0, 675);
            lciVolumeTrgCond2.Name = "lciVolumeTrgCond2";
            lciVolumeTrgCond2.Size = new Size(746, 37);
            lciVolumeTrgCond2.Text = " ";
            lciVolumeTrgCond2.TextSize = new Size(168, 29);

            // 
            // lciTriggerPriceType布局项属性
            // 
            lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            lciTriggerPriceType.Location = new Point(0, 712);
            lciTriggerPriceType.Name = "lciTriggerPriceType";
            lciTriggerPriceType.Size = new Size(327, 56);
            lciTriggerPriceType.Text = "   触发价格";
            lciTriggerPriceType.TextSize = new Size(168, 29);

            // 
            // lciCondPriceType布局项属性
            // 
            lciCondPriceType.Control = this.cbeCondPriceType;
            lciCondPriceType.Location = new Point(327, 712);
            lciCondPriceType.Name = "lciCondPriceType";
            lciCondPriceType.Size = new Size(120, 56);
            lciCondPriceType.TextVisible = false;

            // 
            // lciTriggerPrice布局项属性
            // 
            lciTriggerPrice.Control = this.teTriggerPrice;
            lciTriggerPrice.Location = new Point(447, 712);
            lciTriggerPrice.Name = "lciTriggerPrice";
            lciTriggerPrice.Size = new Size(131, 56);
            lciTriggerPrice.Text = "   指定价格";
            lciTriggerPrice.TextVisible = false;

            // 
            // lciTriggerPriceText布局项属性
            // 
            lciTriggerPriceText.Control = this.lcPrice;
            lciTriggerPriceText.ControlAlignment = ContentAlignment.MiddleLeft;
            lciTriggerPriceText.Location = new Point(578, 712);
            lciTriggerPriceText.Name = "lciTriggerPriceText";
            lciTriggerPriceText.Size = new Size(32, 56);
            lciTriggerPriceText.Text = " ";
            lciTriggerPriceText.TextVisible = false;
            lciTriggerPriceText.TrimClientAreaToControl = false;

            // 
            // lciSuffix布局项属性
            // 
            lciSuffix.Control = this.labelControl3;
            lciSuffix.ControlAlignment = ContentAlignment.MiddleCenter;
            lciSuffix.Location = new Point(610, 712);
            lciSuffix.Name = "lciSuffix";
            lciSuffix.Size = new Size(112, 56);
            lciSuffix.TextVisible = false;
            lciSuffix.TrimClientAreaToControl = false;

            // 
            // lciTriggerPriceTips布局项属性
            // 
            lciTriggerPriceTips.Control = this.lcTriggerPriceTips;
            lciTriggerPriceTips.ControlAlignment = ContentAlignment.MiddleLeft;
            lciTriggerPriceTips.Location = new Point(722, 712);
            lciTriggerPriceTips.Name = "lciTriggerPriceTips";
            lciTriggerPriceTips.Size = new Size(24, 56);
            lciTriggerPriceTips.TextVisible = false;
            lciTriggerPriceTips.TrimClientAreaToControl = false;
            lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // lciTriggerPriceTip布局项属性
            // 
            lciTriggerPriceTip.Control = this.lcTriggerPriceTip;
            lciTriggerPriceTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciTriggerPriceTip.Location = new Point(0, 768);
            lciTriggerPriceTip.Name = "lciTriggerPriceTip";
            lciTriggerPriceTip.Size = new Size(746, 37);
            lciTriggerPriceTip.Text = " ";
            lciTriggerPriceTip.TextVisible = false;
            lciTriggerPriceTip.TrimClientAreaToControl = false;

            // 
            // lciTriggerTime布局项属性
            // 
            lciTriggerTime.Control = this.teTriggerTime;
            lciTriggerTime.Location = new Point(0, 805);
            lciTriggerTime.Name = "lciTriggerTime";
            lciTriggerTime.Size = new Size(746, 56);
            lciTriggerTime.Text = "   触发时间";
            lciTriggerTime.TextSize = new Size(168, 29);
            lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // lciCrossCondType布局项属性
            // 
            lciCrossCondType.Control = this.cbeCrossCondType;
            lciCrossCondType.CustomizationFormText = "   触发价格";
            lciCrossCondType.Location = new Point(0, 861);
            lciCrossCondType.Name = "lciCrossCondType";
            lciCrossCondType.Size = new Size(382, 56);
            lciCrossCondType.Text = "   最新价上穿至";
            lciCrossCondType.TextSize = new Size(168, 29);

            // 
            // lciCrossPrice布局项属性
            // 
            lciCrossPrice.Control = this.seCrossPrice;
            lciCrossPrice.Location = new Point(382, 861);
            lciCrossPrice.Name = "lciCrossPrice";
            lciCrossPrice.Size = new Size(285, 56);
            lciCrossPrice.TextLocation = Locations.Top;
            lciCrossPrice.TextVisible = false;

            // 
            // lciCrossPriceUnit布局项属性
            // 
            lciCrossPriceUnit.Control = this.lcCrossRateUnit;
            lciCrossPriceUnit.ControlAlignment = ContentAlignment.MiddleLeft;
            lciCrossPriceUnit.Location = new Point(667, 861);
            lciCrossPriceUnit.Name = "lciCrossPriceUnit";
            lciCrossPriceUnit.Size = new Size(79, 56);
            lciCrossPriceUnit.TextVisible = false;
            lciCrossPriceUnit.TrimClientAreaToControl = false;

            // 
            // lciCrossPriceTip布局项属性
            // 
            lciCrossPriceTip.Control = this.lcCrossPriceTip;
            lciCrossPriceTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciCrossPriceTip.Location = new Point(0, 917);
            lciCrossPriceTip.Name = "lciCrossPriceTip";
            lciCrossPriceTip.Size = new Size(746, 37);
            lciCrossPriceTip.TextVisible = false;

            // 
            // lciReboundCondType布局项属性
            // 
            lciReboundCondType.Control = this.cbeReboundCondType;
            lciReboundCondType.CustomizationFormText = "   触发价格";
            lciReboundCondType.Location = new Point(0, 954);
            lciReboundCondType.Name = "lciReboundCondType";
            lciReboundCondType.Size = new Size(382, 56);
            lciReboundCondType.Text = "   最新价反弹至";
            lciReboundCondType.TextSize = new Size(168, 29);

            // 
            // lciReboundPrice布局项属性
            // 
            lciReboundPrice.Control = this.seReboundPrice;
            lciReboundPrice.Location = new Point(382, 954);
            lciReboundPrice.Name = "lciReboundPrice";
            lciReboundPrice.Size = new Size(285, 56);
            lciReboundPrice.TextLocation = Locations.Top;
            lciReboundPrice.TextVisible = false;

            // 
            // lciReboundPriceUnit布局项属性
            // 
            lciReboundPriceUnit.Control = this.lcReboundRateUnit;
            lciReboundPriceUnit.ControlAlignment = ContentAlignment.MiddleLeft;
            lciReboundPriceUnit.Location = new Point(667, 954);
            lciReboundPriceUnit.Name = "lciReboundPriceUnit";
            lciReboundPriceUnit.Size = new Size(79, 56);
            lciReboundPriceUnit.TextVisible = false;
            lciReboundPriceUnit.TrimClientAreaToControl = false;

            // 
            // lciReboundPriceTip布局项属性
            // 
            lciReboundPriceTip.Control = this.lcReboundPriceTip;
            lciReboundPriceTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciReboundPriceTip.Location = new Point(0, 1010);
            lciReboundPriceTip.Name = "lciReboundPriceTip";
            lciReboundPriceTip.Size = new Size(746, 37);
            lciReboundPriceTip.TextVisible = false;

            // 
            // lciDynamicCondType布局项属性
            // 
            lciDynamicCondType.Control = this.cbeDynamicCondType;
            lciDynamicCondType.CustomizationFormText = "   触发价格";
            lciDynamicCondType.Location = new Point(0, 1047);
            lciDynamicCondType.Name = "lciDynamicCondType";
            lciDynamicCondType.Size = new Size(382, 56);
            lciDynamicCondType.Text = "   从最高点回落";
            lciDynamicCondType.TextSize = new Size(168, 29);

            // 
            // lciReboundTick布局项属性
            // 
            lciReboundTick.Control = this.seReboundTick;
            lciReboundTick.Location = new Point(382, 1047);
            lciReboundTick.Name = "lciReboundTick";
            lciReboundTick.Size = new Size(242, 56);
            lciReboundTick.TextVisible = false;

            // 
            // lciReboundTickUnit布局项属性
            // 
            lciReboundTickUnit.Control = this.lcReboundTickUnit;
            lciReboundTickUnit.ControlAlignment = ContentAlignment.MiddleLeft;
            lciReboundTickUnit.CustomizationFormText = "lciReboundTickUnit";
            lciReboundTickUnit.Location = new Point(624, 1047);
            lciReboundTickUnit.Name = "lciReboundTickUnit";
            lciReboundTickUnit.Size = new Size(122, 56);
            lciReboundTickUnit.Text = "lciReboundRateUnit";
            lciReboundTickUnit.TextVisible = false;
            lciReboundTickUnit.TrimClientAreaToControl = false;

            // 
            // lciDynamicFallTip布局项属性
            // 
            lciDynamicFallTip.Control = this.lcDynamicFallTip;
            lciDynamicFallTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciDynamicFallTip.Location = new Point(0, 1103);
            lciDynamicFallTip.Name = "lciDynamicFallTip";
            lciDynamicFallTip.Size = new Size(746, 37);
            lciDynamicFallTip.Text = " ";
            lciDynamicFallTip.TextVisible = false;
            lciDynamicFallTip.TrimClientAreaToControl = false;
            lciDynamicFallTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // lciStartTime布局项属性
            // 
            lciStartTime.Control = this.teStartTime;
            lciStartTime.CustomizationFormText = "   生效时间";
            lciStartTime.Location = new Point(0, 1140);
            lciStartTime.Name = "lciStartTime";
            lciStartTime.Size = new Size(421, 56);
            lciStartTime.Text = "   生效时间";
            lciStartTime.TextSize = new Size(168, 29);

            // 
            // lciTimeLine布局项属性
            // 
            lciTimeLine.Control = this.labelControl5;
            lciTimeLine.ControlAlignment = ContentAlignment.MiddleCenter;
            lciTimeLine.CustomizationFormText = "lciTimeLine";
            lciTimeLine.Location = new Point(421, 1140);
            lciTimeLine.Name = "lciTimeLine";
            lciTimeLine.Size = new Size(30, 56);
            lciTimeLine.TextVisible = false;
            lciTimeLine.TrimClientAreaToControl = false;

            // 
            // lciEndTime布局项属性
            // 
            lciEndTime.Control = this.teEndTime;
            lciEndTime.CustomizationFormText = "lciEndTime";
            lciEndTime.Location = new Point(451, 1140);
            lciEndTime.Name = "lciEndTime";
            lciEndTime.Size = new Size(271, 56);
            lciEndTime.TextVisible = false;

            // 
            // lciTimeTip布局项属性
            // 
            lciTimeTip.Control = this.labelControl6;
            lciTimeTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciTimeTip.CustomizationFormText = "lciTimeTip";
            lciTimeTip.Location = new Point(722, 1140);
            lciTimeTip.Name = "lciTimeTip";
            lciTimeTip.Size = new Size(24, 56);
            lciTimeTip.TextVisible = false;
            lciTimeTip.TrimClientAreaToControl = false;

            // 
            // lciAutoAdjustIncrease布局项属性
            // 
            lciAutoAdjustIncrease.Control = this.ceAutoAdjustIncrease;
            lciAutoAdjustIncrease.CustomizationFormText = "layoutControlItem8";
            lciAutoAdjustIncrease.Location = new Point(0, 1196);
            lciAutoAdjustIncrease.Name = "lciAutoAdjustIncrease";
            lciAutoAdjustIncrease.Size = new Size(294, 48);
            lciAutoAdjustIncrease.Text = "layoutControlItem8";
            lciAutoAdjustIncrease.TextVisible = false;

            // 
            // lciAutoAdjustIncreaseTip布局项属性
            // 
            lciAutoAdjustIncreaseTip.Control = this.labelControl1;
            lciAutoAdjustIncreaseTip.ControlAlignment = ContentAlignment.MiddleLeft;
            lciAutoAdjustIncreaseTip.CustomizationFormText = "layoutControlItem19";
            lciAutoAdjustIncreaseTip.Location = new Point(294, 1196);
            lciAutoAdjustIncreaseTip.Name = "lciAutoAdjustIncreaseTip";
            lciAutoAdjustIncreaseTip.Size = new Size(452, 48);
            lciAutoAdjustIncreaseTip.Text = "layoutControlItem19";
            lciAutoAdjustIncreaseTip.TextVisible = false;
            lciAutoAdjustIncreaseTip.TrimClientAreaToControl = false;

            // 
            // layoutControlItem1布局项属性
            // 
            layoutControlItem1.Control = this.lcLine2;
            layoutControlItem1.Location = new Point(0, 1244);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(746, 10);
            layoutControlItem1.TextVisible = false;

            // 
            // layoutControlItem24布局项属性
            // 
            layoutControlItem24.Control = this.labelControl13;
            layoutControlItem24.Location = new Point(0, 1254);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new Size(746, 37);
            layoutControlItem24.TextVisible = false;

            // 
            // lciOrderPriceType布局项属性
            // 
            lciOrderPriceType.Control = this.cbeOrderPriceType;
            lciOrderPriceType.Location = new Point(0, 1291);
            lciOrderPriceType.Name = "lciOrderPriceType";
            lciOrderPriceType.Size = new Size(722, 56);
            lciOrderPriceType.Text = "   委托报价";
            lciOrderPriceType.TextSize = new Size(168, 29);

            // 
            // lciOrderPriceTypeTip布局项属性
            // 
            lciOrderPriceTypeTip.Control = this.lcOrderPriceTypeTip;
            lciOrderPriceTypeTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciOrderPriceTypeTip.CustomizationFormText = "layoutControlItem3";
            lciOrderPriceTypeTip.Location = new Point(722, 1291);
            lciOrderPriceTypeTip.Name = "lciOrderPriceTypeTip";
            lciOrderPriceTypeTip.Size = new Size(24, 56);
            lciOrderPriceTypeTip.Text = "layoutControlItem3";
            lciOrderPriceTypeTip.TextVisible = false;
            lciOrderPriceTypeTip.TrimClientAreaToControl = false;
            lciOrderPriceTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // lciOrderPrice布局项属性
            // 
            lciOrderPrice.Control = this.teOrderPrice;
            lciOrderPrice.Location = new Point(0, 1347);
            lciOrderPrice.Name = "lciOrderPrice";
            lciOrderPrice.Size = new Size(551, 56);
            lciOrderPrice.Text = "   价格";
            lciOrderPrice.TextSize = new Size(168, 29);

            // 
            // lciPriceTip布局项属性
            // 
            lciPriceTip.Control = this.lcPriceTip;
            lciPriceTip.ControlAlignment = ContentAlignment.MiddleCenter;
            lciPriceTip.Location = new Point(551, 1347);
        }
    }
}
