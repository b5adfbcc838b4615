/*
 * Builds a credit-account dialog that hosts one ConditionalInputCtrlV2 for creating or modifying
 * conditional orders, either for single stocks or for a basket. The constructors only store
 * settings and wire events; the input control is created on Load, and only for four order types.
 * With showType 0 the control sits in a two-page tab control and is moved to whichever page is
 * selected; otherwise it is added straight to the form. Order-creation events are re-raised
 * through OnCreateCondOrder, and the Update methods pass position, order and volume data to the
 * control when it exists. The form closes on Escape or on a credit-account logout, and on closing
 * it unsubscribes from the logout event and disposes the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public class ConditionalCaseForm : XtraForm
    {
        private CondOrderType condOrderType;
        private CondTriggerType condTriggerType;
        private ConditionalTradePresenter presenter;
        public ConditionalInputCtrlV2 conditionalInputCtrl;
        private CondOrderService condOrderService;
        private XtraTabControl tabControl; // init存在这个表示多类型的(篮子条件单)
        private Jallazo.Common.MetaData.AppCreditPositionData monitorPositon; //监控打开条件单携带上的个股信息
        private Jallazo.Common.MetaData.AppConditionalOrderData monitorCondOrder;//监控打开条件单携带上的条件单信息
        private CondOrderFunc condOrderFunc; // 条件单功能
        private Common.MetaData.GBasketData basketData; // 篮子数据
        /// <summary>
        /// Only 0 and 2 are tested in InitTabControl. 2 picks the basket Ini overload, and 0 adds
        /// the tab pages. Any other value, 1 included, gets the per-stock Ini and a control placed
        /// directly on the form.
        /// </summary>
        private int showType;//0：历史等，1：分组下条件单功能，2：篮子条件单功能
        /// <summary>
        /// Passed to the control only when not null or whitespace; the basket constructor never
        /// sets it, so it stays null there.
        /// </summary>
        private string serverId;

        private IContainer components;

        // 创建条件单事件，用于发送给主程序，由主程序自己在条件单map里维护条件单列表数据
        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended window style bit into the base flags each time the window
                // handle is created, keeping every style the base class set.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Fields are stored before InitializeComponent, but nothing that uses them runs until
        /// Load. The logout subscription goes on a static singleton, so it must be removed in
        /// FormClosed or the singleton keeps this form reachable.
        /// </summary>
        public ConditionalCaseForm(ConditionalTradePresenter presenter, CondOrderType pCondOrderType, string title, CondOrderService condOrderService, CondOrderFunc pCondOrderFunc = CondOrderFunc.Create | CondOrderFunc.Modify,
             Jallazo.Common.MetaData.AppCreditPositionData pMonitorPositon = null, Jallazo.Common.MetaData.AppConditionalOrderData pMonitorCondOrder = null, int pShowType = 0, CondTriggerType pCondTriggerType = CondTriggerType.NewPrice, string serverId = null)
        {
            this.presenter = presenter;

            this.condOrderType = pCondOrderType;
            this.condTriggerType = pCondTriggerType;
            this.condOrderService = condOrderService;
            this.monitorPositon = pMonitorPositon;
            this.monitorCondOrder = pMonitorCondOrder;
            this.showType = pShowType;
            this.condOrderFunc = pCondOrderFunc;
            this.serverId = serverId;
            this.InitializeComponent();
            this.BackColor = AppConstantString.AppGridBackColor;
            this.Text = title;
            base.Load += this.ConditionalCaseForm_Load;
            // Needed so Escape reaches the form's KeyUp handler even while a child editor has
            // focus.
            base.KeyPreview = true;
            this.KeyUp += ConditionalCaseForm_KeyUp;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.FormClosed += ConditionalCaseForm_FormClosed;
        }

        /// <summary>
        /// Basket variant: showType is forced to 2, while the monitor position, monitor order and
        /// serverId stay null.
        /// </summary>
        public ConditionalCaseForm(ConditionalTradePresenter presenter, CondOrderType pCondOrderType, string title, CondOrderService condOrderService,
            Jallazo.Common.MetaData.GBasketData pBasketData, CondOrderFunc pCondOrderFunc = CondOrderFunc.Create | CondOrderFunc.Modify,  CondTriggerType pCondTriggerType = CondTriggerType.NewPrice)
        {
            this.presenter = presenter;

            this.condOrderType = pCondOrderType;
            this.condTriggerType = pCondTriggerType;
            this.condOrderService = condOrderService;
            this.condOrderFunc = pCondOrderFunc;
            this.basketData = pBasketData;
            this.showType = 2;
            this.InitializeComponent();
            this.BackColor = AppConstantString.AppGridBackColor;
            this.Text = title;
            base.Load += this.ConditionalCaseForm_Load;
            base.KeyPreview = true;
            this.KeyUp += ConditionalCaseForm_KeyUp;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.FormClosed += ConditionalCaseForm_FormClosed;
        }

        private void ConditionalCaseForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types are ignored.
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                this.Close();
            }
        }

        private void ConditionalCaseForm_Load(object sender, EventArgs e)
        {
            // For any other order type no input control is built, so the form stays empty and the
            // Update methods do nothing.
            switch (condOrderType)
            {
                case CondOrderType.NoLimit:
                case CondOrderType.Offer:
                case CondOrderType.Entrust:
                case CondOrderType.Shift:
                    this.InitTabControl();
                    break;
                default: break;
            }
        }

        private void InitTabControl()
        {
            conditionalInputCtrl = new ConditionalInputCtrlV2();
            if (this.showType == 2)
                conditionalInputCtrl.Ini(presenter, this.condOrderType, this.basketData, this.condOrderFunc, this.condTriggerType);
            else
                conditionalInputCtrl.Ini(presenter, this.condOrderType, this.condOrderFunc, this.showType, monitorPositon, monitorCondOrder, this.condTriggerType);

            // Subscribed after Ini, so events raised during initialisation are not forwarded.
            conditionalInputCtrl.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            conditionalInputCtrl.SetCondOrderService2(condOrderService);
            conditionalInputCtrl.ShowCacheSpot(true);
            if (this.showType == 0)
            {
                tabControl = new XtraTabControl();
                tabControl.HeaderLocation = TabHeaderLocation.Top;
                tabControl.TabPages.Add("个股");
                tabControl.TabPages.Add("篮子");
                tabControl.Dock = DockStyle.Fill;
                tabControl.SelectedPageChanged += TabControl_SelectedPageChanged;
                // The single shared control starts on the default selected page.
                tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);
                // Page index 1 is the basket page added above, so the flag is true only there.
                conditionalInputCtrl.IsBasket = tabControl.SelectedTabPageIndex == 1;
                this.Controls.Add(tabControl);
            }
            else
            {
                this.Controls.Add(conditionalInputCtrl);
            }

            if (!string.IsNullOrWhiteSpace(serverId))
            {
                conditionalInputCtrl.SetNodeID(this.serverId);
            }
        }

        private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Every page is emptied and the same control instance is re-added to the new page, so
            // its entered state carries across tabs.
            tabControl.TabPages.ToList().ForEach(x =>
            {
                x.Controls.Clear();
            });
            tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);
            conditionalInputCtrl.IsBasket = tabControl.SelectedTabPageIndex == 1;
            if (condOrderType == CondOrderType.Shift)
            {
                // For Shift orders the case-selection handler is re-run with null arguments so its
                // layout follows the new IsBasket value.
                conditionalInputCtrl.CbeCondCase_SelectedIndexChanged(null, null);
            }
            // Receives the raw page index: 0 for the stock page, 1 for the basket page.
            conditionalInputCtrl.SetMultiShareholderVisibility(tabControl.SelectedTabPageIndex);
        }

        private void ConditionalInputCtrl_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
        {
            // Re-raised with the input control as sender, not this form.
            OnCreateCondOrder?.Invoke(sender, e);
        }

        private void ConditionalCaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // Disposing and nulling here makes later Update calls through ?. do nothing instead of
            // touching a disposed control.
            conditionalInputCtrl?.Dispose();
            conditionalInputCtrl = null;
        }

        public void UpdateCreditPositions(List<Jallazo.Common.MetaData.AppCreditPositionData> positionDatas)
        {
            // No-op when the control was never built or the form has closed; the same holds for
            // the two methods below.
            conditionalInputCtrl?.UpdateCreditPositions(positionDatas);
        }

        public void UpdateCreditOrder(Jallazo.Common.MetaData.AppCreditOrderData orderData)
        {
            conditionalInputCtrl?.UpdateCreditOrder(orderData);
        }

        public void UpdateMaxOrderVolume(Jallazo.Common.MetaData.APPCreditMaxOrderFiledData data)
        {
            conditionalInputCtrl?.UpdateMaxOrderVolume(data);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the input control is disposed in
            // FormClosed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ConditionalCaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(470, 708);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConditionalCaseForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
