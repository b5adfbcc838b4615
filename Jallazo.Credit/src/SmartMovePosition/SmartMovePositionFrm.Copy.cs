/*
 * Builds a DevExpress trading form with four grids: base position, target position, running basket
 * and running child orders. Each grid is fed by its own BindingSource. The constructor creates the
 * controls, styles them and attaches every event handler through InitGUI, then subscribes to Load,
 * account logout and FormClosing. On Load the form creates its presenter, has it load basket and
 * security data, applies default editor values, and then starts two background threads running
 * UptPrice and UpdatePosition. Read-only properties turn editor states into numbers and indexes.
 * Default buy and sell percentages and price types are read from the private settings each time
 * they are asked for.
 */
#region Using directives

using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter.Mvp.ViewHelper;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.UI;
using Jallazo.Common.UI.File;
using Jallazo.Common.UI.QTDQuery;
using Jallazo.Common.UI.Security.SetGuideRule;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.AppToolBar;
using Jallazo.Framework.GridPreview;
using Jallazo.Framework.Preview;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {


        #region 构造函数与GUI


        /// <summary>
        /// Each BindingSource backs one grid. SetDefaultValue gives each one an empty typed list,
        /// so every grid starts with zero rows but already knows its item type.
        /// </summary>
        BindingSource bsBasePosition;
        BindingSource bsTargetPosition;
        BindingSource bsRunPositionBasket;
        BindingSource bsRunPositionChild;


        #endregion


        #region 控件

        /// <summary>
        /// The LayoutControlItem and EmptySpaceItem fields only place the editors inside their
        /// LayoutControl. The editors, grids and grid views are what the code reads and writes.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnModifyPer;
        private DevExpress.XtraEditors.LabelControl lcContainSellMoneyTips;
        private DevExpress.XtraEditors.LabelControl lcHelp;
        private DevExpress.XtraEditors.LabelControl lcAvailableAsset;
        private DevExpress.XtraEditors.CheckEdit ceContainSellMoney;
        private DevExpress.XtraEditors.CheckEdit ceMoveByMoney;
        private DevExpress.XtraEditors.CheckEdit ceMoveByVolume;
        private DevExpress.XtraEditors.SpinEdit seMoney;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.GroupControl groupTargetPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnClearBasket;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecuritys;
        private DevExpress.XtraEditors.SpinEdit seMultiple;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.CheckEdit ceTargetCheckOther;
        private DevExpress.XtraEditors.CheckEdit ceTargetCheckAll;
        private DevExpress.XtraGrid.GridControl gridTargetPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTargetPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl lblDown;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasket;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnManageBasket;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiple;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.GroupControl groupRunPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnCreateNormalBasket;
        /// <summary>
        /// The buy and sell radio groups are read only through their SelectedIndex, exposed as
        /// SmallOrderHndType_Buy and SmallOrderHndType_Sell. SetDefaultValue starts them at 1 and
        /// 0.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgSmallOrderHndType_Buy;
        private DevExpress.XtraGrid.GridControl gridRunBasket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRunBasket;
        private DevExpress.XtraEditors.CheckEdit ceClearPosition;
        private DevExpress.XtraEditors.CheckEdit ceSubPosition;
        private DevExpress.XtraEditors.CheckEdit ceAddPosition;
        private DevExpress.XtraEditors.CheckEdit ceNewPosition;
        private DevExpress.XtraGrid.GridControl gridRunChild;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRunChilds;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupBasePosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.RadioGroup rgBase;
        private DevExpress.XtraEditors.CheckEdit ceClearNoTarget;
        /// <summary>
        /// The spin value is a whole percentage. BasePercent divides it by 100, so an entry of 50
        /// becomes 0.5.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seBasePercent;
        private DevExpress.XtraEditors.CheckEdit ceCheckOther;
        private DevExpress.XtraEditors.CheckEdit ceCheckAll;
        private DevExpress.XtraGrid.GridControl gridBasePosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasePosition;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem lciMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciContainSellMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciContainSellMoneyTips;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem lciModifyPer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem lciModifyPerTip;
        private DevExpress.XtraEditors.LabelControl lcStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.RadioGroup rgSmallOrderHndType_Sell;

        #endregion


        #region 变量

        /// <summary>
        /// Baskets are keyed by string. The field is readonly, so this one dictionary instance
        /// lasts for the life of the form, although its entries can change.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        private bool isLoading = true;
        /// <summary>
        /// The five price-source labels are previous close, today's open, latest, best bid and best
        /// ask.
        /// </summary>
        private string[] priceTypes = new string[] { "昨收", "今开", "最新", "买一", "卖一" };
        private Allocator allocator = new Allocator();
        private PortfolioAllocator portfolioAllocator = new PortfolioAllocator();
        /// <summary>
        /// Both thread fields are assigned and started in the Load handler. They are background
        /// threads, so they run alongside the UI thread and do not keep the process alive once the
        /// foreground threads end.
        /// </summary>
        private Thread uptPriceThd;

        private Thread updatePositionThd;
        private bool isDisposed = false;

        private double sellMoney = 0.0;
        private string curBasketName;
        private string beforeEnterBasketName;
        #endregion


        #region 属性

        /// <summary>
        /// Assigned in the Load handler, so it is null while the constructor and InitGUI run.
        /// SetDefaultValue is called after the assignment, so the handlers it triggers run with a
        /// presenter in place.
        /// </summary>
        public CreditSmartMovePositionPresenter presenter { get; set; }

        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so a spin value of 2.7 is read
        /// as 2.
        /// </summary>
        private int Multiple
        {
            get { return (int)seMultiple.Value; }
        }

        private double BasePercent
        {
            get { return (double)seBasePercent.Value / 100d; }
        }

        private double Money
        {
            get { return (double)seMoney.Value; }
        }

        /// <summary>
        /// Indexes the radio group's items with SelectedIndex and returns that item's Description.
        /// A valid selection is therefore required. SetDefaultValue sets index 0 before anything
        /// reads this.
        /// </summary>
        private string basePositionName
        {
            get { return rgBase.Properties.Items[rgBase.SelectedIndex].Description; }
        }

        /// <summary>
        /// Returns the raw index of the chosen option rather than a value stored on the item, so
        /// reordering the radio items changes the meaning of each number.
        /// </summary>
        public int SmallOrderHndType_Buy
        {
            get { return rgSmallOrderHndType_Buy.SelectedIndex; }
        }

        public int SmallOrderHndType_Sell
        {
            get { return rgSmallOrderHndType_Sell.SelectedIndex; }
        }

        /// <summary>
        /// 0x02000000 is the Win32 WS_EX_COMPOSITED extended style. It makes the window and its
        /// child controls paint together through double buffering, which reduces flicker when the
        /// grids repaint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// The setting string is parsed on every read. If TryParse fails on null, empty or
        /// non-numeric text, the out value is 0, so the property returns 0. The parse uses the
        /// current culture, so "0.5" yields 0.5 where the decimal separator is a point.
        /// </summary>
        public double defaultBuyCalcPer
        {
            get
            {
                double per;
                double.TryParse(PrivateSettingConfigManager.PrivateSetting.CreditConfig.SMPBuyCalcPer, out per);
                return per;
            }
        }

        public double defaultSellCalcPer
        {
            get
            {
                double per;
                double.TryParse(PrivateSettingConfigManager.PrivateSetting.CreditConfig.SMPSellCalcPer, out per);
                return per;
            }
        }

        /// <summary>
        /// The setting string is returned as stored, with no check against priceTypes.
        /// </summary>
        public string defaultBuyPriceType
        {
            get { return PrivateSettingConfigManager.PrivateSetting.CreditConfig.SMPBuyPriceType; }
        }

        public string defaultSellPriceType
        {
            get { return PrivateSettingConfigManager.PrivateSetting.CreditConfig.SMPSellPriceType; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first because InitGUI styles and hooks controls it creates.
        /// The logout subscription goes to a shared Default handler object, which keeps a reference
        /// to this form while the subscription stays.
        /// </summary>
        public SmartMovePositionFrm()
        {
            InitializeComponent();
            InitGUI();
            Load += SmartMovePositionFrm_Load;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            FormClosing += SmartMovePositionFrm_FormClosing;
        }


        /// <summary>
        /// The presenter is created first because the steps after it, including the handlers fired
        /// by SetDefaultValue, work through it. The threads start last, once the binding sources
        /// already hold lists and the editors hold their defaults.
        /// </summary>
        private void SmartMovePositionFrm_Load(object sender, EventArgs e)
        {
            presenter = new CreditSmartMovePositionPresenter(this);
            this.presenter.LoadGBasketData();

            this.presenter.InitSecurity();
            SetDefaultValue();


            // Each loop gets its own thread. IsBackground is set before Start, because it decides
            // whether the thread can hold the process open.
            this.uptPriceThd = new Thread(this.UptPrice);
            uptPriceThd.IsBackground = true;
            uptPriceThd.Start();

            this.updatePositionThd = new Thread(UpdatePosition);
            updatePositionThd.IsBackground = true;
            updatePositionThd.Start();

        }

        private void SetDefaultValue()
        {
            // Typed empty lists tell the grids the row types before any data arrives. The running
            // grids use separate child and basket row types.
            bsBasePosition.DataSource = new List<GBasketItemData>();
            bsTargetPosition.DataSource = new List<GBasketItemData>();
            bsRunPositionChild.DataSource = new List<CreditRunPotionChildData>();
            bsRunPositionBasket.DataSource = new List<CreditRunPositionBasketData>();


            // If the index was already 0, setting it would not raise SelectedIndexChanged. Calling
            // the handler directly, with null sender and args, makes the base-position setup run
            // in every case, so the handler must accept nulls.
            rgBase.SelectedIndex = 0;
            RgBase_SelectedIndexChanged(null, null);

            // These assignments raise the SelectedIndexChanged handlers wired in InitGUI whenever
            // the index actually changes.
            rgSmallOrderHndType_Buy.SelectedIndex = 1;
            rgSmallOrderHndType_Sell.SelectedIndex = 0;

            // When asset data is available, the money spin starts at the usable money, rounded to
            // two decimals. Math.Round on decimal rounds halves to even by default, so 12345.678
            // becomes 12345.68 and 0.125 becomes 0.12. When the data is null, seMoney keeps its
            // existing value. Setting Value can raise SeMoney_ValueChanged.
            var ast = PresenterHelper.GetCreditAssetData();
            if (ast != null)
            {
                seMoney.Value = Math.Round((decimal)ast.UsefulMoney, 2);
            }

            // Volume is the default move mode. Checking it raises CeMoveByVolume_CheckedChanged if
            // it was unchecked.
            ceMoveByVolume.Checked = true;
        }

        private void InitGUI()
        {
            // The shared helpers apply the common form and grid look first. The per-control
            // colours below then override the back colours of specific groups, buttons and
            // editors.
            XtraGridHelper.InitAppFormGUI(this);
            new List<GridView> { gridViewBasePosition, gridViewTargetPosition, gridViewRunChilds ,gridViewRunBasket}.ForEach(x =>
            {
                XtraGridHelper.InitAppGridViewGUI(x);
            });

            groupBasePosition.BackColor = AppConstantString.AppGridBackColor;
            groupTargetPosition.BackColor = AppConstantString.AppGridBackColor;
            groupRunPosition.BackColor = AppConstantString.AppGridBackColor;
            btnManageBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnImport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            cbeBasket.BackColor = AppConstantString.AppGridBackColor;
            cbeBasket.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seMultiple.BackColor = AppConstantString.AppGridBackColor;

            btnDelete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            rgSmallOrderHndType_Buy.BackColor = AppConstantString.AppGridBackColor;
            rgSmallOrderHndType_Sell.BackColor = AppConstantString.AppGridBackColor;

            rgBase.BackColor = AppConstantString.AppGridBackColor;
            seBasePercent.BackColor = AppConstantString.AppGridBackColor;

            btnCreateNormalBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnExport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // The new-position and clear-position checkboxes use the market up and down foreground
            // colours. The add and subtract checkboxes use fixed hex colours.
            ceNewPosition.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            ceAddPosition.ForeColor = ColorTranslator.FromHtml("#FC9D9A");
            ceSubPosition.ForeColor = ColorTranslator.FromHtml("#90EE90");
            ceClearPosition.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            seMoney.BackColor = AppConstantString.AppGridBackColor;
            btnClearBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            btnModifyPer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // Handlers are attached here, during construction, while the defaults are applied
            // later in Load. So the default assignments in SetDefaultValue do raise these
            // handlers.
            btnClearBasket.Click += BtnClearBasket_Click;
            btnModifyPer.Click += BtnModifyPer_Click;
            seBasePercent.ValueChanged += SeBasePercent_ValueChanged;
            rgBase.SelectedIndexChanged += RgBase_SelectedIndexChanged;
            btnManageBasket.Click += BtnManageBasket_Click;
            btnImport.Click += BtnImport_Click;
            cbeBasket.TextChanged += CbeBasket_TextChanged;
            cbeBasket.Enter += CbeBasket_Enter;
            cbeBasket.Leave += CbeBasket_Leave;
            seMultiple.ValueChanged += SeMultiple_ValueChanged;
            lblDown.Click += LblDown_Click;
            btnDelete.Click += BtnDelete_Click;
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            ceTargetCheckAll.CheckedChanged += CeTargetCheckAll_CheckedChanged;
            ceTargetCheckOther.CheckedChanged += CeTargetCheckOther_CheckedChanged;
            ceNewPosition.CheckedChanged += CeNewPosition_CheckedChanged;
            ceAddPosition.CheckedChanged += CeAddPosition_CheckedChanged;
            ceSubPosition.CheckedChanged += CeSubPosition_CheckedChanged;
            ceClearPosition.CheckedChanged += CeClearPosition_CheckedChanged;
            ceClearNoTarget.CheckedChanged += CeClearNoTarget_CheckedChanged;
            ceMoveByVolume.CheckedChanged += CeMoveByVolume_CheckedChanged;
            btnExport.Click += BtnExport_Click;
            btnCreateNormalBasket.Click += BtnCreateNormalBasket_Click;

            seMoney.ValueChanged += SeMoney_ValueChanged;

            gridViewBasePosition.CellValueChanged += GridViewBasePosition_CellValueChanged;
            gridViewTargetPosition.CellValueChanged += GridViewTargetPosition_CellValueChanged;
            // RowCellStyle handlers colour cells while the grids paint, and CellValueChanged
            // handlers react to user edits. The running-child grid has both.
            gridViewRunChilds.RowCellStyle += GridViewRunPosition_RowCellStyle;
            gridViewTargetPosition.RowCellStyle += GridViewTargetPosition_RowCellStyle;
            gridViewBasePosition.RowCellStyle += GridViewBasePosition_RowCellStyle;
            rgSmallOrderHndType_Buy.SelectedIndexChanged += RgSmallOrderHndType_Buy_SelectedIndexChanged;
            rgSmallOrderHndType_Sell.SelectedIndexChanged += RgSmallOrderHndType_Sell_SelectedIndexChanged;
            ceContainSellMoney.CheckedChanged += CeContainSellMoney_CheckedChanged;
            gridViewRunChilds.CellValueChanged += GridViewRunChilds_CellValueChanged;
            gridViewRunBasket.RowCellStyle += GridViewRunBasket_RowCellStyle;

            lcHelp.Click += LcHelp_Click;


            // The lookup editor shows its basket add button and is limited to stock securities.
            // Its button clicks go to LueSecuritys_OnButtonClicked.
            lueSecuritys.ShowAddButtonForGBasket();
            lueSecuritys.Init(AppAssetType.Stock);
            lueSecuritys.OnButtonClicked += LueSecuritys_OnButtonClicked;


            // Column setup for the four grids runs after styling and handler wiring, last in
            // InitGUI.
            InitBasePositionGrid();
            InitTargetPositionGrid();
            InitRunPositionBasketGrid();
            InitRunPositionChildGrid();

        }

        /// <summary>
        /// Builds the guide address by appending a fixed relative path to the configured server
        /// path and passes it to Process.Start. There is no handling here, so any failure to open
        /// it is raised from the click handler.
        /// </summary>
        private void LcHelp_Click(object sender, EventArgs e)
        {
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/adjustment.pdf");
        }
    }
}
