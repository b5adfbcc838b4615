/*
 * Shows one ETF's instrument file as labels and its basket members in a grid, with derived volumes
 * and amounts for each member. Any thread can call UpdateETFTargetInfo; it marshals to the UI
 * thread, fills the labels, loads the basket through PresenterHelper and then recalculates. The
 * recalculation reads cached positions and market data and also runs on a 15-second timer that
 * starts on Load. The current file, basket and target volume are shared by the update, the timer
 * and the make-up button. Until a file with a basket has been set, the recalculation does nothing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.Stock.etf
{
    /// <summary>
    /// A plain Windows Forms user control that holds its own state. Callers only pass data in
    /// through UpdateETFTargetInfo and hear back through OnReqMakeupPosition.
    /// </summary>
    public class ETFPublicInfoView : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LabelControl lbl_etfTradeCode;
        private LayoutControlItem layoutControlItem1;
        private LabelControl lbl_etfName;
        private LabelControl lbl_estCashComponent;
        private LabelControl lbl_minVolUnit;
        private LabelControl lbl_cashRatio;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LabelControl lbl_tradingDay;
        private LabelControl lbl_preTradingDay;
        private LabelControl lbl_preCashComponent;
        private LabelControl lbl_preValueUnit;
        private LabelControl lbl_preMinValueUnit;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Target quantity of ETF shares, divided by the creation unit to get the number of units
        /// to execute; zero until the first update.
        /// </summary>
        private int currentTargetETFVolume = 0;
        /// <summary>
        /// Last non-null file passed to UpdateETFTargetInfo; it stays null until then, which keeps
        /// the recalculation idle.
        /// </summary>
        private AppEtfInstrumentData currentTargetETFFile = null;
        /// <summary>
        /// Basket for currentTargetETFFile, replaced only when a new non-null file arrives; it is
        /// the same array reference pushed to the grid and sent in the make-up request.
        /// </summary>
        private AppEtfBasketData[] currentETFMembers = null;
        private Panel pnl_etfPubInfoGrid;
        private SCDevGrid<AppEtfBasketData> etfPubInfoGrid;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton btn_mkupPosition;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Timer calcEstCashTimer;
        /// <summary>
        /// Raised by the make-up button; the args carry whatever file and basket are current, so
        /// both can be null before the first update.
        /// </summary>
        public event EventHandler<MakeupETFPositionEventArgs> OnReqMakeupPosition;

        public ETFPublicInfoView()
        {
            InitializeComponent();
            InitControls();

            // Bound to MouseClick, so the request is raised by mouse clicks on the button.
            this.btn_mkupPosition.MouseClick += Btn_mkupPosition_MouseClick;
            this.Load += ETFPublicInfoView_Load;
            this.Disposed += ETFPublicInfoView_Disposed;
        }

        private void Btn_mkupPosition_MouseClick(object sender, EventArgs e)
        {
            // The basket here is the reference held in currentETFMembers, not a copy.
            var mkupEventArgs = new MakeupETFPositionEventArgs
            {
                TargetETFFile = this.currentTargetETFFile,
                ETFBasket = this.currentETFMembers,
            };
            // The basket array is passed as the sender, not this view.
            this.OnReqMakeupPosition?.Invoke(this.currentETFMembers, mkupEventArgs);
        }

        private void ETFPublicInfoView_Disposed(object sender, EventArgs e)
        {
            // With the file cleared, any recalculation that still runs returns at its first guard.
            this.currentTargetETFFile = null;
            if (this.calcEstCashTimer != null)
            {
                // Stopped so that no further tick recalculates into a disposed grid.
                this.calcEstCashTimer.Enabled = false;
            }
            this.calcEstCashTimer = null;
        }

        private void ETFPublicInfoView_Load(object sender, EventArgs e)
        {
            // Column setup waits for Load because the grid only exists once InitControls has run
            // in the constructor.
            this.etfPubInfoGrid.ConfigColumn("ETFMemberGrid");
            // Set once on Load; later target updates do not refresh the previous trading day.
            this.lbl_preTradingDay.Text = PresenterHelper.GetPreTradingDay();

            // A Windows Forms timer ticks on the UI thread, so the recalculation can touch the
            // grid directly every 15 seconds.
            this.calcEstCashTimer = new System.Windows.Forms.Timer();
            this.calcEstCashTimer.Interval = 15000;
            this.calcEstCashTimer.Tick += CalcEstCashTimer_Tick;
            // The first tick comes 15 seconds after Load; before that, only UpdateETFTargetInfo
            // triggers a recalculation.
            this.calcEstCashTimer.Enabled = true;
        }

        private void CalcEstCashTimer_Tick(object sender, EventArgs e)
        {
            this.ReCalculateExecuteVolume();
        }

        private void InitControls()
        {
            // The grid is built in code rather than in the designer, so it must be created after
            // InitializeComponent has made the host panel.
            this.etfPubInfoGrid = new SCDevGrid<AppEtfBasketData>(false);
            this.pnl_etfPubInfoGrid.Controls.Add(this.etfPubInfoGrid);
            this.etfPubInfoGrid.Dock = DockStyle.Fill;
            this.etfPubInfoGrid.ColumnAutoWidth = false;

            this.btn_mkupPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_mkupPosition.ForeColor = System.Drawing.Color.White;
        }

        public void UpdateETFTargetInfo(AppEtfInstrumentData data, int targetVolume)
        {
            // Both paths run the same worker, so the labels and fields are only touched on the UI
            // thread.
            Action<Object> worker = this.DoUpdateETFTargetInfo;
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has applied the update; both values travel in
                // one tuple to fit Action<Object>.
                this.Invoke(worker, Tuple.Create(data, targetVolume));
            }
            else
            {
                this.DoUpdateETFTargetInfo(Tuple.Create(data, targetVolume));
            }
        }

        private void DoUpdateETFTargetInfo(Object data)
        {
            // Both calls from UpdateETFTargetInfo pass exactly Tuple<AppEtfInstrumentData, int>,
            // so this cast succeeds for them.
            var t = data as Tuple<AppEtfInstrumentData, int>;

            AppEtfInstrumentData target = null;
            // A null file keeps the current file and basket, but the new target volume is still
            // applied and recalculated.
            if (t.Item1 != null)
            {
                target = t.Item1;
                this.lbl_tradingDay.Text = target.TradingDay;
                this.lbl_etfTradeCode.Text = target.ETFCreRedSecurityID;
                this.lbl_etfName.Text = target.ETFSecurityName;

                // "N2" gives two decimals with group separators in the current culture; 12345.6
                // shows as 12,345.60.
                this.lbl_estCashComponent.Text = target.EstimateCashComponent.ToString("N2");
                // The "P" format multiplies by 100, so 0.5 shows as 50.00 %.
                this.lbl_cashRatio.Text = target.Maxcashratio.ToString("P");
                this.lbl_minVolUnit.Text = target.CreationRedemptionUnit.ToString();

                this.lbl_preCashComponent.Text = target.CashComponent.ToString("N2");
                // Net value per creation unit; a NAV of 1.2 with a unit of 100000 shows
                // 120,000.00.
                this.lbl_preValueUnit.Text = (target.NAV * target.CreationRedemptionUnit).ToString("N2");
                // Shown as supplied by the file, unlike the label above, which is computed from
                // NAV and the unit.
                this.lbl_preMinValueUnit.Text = target.NAVperCU.ToString("N2");

                // The grid is cleared before the basket is replaced because the old members are no
                // longer recalculated.
                this.etfPubInfoGrid.ClearGridData();

                // The file must be stored before the basket lookup, because the lookup is given
                // this field.
                this.currentTargetETFFile = target;
                this.currentETFMembers = PresenterHelper.GetTargetEtfBasket(this.currentTargetETFFile);
            }

            // Stored even when the file was null, so a volume-only update recalculates against the
            // file already held.
            this.currentTargetETFVolume = t.Item2;
            ReCalculateExecuteVolume();
        }

        /// <summary>
        /// Rewrites the derived fields of the basket members in place and pushes the same array
        /// back to the grid.
        /// </summary>
        private void ReCalculateExecuteVolume()
        {
            // Covers the time before any update and after disposal, when the file is cleared.
            if (this.currentTargetETFFile == null)
            {
                return;
            }

            // The basket can be null when the helper returns no basket for the file; the grid then
            // stays cleared.
            if (this.currentETFMembers == null)
            {
                return;
            }

            // 计算需要执行的ETF份数
            int executeUnit = currentTargetETFVolume / currentTargetETFFile.CreationRedemptionUnit;
            // Integer division truncates, so any target below one creation unit gives zero and the
            // grid keeps its previous figures; 250000 with a unit of 100000 gives 2.
            // CreationRedemptionUnit must be nonzero or the division throws.
            if (executeUnit <= 0)
            {
                return;
            }

            /// 计算ETF成分股数据
            int basketLength = this.currentETFMembers.Length;
            // Each member is recomputed on every pass from the latest cache, so the figures follow
            // position and price changes between ticks.
            for (int i = 0; i < basketLength; i++)
            {
                var member = this.currentETFMembers[i];
                // Required volume is the per-unit basket quantity times the number of units; 300
                // per unit over 2 units gives 600.
                member.ETFExecuteVolume = member.Volume * executeUnit;

                int curPosition = 0;
                int curAvailable = 0;

                // A stock with no cached position counts as zero held and zero available, so its
                // whole required volume becomes the gap.
                var stkPosition = PresenterHelper.FindStockCachePosition(member.SecurityID, member.ExchangeStr);
                if (stkPosition != null)
                {
                    curPosition = stkPosition.Position;
                    curAvailable = stkPosition.AvailablePosition;
                }

                // Reports the available part of the position, not the whole position used for the
                // gap below.
                member.ETFPurchaseableVolume = curAvailable;
                // The gap is measured against the whole position, not the available part, and goes
                // negative when more is held; 600 required with 450 held gives 150, with 800 held
                // gives -200.
                member.ETFGapVolume = member.ETFExecuteVolume - curPosition;
                // Capped by both the required volume and the available position; 600 required with
                // 250 available gives 250.
                member.ETFMaxSellVolume = Math.Min(member.ETFExecuteVolume, curAvailable);

                // Looked up separately from the position, so a member can have its volumes
                // refreshed while its amount stays stale.
                AppMarketData mkt = PresenterHelper.FindCacheMarket(member.SecurityID, member.ExchangeStr, true);
                // Without cached market data the previous replacement amount stays on the member
                // unchanged.
                if (mkt != null)
                {
                    // A negative gap yields a negative amount; for example, a gap of 150 at a last
                    // price of 10.5 gives 1575.
                    member.ETFEstimateReplaceAmount = member.ETFGapVolume * mkt.LastPrice;
                }
            }

            if (this.currentETFMembers != null)
            {
                // Reached only when executeUnit is positive, so a sub-unit target leaves the grid
                // showing the last computed basket.
                this.etfPubInfoGrid.UpdateData(currentETFMembers);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard dispose pattern: components is released only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, the layout control and the grid added in
            // InitControls among them.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_mkupPosition = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_etfPubInfoGrid = new System.Windows.Forms.Panel();
            this.lbl_etfTradeCode = new DevExpress.XtraEditors.LabelControl();
            this.lbl_etfName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_estCashComponent = new DevExpress.XtraEditors.LabelControl();
            this.lbl_minVolUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cashRatio = new DevExpress.XtraEditors.LabelControl();
            this.lbl_tradingDay = new DevExpress.XtraEditors.LabelControl();
            this.lbl_preTradingDay = new DevExpress.XtraEditors.LabelControl();
            this.lbl_preCashComponent = new DevExpress.XtraEditors.LabelControl();
            this.lbl_preValueUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_preMinValueUnit = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.btn_mkupPosition);
            this.layoutControl1.Controls.Add(this.pnl_etfPubInfoGrid);
            this.layoutControl1.Controls.Add(this.lbl_etfTradeCode);
            this.layoutControl1.Controls.Add(this.lbl_etfName);
            this.layoutControl1.Controls.Add(this.lbl_estCashComponent);
            this.layoutControl1.Controls.Add(this.lbl_minVolUnit);
            this.layoutControl1.Controls.Add(this.lbl_cashRatio);
            this.layoutControl1.Controls.Add(this.lbl_tradingDay);
            this.layoutControl1.Controls.Add(this.lbl_preTradingDay);
            this.layoutControl1.Controls.Add(this.lbl_preCashComponent);
            this.layoutControl1.Controls.Add(this.lbl_preValueUnit);
            this.layoutControl1.Controls.Add(this.lbl_preMinValueUnit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1154, 379);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_mkupPosition
            // 
            this.btn_mkupPosition.Location = new System.Drawing.Point(1034, 35);
            this.btn_mkupPosition.Name = "btn_mkupPosition";
            this.btn_mkupPosition.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btn_mkupPosition.Size = new System.Drawing.Size(69, 22);
            this.btn_mkupPosition.StyleController = this.layoutControl1;
            this.btn_mkupPosition.TabIndex = 6;
            this.btn_mkupPosition.Text = "补足成分股";
            // 
            // pnl_etfPubInfoGrid
            // 
            this.pnl_etfPubInfoGrid.Location = new System.Drawing.Point(7, 61);
            this.pnl_etfPubInfoGrid.Name = "pnl_etfPubInfoGrid";
            this.pnl_etfPubInfoGrid.Size = new System.Drawing.Size(1140, 311);
            this.pnl_etfPubInfoGrid.TabIndex = 5;
            // 
            // lbl_etfTradeCode
            // 
            this.lbl_etfTradeCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_etfTradeCode.Location = new System.Drawing.Point(359, 7);
            this.lbl_etfTradeCode.Name = "lbl_etfTradeCode";
            this.lbl_etfTradeCode.Size = new System.Drawing.Size(142, 14);
            this.lbl_etfTradeCode.StyleController = this.layoutControl1;
            this.lbl_etfTradeCode.TabIndex = 4;
            this.lbl_etfTradeCode.Text = "--------";
            // 
            // lbl_etfName
            // 
            this.lbl_etfName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_etfName.Location = new System.Drawing.Point(626, 7);
            this.lbl_etfName.Name = "lbl_etfName";
            this.lbl_etfName.Size = new System.Drawing.Size(142, 14);
            this.lbl_etfName.StyleController = this.layoutControl1;
            this.lbl_etfName.TabIndex = 4;
            this.lbl_etfName.Text = "--------";
            // 
            // lbl_estCashComponent
            // 
            this.lbl_estCashComponent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_estCashComponent.Location = new System.Drawing.Point(893, 7);
            this.lbl_estCashComponent.Name = "lbl_estCashComponent";
            this.lbl_estCashComponent.Size = new System.Drawing.Size(137, 14);
            this.lbl_estCashComponent.StyleController = this.layoutControl1;
            this.lbl_estCashComponent.TabIndex = 4;
            this.lbl_estCashComponent.Text = "0.00";
            // 
            // lbl_minVolUnit
            // 
            this.lbl_minVolUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_minVolUnit.Location = new System.Drawing.Point(626, 25);
            this.lbl_minVolUnit.Name = "lbl_minVolUnit";
            this.lbl_minVolUnit.Size = new System.Drawing.Size(404, 14);
            this.lbl_minVolUnit.StyleController = this.layoutControl1;
            this.lbl_minVolUnit.TabIndex = 4;
            this.lbl_minVolUnit.Text = "0";
            // 
            // lbl_cashRatio
            // 
            this.lbl_cashRatio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cashRatio.Location = new System.Drawing.Point(359, 25);
            this.lbl_cashRatio.Name = "lbl_cashRatio";
            this.lbl_cashRatio.Size = new System.Drawing.Size(142, 14);
            this.lbl_cashRatio.StyleController = this.layoutControl1;
            this.lbl_cashRatio.TabIndex = 4;
            this.lbl_cashRatio.Text = "0.00%";
            // 
            // lbl_tradingDay
            // 
            this.lbl_tradingDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_tradingDay.Location = new System.Drawing.Point(128, 7);
            this.lbl_tradingDay.Name = "lbl_tradingDay";
            this.lbl_tradingDay.Size = new System.Drawing.Size(106, 14);
            this.lbl_tradingDay.StyleController = this.layoutControl1;
            this.lbl_tradingDay.TabIndex = 4;
            this.lbl_tradingDay.Text = "--------";
            // 
            // lbl_preTradingDay
            // 
            this.lbl_preTradingDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_preTradingDay.Location = new System.Drawing.Point(128, 43);
            this.lbl_preTradingDay.Name = "lbl_preTradingDay";
            this.lbl_preTradingDay.Size = new System.Drawing.Size(106, 14);
            this.lbl_preTradingDay.StyleController = this.layoutControl1;
            this.lbl_preTradingDay.TabIndex = 4;
            this.lbl_preTradingDay.Text = "--------";
            // 
            // lbl_preCashComponent
            // 
            this.lbl_preCashComponent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_preCashComponent.Location = new System.Drawing.Point(359, 43);
            this.lbl_preCashComponent.Name = "lbl_preCashComponent";
            this.lbl_preCashComponent.Size = new System.Drawing.Size(142, 14);
            this.lbl_preCashComponent.StyleController = this.layoutControl1;
            this.lbl_preCashComponent.TabIndex = 4;
            this.lbl_preCashComponent.Text = "0.00";
            // 
            // lbl_preValueUnit
            // 
            this.lbl_preValueUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_preValueUnit.Location = new System.Drawing.Point(626, 43);
            this.lbl_preValueUnit.Name = "lbl_preValueUnit";
            this.lbl_preValueUnit.Size = new System.Drawing.Size(138, 14);
            this.lbl_preValueUnit.StyleController = this.layoutControl1;
            this.lbl_preValueUnit.TabIndex = 4;
            this.lbl_preValueUnit.Text = "0.00";
            // 
            // lbl_preMinValueUnit
            // 
            this.lbl_preMinValueUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_preMinValueUnit.Location = new System.Drawing.Point(889, 43);
            this.lbl_preMinValueUnit.Name = "lbl_preMinValueUnit";
            this.lbl_preMinValueUnit.Size = new System.Drawing.Size(141, 14);
            this.lbl_preMinValueUnit.StyleController = this.layoutControl1;
            this.lbl_preMinValueUnit.TabIndex = 4;
            this.lbl_preMinValueUnit.Text = "0.00";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1154, 379);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lbl_tradingDay;
            this.layoutControlItem6.CustomizationFormText = "基金代码";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(250, 18);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(200, 18);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(231, 18);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "内容日期";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbl_etfName;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem2.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(300, 18);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(254, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(267, 18);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "基金名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbl_etfTradeCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(231, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(300, 18);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(253, 18);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(267, 18);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "基金代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lbl_cashRatio;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem5.Location = new System.Drawing.Point(231, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(267, 18);
            this.layoutControlItem5.Text = "现金替代比例上限";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lbl_minVolUnit;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem4.Location = new System.Drawing.Point(498, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(529, 18);
            this.layoutControlItem4.Text = "最小申购单位(份)";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lbl_preTradingDay;
            this.layoutControlItem7.CustomizationFormText = "基金代码";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(231, 18);
            this.layoutControlItem7.Text = "前一交易日";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lbl_estCashComponent;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem3.Location = new System.Drawing.Point(765, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(300, 18);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(247, 18);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(262, 18);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "预估现金差额(元)";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lbl_preCashComponent;
            this.layoutControlItem8.CustomizationFormText = "基金代码";
            this.layoutControlItem8.Location = new System.Drawing.Point(231, 36);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(267, 18);
            this.layoutControlItem8.Text = "现金差额(元)";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lbl_preValueUnit;
            this.layoutControlItem9.CustomizationFormText = "基金代码";
            this.layoutControlItem9.Location = new System.Drawing.Point(498, 36);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(263, 18);
            this.layoutControlItem9.Text = "基金份额净值(元)";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(118, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(231, 18);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1027, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(117, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.pnl_etfPubInfoGrid;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1144, 315);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lbl_preMinValueUnit;
            this.layoutControlItem10.CustomizationFormText = "基金代码";
            this.layoutControlItem10.Location = new System.Drawing.Point(761, 36);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(266, 18);
            this.layoutControlItem10.Text = "最小申赎单位净值(元)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(118, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn_mkupPosition;
            this.layoutControlItem12.Location = new System.Drawing.Point(1027, 28);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(73, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(73, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1100, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(44, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ETFPublicInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ETFPublicInfoView";
            this.Size = new System.Drawing.Size(1154, 379);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
