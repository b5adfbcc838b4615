/*
 * A dialog that hosts one ConditionalInputCtrlV2 for entering a conditional order, set up from its
 * constructor arguments. Both constructors store the trading context and wire the Load,
 * Escape-key, account-logout and close handlers. On Load, for some order types, the input control
 * is built and its create events are re-raised through OnCreateCondOrder. The control is placed on
 * one of two tabs when showType is 0, and straight on the form otherwise. Public update methods
 * pass live position, order and volume data to the control while it exists, and closing
 * unsubscribes from logout and disposes the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using DevExpress.Utils;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 条件单案例窗体
    /// </summary>
    public class ConditionalCaseForm : XtraForm
    {
        private Jallazo.BizAdapter.ConditionalTradePresenter presenter;
        private Jallazo.Common.CondOrderType condOrderType;
        private Jallazo.Common.CondTriggerType condTriggerType;
        public ConditionalInputCtrlV2 conditionalInputCtrl;
        private Jallazo.Common.CondOrderService condOrderService;
        private Jallazo.Common.CondOrderFunc condOrderFunc;
        private Jallazo.Common.MetaData.AppCreditPositionData monitorPositon;
        private Jallazo.Common.MetaData.AppConditionalOrderData monitorCondOrder;

        /// <summary>
        /// Layout mode: 0 puts the control in a two-tab container, 2 marks basket mode set by the
        /// basket constructor, and any other value docks the control straight onto the form.
        /// </summary>
        private int showType;
        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;
        /// <summary>
        /// 条件单选项卡窗口
        /// </summary>
        private XtraTabControl tabControl;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only set by the basket constructor; it goes to the control's basket overload of Ini when
        /// showType is 2.
        /// </summary>
        private Jallazo.Common.MetaData.GBasketData basketData;

        protected override CreateParams CreateParams
        {
          get
          {
            CreateParams createParams = base.CreateParams;
            // Adds one extended window style bit to whatever the base form requests, keeping all
            // existing bits through the bitwise OR.
            createParams.ExStyle = createParams.ExStyle | 33554432;
            return createParams;
          }
        }

        /// <summary>
        /// Single-position or monitoring entry point; the position and conditional order to monitor
        /// may be null, and pShowType decides the layout in InitTabControl.
        /// </summary>
        public ConditionalCaseForm(Jallazo.BizAdapter.ConditionalTradePresenter presenter, Jallazo.Common.CondOrderType pCondOrderType, string title, Jallazo.Common.CondOrderService condOrderService, Jallazo.Common.CondOrderFunc pCondOrderFunc = Jallazo.Common.CondOrderFunc.MultiPosition, Jallazo.Common.MetaData.AppCreditPositionData pMonitorPositon = null, Jallazo.Common.MetaData.AppConditionalOrderData pMonitorCondOrder = null, int pShowType = 0, Jallazo.Common.CondTriggerType pCondTriggerType = Jallazo.Common.CondTriggerType.Stop)
        {
            this.presenter = presenter;
            condOrderType = pCondOrderType;
            condTriggerType = pCondTriggerType;
            this.condOrderService = condOrderService;
            monitorPositon = pMonitorPositon;
            monitorCondOrder = pMonitorCondOrder;
            showType = pShowType;
            condOrderFunc = pCondOrderFunc;
            InitializeComponent();
            this.BackColor = AppConstantString.AppGridBackColor;
            this.Text = title;
            this.Load += new EventHandler(this.ConditionalCaseForm_Load);
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(this.ConditionalCaseForm_KeyUp);
            // The form subscribes to a long-lived singleton event. FormClosed unsubscribes,
            // so the singleton keeps no reference to the form after it closes.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.FormClosed += ConditionalCaseForm_FormClosed;
        }

        public ConditionalCaseForm(Jallazo.BizAdapter.ConditionalTradePresenter presenter, Jallazo.Common.CondOrderType pCondOrderType, string title, Jallazo.Common.CondOrderService condOrderService, Jallazo.Common.MetaData.GBasketData pBasketData, Jallazo.Common.CondOrderFunc pCondOrderFunc = Jallazo.Common.CondOrderFunc.MultiPosition, Jallazo.Common.CondTriggerType pCondTriggerType = Jallazo.Common.CondTriggerType.Stop)
        {
            this.presenter = presenter;
            condOrderType = pCondOrderType;
            condTriggerType = pCondTriggerType;
            this.condOrderService = condOrderService;
            condOrderFunc = pCondOrderFunc;
            basketData = pBasketData;
            // Forces basket layout, so InitTabControl takes the basket Ini overload and skips the
            // tab container.
            showType = 2;
            InitializeComponent();
            this.BackColor = AppConstantString.AppGridBackColor;
            this.Text = title;
            this.Load += new EventHandler(this.ConditionalCaseForm_Load);
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(this.ConditionalCaseForm_KeyUp);
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.FormClosed += ConditionalCaseForm_FormClosed;
        }

        private void ConditionalCaseForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Only a logout of the credit summary account closes the dialog; logouts of other asset
        /// types are ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.CreditSummary)
            {
                base.Close();
            }
        }

        private void ConditionalCaseForm_Load(object sender, EventArgs e)
        {
            Jallazo.Common.CondOrderType condOrderType = this.condOrderType;
            // The unsigned cast makes this true for enum values 0 to 2 or for Combo; a negative
            // value would become a large number and fail the test. For any other type the input
            // control is never created, so it stays null.
            if ((uint)condOrderType <= 2u || condOrderType == Jallazo.Common.CondOrderType.Combo)
            {
                this.InitTabControl();
            }
        }

        private void InitTabControl()
        {
            this.conditionalInputCtrl = new Jallazo.Credit.conditional.ConditionalInputCtrlV2();
            // showType 2 uses the basket overload; every other value passes showType, the
            // monitored position and the monitored order to the control.
            if (this.showType == 2)
            {
                this.conditionalInputCtrl.Ini(this.presenter, this.condOrderType, basketData, this.condOrderFunc, condTriggerType);
            }
            else
            {
                this.conditionalInputCtrl.Ini(this.presenter, this.condOrderType, this.condOrderFunc, this.showType, this.monitorPositon, this.monitorCondOrder, condTriggerType);
            }
            // Subscribed before the service is set and the control is shown, so any order the
            // control creates is passed on to this form's subscribers.
            this.conditionalInputCtrl.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(this.ConditionalInputCtrl_OnCreateCondOrder);
            this.conditionalInputCtrl.SetCondOrderService2(this.condOrderService);
            this.conditionalInputCtrl.ShowCacheSpot(true);
            if (this.showType == 0)
            {
                this.tabControl = new XtraTabControl();
                this.tabControl.HeaderLocation = TabHeaderLocation.Top;
                this.tabControl.TabPages.Add("个股");
                this.tabControl.TabPages.Add("篮子");
                this.tabControl.Dock = DockStyle.Fill;
                this.tabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
                // The one shared control starts on the currently selected page; the two tabs never
                // hold separate instances.
                this.tabControl.SelectedTabPage.Controls.Add(this.conditionalInputCtrl);
                // Basket mode follows the tab index, where index 1 is the second page added,
                // labelled as the basket tab.
                this.conditionalInputCtrl.IsBasket = this.tabControl.SelectedTabPageIndex == 1;
                base.Controls.Add(this.tabControl);
            }
            else
            {
                base.Controls.Add(this.conditionalInputCtrl);
            }
        }

        private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Clears every page so the single shared control is detached from the old page before
            // it is added to the newly selected one.
            this.tabControl.TabPages.ToList<XtraTabPage>().ForEach(delegate (XtraTabPage x)
            {
                x.Controls.Clear();
            });
            this.tabControl.SelectedTabPage.Controls.Add(this.conditionalInputCtrl);
            this.conditionalInputCtrl.IsBasket = (this.tabControl.SelectedTabPageIndex == 1);
            if (this.condOrderType == Jallazo.Common.CondOrderType.Combo)
            {
                // For Combo orders, the control's case-selection handler is run again with null
                // sender and args so its selection logic reruns under the new IsBasket value; that
                // handler must accept nulls.
                this.conditionalInputCtrl.CbeCondCase_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Re-raises the control's event with the control as sender; with no subscribers nothing
        /// happens.
        /// </summary>
        private void ConditionalInputCtrl_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e) => OnCreateCondOrder?.Invoke(sender, e);

        /// <summary>
        /// Unsubscribing here releases the singleton's hold on this form; the control is disposed
        /// by hand because it is added at runtime rather than through the components container.
        /// </summary>
        private void ConditionalCaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // The control is null when Load skipped creation for an unsupported order type.
            if (conditionalInputCtrl != null)
                conditionalInputCtrl.Dispose();
            conditionalInputCtrl = null;
        }
        /// <summary>
        /// These forwarders do nothing before the control is built or after the form has closed and
        /// set it to null.
        /// </summary>
        public void UpdateCreditPositions(List<AppCreditPositionData> positionDatas)
        {
            if (conditionalInputCtrl != null)
                conditionalInputCtrl.UpdateCreditPositions(positionDatas);
        }
        public void UpdateCreditOrder(Jallazo.Common.MetaData.AppCreditOrderData orderData)
        {
            if (conditionalInputCtrl != null)
                conditionalInputCtrl.UpdateCreditOrder(orderData);
        }
        public void UpdateMaxOrderVolume(Jallazo.Common.MetaData.APPCreditMaxOrderFiledData data)
        {
            if (conditionalInputCtrl != null)
                conditionalInputCtrl.UpdateMaxOrderVolume(data);
        }

        /// <summary>
        /// Disposes only the designer container here; the input control is handled in FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && components != null)
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 470 by 708 client area with DPI scaling, centered on screen, with no maximize or
        /// minimize box and no icon; layout is suspended while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(470, 708);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ConditionalCaseForm";
            base.ShowIcon = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.ResumeLayout(false);
        }
    }
}
