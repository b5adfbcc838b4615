/*
 * A DevExpress dialog for editing the parameters of one single-condition order. The constructor
 * that takes an AppConditionalOrderData records whether the order is a credit order and looks up
 * the matching instrument. It then builds the GUI and registers the Load, FormClosing and
 * account-logout handlers. Load fills the option lists, loads the order's parameters and starts a
 * background thread running updateTip. The direction radio group updates the protect price from
 * the instrument's price limits, and the combo-backed properties turn the chosen text back into
 * enum values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using Jallazo.Common;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System.Threading;
using Jallazo.Cache;
namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 单条件修改页面
    /// </summary>
    public partial class ModifySingleCondSettingForm : DevExpress.XtraEditors.XtraForm
    {
        private Jallazo.Common.TTORATstpContingentConditionType[] priceTriggerTypes;  //价格类型选项显示内容根据条件单类型更改
        private Jallazo.Common4.TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes;  //委托价格类型，根据条件类型赋值更改

        private List<CheckEdit> ceParams;  //所有参数的控件集合，便于初始化生成

        /// <summary>
        /// 用来存储设置
        /// </summary>
        public AppSingleCondSetting CondSetting { get; set; }

        /// <summary>
        /// The order being modified. Only the AppConditionalOrderData constructor sets it; the
        /// clone-based constructor leaves it null.
        /// </summary>
        private Jallazo.Common.MetaData.AppConditionalOrderData condOrderData;

        private bool isCredit;  //是否信用证券的条件单
        /// <summary>
        /// Only one of security and creditSecurity is looked up, chosen by isCredit. The other
        /// stays null, and the looked-up one is null when the cache lookup finds nothing.
        /// </summary>
        private Jallazo.Common.MetaData.AppInstrumentData security;
        private Jallazo.Common.MetaData.AppCreditSecurityData creditSecurity;
        private double trgPrice;

        /// <summary>
        /// Created and started in the Load handler as a background thread running updateTip.
        /// Because it is a background thread, it does not keep the process alive after the UI
        /// exits.
        /// </summary>
        private Thread uptTipThd;
        /// <summary>
        /// Set to true when the form starts closing. Nothing shown here resets it to false.
        /// </summary>
        private bool isDisposedThread;

        private IContainer components;
        private LayoutControl layoutControl2;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl lcLine3;
        private LabelControl lcLine1;
        private LabelControl lcLine2;
        private LabelControl labelControl4;
        private LabelControl lcPrice;
        private LabelControl lcTriggerPriceTip;
        private ComboBoxEdit cbeCondPriceType;
        private LabelControl labelControl10;
        private LabelControl lcTick;
        private SpinEdit sePriceTicks;
        private TimeEdit teTriggerTime;
        private ComboBoxEdit cbeTriggerPriceType;
        private ComboBoxEdit cbeOrderPriceType;
        private TextEdit teTriggerPrice;
        private TextEdit teOrderPrice;
        private TextEdit teOrderVolume;
        private TextEdit teMonitorPrice;
        private ComboBoxEdit cbeMonitorPriceType;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem lciTriggerPriceType;
        private LayoutControlItem lciTriggerTime;
        private LayoutControlItem lciOrderPriceType;
        private LayoutControlItem lciOrderPrice;
        private LayoutControlItem lciOrderVolume;
        private LayoutControlItem lciPriceTicks;
        private LayoutControlItem lciTick;
        private LayoutControlItem lciTickCount;
        private LayoutControlItem lciTriggerPrice;
        private LayoutControlItem lciCondPriceType;
        private LayoutControlItem lciTriggerPriceTips;
        private LayoutControlItem lciTriggerPriceText;
        private LayoutControlItem lciTriggerPriceTip;
        private LayoutControlItem lciLine2;
        private LayoutControlItem lciLine1;
        private LayoutControlItem lciLine3;
        private LayoutControlItem lciTriggerSetting;
        private LayoutControlItem lciOrderSetting;
        private LayoutControlItem lciMonitorPrice;
        private LayoutControlItem lciMonitorPriceType;
        private LabelControl lcSecurity;
        private LayoutControlItem layoutControlItem2;
        private CheckEdit ceA1;
        private CheckEdit ceA2;
        private CheckEdit ceA3;
        private CheckEdit ceA4;
        private CheckEdit ceA5;
        private CheckEdit ceB1;
        private CheckEdit ceB3;
        private LayoutControlItem lciA1;
        private LayoutControlItem lciA2;
        private LayoutControlItem lciA3;
        private LayoutControlItem lciA4;
        private LayoutControlItem lciA5;
        private LayoutControlItem lciB1;
        private LayoutControlItem lciB3;
        private SimpleButton btnConfirm;
        private SimpleButton btnCancel;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem2;
        private RadioGroup rgDirection;
        private CheckEdit ceB2;
        private LayoutControlItem lciB2;
        private LayoutControlItem lciDirection;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private TextEdit teProtectPrice;
        private LabelControl labelControl9;
        private ToolTipController toolTipController1;
        private LayoutControlItem lciProtectPrice;
        private LayoutControlItem lciProtectPriceTip;
        private EmptySpaceItem emptySpaceItem6;
        private ComboBoxEdit cbeCrossCondType;
        private ComboBoxEdit cbeReboundCondType;
        private SpinEdit seCrossPrice;
        private SpinEdit seReboundPrice;
        private LabelControl lcCrossPriceUnit;
        private LabelControl lcReboundPriceUnit;
        private ComboBoxEdit cbeDynamicCondType;
        private LabelControl lcReboundTickUnit;
        private SpinEdit seReboundTick;
        private LayoutControlItem lciCrossCondType;
        private LayoutControlItem lciReboundCondType;
        private LayoutControlItem lciDynamicCondType;
        private LayoutControlItem lciReboundTick;
        private LayoutControlItem lciCrossPriceUnit;
        private LayoutControlItem lciCrossPrice;
        private LayoutControlItem lciReboundPrice;
        private LayoutControlItem lciReboundPriceUnit;
        private LayoutControlItem lciReboundTickUnit;
        private CheckEdit ceA6;
        private LayoutControlItem lciA6;
        private TextEdit textPrice;
        private TextEdit textVolume;
        private LabelControl lcOrderDirection;
        private TextEdit textPriceCond;
        private TextEdit textVolumeCond;
        private LabelControl lcCondDirection;
        private RadioGroup rgOrderType;
        private LayoutControlItem lciOrderPriceCond;
        private LayoutControlItem lciOrderDirection;
        private LayoutControlItem lciVolume;
        private LayoutControlItem lciCondOrderPriceCond;
        private LayoutControlItem lciCondDirection;
        private LayoutControlItem lciVolumeCond;
        private LayoutControlItem lciOrderType;
        private CheckEdit ceA7;
        private CheckEdit ceA8;
        private CheckEdit ceA9;
        private LayoutControlItem lciA7;
        private LayoutControlItem lciA8;
        private LayoutControlItem lciA9;
        private TimeEdit teStartTime;
        private TimeEdit teEndTime;
        private LabelControl labelControl1;
        private LabelControl labelControl6;
        private ToolTipController toolTipController2;
        private LayoutControlItem lciStartTime;
        private LayoutControlItem lciEndTime;
        private LayoutControlItem lciTimeLine;
        private LayoutControlItem lciTimeTip;
        private CheckEdit ceA10;
        private LayoutControlItem lciA10;
        private LabelControl lcPriceTip;
        private LayoutControlItem lciPriceTip;
        private LabelControl lcCrossPriceTip;
        private LayoutControlItem lciCrossPriceTip;
        private LabelControl lcReboundPriceTip;
        private LayoutControlItem lciReboundPriceTip;

        /// <summary>
        /// ORs the composited extended style into the base window styles rather than replacing
        /// them. Windows then paints the form and all its child controls bottom to top with double
        /// buffering, which cuts flicker when many layout items are shown or hidden.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;// Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// 获取选择的委托价格类型
        /// </summary>
        public string SelectedOrderPriceType
        {
            // Needs an item to be selected. With no selection, SelectedItem is null and the
            // ToString call throws.
            get { return cbeOrderPriceType.SelectedItem.ToString(); }
        }

        /// <summary>
        /// 价格匹配类型，如大于等于，小于等于等
        /// </summary>
        public CondBasePriceType CondBasePriceType
        {
            // Maps the combo's display text back to the enum through its Description attribute, so
            // each item must be the exact description string of a CondBasePriceType member. The
            // same rule holds for the cross, rebound and dynamic properties below.
            get { return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCondPriceType.SelectedItem.ToString()); }
        }

        /// <summary>
        /// 突破类型，如大于等于，小于等于等
        /// </summary>
        public CondBasePriceType CrossCondType
        {
            get { return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeCrossCondType.SelectedItem.ToString()); }
        }

        /// <summary>
        /// 反弹类型，如大于等于，小于等于等
        /// </summary>
        public CondBasePriceType ReboundCondType
        {
            get { return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeReboundCondType.SelectedItem.ToString()); }
        }

        /// <summary>
        /// 动态条件类型，如大于等于，小于等于等
        /// </summary>
        public CondBasePriceType DynamicCondType
        {
            get { return DescriptionHelper.GetEnumByDescription<CondBasePriceType>(cbeDynamicCondType.SelectedItem.ToString()); }
        }
        #region 构造函数

        /// <summary>
        /// 修改，带参数的构造函数
        /// </summary>
        /// <param name="settingModify"></param>
        public ModifySingleCondSettingForm(AppSingleCondSetting settingModify)
        {
            InitializeComponent();
            // Works on a clone, so edits in the dialog do not touch the caller's object. This
            // constructor does not call InitGUI or subscribe to Load, so none of the Load-time
            // setup runs for forms built this way.
            CondSetting = settingModify.Clone() as AppSingleCondSetting;
        }

        /// <summary>
        /// 修改一条已有条件单: 界面按其触发类型布置, 合约取自缓存(信用单取信用合约); 确定后 CondSetting 为所改参数
        /// </summary>
        public ModifySingleCondSettingForm(AppConditionalOrderData condOrder, bool isCredit)
        {
            InitializeComponent();
            this.condOrderData = condOrder;
            this.isCredit = isCredit;
            // Cache key is the security ID, a dot, then the exchange text; for example, ID 600000
            // with exchange text SSE gives "600000.SSE".
            string key = condOrder.SecurityID + "." + condOrder.ExchangeIDStr;
            if (isCredit)
                creditSecurity = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(key);
            else
                security = Jallazo.BizAdapter.Mvp.PresenterHelper.FindSecurity(key);
            // InitGUI runs in the constructor, before the Load handler is attached, so it runs
            // before any of the Load-time Init steps.
            InitGUI();
            Load += ModifyCondSettingForm_Load;
            FormClosing += ModifySingleCondSettingForm_FormClosing;
            // The logout handler is a shared instance that outlives this form. The FormClosed
            // lambda below unsubscribes, so a closed form is neither kept alive by it nor called
            // back on a later logout.
            Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            FormClosed += (s, e) => Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        #endregion

        #region 事件回调

        private void ModifySingleCondSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only sets the flag; the tip thread is not joined or aborted here.
            isDisposedThread = true;
        }

        private void ModifyCondSettingForm_Load(object sender, EventArgs e)
        {
            //按照需求对界面进行调整，用于适配字段合并，分开
            InitCondBasePriceType();
            // Runs the Init steps and then LoadCondOrderParams last. The tip thread starts only
            // after all of them, so it begins with the controls already set up.
            InitOrderPriceType();
            InitPage();
            InitControlStatus();
            InitTriggerPriceType();
            InitCrossCondType();
            InitReboundCondType();
            InitDynamicCondType();
            InitDirectionType();
            LoadCondOrderParams();

            // Load fires once per form instance, so each dialog gets exactly one tip thread.
            uptTipThd = new Thread(updateTip);
            uptTipThd.IsBackground = true;
            uptTipThd.Start();
        }
        #endregion

        private void RgDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of direction re-checks ceB1, even when no instrument was found and the
            // protect price is left unchanged.
            ceB1.Checked = true;
            // Reads the Description of the selected radio item and maps it to a direction enum. A
            // SelectedIndex of -1 would make the Items indexer throw, so a selection must exist.
            Jallazo.Common4.TTORATstpDirectionType direction = DescriptionHelper.GetEnumByDescription<Jallazo.Common4.TTORATstpDirectionType>(rgDirection.Properties.Items[rgDirection.SelectedIndex].Description);
            if (isCredit && creditSecurity != null)
            {
                // For credit orders, both Buy and CreditBuy count as buying and get the upper
                // limit price. Every other credit direction gets the lower limit.
                if (direction == Jallazo.Common4.TTORATstpDirectionType.Buy || direction == Jallazo.Common4.TTORATstpDirectionType.CreditBuy)
                {
                    teProtectPrice.Text = this.creditSecurity.UpperLimitPriceEx.ToString();
                }
                else
                {
                    teProtectPrice.Text = this.creditSecurity.LowerLimitPriceEx.ToString();
                }
            }
            else if (!isCredit && security != null)
            {
                // For ordinary orders only Buy takes the upper limit; any other direction gets the
                // lower limit. If the instrument lookup failed, neither branch runs and
                // teProtectPrice keeps its previous text.
                if (direction == Jallazo.Common4.TTORATstpDirectionType.Buy)
                {
                    teProtectPrice.Text = this.security.UpperLimitPriceEx.ToString();
                }
                else
                {
                    teProtectPrice.Text = this.security.LowerLimitPriceEx.ToString();
                }
            }
        }
    }
}
