/*
 * Builds a WinForms control for entering combined trigger conditions: condition rows on tab pages,
 * each made of a check box, combo boxes, spin edits and labels, plus a grid of checked conditions,
 * a condition-logic text box, and order price, volume, buy, sell and basket controls. InitGUI is
 * the setup entry point. It styles and bounds the editors, wires event handlers, then calls
 * InitCheckedCondsGrid, InitCondCtrl and InitCondComboBox in that order. InitCondCtrl collects the
 * row controls into allCondCtrlSrc and sends each change to UpdateCheckedConds, and
 * CondParamsCount later groups that same list by the row key inside each control name. Combo boxes
 * are filled from the enum arrays in array order, so a combo's SelectedIndex is a position in its
 * array.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class CombCondInputCtrl : UserControl
    {
        /// <summary>
        /// Given CondDescription as a type in InitCheckedCondsGrid before it holds any rows, so the
        /// grid can bind its Id and CondDetail columns while the list is still empty.
        /// </summary>
        BindingSource bsCheckedConds;
        /// <summary>
        /// Holds the row controls found by InitCondCtrl, labels included. It must already be a list
        /// when InitCondCtrl adds to it. It must also be filled before CondParamsCount is first
        /// read, because that property caches its counts.
        /// </summary>
        List<Control> allCondCtrlSrc;
        Dictionary<string, CondDescription> checkedCondSrc;
        CreditOrderPriceTypeHelper creditOPTHelper;

        CreditCombCondTradePresenter presenter { get; set; }

        /// <summary>
        /// Uses as, so this is null whenever lueSecurity.SelectedData is null or is not an
        /// AppCreditSecurityData; callers must check for null before using it.
        /// </summary>
        AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                return lueSecurity.SelectedData as AppCreditSecurityData;
            }
        }

        string condLogic;
        decimal lastLimitPrice = 0m;
        decimal lastProtectPrice = 0m;

        // 组合条件复杂条件 - 实时行情
        Enum[] RealTimeCondPeriods = new Enum[]
        {
            PeriodType.M1,
            PeriodType.M5,
            PeriodType.M10,
            PeriodType.M15,
            PeriodType.M30,
            PeriodType.M60,
            PeriodType.DAY,
            PeriodType.WEEK,
            PeriodType.MONTH,
        };
        /// <summary>
        /// Feeds the comparison combo of each real-time row (ctrl_A1_2, ctrl_A2_3, ctrl_A3_2
        /// through ctrl_A7_2), so those combos show these four relations in this order.
        /// </summary>
        Enum[] RealTimeConds = new Enum[]
        {
            RelationType.A_GT_B,
            RelationType.A_GE_B,
            RelationType.A_LT_B,
            RelationType.A_LE_B,
        };

        // 组合条件复杂条件 - 均线
        Enum[] MALevels = new Enum[]
        {
            RelationType.D1,
            RelationType.D2,
            RelationType.D3,
            RelationType.D4,
        };
        /// <summary>
        /// Holds the twelve ordered pairs of the four MALevels entries, with no level paired with
        /// itself (4 × 3 = 12). InitCondComboBox puts these into ctrl_B1_4 and puts MALevels into
        /// ctrl_B1_3.
        /// </summary>
        Enum[] MAConds = new Enum[]
        {
            RelationType.D1_D2,
            RelationType.D1_D3,
            RelationType.D1_D4,
            RelationType.D2_D1,
            RelationType.D2_D3,
            RelationType.D2_D4,
            RelationType.D3_D1,
            RelationType.D3_D2,
            RelationType.D3_D4,
            RelationType.D4_D1,
            RelationType.D4_D2,
            RelationType.D4_D3,
        };
        // 组合条件复杂条件 - 技术指标


        Enum[] IndexLevels = new Enum[]
        {
            RelationType.M,
            RelationType.L3,
            RelationType.L2,
            RelationType.L1,
        };
        /// <summary>
        /// The two entries that InitCondComboBox loads into the location combos of the index page.
        /// </summary>
        Enum[] IndexLocations = new Enum[]
        {
            RelationType.U,
            RelationType.D,
        };
        /// <summary>
        /// The relation choices that InitCondComboBox loads into the condition combos of the index
        /// page; a selected index points into this two-entry array.
        /// </summary>
        Enum[] IndexConds = new Enum[]
        {
            RelationType.D1_3,
            RelationType.D3_D1
        };
        /// <summary>
        /// Backing cache for CondParamsCount. It stays null until that getter first runs and is not
        /// rebuilt after that.
        /// </summary>
        Dictionary<string, int> condParamsCount;

        TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new TTORATstpTriggerOrderPriceTypeType[] {
            TTORATstpTriggerOrderPriceTypeType.OtpLastPriceType,
            TTORATstpTriggerOrderPriceTypeType.OtpAskPrice1Type,
             TTORATstpTriggerOrderPriceTypeType.OtpBidPrice1Type,
        };

        CondLogicInputFrm condLogicInputFrm;
        CombCondBasketTradeForm basketTradeForm;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Jallazo.SharedControls.MultiShareholderCtrl multiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridCheckedConds;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCheckedConds;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit teCondLogic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.Utils.ToolTipController toolTipCtrl;
        private DevExpress.XtraLayout.LayoutControlItem lciCondLogicTip;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceType;
        private DevExpress.XtraEditors.SpinEdit seVolume;
        private DevExpress.XtraEditors.SpinEdit seOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lciProtectPriceTip;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnBasket;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraBars.Navigation.TabPane tpCond;
        private DevExpress.XtraBars.Navigation.TabNavigationPage realTimeCondPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl ctrl_A7_4;
        private DevExpress.XtraEditors.SpinEdit ctrl_A7_3;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A7_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_A7_1;
        private DevExpress.XtraEditors.LabelControl ctrl_A6_4;
        private DevExpress.XtraEditors.LabelControl ctrl_A5_4;
        private DevExpress.XtraEditors.LabelControl ctrl_A4_4;
        private DevExpress.XtraEditors.LabelControl ctrl_A3_4;
        private DevExpress.XtraEditors.LabelControl ctrl_A2_5;
        private DevExpress.XtraEditors.LabelControl ctrl_A1_4;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A6_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_A6_1;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A5_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_A5_1;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A4_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_A4_1;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A3_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_A3_1;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A2_3;
        private DevExpress.XtraEditors.CheckEdit ctrl_A2_1;
        private DevExpress.XtraEditors.SpinEdit ctrl_A1_3;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A1_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_A1_1;
        private DevExpress.XtraEditors.SpinEdit ctrl_A2_4;
        private DevExpress.XtraEditors.SpinEdit ctrl_A3_3;
        private DevExpress.XtraEditors.SpinEdit ctrl_A4_3;
        private DevExpress.XtraEditors.SpinEdit ctrl_A5_3;
        private DevExpress.XtraEditors.SpinEdit ctrl_A6_3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCond;
        private DevExpress.XtraLayout.LayoutControlItem lciLastPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem lciAmplitude;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraBars.Navigation.TabNavigationPage indexCondPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl ctrl_B2_5;
        private DevExpress.XtraEditors.LabelControl ctrl_B1_6;
        private DevExpress.XtraEditors.CheckEdit ctrl_B3_1;
        private DevExpress.XtraEditors.CheckEdit ctrl_B1_1;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B3_3;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B2_4;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B2_3;
        private DevExpress.XtraEditors.SpinEdit ctrl_B1_5;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B1_4;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B1_2;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B2_2;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B3_2;
        private DevExpress.XtraEditors.CheckEdit ctrl_B2_1;
        private DevExpress.XtraEditors.LabelControl ctrl_B3_4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem lciCond;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_B1_3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.ComboBoxEdit ctrl_A2_2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.LabelControl lcTick;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciTickCount;
        private DevExpress.XtraLayout.LayoutControlItem lciTick;

        /// <summary>
        /// Maps each condition row key to the number of its input controls. The key is the middle
        /// part of the control name: "ctrl_A2_3".Split('_') gives ["ctrl", "A2", "3"], so the key
        /// is "A2". Row A2 holds a check, two combos, a spin and a label, so it counts 4; A1 counts
        /// 3 and B1 counts 5, when those controls are direct children of their page layout.
        /// </summary>
        public Dictionary<string, int> CondParamsCount
        {
            get
            {
                if (this.condParamsCount == null)
                {
                    this.condParamsCount = new Dictionary<string, int>();
                    // Index 1 needs at least one underscore in every collected control name; a
                    // name without one makes Split return a single element, and the indexer then
                    // throws IndexOutOfRangeException.
                    foreach (var g in this.allCondCtrlSrc.GroupBy((x) => x.Name.Split('_')[1]))
                    {
                        // Labels share the row key so they are listed, but only check, combo and
                        // spin editors count as parameters.
                        this.condParamsCount[g.Key] = g.Where((x) => !(x is LabelControl)).Count();
                    }
                }
                return this.condParamsCount;
            }
        }

        /// <summary>
        /// One-time setup that colours every editor, sets numeric ranges and subscribes handlers.
        /// Calling it twice would subscribe each handler twice, so each event would run its handler
        /// twice.
        /// </summary>
        private void InitGUI()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            XtraGridHelper.InitAppGridViewGUI(this.gridViewCheckedConds);

            this.ctrl_A1_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A1_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A1_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A1_3.BackColor = AppConstantString.AppGridBackColor;
            // ctrl_A1_3, ctrl_A3_3, ctrl_A4_3 and ctrl_B1_5 get a floor of zero and a ceiling of
            // decimal.MaxValue. ctrl_A2_4, ctrl_A5_3, ctrl_A6_3 and ctrl_A7_3 are given no range
            // in this method.
            this.ctrl_A1_3.Properties.MinValue = 0;
            this.ctrl_A1_3.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_A2_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_4.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_A3_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_3.Properties.MinValue = 0;
            this.ctrl_A3_3.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_A4_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_3.Properties.MinValue = 0;
            this.ctrl_A4_3.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_A5_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A5_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A5_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A5_3.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_A6_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A6_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A6_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A6_3.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_A7_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A7_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A7_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A7_3.BackColor = AppConstantString.AppGridBackColor;

            // 指数行情
            this.ctrl_B1_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_4.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_4.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_5.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_5.Properties.MinValue = 0;
            this.ctrl_B1_5.Properties.MaxValue = decimal.MaxValue;


            this.ctrl_B2_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_4.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_4.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_B3_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // 触发委托
            this.teCondLogic.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.seOrderPrice.BackColor = AppConstantString.AppGridBackColor;

            // The order price can be zero but not negative; changes go to
            // SeOrderPrice_EditValueChanged.
            this.seOrderPrice.Properties.MinValue = 0;
            this.seOrderPrice.Properties.MaxValue = decimal.MaxValue;
            this.seOrderPrice.EditValueChanged += this.SeOrderPrice_EditValueChanged;
            this.seVolume.BackColor = AppConstantString.AppGridBackColor;
            this.seVolume.Properties.MinValue = 0;
            // Volume is bounded by the int range even though the spin edit holds a decimal, so any
            // value read from it fits an int cast.
            this.seVolume.Properties.MaxValue = int.MaxValue;

            // Buy and sell use the grid's market up and down colours, and basket uses the
            // tool-button colour. All three react to MouseClick instead of Click.
            this.btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnBuy.MouseClick += BtnBuy_MouseClick;
            this.btnSell.MouseClick += BtnSell_MouseClick;
            this.btnBasket.MouseClick += this.BtnBasket_MouseClick;

            this.sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            this.sePriceTicks.EditValueChanged += this.SePriceTicks_EditValueChanged;
            // The full int range is allowed, negative values included, so this spin edit can take
            // counts on either side of zero.
            this.sePriceTicks.Properties.MinValue = int.MinValue;
            this.sePriceTicks.Properties.MaxValue = int.MaxValue;

            // Investor changes from the shareholder picker and closing of the security lookup go
            // to handlers that are not defined in this method.
            this.multiShareholder.InvestorChanged += new System.EventHandler(this.MultiShareholder_InvestorChanged);

            this.lueSecurity.OnLookUpEditorClosed += new System.EventHandler<SecurityLookUpEditorClosedEventArgs>(this.LueSecurity_OnLookUpEditorClosed);

            this.cbeOrderPriceType.SelectedIndexChanged += new System.EventHandler(this.CbeOrderPriceType_SelectedIndexChanged);

            // The condition-logic box reacts to Click and to Leave, so both entering and leaving
            // it reach their handlers.
            this.teCondLogic.Click += new System.EventHandler(this.TeCondLogic_Click);
            this.teCondLogic.Leave += new System.EventHandler(this.TeCondLogic_Leave);

            // Labels ctrl_B2_5 and ctrl_B3_4 act as clickable links that open the indicator
            // configuration dialogs.
            this.ctrl_B2_5.Click += Ctrl_B2_5_Click;
            this.ctrl_B3_4.Click += Ctrl_B3_4_Click;

            // Order matters here. InitCondCtrl fills allCondCtrlSrc and attaches
            // SelectedIndexChanged handlers before InitCondComboBox sets each combo to index 0. As
            // a result, those first selections can already reach UpdateCheckedConds during setup.
            InitCheckedCondsGrid();
            InitCondCtrl();
            InitCondComboBox();
        }

        /// <summary>
        /// Shows MACDConfigForm modally with true; the dialog result is discarded and nothing here
        /// reads back its settings.
        /// </summary>
        private void Ctrl_B2_5_Click(object sender, System.EventArgs e)
        {
            var config = new MACDConfigForm(true);
            config.ShowDialog();
        }

        /// <summary>
        /// Shows KDJConfigForm modally with true, the same way as the MACD label; the result is
        /// discarded.
        /// </summary>
        private void Ctrl_B3_4_Click(object sender, System.EventArgs e)
        {
            var config = new KDJConfigForm(true);
            config.ShowDialog();
        }

        /// <summary>
        /// Fills every condition combo from its enum array and leaves each on its first item. The
        /// arrays pair combos with positions in their rows, so a row whose layout changes needs its
        /// entry moved here.
        /// </summary>
        private void InitCondComboBox()
        {
            // In row A2 the comparison is the third control (ctrl_A2_3), because ctrl_A2_2 takes
            // the period list. Every other real-time row has its comparison in position 2.
            ComboBoxEdit[] rtCondCbe = { this.ctrl_A1_2, this.ctrl_A2_3, ctrl_A3_2, ctrl_A4_2, ctrl_A5_2, ctrl_A6_2, ctrl_A7_2 };
            ComboBoxEdit[] rtCondPeriodCbe = { this.ctrl_A2_2 };

            foreach (var cbe in rtCondCbe)
            {
                this.InitComboxBoxContent(cbe, RealTimeConds);
            }
            foreach (var cbe in rtCondPeriodCbe)
            {
                this.InitComboxBoxContent(cbe, RealTimeCondPeriods);
            }

            // The moving-average combos live in row B1: ctrl_B1_3 gets single levels and ctrl_B1_4
            // gets level pairs, while ctrl_B1_2 takes IndexLevels below.
            this.InitComboxBoxContent(this.ctrl_B1_3, MALevels);
            this.InitComboxBoxContent(this.ctrl_B1_4, MAConds);

            // Index levels go to the second control of rows B1, B2 and B3.
            ComboBoxEdit[] indexLevelCbe = { this.ctrl_B1_2, this.ctrl_B2_2, this.ctrl_B3_2 };
            ComboBoxEdit[] indexLocationCbe = { this.ctrl_B2_3, ctrl_B3_3 };
            ComboBoxEdit[] indexCondCbe = { this.ctrl_B2_4, ctrl_B3_3 };
            foreach (var cbe in indexLevelCbe)
            {
                this.InitComboxBoxContent(cbe, IndexLevels);
            }
            foreach (var cbe in indexLocationCbe)
            {
                this.InitComboxBoxContent(cbe, IndexLocations);
            }
            foreach (var cbe in indexCondCbe)
            {
                this.InitComboxBoxContent(cbe, IndexConds);
            }
        }

        /// <summary>
        /// Replaces the combo's items with the descriptions of values, in order. Clear makes a
        /// repeat call replace the list instead of appending, and BeginUpdate/EndUpdate batch the
        /// changes into one refresh.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // A missing description adds "" instead of skipping the value, so item i always
                // matches values[i]. For example, index 2 of a RealTimeConds combo is
                // RelationType.A_LT_B.
                cbe.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(values[i]) ?? "");
            }
            cbe.Properties.EndUpdate();
            // Selects the first value. When the index really changes, this raises
            // SelectedIndexChanged, and InitCondCtrl's handler then calls UpdateCheckedConds for
            // this combo.
            cbe.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets up the read-only grid that lists checked conditions through bsCheckedConds. The
        /// grid shows only the columns built here.
        /// </summary>
        private void InitCheckedCondsGrid()
        {
            this.bsCheckedConds = new BindingSource();
            // Giving a BindingSource a Type makes it an empty list shaped like CondDescription, so
            // the columns bind to Id and CondDetail before any row exists.
            this.bsCheckedConds.DataSource = typeof(CondDescription);
            this.gridCheckedConds.DataSource = this.bsCheckedConds;

            // Clears any existing columns so only the two columns below remain.
            this.gridViewCheckedConds.Columns.Clear();

            Tuple<string, string>[] colInfos = {
                Tuple.Create("Id","条件序号"),
                Tuple.Create("CondDetail","条件明细"),
            };
            GridColumn[] columns = new GridColumn[colInfos.Length];

            for (var i = 0; i < colInfos.Length; i++)
            {
                columns[i] = new GridColumn();
                // Each column is added to the view first, then made visible, read-only and bound
                // by FieldName.
                this.gridViewCheckedConds.Columns.Add(columns[i]);
                columns[i].Visible = true;
                // Cells cannot be edited; the list changes only through code.
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = colInfos[i].Item1;
                columns[i].Caption = colInfos[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            // Narrows the Id column to 20 pixels; colInfos keeps Id first, so index 0 refers to
            // it.
            columns[0].Width = 20;
        }

        /// <summary>
        /// 只考虑最内层的控件列举，二级容器暂时不考虑。
        /// </summary>
        private void InitCondCtrl()
        {
            // 遍历容器
            foreach (NavigationPageBase page in this.tpCond.Pages)
            {
                // Only the first child of each page, and only that child's direct children, are
                // searched; editors nested deeper are neither listed nor hooked. A page with no
                // child controls makes Controls[0] throw ArgumentOutOfRangeException.
                foreach (Control ctrl in page.Controls[0].Controls)
                {
                    // Each lambda passes its own control to UpdateCheckedConds. A C# 5 or later
                    // foreach makes a new ctrl for each pass, so the handlers do not all share the
                    // last control.
                    if (ctrl is CheckEdit)
                    {
                        (ctrl as CheckEdit).CheckedChanged +=
                            (object o, EventArgs e) =>
                            {
                                UpdateCheckedConds(ctrl);
                            };
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is ComboBoxEdit)
                    {
                        (ctrl as ComboBoxEdit).SelectedIndexChanged +=
                            (object o, EventArgs e) =>
                            {
                                UpdateCheckedConds(ctrl);
                            };
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is SpinEdit)
                    {
                        (ctrl as SpinEdit).EditValueChanged +=
                            (object o, EventArgs e) =>
                            {
                                UpdateCheckedConds(ctrl);
                            };
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is LabelControl)
                    {
                        // Labels get no handler because they hold no input. They are still listed
                        // so CondParamsCount can group them with their row before leaving them out
                        // of the count.
                        this.allCondCtrlSrc.Add(ctrl);
                        continue;
                    }
                }

            }
        }
    }
}
