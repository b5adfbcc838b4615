/*
 * Drives a stock position-adjustment form that shows base, target and running positions in four
 * grids. The constructor builds the controls, and InitGUI then styles them, subscribes every event
 * handler and sets up the grids. Later the Load handler fills the investor list, creates the
 * presenter, loads basket and security data, applies defaults and starts two background threads.
 * The handlers, presenter and threads share state through the binding sources, the basket
 * dictionary, the isLoading flag and the current basket name. Changing the investor clears the
 * basket selection and reloads basket data through the presenter.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Stock.SmartMovePosition
{
    public partial class SmartMovePositionFrm : XtraForm, IStkSmartMovePositionView<SmartMovePositionPresenter>
    {
        /// <summary>
        /// These four sources feed the grids. SetDefaultValue gives each one an empty list before
        /// any data arrives.
        /// </summary>
        private BindingSource bsBasePosition;
        private BindingSource bsTargetPosition;
        private BindingSource bsRunPositionBasket;
        private BindingSource bsRunPositionChild;

        /// <summary>
        /// Basket data keyed by string. The reference is readonly, but the contents can still
        /// change.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Starts true and is set back to true whenever the investor changes, just before basket
        /// data is reloaded.
        /// </summary>
        private bool isLoading = true;
        /// <summary>
        /// Price type labels: previous close, today's open, latest, best bid and best ask.
        /// </summary>
        private string[] priceTypes = new string[]
        {
            "昨收", "今开", "最新", "买一", "卖一"
        };
        /// <summary>
        /// Both threads are created and started in the Load handler as background threads, so they
        /// do not keep the process alive once the foreground threads end.
        /// </summary>
        private Thread uptPriceThd;
        private Thread updatePositionThd;
        private bool isDisposed = false;
        private double sellMoney = 0;
        private string curBasketName;
        private string beforeEnterBasketName;

        /// <summary>
        /// Both allocators are created together with the form and live as long as it does.
        /// </summary>
        private Allocator allocator = new Allocator();
        private PortfolioAllocator portfolioAllocator = new PortfolioAllocator();


        #region 属性
        public SmartMovePositionPresenter presenter { get; set; }

        /// <summary>
        /// The cast to int truncates the spin edit's decimal value, so 2.7 becomes 2.
        /// </summary>
        private int Multiple => (int)seMultiple.Value;

        /// <summary>
        /// Converts the percentage entered in the spin edit to a fraction, so 50 gives 0.5.
        /// </summary>
        private double BasePercent
        {
            get
            {
                return (double)((double)seBasePercent.Value / 100.0);
            }
        }

        /// <summary>
        /// 新增持仓目标资金
        /// </summary>
        private double Money
        {
            get
            {
                // Converts the spin edit's decimal value to a double for use in calculations.
                return (double)((double)this.seMoney.Value);
            }
        }


        private string basePositionName
        {
            get
            {
                // Reads the description of the selected radio item. An item must be selected,
                // because SelectedIndex is used directly as the indexer.
                return this.rgBase.Properties.Items[this.rgBase.SelectedIndex].Description;
            }
        }

        /// <summary>
        /// Exposes the raw selected index. SetDefaultValue starts the buy option at index 1 and the
        /// sell option at index 0.
        /// </summary>
        public int SmallOrderHndType_Buy
        {
            get { return this.rgSmallOrderHndType_Buy.SelectedIndex; }
        }

        public int SmallOrderHndType_Sell
        {
            get { return this.rgSmallOrderHndType_Sell.SelectedIndex; }
        }

        private string TgtInvestor => this.cmbInverstor.Text;

        public double defaultBuyCalcPer
        {
            get
            {
                // If TryParse fails, per stays 0, so a null, empty or malformed setting such as
                // "abc" yields 0.
                double per;
                double.TryParse(PrivateSettingConfigManager.PrivateSetting.StockConfig.SMPBuyCalcPer, out per);
                return per;
            }
        }

        public double defaultSellCalcPer
        {
            get
            {
                // Same parsing rule as the buy percentage: unparsable text gives 0.
                double per;
                double.TryParse(PrivateSettingConfigManager.PrivateSetting.StockConfig.SMPSellCalcPer, out per);
                return per;
            }
        }

        public string defaultBuyPriceType
        {
            // Returns the stored setting string as is, with no validation.
            get { return PrivateSettingConfigManager.PrivateSetting.StockConfig.SMPBuyPriceType; }
        }

        public string defaultSellPriceType
        {
            get { return PrivateSettingConfigManager.PrivateSetting.StockConfig.SMPSellPriceType; }
        }
        #endregion

        #region 窗体初始化
        public SmartMovePositionFrm()
        {
            // InitializeComponent must run first because InitGUI touches the controls it creates.
            // The presenter is not built here but deferred to the Load event.
            this.InitializeComponent();
            this.InitGUI();
            this.Load += this.SmartMovePositionFrm_Load;
            // Also listens for account logout and form closing on top of the Load event.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            FormClosing += SmartMovePositionFrm_FormClosing;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds the Win32 WS_EX_COMPOSITED style, which paints the form and its children
                // double-buffered to reduce flicker.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        private void SmartMovePositionFrm_Load(object sender, EventArgs e)
        {
            // Runs before the presenter exists. Setting the investor combo's text may raise
            // SelectedIndexChanged, and its handler does nothing while presenter is null, so no
            // early reload happens.
            InitInvestors();
            presenter = new SmartMovePositionPresenter(this);
            presenter.LoadGBasketData();
            presenter.InitSecurity();
            SetDefaultValue();
            // The threads start last, only after the presenter, data and defaults are all in
            // place.
            uptPriceThd = new Thread(UptPrice);
            uptPriceThd.IsBackground = true;
            uptPriceThd.Start();
            updatePositionThd = new Thread(UpdatePosition);
            updatePositionThd.IsBackground = true;
            updatePositionThd.Start();
        }

        private void SetDefaultValue()
        {
            // Empty lists keep the grids bound to non-null sources until real data replaces them.
            bsBasePosition.DataSource = new List<GBasketItemData>();
            bsTargetPosition.DataSource = new List<GBasketItemData>();
            bsRunPositionChild.DataSource = new List<RunPotionChildData>();
            bsRunPositionBasket.DataSource = new List<RunPositionBasketData>();

            this.rgBase.SelectedIndex = 0;
            // Calls the handler directly with null arguments, so the base-selection logic still
            // runs even when the index was already 0 and no change event fires.
            this.RgBase_SelectedIndexChanged(null, null);

            this.rgSmallOrderHndType_Buy.SelectedIndex = 1;
            this.rgSmallOrderHndType_Sell.SelectedIndex = 0;

            // If asset data is available, the money box is set to the available funds rounded to
            // two decimals, so 12345.678 becomes 12345.68. If it is null, the value is left
            // unchanged.
            var assetData = PresenterHelper.GetAssetData(false);
            if (assetData != null)
                this.seMoney.Value = Math.Round((decimal)assetData.AssetAvailable, 2);//这里改为可用资金(但是不能设置为原来资金，这样新增持仓全部占用可用资金)

            // Handlers are already subscribed in InitGUI, so this assignment raises CheckedChanged
            // whenever the value actually changes.
            ceMoveByVolume.Checked = true;
        }

        private void InitGUI()
        {
            XtraGridHelper.InitAppFormGUI(this);

            // Applies the shared grid styling to all four views.
            new List<GridView>
            {
                this.gridViewBasePosition,
                this.gridViewTargetPosition,
                this.gridViewRunChilds,
                this.gridViewRunBasket
            }.ForEach(x => XtraGridHelper.InitAppGridViewGUI(x));

            // Only the colours of the group boxes, buttons, editors and position check edits
            // change from here on. The add and reduce check edits use fixed HTML colours.
            this.groupBasePosition.BackColor = AppConstantString.AppGridBackColor;
            this.groupTargetPosition.BackColor = AppConstantString.AppGridBackColor;
            this.groupRunPosition.BackColor = AppConstantString.AppGridBackColor;

            this.btnManageBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnImport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.cbeBasket.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasket.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.seMultiple.BackColor = AppConstantString.AppGridBackColor;
            this.btnDelete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.rgSmallOrderHndType_Buy.BackColor = AppConstantString.AppGridBackColor;
            this.rgSmallOrderHndType_Sell.BackColor = AppConstantString.AppGridBackColor;

            this.rgBase.BackColor = AppConstantString.AppGridBackColor;
            this.seBasePercent.BackColor = AppConstantString.AppGridBackColor;
            this.btnCreateNormalBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnExport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.ceNewPosition.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ceAddPosition.ForeColor = ColorTranslator.FromHtml("#FC9D9A");
            this.ceSubPosition.ForeColor = ColorTranslator.FromHtml("#90EE90");
            this.ceClearPosition.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.seMoney.BackColor = AppConstantString.AppGridBackColor;

            this.btnClearBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnModifyPer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.cmbInverstor.BackColor = AppConstantString.AppGridBackColor;
            this.cmbInverstor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Every handler is wired here in the constructor, before Load. Values that
            // SetDefaultValue assigns later therefore raise these events.
            this.cmbInverstor.SelectedIndexChanged += CmbInverstor_SelectedIndexChanged;

            this.btnClearBasket.Click += this.BtnClearBasket_Click;
            this.btnModifyPer.Click += this.BtnModifyPer_Click;

            this.seBasePercent.ValueChanged += this.SeBasePercent_ValueChanged;
            this.rgBase.SelectedIndexChanged += RgBase_SelectedIndexChanged;
            this.btnManageBasket.Click += this.BtnManageBasket_Click;
            this.btnImport.Click += this.BtnImport_Click;
            this.cbeBasket.TextChanged += CbeBasket_TextChanged;
            this.cbeBasket.Enter += CbeBasket_Enter;
            this.cbeBasket.Leave += CbeBasket_Leave;
            this.seMultiple.ValueChanged += this.SeMultiple_ValueChanged;
            lblDown.Click += LblDown_Click;
            this.btnDelete.Click += this.BtnDelete_Click;
            this.ceCheckAll.CheckedChanged += this.CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged += this.CeCheckOther_CheckedChanged;
            this.ceTargetCheckAll.CheckedChanged += this.CeTargetCheckAll_CheckedChanged;
            this.ceTargetCheckOther.CheckedChanged += this.CeTargetCheckOther_CheckedChanged;
            this.ceNewPosition.CheckedChanged += this.CeNewPosition_CheckedChanged;
            this.ceAddPosition.CheckedChanged += this.CeAddPosition_CheckedChanged;
            this.ceSubPosition.CheckedChanged += this.CeSubPosition_CheckedChanged;
            this.ceClearPosition.CheckedChanged += this.CeClearPosition_CheckedChanged;

            this.ceClearNoTarget.CheckedChanged += this.CeClearNoTarget_CheckedChanged;
            this.ceMoveByVolume.CheckedChanged += this.CeMoveByVolume_CheckedChanged;

            this.btnExport.Click += this.BtnExport_Click;

            this.btnCreateNormalBasket.Click += this.BtnCreateNormalBasket_Click;

            this.seMoney.ValueChanged += this.SeMoney_ValueChanged;
            this.gridViewBasePosition.CellValueChanged += this.GridViewBasePosition_CellValueChanged;
            this.gridViewTargetPosition.CellValueChanged += this.GridViewTargetPosition_CellValueChanged;
            this.gridViewRunChilds.RowCellStyle += this.GridViewRunPosition_RowCellStyle;
            this.gridViewTargetPosition.RowCellStyle += this.GridViewTargetPosition_RowCellStyle;
            this.gridViewBasePosition.RowCellStyle += this.GridViewBasePosition_RowCellStyle;
            this.rgSmallOrderHndType_Buy.SelectedIndexChanged += this.RgSmallOrderHndType_Buy_SelectedIndexChanged;
            this.rgSmallOrderHndType_Sell.SelectedIndexChanged += this.RgSmallOrderHndType_Sell_SelectedIndexChanged;
            this.ceContainSellMoney.CheckedChanged += this.CeContainSellMoney_CheckedChanged;
            this.gridViewRunChilds.CellValueChanged += this.GridViewRunChilds_CellValueChanged;
            this.gridViewRunBasket.RowCellStyle += this.GridViewRunBasket_RowCellStyle;
            this.lcHelp.Click += LcHelp_Click;

            // Configures the security lookup for stock assets, with an extra add button whose
            // click goes to LueSecuritys_OnButtonClicked.
            this.lueSecuritys.ShowAddButtonForGBasket();
            this.lueSecuritys.Init(AppAssetType.AssetType_Stock);
            this.lueSecuritys.OnButtonClicked += this.LueSecuritys_OnButtonClicked;
            // Each grid gets its own column setup after the event wiring above.
            InitBasePositionGrid();
            InitTargetPositionGrid();
            InitRunPositionBasketGrid();
            InitRunPositionChildGrid();
        }

        private void CmbInverstor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the reset while the form is still loading and the presenter has not
            // been created yet.
            if (presenter != null)
            {
                // Clears the current basket name and text, sets isLoading and empties the base
                // grid. Only then does it reload basket data, so the old investor's data is not
                // left showing.
                curBasketName = "";
                cbeBasket.Text = "";
                isLoading = true;
                bsBasePosition.Clear();
                presenter.LoadGBasketData();
            }
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // Appends a fixed guide path to the configured server path and opens it with the
            // system's default handler.
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/adjustment.pdf");
        }
        #endregion

        private void InitInvestors()
        {
            // If the list is null or empty, the combo box and layout item are left untouched.
            var lstInverstorId = LoginAccountManager.Default.GetInvestors(AppAssetType.AssetType_Stock, true);
            if (lstInverstorId != null && lstInverstorId.Count > 0)
            {
                this.cmbInverstor.Properties.BeginUpdate();
                this.cmbInverstor.Properties.Items.Clear();
                this.cmbInverstor.Properties.Items.AddRange(lstInverstorId);
                this.cmbInverstor.Properties.EndUpdate();
                // Selects the logged-in current investor by its ID text.
                this.cmbInverstor.Text = LoginAccountManager.Default.CurrentInvestorID;
                if (lstInverstorId.Count > 1)
                {
                    // The investor picker's layout item is shown only when more than one investor
                    // exists. With exactly one investor it is hidden.
                    this.layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }
    }
}
