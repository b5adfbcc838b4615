/*
 * Hosts the editors for creating conditional orders in a fixed-size dialog and relays their create
 * requests to subscribers of OnCreateCondOrder. Two constructors store the order type, layout mode
 * and an optional position, order or basket, and the Load handler then builds the matching editor:
 * a general input control (optionally inside a two-page tab), an option-risk control or a
 * repurchase-bond control. A third constructor instead lists existing orders in a grid and
 * resubmits them through the presenter. Data pushed in from outside goes to whichever editor
 * exists, and closing disposes the editors and detaches from the shared logout notifier.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public class ConditionalCaseForm : XtraForm
    {
        /// <summary>
        /// Win32 extended style that paints the window and all its children bottom-to-top with
        /// double buffering, which cuts flicker when hosted controls are added or swapped.
        /// </summary>
        private const int WS_EX_COMPOSITED = 0x02000000;
        private readonly CondOrderType condOrderType;
        private readonly CondTriggerType condTriggerType;
        private readonly StockConditionalTradePresenter presenter;
        public ConditionalInputCtrlV2 conditionalInputCtrl;
        public BoDuanLaoJinCtrl boDuanLaoJinCtrl;
        public AutoDebtCtrlV2 autoDebtCtrl;
        private readonly CondOrderService condOrderService;
        private XtraTabControl tabControl;
        /// <summary>
        /// Optional position and order given to the first constructor to preload the editors;
        /// either may be null.
        /// </summary>
        private readonly AppCommonPositionData monitorPositon;
        private AppConditionalOrderData monitorCondOrder;
        /// <summary>
        /// Layout mode: 0 wraps the input control in the stock/basket tabs, 2 is set by the basket
        /// constructor and selects the basket overload of Ini, and any other value adds the input
        /// control directly.
        /// </summary>
        private int ShowType;
        private CondOrderFunc condOrderFunc;
        private GBasketData basketData;
        private IContainer components;

        /// <summary>
        /// Raised with the original sender whenever the general input control or the option-risk
        /// control raises its own create event; the repurchase-bond control is not wired to it.
        /// </summary>
        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps every style the base form already set.
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }

        /// <summary>
        /// The editor is not built here but in the Load handler, so until the form first loads
        /// every Update method below finds no child control and does nothing.
        /// </summary>
        public ConditionalCaseForm(StockConditionalTradePresenter presenter, CondOrderType pCondOrderType, string title,
            CondOrderService condOrderService, CondOrderFunc pCondOrderFunc = CondOrderFunc.Add, AppCommonPositionData pMonitorPositon = null, AppConditionalOrderData pMonitorCondOrder = null, int pShowType = 0, CondTriggerType pCondTriggerType = 0)
        {
            this.presenter = presenter;
            condOrderType = pCondOrderType;
            condTriggerType = pCondTriggerType;
            this.condOrderService = condOrderService;
            monitorPositon = pMonitorPositon;
            monitorCondOrder = pMonitorCondOrder;
            ShowType = pShowType;
            this.condOrderFunc = pCondOrderFunc;
            InitializeComponent();

            BackColor = AppConstantString.AppGridBackColor;
            this.Text = title;
            Load += ConditionalCaseForm_Load;
            KeyPreview = true;
            KeyUp += ConditionalCaseForm_KeyUp;

            // Subscribing to the shared notifier makes it hold a reference to this form, hence the
            // matching unsubscribe in the FormClosed handler.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            FormClosed += new FormClosedEventHandler(ConditionalCaseForm_FormClosed);
        }

        /// <summary>
        /// Basket variant: ShowType is forced to 2 so InitTabControl passes basketData to the input
        /// control instead of a position or order.
        /// </summary>
        public ConditionalCaseForm(StockConditionalTradePresenter presenter, CondOrderType pCondOrderType, string title,
            CondOrderService condOrderService, GBasketData pBasketData, CondOrderFunc pCondOrderFunc = CondOrderFunc.Add, CondTriggerType pCondTriggerType = 0)
        {
            this.presenter = presenter;
            condOrderType = pCondOrderType;
            condTriggerType = pCondTriggerType;
            this.condOrderService = condOrderService;
            this.condOrderFunc = pCondOrderFunc;
            basketData = pBasketData;
            ShowType = 2;
            InitializeComponent();

            BackColor = AppConstantString.AppGridBackColor;
            this.Text = title;
            Load += ConditionalCaseForm_Load;
            KeyPreview = true;
            KeyUp += ConditionalCaseForm_KeyUp;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            FormClosed += new FormClosedEventHandler(ConditionalCaseForm_FormClosed);
        }

        /// <summary>
        /// 复用的条件单
        /// </summary>
        public List<AppConditionalOrderData> condOrderDatas;
        /// <summary>
        /// Created only by the reuse constructor; RefreshData depends on it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCopyOrders;

        /// <summary>
        /// 复用条件单: 列出所选条件单，点“复用”后按原参数重新录入；关闭时只隐藏，由视图再次填入
        /// </summary>
        public ConditionalCaseForm(ConditionalTradeViewV2 owner, List<AppConditionalOrderData> condOrderDatas)
        {
            // Load, logout and FormClosed are not hooked here, so no editor is built and the form
            // survives being closed.
            this.presenter = owner.presenter;
            this.condOrderDatas = condOrderDatas;
            InitializeComponent();

            BackColor = AppConstantString.AppGridBackColor;
            this.Text = "复用条件单";
            gcCopyOrders = new DevExpress.XtraGrid.GridControl();
            gcCopyOrders.Dock = DockStyle.Fill;
            SimpleButton btnCopy = new SimpleButton();
            btnCopy.Text = "复用";
            btnCopy.Dock = DockStyle.Bottom;
            btnCopy.Click += BtnCopy_Click;
            Controls.Add(gcCopyOrders);
            Controls.Add(btnCopy);
            RefreshData();
            KeyPreview = true;
            KeyUp += ConditionalCaseForm_KeyUp;
            // A user close is cancelled and turned into Hide, keeping this instance and its list
            // so the owner can refill it via RefreshData and show it again.
            FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        public void RefreshData()
        {
            // Clearing the source first makes the grid rebind even when the same list instance is
            // assigned again, so added or removed items appear.
            gcCopyOrders.DataSource = null;
            gcCopyOrders.DataSource = condOrderDatas;
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            // Each listed order is rebuilt from its stored parameters and sent with its ServerId;
            // an empty list sends nothing and only hides the form.
            condOrderDatas.ForEach(x => presenter.InputConditionalOrder(x.CreateField(), x.ServerId));
            Hide();
        }

        private void ConditionalCaseForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of the SK asset type closes the form; other account types are ignored.
            if (e.LogoutedAccountType == AppAssetType.SK)
            {
                this.Close();
            }
        }

        private void ConditionalCaseForm_Load(object sender, EventArgs e)
        {
            // Order types not listed here add no control, leaving the dialog empty.
            switch (this.condOrderType)
            {
                case CondOrderType.Simple:
                case CondOrderType.GridWave:
                case CondOrderType.WideWave:
                case CondOrderType.StockBasket:
                    InitTabControl();
                    break;
                case CondOrderType.OptionRisk:
                    {
                        // monitorCondOrder may be null; the stored position, when present, is
                        // loaded right after the control is added.
                        boDuanLaoJinCtrl = new BoDuanLaoJinCtrl(presenter, monitorCondOrder);
                        boDuanLaoJinCtrl.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
                        Controls.Add(boDuanLaoJinCtrl);
                        if (monitorPositon != null)
                        {
                            boDuanLaoJinCtrl.ReloadPageData(monitorPositon);
                        }
                        break;
                    }

                case CondOrderType.RepurchaseBond:
                    {
                        autoDebtCtrl = new AutoDebtCtrlV2(presenter);
                        Controls.Add(autoDebtCtrl);
                        break;
                    }
            }
        }

        private void InitTabControl()
        {
            conditionalInputCtrl = new ConditionalInputCtrlV2();
            // ShowType 2 only comes from the basket constructor, which is the one that sets
            // basketData.
            if (this.ShowType == 2)
            {
                conditionalInputCtrl.Ini(presenter, this.condOrderType, this.basketData, this.condOrderFunc, this.condTriggerType);
            }
            else
            {
                conditionalInputCtrl.Ini(presenter, this.condOrderType, this.condOrderFunc, this.ShowType, this.monitorPositon, this.monitorCondOrder, this.condTriggerType);
            }
            conditionalInputCtrl.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            conditionalInputCtrl.SetCondOrderService2(this.condOrderService);
            conditionalInputCtrl.ShowCacheSpot(true);

            // In tab mode a single input control is shared by both pages and moved between them;
            // IsBasket tells it which page is showing, index 1 being the basket page.
            if (this.ShowType == 0)
            {
                tabControl = new XtraTabControl();
                tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
                tabControl.TabPages.Add("个股");
                tabControl.TabPages.Add("篮子");
                tabControl.Dock = DockStyle.Fill;
                tabControl.SelectedPageChanged += TabControl_SelectedPageChanged;
                tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);
                conditionalInputCtrl.IsBasket = tabControl.SelectedTabPageIndex == 1;
                Controls.Add(tabControl);
            }
            else
            {
                Controls.Add(conditionalInputCtrl);
            }
        }

        private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Removing the control from every page before adding it to the new one keeps it on one
            // page only; Clear removes without disposing, so the same instance and its entered
            // values carry over.
            tabControl.TabPages.ToList().ForEach(x => { x.Controls.Clear(); });
            tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);
            conditionalInputCtrl.IsBasket = tabControl.SelectedTabPageIndex == 1;
            if (condOrderType == CondOrderType.StockBasket)
            {
                // For the basket order type the case-selection handler is run again with null
                // arguments after IsBasket has changed.
                conditionalInputCtrl.CbeCondCase_SelectedIndexChanged(null, null);
            }

            // Receives the page index, 0 for the single-stock page and 1 for the basket page.
            conditionalInputCtrl.SetMultiShareholderVisibility(tabControl.SelectedTabPageIndex);
        }

        private void ConditionalInputCtrl_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
        {
            OnCreateCondOrder?.Invoke(sender, e);
        }

        /// <summary>
        /// These forwarders use ?. because each editor exists only for its own order type, and only
        /// after Load and before close.
        /// </summary>
        public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData)
        {
            autoDebtCtrl?.UpdateRepurchaseBondData(bondData);
        }
        public void DoSKAccountLogined()
        {
            boDuanLaoJinCtrl?.DoSKAccountLogined();
        }
        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas)
        {
            // Positions go to both editors; whichever one was not built is skipped.
            boDuanLaoJinCtrl?.UpdateStockPositions(positionDatas);
            conditionalInputCtrl?.UpdateStockPositions(positionDatas);
        }
        public void UpdateSecurity(List<AppInstrumentData> list)
        {
            boDuanLaoJinCtrl?.UpdateSecurity(list);
        }
        public void SetWavePositon(AppCommonPositionData pPosition)
        {
            boDuanLaoJinCtrl?.ReloadPageData(pPosition);
        }

        private void ConditionalCaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching first stops the shared notifier from calling Close on a form that has
            // already closed.
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            conditionalInputCtrl?.Dispose();
            // Fields are nulled so later pushes through the Update methods become no-ops instead
            // of reaching disposed controls.
            conditionalInputCtrl = null;

            autoDebtCtrl?.Dispose();
            autoDebtCtrl = null;

            boDuanLaoJinCtrl?.Dispose();
            boDuanLaoJinCtrl = null;
        }

        public void UpdateStockOrder(AppToraOrderData orderData)
        {
            conditionalInputCtrl?.UpdateStockOrder(orderData);
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            conditionalInputCtrl?.UpdateMaxOrderVolume(data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only form-level properties; all content is added later by the constructors or the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(470, 708);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConditionalCaseForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
