/*
 * Provides the window for placing conditional orders across a whole basket of stocks, acting as
 * the view half of an MVP pair with ConditionalBasketPresenter. The constructor records which
 * conditional order page opened the form and hooks Load. Load then creates the presenter,
 * registers this form with it, fills the combo boxes, loads the basket content and sets the title,
 * and closing the form disposes the presenter. Private properties read the current control values
 * (basket, policy, volume, ratio, money, trigger and order prices) and turn them into typed
 * values. The stored page index drives both the window title and which comparison direction is
 * reported as the condition type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common4;
using DevExpress.Utils;
namespace Jallazo.Stock
{
    public partial class ConditionalBasketTradeForm : XtraForm , IConditionalBasketTradeView<ConditionalBasketPresenter>
    {
        /// <summary>
        /// Page index passed in by the caller. ContionOrderTypeStr and SetCurNodeIdDisplay switch
        /// on it. Both treat 0, 1 and 2 as known values, and any other value gives an empty
        /// condition string and an empty title prefix.
        /// </summary>
        public int belongOrderTypeIndex = 0;

        /// <summary>
        /// 条件单篮子交易: orderTypeIndex 为条件单页所选的委托类型(0/1/2)
        /// </summary>
        public ConditionalBasketTradeForm(int orderTypeIndex)
        {
            // Stored before InitializeComponent and before Load is hooked, so the value is already
            // set when the Load handler builds the title and the condition direction.
            belongOrderTypeIndex = orderTypeIndex;
            InitializeComponent();
            // Presenter creation and all combo setup wait for Load instead of running in the
            // constructor, so the form's controls exist by the time they are filled.
            this.Load += ConditionalBasketTradeFormcs_Load;
        }
        private TTORATstpContingentConditionType[] priceTriggerTypes;
        private Enum[] basketPolicys;
        private Enum[] holdingbasketPolicys;
        /// <summary>
        /// Readonly reference created once per form. Its entries can change, but the same
        /// dictionary instance stays for the whole life of the form.
        /// </summary>
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Maps the selected policy row to a BasketTradePolicyType by position. The combo items
        /// must therefore be in the same order as the array being indexed, and SelectedIndex must
        /// be a valid index into that array.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get 
            {
                // The holdings entry "我的持仓" uses its own policy list, holdingbasketPolicys, while
                // every other basket uses basketPolicys. The same combo index can therefore mean a
                // different policy depending on which basket is chosen.
                if (this.cbeBaskets.Text == "我的持仓")
                {
                    return (BasketTradePolicyType)holdingbasketPolicys[this.cbeBasketOrderPolicy.SelectedIndex];
                }
                return (BasketTradePolicyType)basketPolicys[this.cbeBasketOrderPolicy.SelectedIndex]; 
            }
        }
        private string TgtBasketName
        {
            get 
            {
                // Returns the combo's display text, so the selected basket is identified by name
                // rather than by index.
                return this.cbeBaskets.Text; 
            }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so code that reads it before any assignment
        /// gets "".
        /// </summary>
        private string TgtBasketOrderName = "";

        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        List<AppContitonBasketOrderData>  currentContionalOrderList ;
        public ConditionalBasketPresenter presenter { get; set; }

        /// <summary>
        /// Casting the spin edit's decimal value to int truncates toward zero; for example, 100.9
        /// becomes 100.
        /// </summary>
        private int TgtBasketVolume
        {
            get { return (int)this.seBasketVolume.Value; }
        }
        /// <summary>
        /// Turns the percent shown in the spin edit into a fraction. The division happens in
        /// decimal before the conversion to double, so 50 becomes 0.5 and 12.5 becomes 0.125.
        /// </summary>
        private double TgtRatio
        {
            get { return (double)((double)(this.seRatio.Value / 100)); }
        }

        /// <summary>
        /// Text that is empty or not numeric gives 0.0 instead of throwing, so callers cannot tell
        /// a typed zero from an invalid entry.
        /// </summary>
        double ConditiionRatio
        {
            get
            {
                double tmp;
                if (!double.TryParse(this.teTriggerPrice.Text, out tmp))
                {
                    tmp = 0.0;
                }
                return tmp;
            }
        }
        /// <summary>
        /// Unlike ConditiionRatio, this uses double.Parse on EditValue. Non-numeric text throws
        /// FormatException, and a null EditValue throws before the parse is reached.
        /// </summary>
        double orderRatio
        {
            get
            {
                return double.Parse(this.teOrderPice.EditValue.ToString());
            }
        }
        /// <summary>
        /// When TryParse fails it already sets tmp to 0, so invalid or empty money text reads as
        /// 0.0.
        /// </summary>
        private double TgtFixMoney
        {
            get
            {
                double tmp = 0.0;
                double.TryParse(this.teMoney.Text, out tmp);
                return tmp;
            }
        }


        TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes;
        Enum[] CondBasePriceTypes;
        /// <summary>
        /// Returns the raw combo position, which is -1 when nothing is selected. Any array indexed
        /// by it must keep the same order as the combo items.
        /// </summary>
        private int orderPriceType
        {
            get
            {
                return this.cbeOrderPriceType.SelectedIndex;
            }
        }
        /// <summary>
        /// Reads SelectedItem directly, so calling it with no selection throws
        /// NullReferenceException.
        /// </summary>
        private string orderPriceTypeStr
        {
            get
            {
                return this.cbeOrderPriceType.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Gives the display description of the comparison the condition uses. Page 0 always
        /// compares greater-or-equal and page 1 always compares lesser-or-equal. Page 2 picks the
        /// direction from the check boxes, and any other page value gives "".
        /// </summary>
        private string ContionOrderTypeStr
        {
            get
            {
                switch(this.belongOrderTypeIndex)
                {
                    case 0:
                        return DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.THOST_FTDC_CC_GreaterEqualThan) ;
                    case 1:
                        return DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.THOST_FTDC_CC_LesserOrEqualThan) ;
                    case 2:
                        // On page 2, checking either the broken or the rebound-buy box means a
                        // lesser-or-equal trigger. Otherwise, including when both are unchecked,
                        // the trigger is greater-or-equal.
                        if (this.ceBrokenTrans.Checked ||
                            this.ceReboundBuyTrans.Checked)
                        {
                            return DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.THOST_FTDC_CC_LesserOrEqualThan);
                        }
                        else
                        {
                            return DescriptionHelper.GetEnumFieldDescription(TTORATstpContingentConditionType.THOST_FTDC_CC_GreaterEqualThan);
                        }
                    default: return "";

                }
            }
        }

        private int foucedRowIndex = 0;
        private GridCell seleclCell;

        private DevExpress.XtraEditors.SpinEdit seSPCTriggerPrice;
        private DevExpress.XtraEditors.SpinEdit seSPCTriggerRate;
        private DevExpress.XtraEditors.SpinEdit seSPCTriggerPrice2;
        private DevExpress.XtraEditors.SpinEdit seSPCTriggerRate2;
        private decimal spcTriggerPrice;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBaskets;
        private DevExpress.XtraEditors.SimpleButton btMgntBasket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridBasket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasket;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teTriggerPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnInitBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciBuyOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn coltigger;
        private DevExpress.XtraGrid.Columns.GridColumn colTigerPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceType;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colDirection;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teOrderPice;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTip;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTip2;
        private DevExpress.XtraEditors.SpinEdit seBasketVolume;
        private DevExpress.XtraEditors.SpinEdit seRatio;
        private DevExpress.XtraEditors.TextEdit teMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketVol;
        private DevExpress.XtraLayout.LayoutControlItem lciRatio;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeOrMoney;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderPolicy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem sliPercent;
        private DevExpress.XtraEditors.SimpleButton btnInitSell;
        private DevExpress.XtraLayout.LayoutControlItem lciSellOrder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource appConditionalDataSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderPrice;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colContionPecent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ceCrossTrans;
        private DevExpress.XtraEditors.CheckEdit ceBrokenTrans;
        private DevExpress.XtraEditors.CheckEdit ceReboundBuyTrans;
        private DevExpress.XtraEditors.SpinEdit seCrossPrice;
        private DevExpress.XtraEditors.SpinEdit seBrokenPrice;
        private DevExpress.XtraEditors.SpinEdit seReboundBrokenPrice;
        private DevExpress.XtraEditors.SpinEdit seReboundPrice;
        private DevExpress.XtraEditors.CheckEdit ceReboundSellTrans;
        private DevExpress.XtraLayout.LayoutControlItem lciSCTip;
        private DevExpress.XtraLayout.LayoutControlItem lciSCCSTip;
        private DevExpress.XtraLayout.LayoutControlItem lciXPTip;
        private DevExpress.XtraLayout.LayoutControlItem lciXPCSTip;
        private DevExpress.XtraLayout.LayoutControlItem lciFTMRTip;
        private DevExpress.XtraLayout.LayoutControlItem lciHLMCTip;
        private DevExpress.XtraLayout.LayoutControlItem lciFTHL2Tip;
        private DevExpress.XtraLayout.LayoutControlItem lciFDLMCSTip;
        private DevExpress.XtraLayout.LayoutControlItem lciSCCSSMTip;
        private DevExpress.XtraLayout.LayoutControlItem lciXPCSSMTip;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem lciFTHLSMTip;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem lciFTHLSM2Tip;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit ck_NALL;
        private DevExpress.XtraEditors.CheckEdit ck_ALL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn colTigger2;
        private DevExpress.XtraGrid.Columns.GridColumn colCondion2;
        private DevExpress.XtraGrid.Columns.GridColumn colContionPrice2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTicks;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem lciTickCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondBasePriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciCondPriceType;
        private DevExpress.XtraEditors.LabelControl lcIncrease;
        private DevExpress.XtraLayout.LayoutControlItem lciIncrease;
        private DevExpress.XtraEditors.CheckEdit ceAutoAdjustIncrease;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoAdjustIncrease;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoAdjustIncreaseTip;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionHoldingCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCondPriceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.LabelControl lcLine1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lcLine2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl lcLine3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// The order matters here. The presenter is created and registered first, so the Init and
        /// Load steps that follow can reach it. The close handler is attached last, so the
        /// presenter it disposes always exists.
        /// </summary>
        private void ConditionalBasketTradeFormcs_Load(object sender, EventArgs e)
        {
            this.presenter = new ConditionalBasketPresenter(false);
            this.presenter.RegisterView(this);
            this.InitOrderType();
            this.InitTirgerPriceType();
            // basketPolicys fills the policy combo here, which ties each combo position to the
            // array index that TgtOrderPolicyType later reads.
            InitComboxBoxContent(this.cbeBasketOrderPolicy, basketPolicys);
            this.LoadBasketContent();
            InitOrderPirceType();
            InitCondBasePriceType();

            this.SetCurNodeIdDisplay();
            // Hooked here, right after the presenter is created, so the presenter's Dispose is
            // tied to the form closing.
            this.FormClosed += ConditionalBasketTradeForm_FormClosed;
        }
        /// <summary>
        /// The combo items are the enum descriptions in array order, so item i corresponds to
        /// CondBasePriceTypes[i]. BeginUpdate/EndUpdate batch the clear and refill into one
        /// repaint.
        /// </summary>
        private void InitCondBasePriceType()
        {
            this.cbeCondBasePriceType.Properties.BeginUpdate();
            this.cbeCondBasePriceType.Properties.Items.Clear();
            this.cbeCondBasePriceType.Properties.Items.AddRange(
                CondBasePriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
            this.cbeCondBasePriceType.Properties.EndUpdate();
            // Selecting index 0 means CondBasePriceTypes must hold at least one entry.
            this.cbeCondBasePriceType.SelectedIndex = 0;
        }
        private void ConditionalBasketTradeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the presenter created in Load. This handler relies on Load having run,
            // since presenter is assigned only there.
            this.presenter.Dispose();
        }
      

        /// <summary>
        /// Applies the shared color scheme to the editors, the grid and the buttons, and attaches
        /// the event handlers. Handlers are attached with +=, so each call adds them again; the
        /// method should run once per form instance.
        /// </summary>
        public void InitGui()
        {

            this.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbeCondBasePriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCondBasePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            this.teOrderPice.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Whenever the basket policy changes, the input controls are refreshed so that the
            // visible fields match the chosen policy.
            this.cbeBasketOrderPolicy.SelectedIndexChanged += (sender,e) =>
            {
                this.UpdateInputControl();
            };

            // Right-aligns both the header and the cell text of every grid column, so that numbers
            // line up.
            foreach (GridColumn item in this.gridViewBasket.Columns)
            {
                //设置列标题
                item.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

                //设置列内容水平
                item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.gridViewBasket.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            this.gridViewBasket.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            this.gridViewBasket.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            this.gridViewBasket.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            this.gridViewBasket.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            // The focus rectangle, row indicator and grid lines are turned off, so the focused-row
            // color is the only selection cue.
            this.gridViewBasket.FocusRectStyle =DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewBasket.OptionsView.ShowIndicator = false;
            this.gridViewBasket.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gridViewBasket.OptionsView.ShowVerticalLines = DefaultBoolean.False;

            this.btnInitBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnInitSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            
            this.btMgntBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnDelete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;


            this.seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            this.seRatio.BackColor = AppConstantString.AppGridBackColor;
            this.teMoney.BackColor = AppConstantString.AppGridBackColor;

            // The basket management button reacts to MouseClick rather than Click, so a keyboard
            // press on the button does not run this handler.
            this.btMgntBasket.MouseClick += BtMgntBasket_MouseClick;

            this.lcLine1.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine2.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine3.BackColor = AppConstantString.AppLineBackColor;

            this.seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            this.seBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
            this.seReboundBrokenPrice.BackColor = AppConstantString.AppGridBackColor;
            this.seReboundPrice.BackColor = AppConstantString.AppGridBackColor;

            this.sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // Allowing the whole int range, including negative values, lets the tick offset go
            // either below or above the base price.
            this.sePriceTicks.Properties.MaxValue = int.MaxValue;
            this.sePriceTicks.Properties.MinValue = int.MinValue;

            this.cbeCondBasePriceType.SelectedIndexChanged += CbeCondPriceType_SelectedIndexChanged;

            // Each time the user changes a column filter, DoChangeCKEStatus runs again, so its
            // result follows the rows that remain visible.
            this.gridViewBasket.ColumnFilterChanged += GridViewBasket_ColumnFilterChanged;
        }

        private void GridViewBasket_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeCKEStatus();
        }

      
        /// <summary>
        /// Only node changes for stock accounts update the title; changes for other asset types
        /// return early.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
            {
                return;
            }
            // The title update is wrapped in a MethodInvoker and passed to UpdateGuiByInvoker
            // instead of being called directly.
            MethodInvoker del = () =>
            {
                this.SetCurNodeIdDisplay();
            };
            this.UpdateGuiByInvoker(del);
        }

        /// <summary>
        /// Builds the window title from the page index and the current stock node. For example,
        /// page 2 with node N1 gives "价格条件单(股票)-当前节点:N1". Pages 0 and 1 share the same prefix, and
        /// any other index leaves the prefix empty.
        /// </summary>
        private void SetCurNodeIdDisplay()
        {
            this.Text = "";
            string _windowsFormTxt = "";
            // Reads the node id from the shared MtpNodeManger.Dft instance each time it is called,
            // so the title shows whichever node is current at that moment.
            var nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            switch (this.belongOrderTypeIndex)
            {
                case 0:
                    _windowsFormTxt = "止盈止损篮子(股票)";
                    break;
                case 1:
                    _windowsFormTxt = "止盈止损篮子(股票)";
                    break;
                case 2:
                    _windowsFormTxt = "价格条件单(股票)";
                    break;
            }
            this.Text = _windowsFormTxt + "-当前节点:" + nodeId;
        }
    }
}
