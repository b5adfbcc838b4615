/*
 * Base window for fund subscription and redemption. It builds its three panes in code and routes
 * every input-control event to a virtual handler, so derived forms supply the order details, the
 * validation and the lower-right content. A presenter pushes instruments, orders, positions and
 * assets in through the IFundPurView methods, which forward them to the input control or to the
 * trade data pane by page type. Submitting runs input validation, an optional cash-replacement
 * confirmation, a node check and MakeupOrderField, then hands the order to
 * OrderInsertTemplatePresenter.Default. A stock account logout clears the panes and closes the
 * form, and that subscription is removed again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 基金申赎窗体基类: 左侧申赎录入(inputCtrl), 右上委托/持仓/资金(tradeDataControl), 右下由子类放置(panel_rightBottomPart)
    /// </summary>
    public class FundPurForm : XtraForm, IFundPurView<FundPurPresenter>
    {
        /// <summary>
        /// Nothing in this base class reads or sets the presenter.
        /// </summary>
        public FundPurPresenter presenter { get; set; }

        protected FundPur_InputControl inputCtrl;
        /// <summary>
        /// The constructor gives this pane and panel_rightBottomPart anchors but no location or
        /// size, so their placement has to come from a derived form.
        /// </summary>
        protected TradeDataDisplayControl tradeDataControl;
        protected Panel panel_rightBottomPart;
        /// <summary>
        /// This holds the enum's default value until the input control raises OnSwitchDirection,
        /// and GetDirectionType returns whatever was stored last.
        /// </summary>
        protected ApiToraDirectionType TradeDirectionType;
        /// <summary>
        /// 当前选中的申赎代码
        /// </summary>
        protected object lookupResult;

        public FundPurForm()
        {
            this.inputCtrl = new FundPur_InputControl();
            this.tradeDataControl = new TradeDataDisplayControl();
            this.panel_rightBottomPart = new Panel();
            // Only the input control gets a fixed position here. Its anchors let it stretch
            // vertically with the form, the trade pane stretches horizontally, and the
            // bottom-right panel stretches both ways.
            this.inputCtrl.Location = new System.Drawing.Point(6, 6);
            this.inputCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tradeDataControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_rightBottomPart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this.inputCtrl);
            this.Controls.Add(this.tradeDataControl);
            this.Controls.Add(this.panel_rightBottomPart);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;

            // Each event goes through a lambda to a virtual method, so an override in a derived
            // form is the handler that actually runs.
            this.inputCtrl.OnSubmitClicked += (s, e) => this.SubmitOrder();
            this.inputCtrl.OnLookupClosed += (s, e) => this.InputCtrl_OnLookupClosed(s, e);
            this.inputCtrl.OnAllPositionClicked += (s, e) => this.InputCtrl_OnAllPositionClicked(s, e);
            this.inputCtrl.OnInputVolumeChanged += (s, e) => this.InputCtrl_OnInputVolumeChanged(s, e);
            this.inputCtrl.OnSelectedInvestorChanged += (s, e) => this.InputCtrl_OnSelectedInvestorChanged(s, e);
            this.inputCtrl.OnSwitchDirection += (s, e) => this.InputCtrl_OnSwitchDirection(s, e);
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // Removing the handler on close stops the shared logout notifier from calling into a
            // form that is already closed.
            this.FormClosed += (s, e) => AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock account logout clears and closes this form; logouts of other asset
            // types are ignored.
            if (e.LogoutedAccountType == AppAssetType.AssetType_Stock)
            {
                // BeginInvoke queues the clear and the close on the form's UI thread instead of
                // running them inside the call that raised the event.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    ClearGuiData();
                    this.Close();
                }));
            }
        }

        /// <summary>
        /// 校验 -> 现金替代提示 -> 下单
        /// </summary>
        protected void SubmitOrder()
        {
            // Validation runs first, so an invalid entry never reaches the confirmation prompt or
            // the node check.
            if (!CheckInputValidation(out string errMsg))
            {
                MessageBox.Show(errMsg);
                return;
            }
            // The prompt appears only when the check returns true with a non-empty message, and
            // any answer other than Yes cancels. A false return skips the prompt and carries on
            // towards the order.
            if (CheckCashReplaceValidation(out string confirmMsg) && !string.IsNullOrEmpty(confirmMsg)
                && MessageBox.Show(confirmMsg, "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The node ID is passed along with the order request, so an empty one stops the submit
            // here even after both checks have passed.
            if (string.IsNullOrEmpty(inputCtrl.CurrentNodeID))
            {
                MessageBox.Show("无效的节点");
                return;
            }
            // The base MakeupOrderField returns default, so a derived form must override it for
            // any order to be sent. A field whose SecurityID is null is dropped without a message.
            CTORATstpInputOrderField field = MakeupOrderField();
            if (field.SecurityID != null)
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(field, AppWorkingFlowType.ManageOrderRequest, inputCtrl.CurrentNodeID);
        }

        /// <summary>
        /// This is an empty hook, and no code in this class calls it.
        /// </summary>
        protected virtual void RunLoad() { }

        /// <summary>
        /// On logout this runs on the UI thread just before the form closes. Overrides should call
        /// this base method so the trade pane is still cleared.
        /// </summary>
        protected virtual void ClearGuiData()
        {
            this.tradeDataControl.ClearGui();
        }

        protected virtual void InputCtrl_OnSelectedInvestorChanged(object sender, EventArgs e) { }

        protected virtual void InputCtrl_OnAllPositionClicked(object sender, EventArgs e) { }

        protected virtual void InputCtrl_OnLookupClosed(object sender, EventArgs e)
        {
            // This copies the selection when the lookup closes. CheckInputValidation reads
            // inputCtrl.LookupResult directly, not this copy.
            this.lookupResult = this.inputCtrl.LookupResult;
        }

        protected virtual void InputCtrl_OnInputVolumeChanged(object sender, EventArgs e) { }

        protected virtual void InputCtrl_OnSwitchDirection(object sender, ApiToraDirectionType e)
        {
            this.TradeDirectionType = e;
        }

        protected virtual bool CheckCashReplaceValidation(out string outMsg)
        {
            outMsg = "";
            // Returning true with an empty message means SubmitOrder shows no confirmation prompt.
            return true;
        }

        protected virtual bool CheckInputValidation(out string errMsg)
        {
            errMsg = "";
            // The base rule only requires a selected instrument; nothing else is checked here.
            if (this.inputCtrl.LookupResult == null)
            {
                errMsg = "未选中合约";
                return false;
            }
            return true;
        }

        protected virtual CTORATstpInputOrderField MakeupOrderField()
        {
            return default;
        }

        public virtual ApiToraDirectionType GetDirectionType()
        {
            return this.TradeDirectionType;
        }

        #region IFundPurView

        public virtual void InitSecurityList(object para)
        {
            this.inputCtrl.InitSecuritySource(para);
        }

        public virtual void UpdateAssets(List<AppAssetData> para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.Asset);
        }

        /// <summary>
        /// LOF and ETF order lists both go to the same Order page of the trade pane.
        /// </summary>
        public virtual void UpdateLOFOrders(List<AppToraOrderData> para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.Order);
        }

        public virtual void UpdateETFOrders(List<AppToraOrderData> para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.Order);
        }

        /// <summary>
        /// A single order goes to the SingleOrder page type, which is separate from the full Order
        /// list update.
        /// </summary>
        public virtual void UpdateLOFOrder(AppToraOrderData para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.SingleOrder);
        }

        public virtual void UpdateETFOrder(AppToraOrderData para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.SingleOrder);
        }

        /// <summary>
        /// The ETF basket and maximum-volume updates do nothing in the base form.
        /// </summary>
        public virtual void UpdateETFBasketOrders(List<AppToraOrderData> para) { }

        public virtual void UpdateETFBasketTrades(List<AppCommonFillData> para) { }

        public virtual void UpdateETFBasketTrade(List<AppCommonFillData> para) { }

        public virtual void UpdatePositions(List<AppCommonPositionData> para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.Position);
        }

        public virtual void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData) { }

        #endregion
    }
}
