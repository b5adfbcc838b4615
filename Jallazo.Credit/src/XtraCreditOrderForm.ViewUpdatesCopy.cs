/*
 * Handles the credit-order form's reactions to user commands and to pushed data. Grid buttons and
 * order-action commands take the selected order and pass it to DoCancelOrder or DoReplaceOrder,
 * which check it before calling the presenter or opening a replace dialog. Market, asset, order,
 * trade, position and security updates write into form fields such as monitorMarket,
 * assestRealTimeInfoDataSrc, orderSysId and mCreditSecuritySrc. They then refresh controls on the
 * UI thread through UpdateGuiByInvoker, Invoke or BeginInvoke. Many paths end in UpdateVolumeTip
 * or QueryMaxOrderVolume, so the maximum-volume hint follows the current security, direction and
 * market.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
	public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter>, IView<CreditOrderPresenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Live-order grid button: replaces the row selected in gridViewLiveOrder through
		/// appLiveCreditOrderDataBindingSource, whereas the two order commands below read
		/// gridViewOrder instead.
		/// </summary>
		private void repositoryItemReplaceOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			AppCreditOrderData cord = gridViewLiveOrder.GetSelectedData<AppCreditOrderData>(appLiveCreditOrderDataBindingSource);
			DoReplaceOrder(cord);
		}

		/// <summary>
		/// A null selection is not checked here; DoCancelOrder reports it with an error box.
		/// </summary>
		public void OnOrderAction_CancelCommand()
		{
			AppCreditOrderData cord = gridViewOrder.GetSelectedData<AppCreditOrderData>(appCreditOrderDataBindingSource);
			DoCancelOrder(cord);
		}

		public void OnOrderAction_ReplaceCommand()
		{
			AppCreditOrderData cord = gridViewOrder.GetSelectedData<AppCreditOrderData>(appCreditOrderDataBindingSource);
			DoReplaceOrder(cord);
		}

		/// <summary>
		/// Shared cancel path: an order reaches PresenterHelper.CreditOrderCancel only when one is
		/// selected and Cancellable() returns true. In every other case only an error box is shown
		/// and nothing is sent.
		/// </summary>
		private void DoCancelOrder(AppCreditOrderData pOrder)
		{
			if (pOrder == null) {
				ShowErrMsg("撤单前请先选择一条委托");
				return;
			}
			if (pOrder.Cancellable()) {
				PresenterHelper.CreditOrderCancel(pOrder);                
            } else {
				ShowErrMsg("该委托当前状态不允许撤单");
			}
		}
		/// <summary>
		/// Shared replace path: builds a new order object from the selection, looks up the
		/// investor's trading account, and opens a modal XtraToraReplaceForm with the new object,
		/// the account and an open-flags value.
		/// </summary>
		private void DoReplaceOrder(AppCreditOrderData pOrder)
		{
			if (pOrder == null) {
				ShowErrMsg("重发前请先选择一条委托");
				return;
			}
			// The direction rewrite below is applied to ncord, the newly constructed object, and
			// not to pOrder.
			var ncord = new AppCreditOrderData(pOrder);
			AppCreditTradingAccountData customerAccount = presenter.LoadAssetBuyInverstorId(ncord.InvestorID);
			// Without an account for the investor the dialog is never opened.
			if (customerAccount == null) {
				ShowErrMsg("未找到对应客户资金");
				return;
			}
			// The dialog receives -1 unless the smart-buy rewrite below applies, in which case it
			// receives -772.
			int orderOpenFlags = -1;
			ApiCreditDirectionType openType = (ApiCreditDirectionType)(ncord.Direction);
            ///是否开启智能买入
            if (openType == ApiCreditDirectionType.Buy || openType == ApiCreditDirectionType.ApiCRDBuy)
            {
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                {
                    // Orders whose SInfo starts with "BTR" keep their direction and the -1 flag,
                    // while empty or other SInfo values are rewritten. Example: a Buy order with
                    // empty SInfo and SmartBuyType 1 becomes ApiCRDBuy with flag -772.
                    // SmartBuyType 0 gives Buy, and any nonzero type gives ApiCRDBuy.
                    if (string.IsNullOrEmpty(ncord.SInfo) || !ncord.SInfo.StartsWith("BTR"))
                    {
                        if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0) {
                            openType = ApiCreditDirectionType.Buy;
                        } else{
                            openType = ApiCreditDirectionType.ApiCRDBuy;                          
                        }
                        ncord.Direction = (char)openType;
                        orderOpenFlags = -772;
                    }
                }
            }
			var remdlg = new XtraToraReplaceForm(ncord, customerAccount, orderOpenFlags);
			// ShowDialog blocks this handler until the replace form is closed.
			remdlg.ShowDialog();
		}

        /// <summary>
        /// 信息告警弹框统一入口
        /// </summary>
        /// <param name="msg"></param>
		public void ShowErrMsg(string msg)
		{
			// Modal box with a fixed caption; the caller continues only after it is dismissed.
			MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// 信息提示弹框统一入口
        /// </summary>
        /// <param name="msg"></param>
        public void ShowToast(string msg)
        {
            // The toast is shown only while the form is floating; in other display modes the
            // message is dropped. BeginInvoke queues the work on the form's UI thread without
            // waiting for it.
            if (this.formDispType == FormDisplayType.Float)
            {
                this.BeginInvoke(new EventHandler(delegate
                {
                    //弹出温馨提醒
                    Toast.Show(msg, this.Bounds);
                    //让子窗体显示在父窗体最前面 
                    this.BringToFront();
                }));
            }
        }

		/// <summary>
		/// Market tick handler: sets the price input, the market book and the volume query for the
		/// current security, all inside an invoker run on the UI thread.
		/// </summary>
		public void UpdateMarket(AppMarketData pMarket)
		{			
			System.Windows.Forms.MethodInvoker invoker = new System.Windows.Forms.MethodInvoker(() =>
			{
				// A null market hides the market book and skips the price update and the volume
				// query.
				if (pMarket == null) {
					lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				} else {
                    // A locked price follows every tick. The value from GetLockedPrice replaces
                    // the input only when it differs, so an unchanged quote does not rewrite the
                    // input.
                    if (creditOrderInputVw.IsPriceLocked())
                    {
                        //对价
                        var lockPrice = pMarket.LastPrice;
                        lockPrice = creditOrderInputVw.GetLockedPrice(pMarket);
                        if (creditOrderInputVw.InputPriceVal != lockPrice)
                        {
                            creditOrderInputVw.UpdatePrice(lockPrice);
                            IsGetLastPrice = false;
                        }
                    }                    
                    else if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey || creditOrderInputVw.InputPrice == "0") {
                        monitorMarket = pMarket;
						var inputPrice = pMarket.LastPrice;
                        // Example: with a protected price-type combination and direction CrdBuy,
                        // the input becomes UpperLmtPrice; with Sell it becomes LowerLmtPrice.
                        // Without protection, or with no combination found, it stays LastPrice.
                        CreditOrderPriceTypeCombination combination = GetUsingCombination(creditOrderInputVw.InputPriceType);
                        // With protection, Buy, CrdBuy, ApiCRDBuy and SmartBuy take the upper limit price. Every
                        // other direction takes the lower limit price.
                        if (combination != null && combination.needProtection)
                        {
                            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CrdBuy || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_ApiCRDBuy || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
                            {
                                inputPrice = pMarket.UpperLmtPrice;
                            }
                            else
                            {
                                inputPrice = pMarket.LowerLmtPrice;
                            }
                        }
                        creditOrderInputVw.UpdatePrice(inputPrice);
                        IsGetLastPrice = false;
						isLimitPriceTypeChanaged = true;
					}
					lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					
					// The book's product type and price-limit flag come from mInterestedSecurity,
					// set by DoSetupStockInstrument, and not from pMarket.
					marketBook.UpdateSecurityProductType(mInterestedSecurity.ProductID);
					var isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(mInterestedSecurity.PrmKey);
					marketBook.UpdatePriceAndVolume(pMarket, isPriceLimited);
					// Every non-null tick triggers a fresh max-volume query for the current
					// direction.
					QueryMaxOrderVolume(curOrderInputDirection);
				}
			});
			Jallazo.Framework.XtraGridHelper.UpdateGuiByInvoker(this, invoker);
		}
		/// <summary>
		/// Invoke blocks the caller until DoSetupStockInstrument finishes on the UI thread; a call
		/// already on that thread runs directly. The default pDirTx "2" matches neither direction
		/// branch, so the current direction is kept.
		/// </summary>
		public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
		{
			if (this.InvokeRequired) {
				this.Invoke(new EventHandler(delegate
				{
					DoSetupStockInstrument(pMarket, pPrice, pDirTx);
				}));
			} else {
				DoSetupStockInstrument(pMarket, pPrice, pDirTx);
			}
		}

		/// <summary>
		/// Unlike SetupStockInstrument, this always uses Invoke, even when already on the UI
		/// thread. Each show type maps to a fixed page index. The two credit-open types also run
		/// the buy or sell direction handlers with null arguments, and unknown types change
		/// nothing.
		/// </summary>
		public void SetUpstockShowPage(CmdtShowType pageType)
		{
			this.Invoke(new EventHandler(delegate {
				switch (pageType) {
					case CmdtShowType.Req:
						tabPane1.SelectedPageIndex = 0;
						break;
					case CmdtShowType.CashTool:
						tabPane1.SelectedPageIndex = 2;
						break;
					case CmdtShowType.Position:
						tabPane1.SelectedPageIndex = 1;
						break;
					case CmdtShowType.CrtBuyOpen:
						tabPane1.SelectedPageIndex = 4;
						SmbtnCreditBuyDir_MouseClick(null, null);
						break;
					case CmdtShowType.CrtSellOpen:
						tabPane1.SelectedPageIndex = 5;
						SmbtnCreditSellDir_MouseClick(null, null);
						break;
					default:
						break;
				}
			}));
		}

		///第一级参数的获取，市场的状态，市场的行情，是否采用最新价，业务类型，方向，
		private void DoSetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
		{            
            // The form is raised even when the security is unknown; an unknown PrmKey leaves the
            // security, direction and price untouched.
            this.BringToFront();
			var newSecurity = PresenterHelper.FindCreditSecurity(pMarket.PrmKey);
			if (newSecurity != null) {
				// "0" switches to sell. "1" switches to smart buy when smart buy is enabled,
				// otherwise to buy.
				if (pDirTx == "0") {
					this.SwitchSellDirection_MouseClick(null, null);
				} else if (pDirTx == "1") {
                    if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                    {
                        this.BtSmartBuy_MouseClick(null, null);
                    }
                    else
                    {
                        this.SwitchBuyDirection_MouseClick(null, null);
                    }
                }
			
                //部分控件的展示加工
				creditOrderInputVw.UpdateSecurity(newSecurity.PrmKey, newSecurity);
				// Both fields are assigned before UpdatePriceTick, which returns early while
				// mInterestedSecurity is null.
				mInterestedSecurity = newSecurity;
				monitorMarket = pMarket;
                //更新价格步长
                UpdatePriceTick();
                UpdatePriceInput(monitorMarket, pPrice);
                IsLimitPriceType = true;
                //更新可委托量置
                FirstQueryDone = false;
                IsGetLastPrice = false;
                isLimitPriceTypeChanaged = true;
                UpdateVolumeTip();
            }
		}

        /// <summary>
        /// 更新价格步长
        /// </summary>
        private void UpdatePriceTick()
        {
            // Without a chosen security the price types are not rebuilt.
            if (mInterestedSecurity == null)
            {
                return ;
            }
            ReInitPriceType();
        }

		public void ShowUp()
		{
			MethodInvoker invoker = new MethodInvoker(() =>
			{

				// The first showing switches the form to Float and reloads credit securities,
				// while an already floating form is only restored if minimized. Either way the
				// shareholder is updated with null and the form is brought forward.
				if (formDispType != FormDisplayType.Float)
				{
					this.Show();
                    formDispType = FormDisplayType.Float;
					this.ReloadCreditSecurity();
				}
				else if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
				{
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				}
				this.creditOrderInputVw.UpdateShareholder(null);

				this.BringToFront();
			});

			Jallazo.Framework.XtraGridHelper.UpdateGuiByInvoker(this, invoker);
		}

		public void UpdateCreditTradingAccount(AppCreditRealTimeCreditInfoData pAsset)
		{
			if (pAsset == null) {
				return;
			}
			// Keyed by InvestorID, so a newer snapshot for the same investor replaces the older
			// one and the totals below sum one record per investor. This write happens on the
			// caller's thread, before the invoker runs.
			assestRealTimeInfoDataSrc[pAsset.InvestorID] = pAsset;
			MethodInvoker invoker = new MethodInvoker(() =>
			{
				// ResetBindings(false) refreshes the bound values without signalling a schema
				// change.
				this.appCreditAssestDataBingSource.DataSource = assestRealTimeInfoDataSrc.Values.ToList();
				this.appCreditAssestDataBingSource.ResetBindings(false);

				double total = 0;
				double enableTol = 0;
				double prepro = 0;
				double netAsset = 0;
				double marketValRealTimeF = 0;
				double withdrawable = 0;
				double astAvail = 0;
                double astFrozenCash = 0;
                double uf_mrg = 0;
                double debt_buy = 0;
                double debt_sell = 0;

                foreach (var am in assestRealTimeInfoDataSrc.Values.ToArray()) {
					total += am.TotalAsset;
					enableTol += am.NetAsset;
					marketValRealTimeF += am.StockMarketValue;
					withdrawable += am.FetchLimit;
					astAvail += am.UsefulMoney;
					// The value shown in lblProfit is the net-asset change with deposits and
					// withdrawals taken out. Example: NetAsset 105000, PreNetAsset 100000, Deposit
					// 3000, Withdraw 0 gives 2000.
					prepro += am.NetAsset - am.PreNetAsset - am.Deposit + am.Withdraw;
                    astFrozenCash += am.FrozenCash;
                    uf_mrg += am.UsefulMargin;
                    debt_buy += am.CreditBuyDebt;
                    debt_sell += am.CreditSellDebt;
                }
				lblTotalAsset.Text = total.ToString("N2");
				lblNetAsset.Text = enableTol.ToString("N2");
				lblTotalValue.Text = marketValRealTimeF.ToString("N2");
                // The ratio is written only when total is positive, so a zero total leaves the
                // previous text and avoids dividing by zero.
                if (total > 0)
                {
                    lcPositionRate.Text = (marketValRealTimeF / total).ToString("P");
                }
				lblProfit.Text = prepro.ToString("N2");
                lblAstFrozenCash.Text = astFrozenCash.ToString("N2");
                // A value of exactly zero leaves the label's colour unchanged.
                if (prepro > 0)
				{
					lblProfit.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
				}
				else if (prepro < 0)
				{					
					lblProfit.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
				}
				lblWithdrawable.Text = withdrawable.ToString("N2");
				lblAstAvailable.Text = astAvail.ToString("N2");
                lc_usf_margin.Text = uf_mrg.ToString("N2");
                lc_debt_buy.Text = debt_buy.ToString("N2");
                lc_debt_sell.Text = debt_sell.ToString("N2");
                if (mCrtSXEDItem != null)
                {
                    // The label shows the parsed value times 10000 (for example "1.5" gives
                    // 15000); an unparsable string leaves the label as it was.
                    if (double.TryParse(mCrtSXEDItem.GetSXEDTotalStr(), out double total_sxed))
                    {
                        this.lcCreditQuota.Text = ((total_sxed * 10000).ToString());
                    }
                }
                this.bsiTotAsset.Caption = string.Format("总资产:{0:N2}", total);
				this.bsiTotValue.Caption = string.Format("总市值:{0:N2}", marketValRealTimeF);
                if (total > 0)
                {
                    this.bsiPositionRate.Caption = string.Format("仓位:{0:P}", marketValRealTimeF / total);
                }
                this.bsiUsefulMoney.Caption = string.Format("可用:{0:N2}", astAvail);
                this.bsiFrozenMny.Caption = string.Format("冻结资金:{0:N2}", astFrozenCash);
                this.bsiUsefulCrtMoney.Caption = string.Format("可用保证金:{0:N2}", uf_mrg);
                this.bsiCrtBuyDebt.Caption = string.Format("融资负债:{0:N2}", debt_buy);
                this.bsiCrtSellDebt.Caption = string.Format("融券负债:{0:N2}", debt_sell);                

                //Tab2
                this.labelControl1.Text = total.ToString("N2");
                this.lblNetAsset2.Text = enableTol.ToString("N2");
                this.labelControl2.Text = prepro.ToString("N2");
                if (prepro > 0)
                {
                    this.labelControl2.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
                }
                else if (prepro < 0)
                { 
                    this.labelControl2.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
                }
                this.labelControl3.Text = marketValRealTimeF.ToString("N2");
                if (total > 0)
                {
                    this.labelControl4.Text = (marketValRealTimeF / total).ToString("P");
                }
                this.labelControl5.Text = astAvail.ToString("N2");
                this.labelControl6.Text = uf_mrg.ToString("N2");
                this.labelControl7.Text = astFrozenCash.ToString("N2");
                this.labelControl8.Text = withdrawable.ToString("N2");
                this.labelControl9.Text = debt_buy.ToString("N2");
                this.labelControl10.Text = debt_sell.ToString("N2");
                if (mCrtSXEDItem != null)
                {
                    if (double.TryParse(mCrtSXEDItem?.GetSXEDTotalStr(), out double total_sxed))
                    {
                        this.lcCreditQuota2.Text = ((total_sxed * 10000).ToString());
                    }
                }
                // The volume hint is recomputed after the totals, still inside the UI-thread
                // invoker.
                UpdateVolumeTip();
			});
			Jallazo.Framework.XtraGridHelper.UpdateGuiByInvoker(this, invoker);
		}		

		/// <summary>
		/// This overload has an empty body and changes nothing.
		/// </summary>
		public void UpdateCreditTradingAccount(AppCreditTradingAccountData pAsset)
		{
                   
		}
		public void UpdatePosition(List<AppCreditPositionData> pPositionColl)
		{
            // The list is not stored here; UpdateVolumeTip reads positions from
            // appCreditPositionDataBindingSource.
            isCreditPositionChanged = true;            
        }

		public void UpdateCreditOrder(AppCreditOrderData data)
		{
			// The first sight of an OrderSysID triggers a volume re-query and records the ID, but
			// only while mCreditSecuritySrc is non-null, so an ID seen earlier is treated as new
			// again. Known IDs re-query only for status '6' or '5'. Every non-null order sets
			// isOrderChange.
			if (data != null) {
				if (!string.IsNullOrEmpty(data.OrderSysID))
				{
					if (!orderSysId.Contains(data.OrderSysID))
					{
						if (mCreditSecuritySrc != null)
						{
                            QueryMaxOrderVolumeNoCheck();
                            orderSysId.Add(data.OrderSysID);
						}						
					}
					else if (data.OrderStatus == '6' || data.OrderStatus == '5')
					{
						if (mCreditSecuritySrc != null)
						{
							QueryMaxOrderVolumeNoCheck();
						}
					}
				}
				isOrderChange = true;
			}
		}

		public void UpdateCreditTrade(AppCreditTradeData data)
		{
            // Keyed by PrmKey, so the latest trade for a key replaces the earlier one.
            mCreditTradeMapSrc[data.PrmKey] = data;
            isTradeChange = true;
		}

		/// <summary>
		/// A null list keeps the previous securities; otherwise the whole list is rebuilt, and
		/// entries of type 'p' or 'U' are dropped before the input view receives it.
		/// </summary>
		public void UpdateSecurity(List<AppCreditSecurityData> data)
		{
			if (data != null) {		
				mCreditSecuritySrc.Clear();
				//过滤掉回购
				data.ForEach(x => {
					if (x.SecurityType != 'p'
                       && x.SecurityType != 'U'
                       )
					{
						mCreditSecuritySrc.Add(x);
					}
				});
				creditOrderInputVw.UpdateSecuritySrc(mCreditSecuritySrc);
			}
		}        
        /// <summary>
        /// Chooses where the max-volume hint comes from: a server query, the direct-repayment
        /// volume, or the matching position's available amount.
        /// </summary>
        private void UpdateVolumeTip()
        {
			if (mInterestedSecurity == null)
			{
				return;
			}
            //融资买入，融券卖出，买入，直接获取最大委托数
            
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CrdBuy
                 || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_ApiCRDBuy
                 || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_CrdSell
                 || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_ApiCRDSell && this.creditOrderInputVw.CrtSellType == 0
                )
            {
                    // The CrtSellType test applies only to ApiCRDSell because && binds tighter
                    // than ||, so CrdBuy, ApiCRDBuy and CrdSell always query.
                    QueryMaxOrderVolume(curOrderInputDirection);
                return;
            }
            //直接还款
            else if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_ApiCRDSell && this.creditOrderInputVw.CrtSellType == 1)
            {
                //直接还款的可委托数就是可委托数
                int maxvol = GetCreiteSellVolume(this.monitorMarket.PrmKey);
                // This volume is looked up by monitorMarket's PrmKey, not by mInterestedSecurity.
                creditOrderInputVw.UpdateMaxVolume(maxvol, curOrderInputDirection);
                return;
            }
            string investorID = creditOrderInputVw.InvestorID;
            string shareholderID = creditOrderInputVw.ShareholderID;
            // Empty inputs fall back to the logged-in credit investor and to the shareholder that
            // LoginAccountManager returns for SH and the security's exchange.
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Jallazo.Common.Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = Jallazo.Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.SH, investorID, (ToraExchangeType)mInterestedSecurity.ExchangeID);
            }
            //其他的方向， 需要获取可现券还券的数量，这就是可卖量
            var foundPos = ((List<AppCreditPositionData>)appCreditPositionDataBindingSource.DataSource).Find(x =>
            {
                // A position matches only when security, exchange, investor and shareholder all
                // agree.
                return x.SecurityID == mInterestedSecurity.SecurityID && x.ExchangeID == mInterestedSecurity.ExchangeID
                 && x.InvestorID == investorID && x.ShareholderID == shareholderID;
            });
            // The first match supplies AvailablePosition as the Sell maximum and becomes
            // mInterestedPosition; with no match the maximum is 0.
            if (foundPos != null)
            {
                mInterestedPosition = foundPos;
                creditOrderInputVw.UpdateMaxVolume(foundPos.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
            }
            else
            {
                creditOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
            }
        }

		/// <summary>
		/// Replies that are not equal to lastMaxOrderFiledData are dropped, so an answer to an
		/// older query cannot overwrite the hint; a null reply is ignored.
		/// </summary>
		public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
		{
			if (data != null) {
				if(data.IsEquals(lastMaxOrderFiledData))
				{
					creditOrderInputVw.UpdateMaxVolume(data.MaxVolume, (TTORATstpDirectionType)data.Direction);
                }			
			}
		}

		private void reqZoomBtn_Click(object sender, EventArgs e)
		{
			// Toggles the order-data panel. In Normal state the form width shrinks or grows by the
			// panel's saved width; restoring while maximized sets the width to 1300.
			if (this.mPanelOrderDataPartHidden) {
				if (WindowState == FormWindowState.Normal) {
					this.Width += this.mPanelOrderDataPartWidthBeforeHidden;
				} else if (WindowState == FormWindowState.Maximized) {
					this.Width = 1300;
				}
				panelOrderDataPart.Show();
				this.mPanelOrderDataPartHidden = false;
				lblZoom.Text = "<<";
			} else {
				panelOrderDataPart.Hide();
				this.mPanelOrderDataPartHidden = true;
				// The width is saved so the next toggle can add it back in Normal state.
				this.mPanelOrderDataPartWidthBeforeHidden = panelOrderDataPart.Width;
				if (WindowState == FormWindowState.Normal) {
					this.Width -= this.mPanelOrderDataPartWidthBeforeHidden;
				}
				lblZoom.Text = ">>";
			}
		}

		#region 委托状态列按钮事件绑定

		private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			var pos = gridViewPosition.GetSelectedData<AppCreditPositionData>(appCreditPositionDataBindingSource);
			if (pos != null) {
				// Closes the selected position through DoClosePositionAutomatically with true; no
				// selection does nothing.
				DoClosePositionAutomatically(pos, true);
			}
		}

		private char CalcClosePositionDirection(AppCreditSecurityData security)
		{
			// Each branch assigns the same Sell value as this default, so the result is Sell for
			// any security.
			char dir = (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
			if (security.IsProductStock()) {
				dir = (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
			} else if (security.IsEtf()) {
				dir = (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
			} else if (security.IsBond()) {
				dir = (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
			}
			return dir;
		}
		#endregion
	}
}
