/*
 * Shows a settings dialog for an order built from a SkPosManSettingParam. The constructor builds
 * the controls, styles them and attaches the change handlers, and only then loads the stored
 * values, so the handlers run during loading and set which rows are shown. While the user edits,
 * the handlers keep rows shown or hidden to match the price source, the order type, the float mode
 * and the re-order count, and they keep linked checkboxes in step. The confirm handler checks the
 * inputs, copies them into the public properties and sets DialogResult. The Mdfy_*_Checked flags
 * tell callers which of those values to apply. The form also closes itself when a stock or futures
 * account logs out.
 */
namespace Jallazo.SharedControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.structs;
    using Jallazo.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Most computed results (ratios, ticks, limit price, ranges, PosManType) are assigned only in
    /// the confirm handler, so before a successful confirm they hold their defaults.
    /// </summary>
    public class SkPosManSettingFrm : XtraForm
    {
        /// <summary>
        /// Kept for later reads: the price-type handler checks its direction flags, and the confirm
        /// handler falls back to its stored re-order count when that box is unticked.
        /// </summary>
        private SkPosManSettingParam posManParam;
        /// <summary>
        /// Radio index the dialog opened with; ChkPosManType_CheckedChanged compares against it to
        /// tell whether the user switched type.
        /// </summary>
        private int startPosManTypeIndex;

        /// <summary>
        /// Each form owns its own list, so removing FixedPrice in one dialog leaves other instances
        /// with all seven entries.
        /// </summary>
        private List<SKPosMan_PriceType> spmPriceTypes = new List<SKPosMan_PriceType>
        {
            SKPosMan_PriceType.BuyQ1, SKPosMan_PriceType.SellQ1,
            SKPosMan_PriceType.BuyOpponent, SKPosMan_PriceType.BuyPlus1, 
            SKPosMan_PriceType.OppositeQ1, SKPosMan_PriceType.BuyPlus2,
            SKPosMan_PriceType.FixedPrice
        };

        private IContainer components = null;

        // Controls
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Rows are shown and hidden through each item's Visibility rather than removed, so every
        /// item keeps its fixed position in this group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private TimeEdit teStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private TimeEdit teReplace;
        private TimeEdit teFinish;
        private DevExpress.XtraLayout.LayoutControlItem lciReplace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SimpleButton btnConfirm;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ComboBoxEdit cbePriceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TextEdit teLmtPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciLmtPrice;
        private TextEdit tePriceRatioSell;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceRatioSell;
        /// <summary>
        /// Its layout row is set to Never in InitializeComponent, so this group only reflects the
        /// stored value unless a caller shows the row.
        /// </summary>
        private RadioGroup rgSmallOrderHndType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEdit tePriceRatioBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceRatioBuy;
        private CheckEdit chkPriceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private CheckEdit chkLmtPrice;
        private CheckEdit chkPriceRatioBuy;
        private CheckEdit chkPriceRatioSell;
        private CheckEdit chkSmallOrderHndType;
        private DevExpress.XtraLayout.LayoutControlItem lciChkLmtPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciChkPriceRatioBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciChkPriceRatioSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private CheckEdit chkStart;
        private CheckEdit chkReplace;
        private CheckEdit chkFinish;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem lciChkReplace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private RadioGroup rgFloatType;
        private DevExpress.XtraLayout.LayoutControlItem lciFloatType;
        private TextEdit tePlaceOrderLower;
        private DevExpress.XtraLayout.LayoutControlItem lciPlaceOrderLower;
        private CheckEdit chkStartPriceRange;
        private DevExpress.XtraLayout.LayoutControlItem lciChkPlaceOrderLower;
        private LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem lciPlaceOrderSign;
        private TextEdit tePlaceOrderUpper;
        private DevExpress.XtraLayout.LayoutControlItem lciPlaceOrderUpper;
        private CheckEdit chkReplaceCount;
        private CheckEdit chkReplaceInterval;
        private SpinEdit seReplaceCount;
        private SpinEdit seReplaceInterval;
        private LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem lciChkReplaceInterval;
        private DevExpress.XtraLayout.LayoutControlItem lciReplaceInterval;
        private DevExpress.XtraLayout.LayoutControlItem lciReplaceIntervalUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciReplaceCount;
        private DevExpress.XtraLayout.LayoutControlItem lciChkReplaceCount;
        private CheckEdit chkPosManType;
        private RadioGroup rgPosManType;
        private DevExpress.XtraLayout.LayoutControlItem lciPosManType;
        private DevExpress.XtraLayout.LayoutControlItem lciChkPosManType;
        private CheckEdit chkReplacePriceRange;
        private TextEdit teReplaceOrderLower;
        private LabelControl labelControl4;
        private TextEdit teReplaceOrderUpper;
        private DevExpress.XtraLayout.LayoutControlItem lciChkReplaceOrderLower;
        private DevExpress.XtraLayout.LayoutControlItem lciReplaceOrderLower;
        private DevExpress.XtraLayout.LayoutControlItem lciReplaceOrderSign;
        private DevExpress.XtraLayout.LayoutControlItem lciReplaceOrderUpper;
        private CheckEdit chkFloatType;
        private DevExpress.XtraLayout.LayoutControlItem lciChkFloatType;

        // Properties
        public DateTime TimeStart => ((DateTime)this.teStart.EditValue);
        /// <summary>
        /// Only the time of day is displayed, but the confirm handler compares the whole DateTime,
        /// including its date part, with DateTime.Now.
        /// </summary>
        public DateTime TimeReplace => ((DateTime)this.teReplace.EditValue);
        public DateTime TimeFinish => ((DateTime)this.teFinish.EditValue);
        /// <summary>
        /// Holds the offset as typed, not the multiplier the param stores; a stored "1.005" comes
        /// back here as 0.005 after confirm.
        /// </summary>
        public double BuyPrcRatio { get; private set; }
        /// <summary>
        /// Likewise holds 1 minus the stored multiplier, so a stored "0.995" comes back as 0.005.
        /// </summary>
        public double SellPrcRatio { get; private set; }
        /// <summary>
        /// Stays 0 unless the fixed-price source is selected at confirm time.
        /// </summary>
        public double LmtPrice { get; private set; }
        public PosManType PosManType { get; private set; }
        /// <summary>
        /// Read live from the radio group: 0 is ratio mode, 1 is tick mode.
        /// </summary>
        public int FloatTypeIndex => this.rgFloatType.SelectedIndex;
        public int BuyTick { get; private set; }
        /// <summary>
        /// Keeps the sign as typed; loading negates the stored tick, so a stored "3" shown as -3 is
        /// returned here as -3.
        /// </summary>
        public int SellTick { get; private set; }
        /// <summary>
        /// The four range bounds are set only when the open type is confirmed; a normal order
        /// leaves them at 0 or at values from an earlier confirm click.
        /// </summary>
        public double Phase1Upper { get; private set; }
        public double Phase1Lower { get; private set; }
        public double Phase2Upper { get; private set; }
        public double Phase2Lower { get; private set; }
        /// <summary>
        /// Read live from the spinners whether or not their boxes are ticked, so callers rely on
        /// the matching Mdfy flags.
        /// </summary>
        public int Phase2InterTime => ((int)this.seReplaceInterval.Value);
        public int Phase2MaxRound => ((int)this.seReplaceCount.Value);

        /// <summary>
        /// Indexes the list that filled the combo box, so both must keep the same order; after
        /// FixedPrice is removed the list has six entries.
        /// </summary>
        public SKPosMan_PriceType PriceType => spmPriceTypes[this.cbePriceType.SelectedIndex];

        /// <summary>
        /// Counts the ticked boxes; hidden boxes still count if they are ticked.
        /// </summary>
        public int ModifyParaCount =>
            new[]
            {
                chkPosManType.Checked,
                chkPriceType.Checked,
                chkLmtPrice.Checked,
                chkFloatType.Checked,
                chkPriceRatioBuy.Checked,
                chkPriceRatioSell.Checked,
                chkSmallOrderHndType.Checked,
                chkStart.Checked,
                chkStartPriceRange.Checked,
                chkReplace.Checked,
                chkReplacePriceRange.Checked,
                chkReplaceInterval.Checked,
                chkReplaceCount.Checked,
                chkFinish.Checked,
            }
                .Count(x => x);

        /// <summary>
        /// Each flag mirrors one checkbox; the values behind an unticked box are still filled in,
        /// and these flags tell callers which ones to apply.
        /// </summary>
        public bool Mdfy_PosManType_Checked => chkPosManType.Checked;
        public bool Mdfy_PriceType_Checked => chkPriceType.Checked;
        public bool Mdfy_LmtPrice_Checked => chkLmtPrice.Checked;
        public bool Mdfy_FloatType_Checked => chkFloatType.Checked;
        public bool Mdfy_PriceRatioBuy_Checked => chkPriceRatioBuy.Checked;
        public bool Mdfy_PriceRatioSell_Checked => chkPriceRatioSell.Checked;
        public bool Mdfy_SmallOrderHndType_Checked => chkSmallOrderHndType.Checked;
        public bool Mdfy_TmStart_Checked => chkStart.Checked;
        public bool Mdfy_TmStartPriceRange_Checked => chkStartPriceRange.Checked;
        public bool Mdfy_TmReplace_Checked => chkReplace.Checked;
        public bool Mdfy_TmReplacePriceRange_Checked => chkReplacePriceRange.Checked;
        public bool Mdfy_ReplaceInterval_Checked => chkReplaceInterval.Checked;
        public bool Mdfy_ReplaceCount_Checked => chkReplaceCount.Checked;
        public bool Mdfy_TmFinish_Checked => chkFinish.Checked;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Sets WS_EX_COMPOSITED so the window and its children paint double-buffered as
                // one surface, which keeps the many layout items from flickering when their
                // visibility toggles.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }
        /// <summary>
        /// Starts as Discard and afterwards follows the radio group through
        /// RgSmallOrderHndType_SelectedIndexChanged.
        /// </summary>
        public SKPosMan_SmallOrderHandleType TgtSmlOrdHndType { get; private set; } = SKPosMan_SmallOrderHandleType.Discard;

        /// <summary>
        /// The order of steps matters: controls are built, then InitGui attaches handlers, then
        /// InitPageData loads values and so fires those handlers. The final InitReplaceOrderConfig
        /// call overrides rows that RgPosManType_SelectedIndexChanged showed. For example, an open
        /// order with a stored count of 0 first shows the re-order rows and then has them hidden
        /// here. The call also covers the case where the count stays at its default 0 and no change
        /// event fires.
        /// </summary>
        public SkPosManSettingFrm(SkPosManSettingParam param, bool canChangeType = false)
        {
            // Stored before the controls exist because handlers fired during loading read
            // posManParam's direction flags.
            this.posManParam = param;

            this.InitializeComponent();

            this.InitGui();
            this.InitPageData(param);

            //定时单类型选择
            this.lciPosManType.Visibility = this.lciChkPosManType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Closes the dialog when a stock or futures account logs out, so no change is sent for
            // a closed session.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            //初始化补单配置
            this.InitReplaceOrderConfig();
        }

        /// <summary>
        /// Logouts of other asset types are ignored and the dialog stays open.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.UStock || e.LogoutedAccountType == AppAssetType.UFuture)
                this.Close();
        }

        /// <summary>
        /// Turns the param's string fields into control values. Any stored time not in "HH:mm:ss"
        /// form, and any range without a '-', throws outside the try below, so the exception leaves
        /// the constructor.
        /// </summary>
        private void InitPageData(SkPosManSettingParam param)
        {
            // Index 0 is normal and 1 is open; the starting index is kept so a later type change
            // can be detected.
            rgPosManType.SelectedIndex = param.IsNormal() ? 0 : 1;
            startPosManTypeIndex = rgPosManType.SelectedIndex;

            // Without limit-price updates the fixed-price source is dropped before the combo box
            // is filled, so it can never be picked.
            if (!param.EnableUpdateLimitPrice)
            {
                spmPriceTypes.Remove(SKPosMan_PriceType.FixedPrice);
            }
            else if (param.PriceType == SKPosMan_PriceType.FixedPrice.GetEnumFieldDescription())
            {
                // The stored price is copied as text without parsing, so it appears exactly as
                // held in the param.
                teLmtPrice.Text = param.Price;
            }

            // Must run after the list is trimmed; an unknown stored source falls back to the first
            // entry.
            this.setupSPMPriceTypes(param.PriceType);

            // Parse failures in the stored ratios or ticks leave the boxes at their defaults.
            try
            {
                //买报价方向
                if (param.HasBuyDirection)
                {
                    // A stored ratio of exactly "1" on a non-normal order means the value lives in
                    // ticks instead, so tick mode is picked and the tick count is shown.
                    if (param.IsNormal() || !"1".Equals(param.BuyPriceRatio))
                    {
                        // The stored buy ratio is a price multiplier; the box shows the offset
                        // from 1, so "1.005" is shown as 0.005.
                        this.tePriceRatioBuy.Text = (decimal.Parse(param.BuyPriceRatio) - decimal.One).ToString();
                    }
                    else
                    {
                        //浮动类型，1是浮动值模式
                        rgFloatType.SelectedIndex = 1;
                        // The float index is set before the text because its change handler resets
                        // both boxes to "0"; the buy tick is shown as stored, so "2" appears as 2,
                        // unlike the negated sell tick.
                        this.tePriceRatioBuy.Text = param.BuyTick;
                    }
                }
                else
                {
                    // The price-type handler only ever shows direction rows that the param has, so
                    // rows hidden here stay hidden for the life of the dialog.
                    this.lciPriceRatioBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciChkPriceRatioBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                //卖报价方向
                if (param.HasSellDirection)
                {
                    if (param.IsNormal() || !"1".Equals(param.SellPriceRatio))
                    {
                        // The stored sell ratio is a multiplier below 1; the box shows 1 minus it,
                        // so "0.995" is shown as 0.005.
                        this.tePriceRatioSell.Text = (decimal.One - decimal.Parse(param.SellPriceRatio)).ToString();
                    }
                    else
                    {
                        //浮动类型，1是浮动值模式
                        rgFloatType.SelectedIndex = 1;
                        // The stored sell tick is shown negated, so "3" appears as -3.
                        this.tePriceRatioSell.Text = (-1 * int.Parse(param.SellTick)).ToString();
                    }
                }
                else
                {
                    this.lciPriceRatioSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciChkPriceRatioSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch
            {
                /*NOP*/
            }

            // Any small-order value other than the discard description selects keep.
            if (param.SmallType == SKPosMan_SmallOrderHandleType.Discard.GetEnumFieldDescription())
            {
                this.rgSmallOrderHndType.SelectedIndex = 0;
            }
            else
            {
                this.rgSmallOrderHndType.SelectedIndex = 1;
            }

            // Stored times must be exactly "HH:mm:ss"; any other form throws here.
            var format = new CultureInfo("zh-CN", true);
            // Parsing a time-only string gives today's date, so the later comparison with
            // DateTime.Now works within the day; "09:30:00" loaded at 10:00 already counts as
            // past.
            var st = DateTime.ParseExact(param.TimeStart, "HH:mm:ss", format);
            var rep = DateTime.ParseExact(param.TimeReplace, "HH:mm:ss", format);
            var fnsh = DateTime.ParseExact(param.TimeFinish, "HH:mm:ss", format);

            // These assignments replace the placeholder date that SetupTimeEdit put in the
            // editors.
            this.teStart.EditValue = st;
            this.teReplace.EditValue = rep;
            this.teFinish.EditValue = fnsh;

            // Normal orders skip this block, so the range boxes stay empty and the spinners keep
            // their designer values of 0 re-orders and 1000 ms.
            if (!param.IsNormal())
            {
                // Ranges are stored as "lower-upper" text, e.g. "10.5-11" gives 10.5 and 11.
                this.tePlaceOrderLower.Text = param.Phase1PriceRange.Split('-')[0];
                // The text is split on every '-' and only parts 0 and 1 are used, so a bound
                // written with a minus sign would be split apart.
                this.tePlaceOrderUpper.Text = param.Phase1PriceRange.Split('-')[1];
                this.teReplaceOrderLower.Text = param.Phase2PriceRange.Split('-')[0];
                this.teReplaceOrderUpper.Text = param.Phase2PriceRange.Split('-')[1];
                this.seReplaceInterval.Text = param.Phase2InterTime;
                this.seReplaceCount.Text = param.Phase2MaxRound;
            }

            this.teStart.Focus();
            // Selects the minutes part of "HH:mm:ss" so typing edits it straight away.
            this.teStart.Select(3, 2);
        }

        /// <summary>
        /// Besides colours, this sets the spinner bounds and attaches the dependent handlers; it
        /// must run before InitPageData for loading to drive the rows.
        /// </summary>
        private void InitGui()
        {
            this.teStart.BackColor = AppConstantString.AppGridBackColor;
            this.teReplace.BackColor = AppConstantString.AppGridBackColor;
            this.teFinish.BackColor = AppConstantString.AppGridBackColor;
            this.btnConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            this.cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.teLmtPrice.BackColor = AppConstantString.AppGridBackColor;
            this.tePriceRatioBuy.BackColor = AppConstantString.AppGridBackColor;
            this.tePriceRatioSell.BackColor = AppConstantString.AppGridBackColor;
            this.rgSmallOrderHndType.BackColor = AppConstantString.AppGridBackColor;

            this.rgPosManType.BackColor = AppConstantString.AppGridBackColor;
            this.rgFloatType.BackColor = AppConstantString.AppGridBackColor;
            this.tePlaceOrderLower.BackColor = AppConstantString.AppGridBackColor;
            this.tePlaceOrderUpper.BackColor = AppConstantString.AppGridBackColor;

            this.teReplaceOrderLower.BackColor = AppConstantString.AppGridBackColor;
            this.teReplaceOrderUpper.BackColor = AppConstantString.AppGridBackColor;
            this.seReplaceInterval.BackColor = AppConstantString.AppGridBackColor;
            // Interval is in milliseconds with a floor of 500, and the spinner steps by 500.
            this.seReplaceInterval.Properties.MaxValue = int.MaxValue;
            this.seReplaceInterval.Properties.MinValue = 500;
            this.seReplaceCount.BackColor = AppConstantString.AppGridBackColor;
            this.seReplaceCount.Properties.MaxValue = int.MaxValue;
            // A count of 0 means no re-orders and hides the re-order rows.
            this.seReplaceCount.Properties.MinValue = 0;
            // Handlers are attached before the stored data loads, so loading fires them and sets
            // the dependent rows and values.
            this.cbePriceType.SelectedIndexChanged += new EventHandler(this.CbePriceType_SelectedIndexChanged);

            this.rgSmallOrderHndType.SelectedIndexChanged += new EventHandler(this.RgSmallOrderHndType_SelectedIndexChanged);

            this.rgPosManType.SelectedIndexChanged += new EventHandler(this.RgPosManType_SelectedIndexChanged);
            this.rgFloatType.SelectedIndexChanged += new EventHandler(this.RgFloatType_SelectedIndexChanged);

            // These three handlers link the float boxes: clearing the float type clears both value
            // boxes, and ticking either value box ticks the float type again.
            this.chkFloatType.CheckedChanged += new EventHandler(this.ChkFloatType_CheckedChanged);
            this.chkPriceRatioBuy.CheckedChanged += new EventHandler(this.ChkPriceRatioBuy_CheckedChanged);
            this.chkPriceRatioSell.CheckedChanged += new EventHandler(this.ChkPriceRatioSell_CheckedChanged);

            // The same handler is also called directly at the end of
            // RgPosManType_SelectedIndexChanged, so ticking the box or changing the type both
            // apply the default ticks.
            this.chkPosManType.CheckedChanged += new EventHandler(this.ChkPosManType_CheckedChanged);

            this.seReplaceCount.EditValueChanged += new EventHandler(this.SeReplaceCount_EditValueChanged);
        }

        /// <summary>
        /// Each failed check shows a message and returns without setting DialogResult, so the
        /// dialog stays open; properties assigned before the failing check keep their new values.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {

            // Starts from the stored re-order count and uses the spinner only when its checkbox is
            // ticked; an unparseable stored count leaves 0.
            int cnt;
            int.TryParse(this.posManParam.Phase2MaxRound, out cnt);
            if (this.chkReplaceCount.Checked)
            {
                cnt = (int)this.seReplaceCount.Value;
            }

            // The re-order time only has to lie in the future when at least one re-order will run,
            // since a count of 0 hides that time.
            if ((this.chkStart.Checked && this.TimeStart <= DateTime.Now) ||
                (this.chkReplace.Checked && this.TimeReplace <= DateTime.Now && cnt > 0) ||
                (this.chkFinish.Checked && this.TimeFinish <= DateTime.Now))
            {
                // Unticked times are not checked, so at 10:00 a start time of 09:30 with chkStart
                // clear is accepted.
                MessageBox.Show("下单/补单/结束时间不能早于当前时间.");
                return;
            }
            // Starting at 0 means a failed TryParse leaves 0, not a stale value.
            var lmtPrice = 0d;
            var prcBuyRatio = 0d;
            var prcSellRatio = 0d;

            // Read once through PriceType, which indexes spmPriceTypes by the combo's current
            // selection.
            var prcType = this.PriceType;
            // The fixed price is read only for the fixed-price source; any other source reports a
            // price of 0.
            if (prcType == SKPosMan_PriceType.FixedPrice)
            {
                double.TryParse(this.teLmtPrice.Text, out lmtPrice);
                // A price of 0 is rejected only when the price is marked to change, since text
                // that fails to parse also yields 0.
                if (chkLmtPrice.Checked && lmtPrice <= 0.0)
                {
                    MessageBox.Show("无效的委托价格");
                    return;
                }
            }
            // Assigned whether or not chkLmtPrice is ticked, so callers use Mdfy_LmtPrice_Checked
            // to decide whether to apply it.
            this.LmtPrice = lmtPrice;

            // Text that fails to parse gives 0, which passes the range check below.
            double.TryParse(this.tePriceRatioBuy.Text, out prcBuyRatio);
            double.TryParse(this.tePriceRatioSell.Text, out prcSellRatio);

            // Ticks are taken by truncating the same text as the ratio, e.g. 2.7 gives 2; which of
            // the two pairs is kept is decided below by the float mode.
            this.BuyTick = (int)prcBuyRatio;
            this.SellTick = (int)prcSellRatio;

            //检查浮动比例的取值范围
            //开盘单浮动模式选择，是否校验：为浮动比例的话，才需要校验范围
            if (rgFloatType.SelectedIndex == 0)
            {
                // Bounds are exclusive and apply only to ticked boxes: 0.005 and -0.5 pass, while
                // 1 or -1 fail.
                if ((chkPriceRatioBuy.Checked && (prcBuyRatio <= -1.0 || prcBuyRatio >= 1.0)) ||
                    (chkPriceRatioSell.Checked && (prcSellRatio <= -1.0 || prcSellRatio >= 1.0)))
                {
                    MessageBox.Show("浮动比例取值范围是(-1~1)");
                    return;
                }
            }

            // Stored before the float-mode branch, which may replace both ratios with 1.
            this.BuyPrcRatio = prcBuyRatio;
            this.SellPrcRatio = prcSellRatio;

            // Parsed for either type; empty boxes give 0, which passes the non-negative check, so
            // blank ticked boxes yield a 0-0 range.
            double.TryParse(this.tePlaceOrderLower.Text, out var lwPrc1);
            double.TryParse(this.tePlaceOrderUpper.Text, out var upPrc1);
            double.TryParse(this.teReplaceOrderLower.Text, out var lowPrc2);
            double.TryParse(this.teReplaceOrderUpper.Text, out var upPrc2);

            //对OpenType开盘单
            this.PosManType = PosManType.Normal;
            // Index 1 of the radio group is the open type, matching the index InitPageData sets
            // from IsNormal.
            if (this.rgPosManType.SelectedIndex == 1)
            {                
                this.PosManType = PosManType.Open;
                // Only open orders carry price ranges; a range is valid when both ends are
                // non-negative and lower does not exceed upper, e.g. 10-12 passes and 12-10 fails.
                if (chkStartPriceRange.Checked &&
                    (((lwPrc1 < 0.0) || (upPrc1 < 0.0)) || (lwPrc1 > upPrc1)))
                {
                    MessageBox.Show("无效的下单价格区间");
                    return;
                }

                // The re-order range is checked only when re-orders will run, matching the fields
                // that stay visible.
                if (cnt > 0 && chkReplacePriceRange.Checked &&
                    (((lowPrc2 < 0.0) || (upPrc2 < 0.0)) || (lowPrc2 > upPrc2)))
                {
                    MessageBox.Show("无效的补单价格区间");
                    return;
                }

                // Reached only after both range checks pass.
                this.Phase1Upper = upPrc1;
                this.Phase1Lower = lwPrc1;
                this.Phase2Upper = upPrc2;
                this.Phase2Lower = lowPrc2;
            }

            //浮动比例模式，则浮动值为0。            
            if (rgFloatType.SelectedIndex == 0)
            {
                // In ratio mode the ticks are zeroed, so the truncated ratio values set above
                // never leak out as tick offsets.
                this.BuyTick = 0;
                this.SellTick = 0;
            }
            else
            {
                // In tick mode the ratios are reported as 1, the neutral multiplier, so callers
                // that apply ratios leave the price unchanged.
                this.BuyPrcRatio = 1;
                this.SellPrcRatio = 1;
            }
            
            // With no box ticked the dialog closes as Cancel, so callers send nothing.
            if(this.ModifyParaCount <= 0)
            {
                MessageBox.Show("未勾选任何修改项，本次修改将不会生效");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fixed price shows the price box and hides all float rows; other sources show the float
        /// rows, but only for the directions the order has.
        /// </summary>
        private void CbePriceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Also runs during loading, when setupSPMPriceTypes selects an item, so the starting
            // rows follow the stored price source.
            var sp = PriceType;
            if (sp == SKPosMan_PriceType.FixedPrice)
            {
                this.lciLmtPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciChkLmtPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lciFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciChkFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciPriceRatioBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciChkPriceRatioBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciPriceRatioSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciChkPriceRatioSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lciLmtPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciChkLmtPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciChkFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (posManParam.HasBuyDirection)
                {
                    this.lciChkPriceRatioBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciPriceRatioBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                if (posManParam.HasSellDirection)
                {
                    this.lciChkPriceRatioSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciPriceRatioSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Keeps TgtSmlOrdHndType in step with the radio group; index 0 is discard, 1 is keep.
        /// </summary>
        private void RgSmallOrderHndType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.rgSmallOrderHndType.SelectedIndex == 0)
                TgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.Discard;
            else
                TgtSmlOrdHndType = SKPosMan_SmallOrderHandleType.Keep;
        }

        /// <summary>
        /// Rebuilds the combo from spmPriceTypes in list order, inside BeginUpdate and EndUpdate so
        /// the items are added as one batch. The selection made afterwards fires the price-type
        /// handler. For example, with FixedPrice removed and a stored FixedPrice description, the
        /// text is not found and the first entry, BuyQ1, is selected.
        /// </summary>
        private void setupSPMPriceTypes(string priceType)
        {
            this.cbePriceType.Properties.BeginUpdate();
            this.cbePriceType.Properties.Items.Clear();
            foreach (var e in spmPriceTypes)
            {
                this.cbePriceType.Properties.Items.Add(e.GetEnumFieldDescription());
            }
            this.cbePriceType.Properties.EndUpdate();

            // Items are matched by enum description text, the same form the stored source uses.
            if (this.cbePriceType.Properties.Items.Contains(priceType))
            {
                // Selecting by text works because each item was added as the enum's field
                // description.
                this.cbePriceType.SelectedItem = priceType;
            }
            else
            {
                // The list always holds at least six entries after the optional removal, so index
                // 0 exists.
                this.cbePriceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Normal orders have no float mode, ranges or re-order settings, so those rows are hidden
        /// and ratio mode is forced.
        /// </summary>
        private void RgPosManType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the normal type.
            if (rgPosManType.SelectedIndex == 0)
            {
                lciFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciChkFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lciPlaceOrderLower.Visibility = lciChkPlaceOrderLower.Visibility = lciPlaceOrderSign.Visibility = lciPlaceOrderUpper.Visibility
                    = lciReplaceOrderLower.Visibility = lciChkReplaceOrderLower.Visibility = lciReplaceOrderSign.Visibility = lciReplaceOrderUpper.Visibility
                    = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplaceInterval.Visibility = lciChkReplaceInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplaceCount.Visibility = lciChkReplaceCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplaceIntervalUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // If the mode was 1, this change fires RgFloatType_SelectedIndexChanged and resets
                // both value boxes to "0.000".
                rgFloatType.SelectedIndex = 0;
            }
            else
            {
                lciFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciChkFloatType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lciPlaceOrderLower.Visibility = lciChkPlaceOrderLower.Visibility = lciPlaceOrderSign.Visibility = lciPlaceOrderUpper.Visibility
                    = lciReplaceOrderLower.Visibility = lciChkReplaceOrderLower.Visibility = lciReplaceOrderSign.Visibility = lciReplaceOrderUpper.Visibility
                    = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciChkReplaceOrderLower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplaceInterval.Visibility = lciChkReplaceInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplaceCount.Visibility = lciChkReplaceCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplaceIntervalUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            //其他模块响应排单类型选择，默认勾选以加快修改
            ChkPosManType_CheckedChanged(null, null);
        }

        /// <summary>
        /// Switching mode resets both values, since a ratio and a tick count cannot be converted
        /// into each other.
        /// </summary>
        private void RgFloatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //浮动值，默认为0
            if (rgFloatType.SelectedIndex == 0)
            {
                lciPriceRatioBuy.Text = "买入浮动比例";
                lciPriceRatioSell.Text = "卖出浮动比例";
                // Ratio mode shows three decimals and tick mode a whole number, matching the way
                // confirm truncates the text into ticks.
                tePriceRatioBuy.Text = "0.000";
                tePriceRatioSell.Text = "0.000";
            }
            else
            {
                lciPriceRatioBuy.Text = "买入浮动值";
                lciPriceRatioSell.Text = "卖出浮动值";
                tePriceRatioBuy.Text = "0";
                tePriceRatioSell.Text = "0";
            }
        }

        //浮动类型联动
        private void ChkFloatType_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the float type on its own does not tick the value boxes.
            if (!chkFloatType.Checked)
            {
                chkPriceRatioSell.Checked = false;
                chkPriceRatioBuy.Checked = false;
            }
        }

        /// <summary>
        /// Ticking a float value ticks the float type too, so the mode is always sent with the
        /// value.
        /// </summary>
        private void ChkPriceRatioSell_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPriceRatioSell.Checked)
                chkFloatType.Checked = true;
        }

        /// <summary>
        /// Mirrors the sell handler.
        /// </summary>
        private void ChkPriceRatioBuy_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPriceRatioBuy.Checked)
                chkFloatType.Checked = true;
        }

        /// <summary>
        /// When the type changes from the loaded one, every field is marked; moving from normal to
        /// open also marks the open-only fields, since the normal order has none to keep.
        /// </summary>
        private void ChkPosManType_CheckedChanged(object sender, EventArgs e)
        {
            //更改排单类型后，默认所有修改项全部勾选
            if (chkPosManType.Checked && startPosManTypeIndex != rgPosManType.SelectedIndex)
            {
                // Each assignment fires that box's CheckedChanged, so ticking the two ratio boxes
                // also ticks chkFloatType through their handlers. With chkPosManType this gives a
                // ModifyParaCount of 10 when switching from open to normal, and all 14 when
                // switching from normal to open.
                chkPriceType.Checked =
                    chkLmtPrice.Checked =
                    chkPriceRatioBuy.Checked =
                    chkPriceRatioSell.Checked =
                    chkSmallOrderHndType.Checked =
                    chkStart.Checked = chkReplace.Checked = chkFinish.Checked = true;
                // An index of 0 means the dialog was loaded as the normal type.
                if (startPosManTypeIndex == 0)
                {
                    chkFloatType.Checked =
                    chkStartPriceRange.Checked =
                    chkReplacePriceRange.Checked =
                    chkReplaceInterval.Checked =
                    chkReplaceCount.Checked = true;
                }
            }
        }

        private void SeReplaceCount_EditValueChanged(object sender, EventArgs e)
        {
            // Re-runs the show and hide logic on every count change.
            this.InitReplaceOrderConfig();
        }

        /// <summary>
        /// Re-order time, price range and interval are shown only when the count is above 0.
        /// </summary>
        private void InitReplaceOrderConfig()
        {
            //补单次数为0时，隐藏补单时间，补单价格范围，撤补间隔
            if (seReplaceCount.Value > 0)
            {
                lciChkReplace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lciChkReplaceOrderLower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplaceOrderLower.Visibility = lciReplaceOrderSign.Visibility = lciReplaceOrderUpper.Visibility =
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lciChkReplaceInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplaceInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciReplaceIntervalUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciChkReplace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lciChkReplaceOrderLower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplaceOrderLower.Visibility = lciReplaceOrderSign.Visibility = lciReplaceOrderUpper.Visibility =
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lciChkReplaceInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplaceInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciReplaceIntervalUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The logout event belongs to the shared AppAccountLogouedHandler.Default instance, so
        /// removing the handler here stops that instance from holding on to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a delegate that is not subscribed does nothing in C#, so this runs
                // cleanly after OnVisibleChanged has already removed it.
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Removing before adding keeps exactly one subscription: the constructor adds one, the
        /// first show removes it and adds it again, and a hidden form holds none.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            if (this.Visible)
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            }
        }

        /// <summary>
        /// Shared setup for the small, caption-less, unfocusable checkboxes in the left column.
        /// </summary>
        private void SetupCheckEdit(CheckEdit chk, string name, int x, int y, int tabIndex)
        {
            chk.Location = new Point(x, y);
            chk.Name = name;
            chk.Properties.AllowFocused = false;
            chk.Properties.Caption = "";
            chk.Size = new Size(20, 19);
            chk.StyleController = this.layoutControl1;
            chk.TabIndex = tabIndex;
        }

        /// <summary>
        /// Gives editors a 12-point font and centred text; the UseFont and UseTextOptions flags are
        /// what make the appearance apply those values.
        /// </summary>
        private void SetupTextAppearance(DevExpress.XtraEditors.Repository.RepositoryItem properties)
        {
            properties.Appearance.Font = new Font("宋体", 12F);
            properties.Appearance.Options.UseFont = true;
            properties.Appearance.Options.UseTextOptions = true;
            properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        /// <summary>
        /// The date part of the initial value is only a placeholder; the loaded time replaces it
        /// and only the time part is shown.
        /// </summary>
        private void SetupTimeEdit(TimeEdit edit, string name, int y)
        {
            edit.EditValue = new DateTime(2021, 8, 17, 0, 0, 0, 0);
            edit.Location = new Point(111, y);
            edit.Name = name;
            this.SetupTextAppearance(edit.Properties);
            edit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // This display format matches the pattern InitPageData parses, and the minutes sit at
            // offset 3 for the Select(3, 2) call.
            edit.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            edit.Size = new Size(237, 22);
            edit.StyleController = this.layoutControl1;
            edit.TabIndex = 4;
        }

        /// <summary>
        /// Lays out a 24-pixel-wide checkbox cell in the left column with its caption hidden.
        /// </summary>
        private void SetupCheckItem(DevExpress.XtraLayout.LayoutControlItem item, Control control, string name, int y, int height, string text, bool autoSizeText)
        {
            item.Control = control;
            item.ControlAlignment = ContentAlignment.MiddleCenter;
            // A null text leaves Text and CustomizationFormText at their defaults, and
            // autoSizeText controls both the align mode and the zero text gap.
            if (text != null)
            {
                item.CustomizationFormText = text;
            }
            item.Location = new Point(0, y);
            item.Name = name;
            item.Size = new Size(24, height);
            if (text != null)
            {
                item.Text = text;
            }
            if (autoSizeText)
            {
                item.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            }
            // A zero text size and a hidden caption leave the 24-pixel cell holding only the
            // checkbox.
            item.TextSize = new Size(0, 0);
            if (autoSizeText)
            {
                item.TextToControlDistance = 0;
            }
            item.TextVisible = false;
            item.TrimClientAreaToControl = false;
        }

        /// <summary>
        /// All BeginInit calls are paired with EndInit calls at the end, so layout is built once
        /// after every item is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkFloatType = new CheckEdit();
            this.chkReplacePriceRange = new CheckEdit();
            this.chkPosManType = new CheckEdit();
            this.rgPosManType = new RadioGroup();
            this.chkReplaceCount = new CheckEdit();
            this.chkReplaceInterval = new CheckEdit();
            this.chkStartPriceRange = new CheckEdit();
            this.chkPriceType = new CheckEdit();
            this.teStart = new TimeEdit();
            this.teReplace = new TimeEdit();
            this.teFinish = new TimeEdit();
            this.btnConfirm = new SimpleButton();
            this.cbePriceType = new ComboBoxEdit();
            this.teLmtPrice = new TextEdit();
            this.tePriceRatioSell = new TextEdit();
            this.rgSmallOrderHndType = new RadioGroup();
            this.tePriceRatioBuy = new TextEdit();
            this.chkLmtPrice = new CheckEdit();
            this.chkPriceRatioBuy = new CheckEdit();
            this.chkPriceRatioSell = new CheckEdit();
            this.chkSmallOrderHndType = new CheckEdit();
            this.chkStart = new CheckEdit();
            this.chkReplace = new CheckEdit();
            this.chkFinish = new CheckEdit();
            this.rgFloatType = new RadioGroup();
            this.tePlaceOrderLower = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.tePlaceOrderUpper = new TextEdit();
            this.seReplaceCount = new SpinEdit();
            this.seReplaceInterval = new SpinEdit();
            this.labelControl5 = new LabelControl();
            this.teReplaceOrderLower = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.teReplaceOrderUpper = new TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReplace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLmtPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceRatioSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceRatioBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkLmtPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkPriceRatioBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkPriceRatioSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkReplace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFloatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrderLower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrderSign = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrderUpper = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkReplaceInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceIntervalUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPosManType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkPosManType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkReplaceOrderLower = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderLower = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderSign = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderUpper = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkPlaceOrderLower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkFloatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciChkReplaceCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceCount = new DevExpress.XtraLayout.LayoutControlItem();

            var editProperties = new ISupportInitialize[]
            {
                this.chkFloatType.Properties, this.chkReplacePriceRange.Properties, this.chkPosManType.Properties,
                this.rgPosManType.Properties, this.chkReplaceCount.Properties, this.chkReplaceInterval.Properties,
                this.chkStartPriceRange.Properties, this.chkPriceType.Properties, this.teStart.Properties,
                this.teReplace.Properties, this.teFinish.Properties, this.cbePriceType.Properties,
                this.teLmtPrice.Properties, this.tePriceRatioSell.Properties, this.rgSmallOrderHndType.Properties,
                this.tePriceRatioBuy.Properties, this.chkLmtPrice.Properties, this.chkPriceRatioBuy.Properties,
                this.chkPriceRatioSell.Properties, this.chkSmallOrderHndType.Properties, this.chkStart.Properties,
                this.chkReplace.Properties, this.chkFinish.Properties, this.rgFloatType.Properties,
                this.tePlaceOrderLower.Properties, this.tePlaceOrderUpper.Properties, this.seReplaceCount.Properties,
                this.seReplaceInterval.Properties, this.teReplaceOrderLower.Properties, this.teReplaceOrderUpper.Properties,
            };
            var layoutItems = new ISupportInitialize[]
            {
                this.Root, this.lciReplace, this.layoutControlItem3, this.emptySpaceItem2, this.layoutControlItem4,
                this.emptySpaceItem1, this.layoutControlItem6, this.lciLmtPrice, this.lciPriceRatioSell,
                this.layoutControlItem8, this.lciPriceRatioBuy, this.layoutControlItem5, this.lciChkLmtPrice,
                this.lciChkPriceRatioBuy, this.lciChkPriceRatioSell, this.layoutControlItem11, this.lciChkReplace,
                this.layoutControlItem14, this.lciFloatType, this.lciPlaceOrderLower, this.layoutControlItem1,
                this.lciPlaceOrderSign, this.lciPlaceOrderUpper, this.lciChkReplaceInterval, this.lciReplaceInterval,
                this.lciReplaceIntervalUnit, this.lciPosManType, this.lciChkPosManType, this.lciChkReplaceOrderLower,
                this.lciReplaceOrderLower, this.lciReplaceOrderSign, this.lciReplaceOrderUpper, this.lciChkPlaceOrderLower,
                this.layoutControlItem12, this.lciChkFloatType, this.lciChkReplaceCount, this.lciReplaceCount,
            };

            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            foreach (var item in editProperties)
            {
                item.BeginInit();
            }
            foreach (var item in layoutItems)
            {
                item.BeginInit();
            }
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.chkFloatType);
            this.layoutControl1.Controls.Add(this.chkReplacePriceRange);
            this.layoutControl1.Controls.Add(this.chkPosManType);
            this.layoutControl1.Controls.Add(this.rgPosManType);
            this.layoutControl1.Controls.Add(this.chkReplaceCount);
            this.layoutControl1.Controls.Add(this.chkReplaceInterval);
            this.layoutControl1.Controls.Add(this.chkStartPriceRange);
            this.layoutControl1.Controls.Add(this.chkPriceType);
            this.layoutControl1.Controls.Add(this.teStart);
            this.layoutControl1.Controls.Add(this.teReplace);
            this.layoutControl1.Controls.Add(this.teFinish);
            this.layoutControl1.Controls.Add(this.btnConfirm);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.teLmtPrice);
            this.layoutControl1.Controls.Add(this.tePriceRatioSell);
            this.layoutControl1.Controls.Add(this.rgSmallOrderHndType);
            this.layoutControl1.Controls.Add(this.tePriceRatioBuy);
            this.layoutControl1.Controls.Add(this.chkLmtPrice);
            this.layoutControl1.Controls.Add(this.chkPriceRatioBuy);
            this.layoutControl1.Controls.Add(this.chkPriceRatioSell);
            this.layoutControl1.Controls.Add(this.chkSmallOrderHndType);
            this.layoutControl1.Controls.Add(this.chkStart);
            this.layoutControl1.Controls.Add(this.chkReplace);
            this.layoutControl1.Controls.Add(this.chkFinish);
            this.layoutControl1.Controls.Add(this.rgFloatType);
            this.layoutControl1.Controls.Add(this.tePlaceOrderLower);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.tePlaceOrderUpper);
            this.layoutControl1.Controls.Add(this.seReplaceCount);
            this.layoutControl1.Controls.Add(this.seReplaceInterval);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.teReplaceOrderLower);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.teReplaceOrderUpper);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(360, 446);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // check edits
            // 
            this.SetupCheckEdit(this.chkFloatType, "chkFloatType", 12, 97, 37);
            this.SetupCheckEdit(this.chkReplacePriceRange, "chkReplacePriceRange", 12, 311, 36);
            this.SetupCheckEdit(this.chkPosManType, "chkPosManType", 12, 15, 35);
            // 
            // rgPosManType
            // 
            this.rgPosManType.Location = new Point(111, 12);
            this.rgPosManType.Name = "rgPosManType";
            this.rgPosManType.Properties.AllowFocused = false;
            this.rgPosManType.Properties.Appearance.Font = new Font("宋体", 12F);
            this.rgPosManType.Properties.Appearance.Options.UseFont = true;
            this.rgPosManType.Properties.Columns = 2;
            this.rgPosManType.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "普通"),
                new RadioGroupItem(null, "开盘")
            });
            this.rgPosManType.Size = new Size(237, 26);
            this.rgPosManType.StyleController = this.layoutControl1;
            this.rgPosManType.TabIndex = 34;

            this.SetupCheckEdit(this.chkReplaceCount, "chkReplaceCount", 12, 259, 33);
            this.SetupCheckEdit(this.chkReplaceInterval, "chkReplaceInterval", 12, 337, 32);
            this.SetupCheckEdit(this.chkStartPriceRange, "chkStartPriceRange", 12, 232, 24);
            this.SetupCheckEdit(this.chkPriceType, "chkPriceType", 12, 43, 7);
            // 
            // time edits
            // 
            this.SetupTimeEdit(this.teStart, "teStart", 206);
            this.SetupTimeEdit(this.teReplace, "teReplace", 284);
            this.SetupTimeEdit(this.teFinish, "teFinish", 362);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new Point(298, 412);
            this.btnConfirm.MaximumSize = new Size(50, 22);
            this.btnConfirm.MinimumSize = new Size(50, 22);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(50, 22);
            this.btnConfirm.StyleController = this.layoutControl1;
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // cbePriceType
            // 
            this.cbePriceType.Location = new Point(112, 42);
            this.cbePriceType.Margin = new Padding(4);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.AllowFocused = false;
            this.SetupTextAppearance(this.cbePriceType.Properties);
            this.cbePriceType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbePriceType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbePriceType.Size = new Size(235, 22);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 3;
            // 
            // teLmtPrice
            // 
            this.teLmtPrice.Location = new Point(112, 68);
            this.teLmtPrice.Margin = new Padding(4);
            this.teLmtPrice.Name = "teLmtPrice";
            this.SetupTextAppearance(this.teLmtPrice.Properties);
            this.teLmtPrice.Size = new Size(235, 22);
            this.teLmtPrice.StyleController = this.layoutControl1;
            this.teLmtPrice.TabIndex = 4;
            // 
            // tePriceRatioSell
            // 
            this.tePriceRatioSell.EditValue = "0.005";
            this.tePriceRatioSell.Location = new Point(112, 150);
            this.tePriceRatioSell.Margin = new Padding(4);
            this.tePriceRatioSell.Name = "tePriceRatioSell";
            this.SetupTextAppearance(this.tePriceRatioSell.Properties);
            this.tePriceRatioSell.Size = new Size(235, 22);
            this.tePriceRatioSell.StyleController = this.layoutControl1;
            this.tePriceRatioSell.TabIndex = 5;
            // 
            // rgSmallOrderHndType
            // 
            this.rgSmallOrderHndType.Location = new Point(112, 176);
            this.rgSmallOrderHndType.Margin = new Padding(4);
            this.rgSmallOrderHndType.Name = "rgSmallOrderHndType";
            this.rgSmallOrderHndType.Properties.AllowFocused = false;
            this.rgSmallOrderHndType.Properties.Appearance.Font = new Font("宋体", 12F);
            this.rgSmallOrderHndType.Properties.Appearance.Options.UseFont = true;
            this.rgSmallOrderHndType.Properties.Columns = 2;
            this.rgSmallOrderHndType.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "忽略碎单"),
                new RadioGroupItem(null, "最小单位")
            });
            this.rgSmallOrderHndType.Size = new Size(235, 26);
            this.rgSmallOrderHndType.StyleController = this.layoutControl1;
            this.rgSmallOrderHndType.TabIndex = 6;
            // 
            // tePriceRatioBuy
            // 
            this.tePriceRatioBuy.EditValue = "0.005";
            this.tePriceRatioBuy.Location = new Point(112, 124);
            this.tePriceRatioBuy.Margin = new Padding(4);
            this.tePriceRatioBuy.Name = "tePriceRatioBuy";
            this.SetupTextAppearance(this.tePriceRatioBuy.Properties);
            this.tePriceRatioBuy.Size = new Size(235, 22);
            this.tePriceRatioBuy.StyleController = this.layoutControl1;
            this.tePriceRatioBuy.TabIndex = 5;

            this.SetupCheckEdit(this.chkLmtPrice, "chkLmtPrice", 12, 69, 7);
            this.SetupCheckEdit(this.chkPriceRatioBuy, "chkPriceRatioBuy", 12, 125, 7);
            this.SetupCheckEdit(this.chkPriceRatioSell, "chkPriceRatioSell", 12, 151, 7);
            this.SetupCheckEdit(this.chkSmallOrderHndType, "chkSmallOrderHndType", 12, 179, 7);
            this.SetupCheckEdit(this.chkStart, "chkStart", 12, 207, 7);
            this.SetupCheckEdit(this.chkReplace, "chkReplace", 12, 285, 7);
            this.SetupCheckEdit(this.chkFinish, "chkFinish", 12, 363, 7);
            // 
            // rgFloatType
            // 
            this.rgFloatType.Location = new Point(111, 94);
            this.rgFloatType.Margin = new Padding(2);
            this.rgFloatType.Name = "rgFloatType";
            this.rgFloatType.Properties.AllowFocused = false;
            this.rgFloatType.Properties.Appearance.Font = new Font("宋体", 12F);
            this.rgFloatType.Properties.Appearance.Options.UseFont = true;
            this.rgFloatType.Properties.Columns = 2;
            this.rgFloatType.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "浮动比例"),
                new RadioGroupItem(null, "浮动值")
            });
            this.rgFloatType.Size = new Size(237, 26);
            this.rgFloatType.StyleController = this.layoutControl1;
            this.rgFloatType.TabIndex = 19;
            // 
            // tePlaceOrderLower
            // 
            this.tePlaceOrderLower.Location = new Point(111, 232);
            this.tePlaceOrderLower.Name = "tePlaceOrderLower";
            this.SetupTextAppearance(this.tePlaceOrderLower.Properties);
            this.tePlaceOrderLower.Size = new Size(108, 22);
            this.tePlaceOrderLower.StyleController = this.layoutControl1;
            this.tePlaceOrderLower.TabIndex = 23;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(223, 236);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(12, 14);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "—";
            // 
            // tePlaceOrderUpper
            // 
            this.tePlaceOrderUpper.Location = new Point(239, 232);
            this.tePlaceOrderUpper.Name = "tePlaceOrderUpper";
            this.SetupTextAppearance(this.tePlaceOrderUpper.Properties);
            this.tePlaceOrderUpper.Size = new Size(109, 22);
            this.tePlaceOrderUpper.StyleController = this.layoutControl1;
            this.tePlaceOrderUpper.TabIndex = 24;
            // 
            // seReplaceCount
            // 
            this.seReplaceCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seReplaceCount.Location = new Point(111, 258);
            this.seReplaceCount.Name = "seReplaceCount";
            this.SetupTextAppearance(this.seReplaceCount.Properties);
            this.seReplaceCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.seReplaceCount.Properties.IsFloatValue = false;
            this.seReplaceCount.Properties.Mask.EditMask = "N00";
            this.seReplaceCount.Size = new Size(237, 22);
            this.seReplaceCount.StyleController = this.layoutControl1;
            this.seReplaceCount.TabIndex = 30;
            // 
            // seReplaceInterval
            // 
            this.seReplaceInterval.EditValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seReplaceInterval.Location = new Point(111, 336);
            this.seReplaceInterval.Name = "seReplaceInterval";
            this.SetupTextAppearance(this.seReplaceInterval.Properties);
            this.seReplaceInterval.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.seReplaceInterval.Properties.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.seReplaceInterval.Properties.IsFloatValue = false;
            this.seReplaceInterval.Properties.Mask.EditMask = "N00";
            this.seReplaceInterval.Size = new Size(209, 22);
            this.seReplaceInterval.StyleController = this.layoutControl1;
            this.seReplaceInterval.TabIndex = 31;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(324, 340);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(24, 14);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "毫秒";
            // 
            // teReplaceOrderLower
            // 
            this.teReplaceOrderLower.Location = new Point(111, 310);
            this.teReplaceOrderLower.Name = "teReplaceOrderLower";
            this.SetupTextAppearance(this.teReplaceOrderLower.Properties);
            this.teReplaceOrderLower.Size = new Size(108, 22);
            this.teReplaceOrderLower.StyleController = this.layoutControl1;
            this.teReplaceOrderLower.TabIndex = 23;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(223, 314);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(12, 14);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "—";
            // 
            // teReplaceOrderUpper
            // 
            this.teReplaceOrderUpper.Location = new Point(239, 310);
            this.teReplaceOrderUpper.Name = "teReplaceOrderUpper";
            this.SetupTextAppearance(this.teReplaceOrderUpper.Properties);
            this.teReplaceOrderUpper.Size = new Size(109, 22);
            this.teReplaceOrderUpper.StyleController = this.layoutControl1;
            this.teReplaceOrderUpper.TabIndex = 26;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.lciReplace, this.layoutControlItem3, this.emptySpaceItem2, this.layoutControlItem4,
                this.emptySpaceItem1, this.layoutControlItem6, this.lciLmtPrice, this.lciPriceRatioSell,
                this.layoutControlItem8, this.lciPriceRatioBuy, this.layoutControlItem5, this.lciChkLmtPrice,
                this.lciChkPriceRatioBuy, this.lciChkPriceRatioSell, this.layoutControlItem11, this.lciChkReplace,
                this.layoutControlItem14, this.lciFloatType, this.lciPlaceOrderLower, this.layoutControlItem1,
                this.lciPlaceOrderSign, this.lciPlaceOrderUpper, this.lciChkReplaceInterval, this.lciReplaceInterval,
                this.lciReplaceIntervalUnit, this.lciPosManType, this.lciChkPosManType, this.lciChkReplaceOrderLower,
                this.lciReplaceOrderLower, this.lciReplaceOrderSign, this.lciReplaceOrderUpper, this.lciChkPlaceOrderLower,
                this.layoutControlItem12, this.lciChkFloatType, this.lciChkReplaceCount, this.lciReplaceCount
            });
            this.Root.Name = "Root";
            this.Root.Size = new Size(360, 446);
            this.Root.TextVisible = false;
            // 
            // lciReplace
            // 
            this.lciReplace.Control = this.teReplace;
            this.lciReplace.CustomizationFormText = "layoutControlItem1";
            this.lciReplace.Location = new Point(24, 272);
            this.lciReplace.Name = "lciReplace";
            this.lciReplace.Size = new Size(316, 26);
            this.lciReplace.Text = "补单时间";
            this.lciReplace.TextSize = new Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teFinish;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem3.Location = new Point(24, 350);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(316, 26);
            this.layoutControlItem3.Text = "结束时间";
            this.layoutControlItem3.TextSize = new Size(72, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 376);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(340, 24);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnConfirm;
            this.layoutControlItem4.Location = new Point(286, 400);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(54, 26);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 400);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(286, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbePriceType;
            this.layoutControlItem6.CustomizationFormText = "报价";
            this.layoutControlItem6.Location = new Point(24, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.layoutControlItem6.Size = new Size(316, 26);
            this.layoutControlItem6.Text = "报价";
            this.layoutControlItem6.TextSize = new Size(72, 14);
            // 
            // lciLmtPrice
            // 
            this.lciLmtPrice.Control = this.teLmtPrice;
            this.lciLmtPrice.CustomizationFormText = "价格";
            this.lciLmtPrice.Location = new Point(24, 56);
            this.lciLmtPrice.Name = "lciLmtPrice";
            this.lciLmtPrice.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.lciLmtPrice.Size = new Size(316, 26);
            this.lciLmtPrice.Text = "价格";
            this.lciLmtPrice.TextSize = new Size(72, 14);
            this.lciLmtPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPriceRatioSell
            // 
            this.lciPriceRatioSell.Control = this.tePriceRatioSell;
            this.lciPriceRatioSell.CustomizationFormText = "卖出浮动比例";
            this.lciPriceRatioSell.Location = new Point(24, 138);
            this.lciPriceRatioSell.Name = "lciPriceRatioSell";
            this.lciPriceRatioSell.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.lciPriceRatioSell.Size = new Size(316, 26);
            this.lciPriceRatioSell.Text = "卖出浮动比例";
            this.lciPriceRatioSell.TextSize = new Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.rgSmallOrderHndType;
            this.layoutControlItem8.CustomizationFormText = "碎单处理";
            this.layoutControlItem8.Location = new Point(24, 164);
            this.layoutControlItem8.MaxSize = new Size(0, 30);
            this.layoutControlItem8.MinSize = new Size(141, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.layoutControlItem8.Size = new Size(316, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "碎单处理";
            this.layoutControlItem8.TextSize = new Size(72, 14);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPriceRatioBuy
            // 
            this.lciPriceRatioBuy.Control = this.tePriceRatioBuy;
            this.lciPriceRatioBuy.CustomizationFormText = "买入浮动比例";
            this.lciPriceRatioBuy.Location = new Point(24, 112);
            this.lciPriceRatioBuy.Name = "lciPriceRatioBuy";
            this.lciPriceRatioBuy.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.lciPriceRatioBuy.Size = new Size(316, 26);
            this.lciPriceRatioBuy.Text = "买入浮动比例";
            this.lciPriceRatioBuy.TextSize = new Size(72, 14);
            // 
            // check items
            // 
            this.SetupCheckItem(this.layoutControlItem5, this.chkPriceType, "layoutControlItem5", 30, 26, null, true);
            this.SetupCheckItem(this.lciChkLmtPrice, this.chkLmtPrice, "lciChkLmtPrice", 56, 26, "layoutControlItem5", true);
            this.SetupCheckItem(this.lciChkPriceRatioBuy, this.chkPriceRatioBuy, "lciChkPriceRatioBuy", 112, 26, "layoutControlItem5", true);
            this.SetupCheckItem(this.lciChkPriceRatioSell, this.chkPriceRatioSell, "lciChkPriceRatioSell", 138, 26, "layoutControlItem5", true);
            this.SetupCheckItem(this.layoutControlItem11, this.chkSmallOrderHndType, "layoutControlItem11", 164, 30, "layoutControlItem5", true);
            this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.SetupCheckItem(this.lciChkReplace, this.chkReplace, "lciChkReplace", 272, 26, "layoutControlItem5", true);
            this.SetupCheckItem(this.layoutControlItem14, this.chkFinish, "layoutControlItem14", 350, 26, "layoutControlItem5", true);
            // 
            // lciFloatType
            // 
            this.lciFloatType.Control = this.rgFloatType;
            this.lciFloatType.CustomizationFormText = "仓位类型";
            this.lciFloatType.Location = new Point(24, 82);
            this.lciFloatType.MaxSize = new Size(0, 30);
            this.lciFloatType.MinSize = new Size(97, 30);
            this.lciFloatType.Name = "lciFloatType";
            this.lciFloatType.Size = new Size(316, 30);
            this.lciFloatType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFloatType.Text = "浮动类型";
            this.lciFloatType.TextSize = new Size(72, 14);
            // 
            // lciPlaceOrderLower
            // 
            this.lciPlaceOrderLower.Control = this.tePlaceOrderLower;
            this.lciPlaceOrderLower.CustomizationFormText = "价格区间";
            this.lciPlaceOrderLower.Location = new Point(24, 220);
            this.lciPlaceOrderLower.Name = "lciPlaceOrderLower";
            this.lciPlaceOrderLower.Size = new Size(187, 26);
            this.lciPlaceOrderLower.Text = "价格区间";
            this.lciPlaceOrderLower.TextSize = new Size(72, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teStart;
            this.layoutControlItem1.Location = new Point(24, 194);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(316, 26);
            this.layoutControlItem1.Text = "下单时间";
            this.layoutControlItem1.TextSize = new Size(72, 14);
            // 
            // lciPlaceOrderSign
            // 
            this.lciPlaceOrderSign.Control = this.labelControl3;
            this.lciPlaceOrderSign.ControlAlignment = ContentAlignment.MiddleCenter;
            this.lciPlaceOrderSign.CustomizationFormText = "layoutControlItem17";
            this.lciPlaceOrderSign.Location = new Point(211, 220);
            this.lciPlaceOrderSign.Name = "lciPlaceOrderSign";
            this.lciPlaceOrderSign.Size = new Size(16, 26);
            this.lciPlaceOrderSign.Text = "layoutControlItem17";
            this.lciPlaceOrderSign.TextSize = new Size(0, 0);
            this.lciPlaceOrderSign.TextVisible = false;
            this.lciPlaceOrderSign.TrimClientAreaToControl = false;
            // 
            // lciPlaceOrderUpper
            // 
            this.lciPlaceOrderUpper.Control = this.tePlaceOrderUpper;
            this.lciPlaceOrderUpper.CustomizationFormText = "layoutControlItem16";
            this.lciPlaceOrderUpper.Location = new Point(227, 220);
            this.lciPlaceOrderUpper.Name = "lciPlaceOrderUpperPrice";
            this.lciPlaceOrderUpper.Size = new Size(113, 26);
            this.lciPlaceOrderUpper.Text = "layoutControlItem16";
            this.lciPlaceOrderUpper.TextSize = new Size(0, 0);
            this.lciPlaceOrderUpper.TextVisible = false;
            // 
            // lciChkReplaceInterval
            // 
            this.SetupCheckItem(this.lciChkReplaceInterval, this.chkReplaceInterval, "lciChkReplaceInterval", 324, 26, null, false);
            // 
            // lciReplaceInterval
            // 
            this.lciReplaceInterval.Control = this.seReplaceInterval;
            this.lciReplaceInterval.CustomizationFormText = "撤补间隔";
            this.lciReplaceInterval.Location = new Point(24, 324);
            this.lciReplaceInterval.Name = "lciReplaceInterval";
            this.lciReplaceInterval.Size = new Size(288, 26);
            this.lciReplaceInterval.Text = "撤补间隔";
            this.lciReplaceInterval.TextSize = new Size(72, 14);
            // 
            // lciReplaceIntervalUnit
            // 
            this.lciReplaceIntervalUnit.Control = this.labelControl5;
            this.lciReplaceIntervalUnit.ControlAlignment = ContentAlignment.MiddleCenter;
            this.lciReplaceIntervalUnit.CustomizationFormText = "layoutControlItem7";
            this.lciReplaceIntervalUnit.Location = new Point(312, 324);
            this.lciReplaceIntervalUnit.Name = "lciReplaceIntervalUnit";
            this.lciReplaceIntervalUnit.Size = new Size(28, 26);
            this.lciReplaceIntervalUnit.Text = "layoutControlItem7";
            this.lciReplaceIntervalUnit.TextSize = new Size(0, 0);
            this.lciReplaceIntervalUnit.TextVisible = false;
            this.lciReplaceIntervalUnit.TrimClientAreaToControl = false;
            // 
            // lciPosManType
            // 
            this.lciPosManType.Control = this.rgPosManType;
            this.lciPosManType.Location = new Point(24, 0);
            this.lciPosManType.MaxSize = new Size(0, 30);
            this.lciPosManType.MinSize = new Size(129, 30);
            this.lciPosManType.Name = "lciPosManType";
            this.lciPosManType.Size = new Size(316, 30);
            this.lciPosManType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPosManType.Text = "类型";
            this.lciPosManType.TextSize = new Size(72, 14);
            // 
            // lciChkPosManType
            // 
            this.SetupCheckItem(this.lciChkPosManType, this.chkPosManType, "lciChcPosManType", 0, 30, null, false);
            // 
            // lciChkReplaceOrderLower
            // 
            this.SetupCheckItem(this.lciChkReplaceOrderLower, this.chkReplacePriceRange, "lciChkReplaceOrderLower", 298, 26, null, false);
            // 
            // lciReplaceOrderLower
            // 
            this.lciReplaceOrderLower.Control = this.teReplaceOrderLower;
            this.lciReplaceOrderLower.CustomizationFormText = "价格区间";
            this.lciReplaceOrderLower.Location = new Point(24, 298);
            this.lciReplaceOrderLower.Name = "lciReplaceOrderLower";
            this.lciReplaceOrderLower.Size = new Size(187, 26);
            this.lciReplaceOrderLower.Text = "价格区间";
            this.lciReplaceOrderLower.TextSize = new Size(72, 14);
            // 
            // lciReplaceOrderSign
            // 
            this.lciReplaceOrderSign.Control = this.labelControl4;
            this.lciReplaceOrderSign.ControlAlignment = ContentAlignment.MiddleCenter;
            this.lciReplaceOrderSign.CustomizationFormText = "layoutControlItem17";
            this.lciReplaceOrderSign.Location = new Point(211, 298);
            this.lciReplaceOrderSign.Name = "lciReplaceOrderSign";
            this.lciReplaceOrderSign.Size = new Size(16, 26);
            this.lciReplaceOrderSign.Text = "layoutControlItem17";
            this.lciReplaceOrderSign.TextSize = new Size(0, 0);
            this.lciReplaceOrderSign.TextVisible = false;
            this.lciReplaceOrderSign.TrimClientAreaToControl = false;
            // 
            // lciReplaceOrderUpper
            // 
            this.lciReplaceOrderUpper.Control = this.teReplaceOrderUpper;
            this.lciReplaceOrderUpper.CustomizationFormText = "layoutControlItem18";
            this.lciReplaceOrderUpper.Location = new Point(227, 298);
            this.lciReplaceOrderUpper.Name = "lciReplaceOrderUpperPrice";
            this.lciReplaceOrderUpper.Size = new Size(113, 26);
            this.lciReplaceOrderUpper.Text = "layoutControlItem18";
            this.lciReplaceOrderUpper.TextSize = new Size(0, 0);
            this.lciReplaceOrderUpper.TextVisible = false;
            // 
            // lciChkPlaceOrderLower
            // 
            this.lciChkPlaceOrderLower.Control = this.chkStartPriceRange;
            this.lciChkPlaceOrderLower.Location = new Point(0, 220);
            this.lciChkPlaceOrderLower.Name = "lciChkPlaceOrderLower";
            this.lciChkPlaceOrderLower.Size = new Size(24, 26);
            this.lciChkPlaceOrderLower.TextSize = new Size(0, 0);
            this.lciChkPlaceOrderLower.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.SetupCheckItem(this.layoutControlItem12, this.chkStart, "layoutControlItem12", 194, 26, "layoutControlItem5", true);
            // 
            // lciChkFloatType
            // 
            this.SetupCheckItem(this.lciChkFloatType, this.chkFloatType, "lciChkFloatType", 82, 30, null, false);
            // 
            // lciChkReplaceCount
            // 
            this.SetupCheckItem(this.lciChkReplaceCount, this.chkReplaceCount, "lciChkReplaceCount", 246, 26, null, false);
            // 
            // lciReplaceCount
            // 
            this.lciReplaceCount.Control = this.seReplaceCount;
            this.lciReplaceCount.CustomizationFormText = "撤补次数";
            this.lciReplaceCount.Location = new Point(24, 246);
            this.lciReplaceCount.Name = "lciReplaceCount";
            this.lciReplaceCount.Size = new Size(316, 26);
            this.lciReplaceCount.Text = "撤补次数";
            this.lciReplaceCount.TextSize = new Size(72, 14);
            // 
            // SkPosManSettingFrm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(360, 446);
            this.Controls.Add(this.layoutControl1);
            this.Font = new Font("宋体", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SkPosManSettingFrm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "定时单设置窗口";

            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            foreach (var item in editProperties)
            {
                item.EndInit();
            }
            foreach (var item in layoutItems)
            {
                item.EndInit();
            }
            this.ResumeLayout(false);
        }
    }
}
