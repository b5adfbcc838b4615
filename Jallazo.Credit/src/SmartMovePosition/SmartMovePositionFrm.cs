/*
 * Drives a credit-account position-move screen with four grids: a base position, a target position
 * built from baskets, and run-position basket and child grids. The constructor builds and styles
 * the controls, wires every control event, and subscribes to account logout, node change and form
 * closing. On Load it fills the node list, creates the presenter, loads basket and security data,
 * applies defaults, and only then starts two background threads running UptPrice and
 * UpdatePosition. Handlers share state through instance fields such as the basket dictionary, the
 * current basket name, sellMoney and isLoading, so those fields are touched from several event
 * paths.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {
        /// <summary>
        /// Assigned only in the Load handler, so it is still null while the constructor and InitGUI
        /// run; any handler fired before Load cannot use it.
        /// </summary>
        public CreditSmartMovePositionPresenter presenter { get; set; }

        bool isDisposed = false;
        /// <summary>
        /// The reference is readonly, so handlers can add or remove entries but can never swap the
        /// dictionary for another one.
        /// </summary>
        readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Both thread fields are assigned and started in the Load handler; they stay null until
        /// the form has loaded.
        /// </summary>
        Thread uptPriceThd;
        Thread updatePositionThd;
        double sellMoney = 0;
        /// <summary>
        /// Both basket-name fields start null, so code comparing them must handle the case where no
        /// basket has been chosen yet.
        /// </summary>
        string curBasketName = null;
        string beforeEnterBasketName = null;
        bool isLoading = true;

        /// <summary>
        /// Five price labels in order: previous close, today's open, latest, best bid and best ask.
        /// </summary>
        string[] priceTypes = new [] { "昨收", "今开", "最新", "买一", "卖一" };

        Allocator allocator = new Allocator();
        PortfolioAllocator portfolioAllocator = new PortfolioAllocator();

        /// <summary>
        /// SetDefaultValue gives each of the four binding sources an empty typed list, so the grids
        /// never bind to null.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBasePosition;
        private System.Windows.Forms.BindingSource bsTargetPosition;
        private System.Windows.Forms.BindingSource bsRunPositionBasket;
        private System.Windows.Forms.BindingSource bsRunPositionChild;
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
        private DevExpress.XtraEditors.ComboBoxEdit cbeNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;

        /// <summary>
        /// The cast truncates toward zero, so a spin value of 2.7 gives 2.
        /// </summary>
        private int Multiple
        {
            get { return (int)seMultiple.Value; }
        }

        /// <summary>
        /// Converts the percent typed in the editor to a fraction, e.g. 50 becomes 0.5.
        /// </summary>
        private double BasePercent
        {
            get { return (double)seBasePercent.Value / 100d; }
        }

        private double Money
        {
            get { return (double)seMoney.Value; }
        }

        /// <summary>
        /// Indexes Items with SelectedIndex, so it throws if no radio item is selected (index -1);
        /// SetDefaultValue selects index 0 before this is first read.
        /// </summary>
        private string basePositionName
        {
            get { return rgBase.Properties.Items[rgBase.SelectedIndex].Description; }
        }

        /// <summary>
        /// Returns the selected radio index, or -1 when nothing is selected; SetDefaultValue starts
        /// buy at 1 and sell at 0.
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
        /// 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which paints the window and its
        /// child controls double-buffered to cut flicker on this control-heavy form.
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
        /// Read fresh from settings on every access; if the stored text is missing or not a number,
        /// TryParse leaves per at 0, so a setting of "abc" yields 0 rather than an exception.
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
        /// Returns the stored setting text unchanged, which may be null or empty if it was never
        /// set.
        /// </summary>
        public string defaultBuyPriceType
        {
            get { return PrivateSettingConfigManager.PrivateSetting.CreditConfig.SMPBuyPriceType; }
        }

        public string defaultSellPriceType
        {
            get { return PrivateSettingConfigManager.PrivateSetting.CreditConfig.SMPSellPriceType; }
        }

        /// <summary>
        /// In multi-node mode the node id comes from the combo text with the "号节点" suffix removed,
        /// so "2号节点" gives "2"; otherwise the node manager's current credit node id is used.
        /// </summary>
        private string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                {
                    return cbeNode.Text.Replace("号节点", "");
                }
                return MtpNodeManger.Dft.CurCRTNodeId;
            }
        }

        /// <summary>
        /// InitializeComponent must run before InitGUI because InitGUI styles and subscribes to the
        /// controls it creates; the two static event sources then hold a reference to this form for
        /// as long as the handlers stay attached.
        /// </summary>
        public SmartMovePositionFrm()
        {
            this.InitializeComponent();
            this.InitGUI();

            this.Load += SmartMovePositionFrm_Load;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.FormClosing += SmartMovePositionFrm_FormClosing;
        }

        /// <summary>
        /// InitNodes runs ahead of SetDefaultValue, which reads CurrentNodeID and, in multi-node
        /// mode, takes it from the node combo text.
        /// </summary>
        private void SmartMovePositionFrm_Load(object sender, EventArgs e)
        {
            InitNodes();

            // The presenter receives this form as its view, so its loading calls that follow can
            // write back into the controls.
            presenter = new CreditSmartMovePositionPresenter(this);
            presenter.LoadGBasketData();
            presenter.InitSecurity();
            // Defaults are applied after the basket and security data load and before the threads
            // start, so the threads begin with bound, non-null data sources.
            SetDefaultValue();

            // IsBackground means neither thread keeps the process alive once all foreground
            // threads have ended.
            uptPriceThd = new Thread(UptPrice);
            uptPriceThd.IsBackground = true;
            uptPriceThd.Start();
            updatePositionThd = new Thread(UpdatePosition);
            updatePositionThd.IsBackground = true;
            updatePositionThd.Start();
        }

        /// <summary>
        /// Handlers wired in InitGUI are already attached, so setting values here raises their
        /// change events just as a user edit would.
        /// </summary>
        private void SetDefaultValue()
        {
            // Each grid is bound to an empty list of its row type so later code can replace or
            // fill the data without null checks.
            bsBasePosition.DataSource = new List<GBasketItemData>();
            bsTargetPosition.DataSource = new List<GBasketItemData>();
            bsRunPositionChild.DataSource = new List<CreditRunPotionChildData>();
            bsRunPositionBasket.DataSource = new List<CreditRunPositionBasketData>();

            // The handler is also called directly, because assigning 0 raises no change event when
            // the index is already 0; it must therefore accept null sender and args.
            rgBase.SelectedIndex = 0;
            RgBase_SelectedIndexChanged(null, null);
            rgSmallOrderHndType_Buy.SelectedIndex = 1;
            rgSmallOrderHndType_Sell.SelectedIndex = 0;
            // If no asset record exists for the node, the money editor keeps its current value.
            AppCreditTradingAccountData asset = PresenterHelper.GetCreditAssetDataByServerID(this.CurrentNodeID);
            if (asset != null)
            {
                // Math.Round on decimal uses banker's rounding, so 12345.678 becomes 12345.68 and
                // 0.125 becomes 0.12; the new value also raises SeMoney_ValueChanged.
                seMoney.Value = Math.Round((decimal)asset.UsefulMoney, 2);
            }
            // Volume-based moving is the default mode; the change raises
            // CeMoveByVolume_CheckedChanged if the box was not already checked.
            ceMoveByVolume.Checked = true;
        }

        #region 界面初始化

        /// <summary>
        /// Runs inside the constructor before the presenter exists: first shared styling, then
        /// per-control colours, then event wiring, then grid setup, and last SetControlShowType.
        /// </summary>
        private void InitGUI()
        {
            XtraGridHelper.InitAppFormGUI(this);

            // Applies the shared grid look to all four grid views in one pass.
            new List<GridView>()
            {
                this.gridViewBasePosition, this.gridViewTargetPosition, this.gridViewRunChilds,this.gridViewRunBasket,
            }.ForEach(x => XtraGridHelper.InitAppGridViewGUI(x));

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
            // The add and subtract boxes use lighter shades of red and green than the new and
            // clear boxes, which use the market up and down colours.
            this.ceAddPosition.ForeColor = ColorTranslator.FromHtml("#FC9D9A");
            this.ceSubPosition.ForeColor = ColorTranslator.FromHtml("#90EE90");
            this.ceClearPosition.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.seMoney.BackColor = AppConstantString.AppGridBackColor;
            this.btnClearBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnModifyPer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.cbeNode.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The node combo is hooked here, so changing the node after load raises
            // CbeNode_SelectedIndexChanged.
            this.cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;

            // Every control handler is attached once here; since InitGUI runs only from the
            // constructor, none is attached twice.
            this.btnClearBasket.Click += BtnClearBasket_Click;
            this.btnModifyPer.Click += BtnModifyPer_Click;
            this.seBasePercent.ValueChanged += SeBasePercent_ValueChanged;
            this.rgBase.SelectedIndexChanged += RgBase_SelectedIndexChanged;
            this.btnManageBasket.Click += BtnManageBasket_Click;
            this.btnImport.Click += BtnImport_Click;
            this.cbeBasket.TextChanged += CbeBasket_TextChanged;
            this.cbeBasket.Enter += CbeBasket_Enter;
            this.cbeBasket.Leave += CbeBasket_Leave;
            this.seMultiple.ValueChanged += SeMultiple_ValueChanged;
            this.lblDown.Click += LblDown_Click;
            this.btnDelete.Click += BtnDelete_Click;
            this.ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            this.ceTargetCheckAll.CheckedChanged += CeTargetCheckAll_CheckedChanged;
            this.ceTargetCheckOther.CheckedChanged += CeTargetCheckOther_CheckedChanged;
            this.ceNewPosition.CheckedChanged += CeNewPosition_CheckedChanged;
            this.ceAddPosition.CheckedChanged += CeAddPosition_CheckedChanged;
            this.ceSubPosition.CheckedChanged += CeSubPosition_CheckedChanged;
            this.ceClearPosition.CheckedChanged += CeClearPosition_CheckedChanged;
            this.ceClearNoTarget.CheckedChanged += CeClearNoTarget_CheckedChanged;
            this.ceMoveByVolume.CheckedChanged += CeMoveByVolume_CheckedChanged;
            this.btnExport.Click += BtnExport_Click;
            this.btnCreateNormalBasket.Click += BtnCreateNormalBasket_Click;
            this.seMoney.ValueChanged += SeMoney_ValueChanged;

            // Base and target grids react to cell edits and have their own row styling; the run
            // grids are wired further down.
            this.gridViewBasePosition.CellValueChanged += GridViewBasePosition_CellValueChanged;
            this.gridViewTargetPosition.CellValueChanged += GridViewTargetPosition_CellValueChanged;
            this.gridViewRunChilds.RowCellStyle += GridViewRunPosition_RowCellStyle;
            this.gridViewTargetPosition.RowCellStyle += GridViewTargetPosition_RowCellStyle;
            this.gridViewBasePosition.RowCellStyle += GridViewBasePosition_RowCellStyle;

            this.rgSmallOrderHndType_Buy.SelectedIndexChanged += RgSmallOrderHndType_Buy_SelectedIndexChanged;
            this.rgSmallOrderHndType_Sell.SelectedIndexChanged += RgSmallOrderHndType_Sell_SelectedIndexChanged;


            this.ceContainSellMoney.CheckedChanged += CeContainSellMoney_CheckedChanged;
            this.gridViewRunChilds.CellValueChanged += GridViewRunChilds_CellValueChanged;
            this.gridViewRunBasket.RowCellStyle += GridViewRunBasket_RowCellStyle;
            this.lcHelp.Click += LcHelp_Click;
            // The security editor gets its basket add button and is set up for credit assets
            // before its button-click event is subscribed.
            lueSecuritys.ShowAddButtonForGBasket();
            lueSecuritys.Init(AppAssetType.Credit);
            lueSecuritys.OnButtonClicked += LueSecuritys_OnButtonClicked;
            // Grid columns are set up after the events are attached and before SetControlShowType,
            // which runs last.
            InitBasePositionGrid();
            InitTargetPositionGrid();

            InitRunPositionBasketGrid();
            InitRunPositionChildGrid();

            SetControlShowType();
        }

        /// <summary>
        /// Joins the configured server path with the guide's relative path and hands the result to
        /// Process.Start, which opens it with whatever the system has registered for that path.
        /// </summary>
        private void LcHelp_Click(object sender, EventArgs e)
        {
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/adjustment.pdf");
        }
        #endregion
    }
}
