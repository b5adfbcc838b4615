/*
 * Edits the settings shared by a batch of conditional orders that all have one trigger type, and
 * returns them in CondSetting. The constructor stores the trigger type, the orders and the credit
 * flag, then styles the controls and wires their events. On Load it disables every editable group,
 * fills the combo boxes, and hides the layout rows that the trigger type does not use. Each check
 * box (A1–A7, B1, B2) enables one group of editors through its Tag. On confirm, only checked
 * groups are copied into a new AppCondSetting and validated before a Yes/No prompt sets the dialog
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Common.MetaData;

namespace Jallazo.Framework.CommonPart
{
    public partial class ModifyCondSettingForm : XtraForm
    {
        #region 字段

        /// <summary>
        /// Trigger conditions offered for the current trigger type, set by InitTriggerPriceType;
        /// item order matches the trigger price combo box entries.
        /// </summary>
        TTORATstpContingentConditionType[] priceTriggerTypes;
        /// <summary>
        /// Order price types whose descriptions are listed in the order price combo (all but
        /// TrgPrice). They also map a chosen entry back to an enum value and decide whether the
        /// tick offset spinner is shown.
        /// </summary>
        TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes;

        /// <summary>
        /// The nine toggle check boxes; each one's designer Tag ("A1" … "B2") selects the editor
        /// group it enables in SetControlEnable.
        /// </summary>
        List<CheckEdit> ceParams;
        /// <summary>
        /// Trigger type shared by every order being edited; it chooses the visible rows, the combo
        /// contents, the labels and some validation.
        /// </summary>
        CondTriggerType triggerType;
        /// <summary>
        /// Credit account mode: it decides which account logout closes the form, whether sell-open
        /// is offered as a direction, and whether direction rows stay visible for two Sk types.
        /// </summary>
        bool isCredit;
        /// <summary>
        /// Orders being modified; InitPage looks for a cancel-direction order among them, and the
        /// confirm step validates each one against the new percentages.
        /// </summary>
        List<AppConditionalOrderData> condOrderDatas;

        #endregion

        #region  属性

        /// <summary>
        /// Null until the confirm button is clicked; each click builds a new object, and callers
        /// should read it only after a Yes result.
        /// </summary>
        public AppCondSetting CondSetting { get; set; }
        #endregion

        /// <summary>
        /// Adds an extended window style bit to the parameters the base form uses when its window
        /// handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The bit is ORed in, so styles already set by the base class are kept.
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }
        /// <summary>
        /// 批量修改同一触发类型的条件单; 确定(Yes)后 CondSetting 为所改参数
        /// </summary>
        public ModifyCondSettingForm(CondTriggerType triggerType, List<AppConditionalOrderData> condOrderDatas, bool isCredit)
        {
            // Designer controls must exist before the fields are stored and InitGUI styles and
            // wires them.
            InitializeComponent();
            this.triggerType = triggerType;
            this.condOrderDatas = condOrderDatas;
            this.isCredit = isCredit;
            InitGUI();
            // The Init* steps are deferred to Load, so they run after the constructor has stored
            // triggerType, condOrderDatas and isCredit.
            Load += ModifyCondSettingForm_Load;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // The logout handler lives on a shared default instance, so it is detached when the
            // form closes; otherwise that instance would keep calling into a closed form.
            FormClosed += (s, e) => AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        #region 界面事件

        /// <summary>
        /// Order matters: groups are disabled first, then the combo boxes are filled; selecting
        /// their index 0 fires the change handlers wired in InitGUI.
        /// </summary>
        private void ModifyCondSettingForm_Load(object sender, EventArgs e)
        {
            InitControlStatus();
            InitTriggerPriceType();
            InitCondBasePriceType();
            InitOrderPriceType();
            InitMonitorPriceType();
            InitDirectionType();
            // InitPage runs after the combo handlers have fired, so the label texts it changes are
            // not reset by them.
            InitPage();
            // The trigger time starts at the current moment; only its HH:mm:ss part is used on
            // confirm.
            this.teTriggerTime.EditValue = DateTime.Now;
        }
        #endregion

        #region 界面初始化

        /// <summary>
        /// Sets the title to the trigger type description plus "修改" and builds the list of layout
        /// rows to hide for that trigger type. Some cases also relabel rows. A trigger type not
        /// listed leaves hideItems null, so the final ?. call hides nothing and every row visible
        /// in the designer stays.
        /// </summary>
        private void InitPage()
        {
            this.Text = triggerType.GetEnumFieldDescription() + "修改";
            List<LayoutControlItem> hideItems = null;
            string cancelDirection = TTORATstpDirectionType.Direction_Cancel.GetEnumFieldDescription();
            // An order whose Direction text equals the cancel direction's description marks the
            // batch as containing a cancel order. For the two plain price types, this hides the
            // whole order section.
            var mmCondData = condOrderDatas.FirstOrDefault(m => m.Direction == cancelDirection);
            switch (triggerType)
            {
                // Shows the trigger price type and value (A2) and the order section; the monitor,
                // time, cross, rebound, tick and auto-adjust rows are hidden.
                case CondTriggerType.PriceSimple:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType,
                        lciCondPriceType, lciA3, lciTriggerTime,
                        lciA4, lciCrossPrice, lciCrossRateUnit,
                        lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                        lciAutoAdjustIncrease, lciAutoAdjustIncreaseTip
                    };
                    if (mmCondData != null)
                    {
                        // The order section is the header label, the B1 and B2 toggles, order
                        // price, direction, and the separator line below them.
                        hideItems.Add(layoutControlItem24);
                        hideItems.Add(lciB1);
                        hideItems.Add(lciOrderPriceType);
                        hideItems.Add(lciB2);
                        hideItems.Add(lciDirection);
                        hideItems.Add(layoutControlItem22);
                    }
                    break;
                // Leaves only the trigger time row (A3) in the trigger section.
                case CondTriggerType.PriceTimeRange:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType,lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA4, lciCrossPrice, lciCrossRateUnit,
                        lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                        lciA7, lciStartTime, lciTimeLine, lciEndTime, lciTimeTip,
                        lciAutoAdjustIncrease, lciAutoAdjustIncreaseTip,
                    };
                    if (mmCondData != null)
                    {
                        hideItems.Add(layoutControlItem24);
                        hideItems.Add(lciB1);
                        hideItems.Add(lciOrderPriceType);
                        hideItems.Add(lciB2);
                        hideItems.Add(lciDirection);
                        hideItems.Add(layoutControlItem22);
                    }
                    break;
                // Keeps the monitor price (A1), trigger value (A2) and active time (A7) rows. The
                // A2 row is relabeled to a quantity in shares ("股"), which the confirm step
                // requires to be above zero.
                case CondTriggerType.TimePeriod:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciCondPriceType,
                        lciA3, lciTriggerTime,
                        lciA4, lciCrossPrice, lciCrossRateUnit,
                        lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                        lciAutoAdjustIncrease, lciAutoAdjustIncreaseTip
                    };
                    lciTriggerPriceType.Text = "触发数量";
                    lciTriggerPrice.Text = "指定数量";
                    lcPrice.Text = "股";
                    break;

                // Keeps A2 with the condition base price combo, the active time and auto-adjust
                // rows; direction is hidden.
                case CondTriggerType.PriceCrossRange:
                    hideItems = new List<LayoutControlItem>
                    {
                         lciA1, lciMonitorPriceType, lciA3, lciTriggerTime,
                         lciA4, lciCrossPrice, lciCrossRateUnit,
                         lciA5, lciReboundPrice, lciReboundRateUnit,
                         lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                         lciB2, lciDirection
                    };
                    break;

                case CondTriggerType.PriceCrossBack:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA3, lciTriggerTime,
                        lciA4, lciCrossPrice, lciCrossRateUnit,
                        lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                        lciB2, lciDirection
                    };
                    break;
                // Same as PriceCrossRange, but also shows the dynamic tick-fallback row (A6).
                case CondTriggerType.PriceBackRange:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA3, lciTriggerTime,
                        lciA4, lciCrossPrice, lciCrossRateUnit,
                        lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciB2, lciDirection
                    };
                    break;
                // The stop-limit and dynamic-limit types share one layout: A2 relabeled as a share
                // quantity, plus the A7 active time; the base price combo is hidden.
                case CondTriggerType.StopLimitBuy:
                case CondTriggerType.StopLimitSell:
                case CondTriggerType.StopLimitCancel:
                case CondTriggerType.LimitDynamicBuy:
                case CondTriggerType.LimitDynamicSell:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciCondPriceType,
                        lciA1, lciMonitorPriceType, lciA3, lciTriggerTime,
                        lciA4, lciCrossPrice, lciCrossRateUnit,
                        lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                        lciAutoAdjustIncrease, lciAutoAdjustIncreaseTip,
                        lciB2, lciDirection
                    };
                    // For dynamic-limit sell, the order section is hidden too. lciB2 and
                    // lciDirection are then listed twice, which is harmless because each row is
                    // simply set to Never again.
                    if(triggerType == CondTriggerType.LimitDynamicSell)
                    {
                        hideItems.Add(layoutControlItem24);
                        hideItems.Add(lciB1);
                        hideItems.Add(lciOrderPriceType);
                        hideItems.Add(lciB2);
                        hideItems.Add(lciDirection);
                        hideItems.Add(layoutControlItem22);
                    }
                    lciTriggerPriceType.Text = "触发数量";
                    lciTriggerPrice.Text = "指定数量";
                    lcPrice.Text = "股";
                    break;
                // Sk types use the cross percentage row (A4) instead of A2. Direction rows are
                // hidden here directly unless the account is credit; InitDirectionType gives these
                // types no sell item.
                case CondTriggerType.SkPriceCrossRange:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA3, lciTriggerTime, lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                        lciAutoAdjustIncrease, lciAutoAdjustIncreaseTip
                    };
                    if (!isCredit)
                    {
                        this.lciB2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciDirection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    lciCrossPrice.Text = "最新涨幅上穿至";
                    break;
                case CondTriggerType.SkPriceCrossBack:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType,lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA3, lciTriggerTime, lciA5, lciReboundPrice, lciReboundRateUnit,
                        lciAutoAdjustIncrease,lciAutoAdjustIncreaseTip,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                    };
                    if (!isCredit)
                    {
                        this.lciB2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciDirection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    lciCrossPrice.Text = "最新涨幅下破至";
                    break;
                // Both the cross (A4) and rebound (A5) percentages are shown; the confirm step
                // checks the two prices against each other for every order.
                case CondTriggerType.SkPriceCrossBackDownToSomeDegree:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA3, lciTriggerTime,
                        lciAutoAdjustIncrease,lciAutoAdjustIncreaseTip,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                    };
                    lciCrossPrice.Text = "最新涨幅下破至";
                    lcCrossRateUnit.Text = "%之后";
                    lciReboundPrice.Text = "最新涨幅反弹至";
                    break;
                case CondTriggerType.SkPriceCrossBackUpSomeDegree:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA3, lciTriggerTime,
                        lciAutoAdjustIncrease,lciAutoAdjustIncreaseTip,
                        lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit,
                    };
                    lciCrossPrice.Text = "最新涨幅上穿至";
                    lcCrossRateUnit.Text = "%之后";
                    lciReboundPrice.Text = "最新涨幅回落至";
                    break;
                // Cross percentage plus the tick-fallback row (A6); the rebound row is hidden.
                case CondTriggerType.SkPriceCrossBackUp:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA3, lciTriggerTime,
                        lciAutoAdjustIncrease,lciAutoAdjustIncreaseTip,
                        lciA5, lciReboundPrice, lciReboundRateUnit
                    };
                    lciCrossPrice.Text = "最新涨幅上穿至";
                    lcCrossRateUnit.Text = "%之后";
                    break;
                case CondTriggerType.SkPriceCrossBackDown:
                    hideItems = new List<LayoutControlItem>
                    {
                        lciA1, lciMonitorPriceType, lciA2, lciTriggerPriceType,
                        lciCondPriceType, lciTriggerPrice, lciTriggerPriceText,
                        lciA3, lciTriggerTime,
                        lciAutoAdjustIncrease,lciAutoAdjustIncreaseTip,
                        lciA5, lciReboundPrice, lciReboundRateUnit
                    };
                    lciCrossPrice.Text = "最新涨幅下破至";
                    lcCrossRateUnit.Text = "%之后";
                    // Same layout as SkPriceCrossBackUp, but the tick row is relabeled to measure
                    // from the low point instead of the high point.
                    lciDynamicCondType.Text = "从最低点拉升";
                    break;
            }
            // Visibility Never removes the rows from the layout; the remaining rows close the gap.
            hideItems?.ForEach(x => x.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
        }

        /// <summary>
        /// Two monitor price choices, listed by enum description so the confirm step can map the
        /// text back with GetEnumByDescription.
        /// </summary>
        private void InitMonitorPriceType()
        {
            this.cbeMonitorPriceType.Properties.BeginUpdate();
            this.cbeMonitorPriceType.Properties.Items.Clear();
            this.cbeMonitorPriceType.Properties.Items.Add(VolumeMonitorPriceType.YourSelf.GetEnumFieldDescription());
            this.cbeMonitorPriceType.Properties.Items.Add(VolumeMonitorPriceType.BestPrice.GetEnumFieldDescription());
            this.cbeMonitorPriceType.Properties.EndUpdate();
            this.cbeMonitorPriceType.SelectedIndex = 0;
        }
        /// <summary>
        /// Buy is always index 0 and is preselected. Sell follows, except for SkPriceCrossRange and
        /// SkPriceCrossBack. Sell-open is added last only in credit mode, so item indexes shift
        /// with the trigger type.
        /// </summary>
        private void InitDirectionType()
        {
            this.rgDirection.Properties.BeginUpdate();
            this.rgDirection.Properties.Items.Clear();
            this.rgDirection.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null,TTORATstpDirectionType.Direction_Buy.GetEnumFieldDescription()));
            if(triggerType!= CondTriggerType.SkPriceCrossRange && triggerType != CondTriggerType.SkPriceCrossBack)
            this.rgDirection.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null,TTORATstpDirectionType.Direction_Sell.GetEnumFieldDescription()));
            if (this.isCredit)
                this.rgDirection.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null,TTORATstpDirectionType.Direction_SellOpen.GetEnumFieldDescription()));
            this.rgDirection.Properties.EndUpdate();
            this.rgDirection.SelectedIndex = 0;
        }
        /// <summary>
        /// Closes the dialog when the logged-out account is the kind this form edits: a common
        /// asset account when not in credit mode, or a credit asset account when in credit mode.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if ((e.LogoutedAccountType == AppAssetType.CommonAssetAccount && !this.isCredit)
                || (e.LogoutedAccountType == AppAssetType.CreditAssetAccount && this.isCredit))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs once from the constructor. It applies the app colours, widens the tick spinner to
        /// the full int range so negative offsets are allowed, sets the default active window, and
        /// wires every change, click and key handler.
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBackColor;
            this.cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbeCondPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCondPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerTime.BackColor = AppConstantString.AppGridBackColor;

            this.cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;

            this.cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            this.seReboundPrice.BackColor = AppConstantString.AppGridBackColor;
            this.sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            this.sePriceTicks.Properties.MaxValue = int.MaxValue;
            this.sePriceTicks.Properties.MinValue = int.MinValue;
            this.lcLine1.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine2.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine3.BackColor = AppConstantString.AppLineBackColor;
            this.teStartTime.BackColor = AppConstantString.AppGridBackColor;
            this.teEndTime.BackColor = AppConstantString.AppGridBackColor;
            this.cbeMonitorPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeMonitorPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;
            this.btnConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancel.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            this.btnConfirm.Click += BtnConfirm_Click;
            this.btnCancel.Click += BtnCancel_Click;
            this.cbeCondPriceType.SelectedIndexChanged += CbeCondBasePriceType_SelectedIndexChanged;
            rgDirection.BackColor = AppConstantString.AppGridBackColor;

            this.cbeDynamicCondType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeDynamicCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeDynamicCondType.SelectedIndexChanged += CbeDynamicCondType_SelectedIndexChanged;
            this.seReboundTick.BackColor = AppConstantString.AppGridBackColor;

            // DateTime.Parse with a time-only string gives today's date at that time, so the later
            // end-time check against DateTime.Now compares against today. Example: at 15:00 the
            // default end of 14:56:57 is already in the past.
            teStartTime.EditValue = DateTime.Parse("09:30:03");
            teEndTime.EditValue = DateTime.Parse("14:56:57");
            teStartTime.EditValueChanged += TeStartTime_EditValueChanged;
            teEndTime.EditValueChanged += TeEndTime_EditValueChanged;
            // Every toggle shares one handler; the handler reads the toggle's Tag, so a new toggle
            // needs a Tag that SetControlEnable knows.
            ceParams = new List<CheckEdit>{ ceA1 , ceA2 , ceA3 , ceA4 , ceA5 , ceA6, ceA7, ceB1 , ceB2};
            ceParams.ForEach(x=>
            {
                x.CheckedChanged += CheckEdit_CheckedChanged;
            });
            //加入esc按键
            this.KeyPreview = true;
            // With KeyPreview on, Escape reaches the form even when an editor has focus.
            this.KeyUp += ModifyCondSettingForm_KeyUp;
        }

        private void ModifyCondSettingForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Enables or disables the editor group named by the toggle's designer Tag, following its
        /// checked state.
        /// </summary>
        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = (CheckEdit)sender;
            SetControlEnable(ce.Tag.ToString(), ce.Checked);
        }

        /// <summary>
        /// Starts with every group disabled, so nothing is edited unless its toggle is checked.
        /// </summary>
        private void InitControlStatus()
        {
            string[] arry = { "A1", "A2", "A3", "A4", "A5", "A6", "A7", "B1", "B2" };
            for (int i = 0; i < arry.Length; i++)
            {
                SetControlEnable(arry[i], false);
            }
        }

        /// <summary>
        /// Maps a tag to its editors. A2 covers trigger type, base price and value; A6 covers mode
        /// and tick count; A7 covers start and end times; B1 covers order price and tick offset. An
        /// unknown tag changes nothing.
        /// </summary>
        private void SetControlEnable(string tag, bool isEnable)
        {
            switch (tag)
            {
                case "A1":
                    this.cbeMonitorPriceType.Enabled = isEnable;
                    break;
                case "A2":
                    this.cbeTriggerPriceType.Enabled = isEnable;
                    this.cbeCondPriceType.Enabled = isEnable;
                    this.teTriggerPrice.Enabled = isEnable;
                    break;
                case "A3":
                    this.teTriggerTime.Enabled = isEnable;
                    break;
                case "A4":
                    this.seCrossPrice.Enabled = isEnable;
                    break;
                case "A5":
                    this.seReboundPrice.Enabled = isEnable;
                    break;
                case "A6":
                    this.cbeDynamicCondType.Enabled = isEnable;
                    this.seReboundTick.Enabled = isEnable;
                    break;
                case "A7":
                    this.teStartTime.Enabled = isEnable;
                    this.teEndTime.Enabled = isEnable;
                    break;
                case "B1":
                    this.cbeOrderPriceType.Enabled = isEnable;
                    this.sePriceTicks.Enabled = isEnable;
                    break;
                case "B2":
                    this.rgDirection.Enabled = isEnable;
                    break;
            }
        }
        /// <summary>
        /// Picks the condition list for the trigger type and shows its descriptions with index 0
        /// selected. Types not listed return early, so the combo keeps its empty designer value and
        /// priceTriggerTypes is not assigned.
        /// </summary>
        private void InitTriggerPriceType()
        {
            switch (this.triggerType)
            {
                case CondTriggerType.PriceSimple:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                       TTORATstpContingentConditionType.Contingent_LastPriceGreaterEqualStopPrice,
                       TTORATstpContingentConditionType.Contingent_LastPriceLesserEqualStopPrice,
                       TTORATstpContingentConditionType.Contingent_BidPriceGreaterEqualStopPrice,
                       TTORATstpContingentConditionType.Contingent_BidPriceLesserEqualStopPrice,
                       TTORATstpContingentConditionType.Contingent_AskPriceGreaterEqualStopPrice,
                       TTORATstpContingentConditionType.Contingent_AskPriceLesserEqualStopPrice
                    };
                    break;

                case CondTriggerType.TimePeriod:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.AB_BidVolumeAfterAskVolume,
                        TTORATstpContingentConditionType.AB_AskVolumeAfterBidVolume
                    };
                    break;

                case CondTriggerType.PriceCrossRange:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.Contingent_LastPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.Contingent_BidPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.Contingent_AskPriceGreaterEqualStopPrice
                    };
                    break;

                case CondTriggerType.PriceCrossBack:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.Contingent_LastPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.Contingent_BidPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.Contingent_AskPriceLesserEqualStopPrice
                    };
                    break;

                case CondTriggerType.PriceBackRange:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.Contingent_LastPriceGreaterEqualStopPrice
                    };
                    break;
                case CondTriggerType.StopLimitBuy:
                case CondTriggerType.StopLimitSell:
                case CondTriggerType.LimitDynamicSell:
                case CondTriggerType.LimitDynamicBuy:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.AB_AskVolumeAfterBidVolume
                    };
                    break;
                case CondTriggerType.StopLimitCancel:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.AB_BidVolumeAfterAskVolume
                    };
                    break;
                default: return;
            }
            this.cbeTriggerPriceType.Properties.BeginUpdate();
            this.cbeTriggerPriceType.Properties.Items.Clear();
            foreach (var item in priceTriggerTypes)
            {
                var description = item.GetEnumFieldDescription();
                this.cbeTriggerPriceType.Properties.Items.Add(description);
            }
            cbeTriggerPriceType.Properties.EndUpdate();
            cbeTriggerPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Only the three plain cross/back price types get base price choices. Setting index 0
        /// fires CbeCondBasePriceType_SelectedIndexChanged, which resets the trigger value. For
        /// other types the combo stays empty, so the confirm step falls back to
        /// CondBasePriceType.None.
        /// </summary>
        private void InitCondBasePriceType()
        {
            if (this.triggerType == CondTriggerType.PriceCrossRange
                || this.triggerType == CondTriggerType.PriceCrossBack
                ||this.triggerType == CondTriggerType.PriceBackRange)
            {
                this.cbeCondPriceType.Properties.BeginUpdate();
                this.cbeCondPriceType.Properties.Items.Clear();
                this.cbeCondPriceType.Properties.Items.Add(CondBasePriceType.LastPrice.GetEnumFieldDescription());
                this.cbeCondPriceType.Properties.Items.Add(CondBasePriceType.BuyPrice.GetEnumFieldDescription());
                this.cbeCondPriceType.Properties.Items.Add(CondBasePriceType.SellPrice.GetEnumFieldDescription());
                cbeCondPriceType.Properties.EndUpdate();
                this.cbeCondPriceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the list as: the two best-five entries, then each TrgOrderPriceTypes description
        /// except TrgPrice, then limit-up and limit-down. UpdateOrderPriceType relies on these
        /// exact strings to map a selection back.
        /// </summary>
        private void InitOrderPriceType()
        {
            List<string> allOrderTypes = new List<string> { "最优五档即时成交剩余撤销", "最优五档成交转限价" };
            List<string> orderTypes = TrgOrderPriceTypes.Where(x => x != TTORATstpTriggerOrderPriceTypeType.TrgOrderPriceType_TrgPrice)
                .Select(x => x.GetEnumFieldDescription()).ToList();
            allOrderTypes.AddRange(orderTypes);
            allOrderTypes.Add("涨停价");
            allOrderTypes.Add("跌停价");
            this.cbeOrderPriceType.Properties.BeginUpdate();
            this.cbeOrderPriceType.Properties.Items.Clear();
            this.cbeOrderPriceType.Properties.Items.AddRange(allOrderTypes);
            cbeOrderPriceType.Properties.EndUpdate();
            // Index 0 selects the first best-five entry and fires
            // CbeOrderPriceType_SelectedIndexChanged, which sets tick spinner visibility.
            this.cbeOrderPriceType.SelectedIndex = 0;
        }

        #endregion

        #region 界面事件

        /// <summary>
        /// Each base price change sets the value back to "0" and names the value row after the
        /// chosen base price. Index 0 hides the tip icon; indexes 1 and 2 show it. The unit stays
        /// "%" in both cases.
        /// </summary>
        private void CbeCondBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.teTriggerPrice.Text = "0";
            this.lciTriggerPrice.Text = this.cbeCondPriceType.Text;
            switch (cbeCondPriceType.SelectedIndex)
            {
                case 0:
                    this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lcPrice.Text = "%";
                    break;
                case 1:
                case 2:
                    this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lcPrice.Text = "%";
                    break;
                default: break;
            }
        }
        /// <summary>
        /// The tick offset spinner, its unit label and the spacer beside them are shown together,
        /// only when the selected text matches a description in TrgOrderPriceTypes.
        /// </summary>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var isEnable = TrgOrderPriceTypes.Any(x => x.GetEnumFieldDescription() == this.cbeOrderPriceType.SelectedItem.ToString());
            this.lciPriceTicks.Visibility = isEnable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciTickCount.Visibility = this.lciPriceTicks.Visibility;
            this.emptySpaceItem4.Visibility = this.lciPriceTicks.Visibility;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Any DialogResult other than None closes a modal form, so cancel closes it with No.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Copies only checked groups into a new AppCondSetting; flags for unchecked groups stay at
        /// their defaults. A failed check shows a message and returns. The dialog then stays open,
        /// and CondSetting keeps the object built so far.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            CondSetting = new AppCondSetting();
            if (ceA1.Checked)
            {
                CondSetting.IsA1Checked = ceA1.Checked;
                CondSetting.VolumeCondMonitorPriceType = cbeMonitorPriceType.Text.GetEnumByDescription<VolumeMonitorPriceType>();
            }
            if (ceA2.Checked)
            {
                CondSetting.IsA2Checked = ceA2.Checked;
                CondSetting.TriggerPriceType = this.cbeTriggerPriceType.Text.GetEnumByDescription<TTORATstpContingentConditionType>();
                if (this.cbeCondPriceType.SelectedIndex >= 0)
                    CondSetting.BasePriceType = this.cbeCondPriceType.Text.GetEnumByDescription<CondBasePriceType>();
                else
                    CondSetting.BasePriceType = CondBasePriceType.None;
                // Unparsable text gives 0 from TryParse. For TimePeriod and limit types the value
                // is a quantity, so 0 or below is rejected. Example: "abc" gives 0 and is refused.
                double.TryParse(this.teTriggerPrice.Text, out double result);
                CondSetting.TriggerPrice = result;
                if ((this.triggerType == CondTriggerType.TimePeriod||CondOrderHelper.IsLimitCondTriggerType(this.triggerType)) 
                    && result <= 0)
                {
                    MessageBox.Show("触发数量不合法.");
                    return;
                }
            }
            if (ceA3.Checked)
            {
                CondSetting.IsA3Checked = ceA3.Checked;
                // Stored as "HH:mm:ss" with colons, unlike the A7 times below, which have none.
                CondSetting.TriggerTime = ((DateTime)this.teTriggerTime.EditValue).ToString(@"HH:mm:ss");
            }
            if (ceA4.Checked)
            {
                CondSetting.IsA4Checked = ceA4.Checked;
                // This writes the same TriggerPrice field as A2, so when both are checked the
                // cross percentage is the value kept.
                CondSetting.TriggerPrice = (double)seCrossPrice.Value;
            }
            if (ceA5.Checked)
            {
                CondSetting.IsA5Checked = ceA5.Checked;
                CondSetting.TriggerPrice2 = (double)this.seReboundPrice.Value;
            }
            // For the two "to some degree" types, each order's two prices are worked out from its
            // own previous close. A changed percentage p gives round(pre + pre*p/100, 3); an
            // unchanged side keeps the order's stored price. Example: pre 10.00, cross −5 gives
            // 9.5, rebound −2 gives 9.8.
            if(this.triggerType== CondTriggerType.SkPriceCrossBackDownToSomeDegree || this.triggerType == CondTriggerType.SkPriceCrossBackUpSomeDegree)
            {
                for (int i = 0; i < condOrderDatas.Count; i++)
                {
                    AppConditionalOrderData data = condOrderDatas[i];
                    double value1 = 0, value2 = 0;
                    // Which stored field is the cross price and which is the rebound price depends
                    // on IsSkCond, so the fallbacks swap between the two branches.
                    if (data.IsSkCond())
                    {
                        value1 = CondSetting.IsA4Checked ? Math.Round(data.PreClosePrice + (data.PreClosePrice * CondSetting.TriggerPrice / 100), 3) : data.AppendConditionPrice;
                        value2 = CondSetting.IsA5Checked ? Math.Round(data.PreClosePrice + (data.PreClosePrice * CondSetting.TriggerPrice2 / 100), 3) : data.dCondPrice;
                    }
                    else 
                    {
                        value1 = CondSetting.IsA4Checked ? Math.Round(data.PreClosePrice + (data.PreClosePrice * CondSetting.TriggerPrice / 100), 3) : data.dCondPrice;
                        value2 = CondSetting.IsA5Checked ?  Math.Round(data.PreClosePrice + (data.PreClosePrice * CondSetting.TriggerPrice2 / 100), 3) : data.AppendConditionPrice;
                    }
                    // For a fall-then-rebound order, the cross price must be below the rebound
                    // price; 9.5 against 9.8 passes, while 9.8 against 9.5 is refused. The test
                    // uses each order's own CondTriggerType.
                    if(data.CondTriggerType == CondTriggerType.SkPriceCrossBackDownToSomeDegree && value1 >= value2)
                    {
                        MessageBox.Show(data.SecurityName+"反弹价格应高于下破价格");
                        return;
                    }
                    // For a rise-then-fall order, the cross price must be above the fall-back
                    // price. Example: pre 10.00, cross +5 gives 10.5, fall +2 gives 10.2, which
                    // passes.
                    if(data.CondTriggerType == CondTriggerType.SkPriceCrossBackUpSomeDegree && value1 <= value2)
                    {
                        MessageBox.Show(data.SecurityName + "上穿价格应高于回落价格");
                        return;
                    }
                }
            }
            if (ceA6.Checked)
            {
                CondSetting.IsA6Checked = ceA6.Checked;
                CondSetting.IsTick = true;
                CondSetting.ReboundTick = (double)this.seReboundTick.Value;
            }
            if (ceA7.Checked)
            {
                var startTime = (DateTime)teStartTime.EditValue;
                var endTime = (DateTime)teEndTime.EditValue;
                // The end time must be after the start time and not earlier than now. Both times
                // are saved as "HHmmss", so 09:30:03 becomes "093003".
                if(endTime<DateTime.Now || startTime>= endTime)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
                CondSetting.IsA7Checked = ceA7.Checked;
                CondSetting.StartTime = startTime.ToString(@"HHmmss");
                CondSetting.EndTime = endTime.ToString(@"HHmmss");
            }
            // Copied on every confirm, whatever the toggles say; its row is hidden for many
            // trigger types, and there it keeps its unchecked state.
            CondSetting.AutoAdjustIncrease = ceAutoAdjustIncrease.Checked;
            if (ceB1.Checked)
            {
                CondSetting.IsB1Checked = ceB1.Checked;
                // Maps the selected text to price type codes; the tick offset is cast from decimal
                // to int, so any fraction is dropped toward zero.
                UpdateOrderPriceType(CondSetting, this.cbeOrderPriceType.SelectedItem.ToString());
                CondSetting.PriceTicks = (int)this.sePriceTicks.Value;
            }
            if (ceB2.Checked)
            {
                CondSetting.IsB2Checked = ceB2.Checked;

                // The selected radio item's description is mapped back to a direction enum, and
                // its value is stored as a char. Reading by description, not by index, keeps this
                // correct when items are left out.
                CondSetting.Direction = (char)this.rgDirection.Properties.Items[this.rgDirection.SelectedIndex].Description.GetEnumByDescription<TTORATstpDirectionType>();
            }
            // The Yes/No answer becomes the dialog result; either answer closes the modal form,
            // and callers apply CondSetting only on Yes.
            this.DialogResult = MessageBox.Show("确定修改吗？", "修改提示", MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// Turns a selected order price entry into a trigger order price type plus the codes for
        /// order price, time condition and volume condition. It also stores the raw text in
        /// OrderPriceTypeStr.
        /// </summary>
        private void UpdateOrderPriceType(AppCondSetting condSetting, string selectedOrderPriceType)
        {
            var trgOrderPriceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == selectedOrderPriceType);
            // Limit-up and limit-down are fixed strings, not enum descriptions, so they are mapped
            // to TrgPrice by hand.
            if ("涨停价".Equals(selectedOrderPriceType) || "跌停价".Equals(selectedOrderPriceType)) 
            {
                trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.TrgOrderPriceType_TrgPrice;
            }
            // A matched, non-default type takes the first set of codes. Otherwise the two
            // best-five entries each set their own codes. Text matching neither leaves the three
            // codes as they are and the type at its default.
            if (trgOrderPriceType != default(TTORATstpTriggerOrderPriceTypeType))
            {
                condSetting.OrderPriceType = '2';
                condSetting.TimeCondition = '3';
                condSetting.VolumeCondition = '1';
            }
            else
            {
                if ("最优五档即时成交剩余撤销".Equals(selectedOrderPriceType))
                {
                    trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.TrgOrderPriceType_TrgPrice;
                    condSetting.OrderPriceType = '5';
                    condSetting.TimeCondition = '1';
                    condSetting.VolumeCondition = '1';
                }
                else if ("最优五档成交转限价".Equals(selectedOrderPriceType))
                {
                    trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.TrgOrderPriceType_TrgPrice;
                    condSetting.OrderPriceType = '5';
                    condSetting.TimeCondition = '3';
                    condSetting.VolumeCondition = '1';
                }
            }
            condSetting.TrgOrderPriceType = trgOrderPriceType;
            condSetting.OrderPriceTypeStr = selectedOrderPriceType;
        }

        /// <summary>
        /// Index 0 (the only entry, a given tick count) makes the spinner integer-only, from 1 to
        /// 100000 in steps of 1. Any "%" in the unit label is replaced with the tick wording.
        /// </summary>
        private void CbeDynamicCondType_SelectedIndexChanged(object sender, EventArgs e)
        {
            seReboundTick.Value = 0;
            switch (cbeDynamicCondType.SelectedIndex)
            {
                case 0:
                    seReboundTick.Properties.IsFloatValue = false;
                    seReboundTick.Properties.MinValue = 1;
                    seReboundTick.Properties.MaxValue = 100000;
                    seReboundTick.Properties.Increment = 1;
                    lcReboundTickUnit.Text = lcReboundTickUnit.Text.Replace("%", "个Tick");
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Wired in InitGUI; a change to the end time runs no code here.
        /// </summary>
        private void TeEndTime_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired in InitGUI; a change to the start time runs no code here.
        /// </summary>
        private void TeStartTime_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
