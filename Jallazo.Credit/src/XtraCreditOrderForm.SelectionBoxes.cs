/*
 * Keeps the credit order form's multi-row check boxes in step with the row data behind several
 * grids, and handles a handful of its panel buttons. Row check edits and "select all" or "invert"
 * boxes set IsSelected on the bound rows. A recount method then sets the header box's checked
 * state and colour, and a selection flag, for that grid. Each recount detaches the header box
 * handlers while it writes to them, then reattaches them, so its own writes do not start another
 * pass over the rows. The asset panel handlers show or hide groups of layout items and may save
 * the visible state to the credit user's custom config. Other buttons send cross-DLL messages or
 * open the batch collateral transfer dialog.
 */
#region using Framework
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
using Jallazo.Common.CrossDllMessage;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common4;
#endregion

namespace Jallazo.Credit
{
	/// <summary>
	/// 信用交易下单界面
	/// </summary>
	public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>
	{
		/// <summary>
		/// Walks the trade list from last to first and tallies a count and a sum of TradeMoney per
		/// exchange (SSE, SZSE, BSE). Rows on any other exchange ID fall through the switch and are
		/// not counted. A null list leaves every tally at zero.
		/// </summary>
		private void doRefreshTradeCount(List<AppCreditTradeData> tradeLst)
		{
			int SWordCount = 0;
			int WTGOrderCount = 0;
			int BFYOrderCount = 0;
			double SWMoney = 0.0;
			double WTGOrderMoney = 0.0;
			double BFYOrderMoney = 0.0;
			 
		 if (tradeLst != null)
		 {
						// The reverse walk visits the same rows as a forward one; the totals do
						// not depend on order.
						for (int i = tradeLst.Count - 1; i >= 0; i--)
						{
							   AppCreditTradeData _apo = tradeLst[i];
                double tradevol = _apo.TradeMoney;

                // ExchangeID is cast to the TORA exchange enum, so only values equal to the three
                // listed members reach a case.
                switch ((TTORATstpExchangeIDType)_apo.ExchangeID)
							   {
				                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                                  SWordCount++;
                                  SWMoney += tradevol;
								    break;
				                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                                    WTGOrderCount++;
                                    WTGOrderMoney += tradevol;
									    break;
				                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                                    BFYOrderCount++;
                                    BFYOrderMoney += tradevol;
									break;
							   }
						}					 
			 }
		}

		/// <summary>
		/// Same per-exchange tally as doRefreshTradeCount, but over position rows and summing
		/// MarketValue. For example, two SSE rows worth 100.0 and 50.0 give SWordCount 2 and
		/// SWMoney 150.0.
		/// </summary>
		private void doRefreshPostionCount(List<AppCreditPositionData> tradeLst)
		{
			int SWordCount = 0;
			int WTGOrderCount = 0;
			int BFYOrderCount = 0;
			double SWMoney = 0.0;
			double WTGOrderMoney = 0.0;
			double BFYOrderMoney = 0.0;
			 
		 if (tradeLst != null)
		 {
						for (int i = tradeLst.Count - 1; i >= 0; i--)
						{
							   AppCreditPositionData _apo = tradeLst[i];
                double tradevol = _apo.MarketValue;

			                switch ((TTORATstpExchangeIDType)_apo.ExchangeID)
							   {
				                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                                  SWordCount++;
                                  SWMoney += tradevol;
								    break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                                  WTGOrderCount++;
                                  WTGOrderMoney += tradevol;
									    break;
				                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                                    BFYOrderCount++;
                                    BFYOrderMoney += tradevol;
									break;
							   }
						}					 
			 }
		}

		/// <summary>
		/// Recomputes the live-order header boxes from the rows that can still be cancelled, and
		/// sets liveOrder_SelectedType to "part", "all" or "none". Rows that cannot be cancelled
		/// are ignored, whatever their IsSelected value.
		/// </summary>
		private void DoChangeOrderCKEStatus()
		{
			// Handlers come off first so the Checked writes below cannot re-run the select-all or
			// invert logic over the rows.
			ck_Sel_All.CheckedChanged -= Ck_Sel_All_CheckedChanged;
			ck_Sel_FX.CheckedChanged -= Ck_Sel_FX_CheckedChanged;

			int checkedCount = 0;
			int curSelectCount = 0;
			int curdataCount = 0;
			List<AppCreditOrderData> currentDatas = new List<AppCreditOrderData>();
			int count = gridViewLiveOrder.RowCount;
			for(int i=0;i<count;i++)
			{
				// Rows are read in the view's visible order and count, so rows hidden by a filter
				// are not counted.
				AppCreditOrderData item = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
				if(item.Cancellable())
				{
					currentDatas.Add(item);
				}
			}

			for (int i = 0; i < currentDatas.Count; i++)
			{
				checkedCount++;
				if (currentDatas[i].IsSelected)
				{
					curSelectCount++;
				}
				else
				{
					curdataCount++;
				}
			}

			// 如果存在勾选，也存在未勾选
			if (curSelectCount > 0 && curdataCount > 0)
			{
				ck_Sel_All.Checked = true;

				ck_Sel_All.Properties.Appearance.ForeColor = Color.Gray;

				liveOrder_SelectedType = "part";
			}

			// 全部勾上
			if (curSelectCount == checkedCount)
			{
				ck_Sel_All.Checked = true;
				ck_Sel_FX.Checked = false;
				ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
				liveOrder_SelectedType = "all";
			}

			// 存在勾选，不全部没勾上
			if (curdataCount == checkedCount)
			{
				ck_Sel_All.Checked = false;
				ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
				liveOrder_SelectedType = "none";
			}
					
			ck_Sel_All.CheckedChanged += Ck_Sel_All_CheckedChanged;
			ck_Sel_FX.CheckedChanged += Ck_Sel_FX_CheckedChanged;
		}

		/// <summary>
		/// Recomputes the position grid's close-all box from every visible row's IsSelected and
		/// sets is_position_AllSelected. Unlike the live-order version, no rows are filtered out.
		/// </summary>
		private void DoChangeCKEStatus()
		{
			ck_CloseAll.CheckedChanged -= Ck_CloseAll_CheckedChanged;
			ck_ClosePart.CheckedChanged -= Ck_ClosePart_CheckedChanged;

            List<AppCreditPositionData> lstRow = new List<AppCreditPositionData>();

            int rowCount = this.gridViewPosition.RowCount;
            // An empty grid returns early, and the handlers must be reattached before returning or
            // the boxes would stop reacting to clicks.
            if (rowCount <= 0)
            {
                ck_CloseAll.CheckedChanged += Ck_CloseAll_CheckedChanged;
                ck_ClosePart.CheckedChanged += Ck_ClosePart_CheckedChanged;
                return ;
            }
            int checkedCount = 0;
            int allSelectCount = 0;
            int allUnSelectCount = 0;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditPositionData row = (AppCreditPositionData)this.gridViewPosition.GetRow(i);
                checkedCount++;
                if (row.IsSelected)
                {
                    allSelectCount++;
                }
                else
                {
                    allUnSelectCount++;
                }
            }

			// 如果存在勾选，也存在未勾选
			if (allSelectCount > 0 && allUnSelectCount > 0)
			{
				ck_CloseAll.Checked = true;

				ck_CloseAll.Properties.Appearance.ForeColor = Color.Gray;

				this.is_position_AllSelected = false;
			}

			// 全部勾上
			if (allSelectCount == checkedCount)
			{
				ck_CloseAll.Checked = true;
				ck_ClosePart.Checked = false;
				ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
				this.is_position_AllSelected = true;
			}

			// 存在勾选，不全部没勾上
			if (allUnSelectCount == checkedCount)
			{
				ck_CloseAll.Checked = false;
				ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
				this.is_position_AllSelected = false;
			}

			ck_CloseAll.CheckedChanged += Ck_CloseAll_CheckedChanged;
			ck_ClosePart.CheckedChanged += Ck_ClosePart_CheckedChanged;
		}

		/// <summary>
		/// Cell check handler for the position grid. It flips IsSelected on the focused row found
		/// through the binding source, then recounts the header box. If no row is found, nothing
		/// happens.
		/// </summary>
		private void RepositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
		{
			AppCreditPositionData data = XtraGridHelper.GetSelectedData<AppCreditPositionData>(this.gridViewPosition, this.appCreditPositionDataBindingSource);
			if (data != null)
			{
				data.IsSelected = !data.IsSelected;
				this.DoChangeCKEStatus();
			}
		}

		/// <summary>
		/// Live-order counterpart of the position handler; RefreshData redraws the grid with the
		/// flipped value before DoChangeOrderCKEStatus recounts from the rows.
		/// </summary>
		private void RepositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
		{
			AppCreditOrderData data = XtraGridHelper.GetSelectedData<AppCreditOrderData>(this.gridViewLiveOrder, this.appLiveCreditOrderDataBindingSource);
			if (data != null)
			{
				data.IsSelected = !data.IsSelected;
				this.gridViewLiveOrder.RefreshData();
				this.DoChangeOrderCKEStatus();
			}
		}

		/// <summary>
		/// Select-all for the broker credit security grid: sets every visible row's IsSelected to
		/// this box's state, then redraws and recounts. Both branches clear the invert box.
		/// </summary>
		private void CeBSCheckAll_CheckedChanged(object sender, EventArgs e)
		{
			bool _bool = true;
			if (ceBSCheckAll.Checked)
			{
				// The invert handler stays attached here, so if the invert box was checked this
				// write raises CeBSCheckReverse_CheckedChanged; with the box now unchecked, that
				// handler only recounts.
				ceBSCheckReverse.Checked = false;
				_bool = true;
			}
			else
			{
				ceBSCheckReverse.Checked = false;
				_bool = false;
			}

			int rowCount = this.gridViewCrtBrokerSecurity.RowCount;
			for (int i = 0; i < rowCount; i++)
			{
                AppCreditBrokerCreditSecurity row = (AppCreditBrokerCreditSecurity)this.gridViewCrtBrokerSecurity.GetRow(i);
                row.IsSelected = _bool;
			}

			this.gridViewCrtBrokerSecurity.RefreshData();
			this.DoChangeBrokerCreditCKEStatus();
		}

		/// <summary>
		/// Invert for the broker credit security grid: flips every visible row, e.g. [true, false,
		/// false] becomes [false, true, true]. Unchecking the box leaves the rows as they are and
		/// only recounts.
		/// </summary>
		private void CeBSCheckReverse_CheckedChanged(object sender, EventArgs e)
		{
			if (ceBSCheckReverse.Checked)
			{
				if (ceBSCheckAll.Checked)
				{
					// The select-all handler is detached while it is cleared; otherwise clearing
					// it would first set every row to false and the flip would then select them
					// all.
					ceBSCheckAll.CheckedChanged -= CeBSCheckAll_CheckedChanged;
					ceBSCheckAll.Checked = false;
					ceBSCheckAll.CheckedChanged += CeBSCheckAll_CheckedChanged;
				}

				int rowCount = this.gridViewCrtBrokerSecurity.RowCount;
				for (int i = 0; i < rowCount; i++)
				{
                    AppCreditBrokerCreditSecurity row = (AppCreditBrokerCreditSecurity)this.gridViewCrtBrokerSecurity.GetRow(i);
					row.IsSelected = !row.IsSelected;
				}
				this.gridViewCrtBrokerSecurity.RefreshData();
			}

			this.DoChangeBrokerCreditCKEStatus();
		}

		/// <summary>
		/// Select-all for the position quota grid, done under a lock on the grid view object, the
		/// same lock the invert handler takes.
		/// </summary>
		private void CePQCheckAll_CheckedChanged(object sender, EventArgs e)
		{
			lock (this.gridViewCrtPostQuota)
			{
				bool _bool = true;
				// Here the invert handler is detached before the box is cleared, so clearing it
				// does not start a recount inside this pass.
				this.cePQCheckReverse.CheckedChanged -= this.CePQCheckReverse_CheckedChanged;
				if (cePQCheckAll.Checked)
				{
                    cePQCheckReverse.Checked = false;
				    _bool = true;
				}
				else
				{
                    cePQCheckReverse.Checked = false;
				    _bool = false;
				}
				this.cePQCheckReverse.CheckedChanged += this.CePQCheckReverse_CheckedChanged;
				int rowCount = this.gridViewCrtPostQuota.RowCount;
				for (int i = 0; i < rowCount; i++)
				{
                    AppCreditPositionQuotaData row = (AppCreditPositionQuotaData)this.gridViewCrtPostQuota.GetRow(i);
					row.IsSelected = _bool;
				}
				this.gridViewCrtPostQuota.RefreshData();
				// Passes a null list on to DoChangePositionQuotaCKEStatus.
				List<AppCreditPositionQuotaData> currentCollateralize = null;
				this.DoChangePositionQuotaCKEStatus(currentCollateralize);
			}
		}

		/// <summary>
		/// Invert for the position quota grid under the same lock: flips each visible row's
		/// IsSelected when checked, and recounts in both states.
		/// </summary>
		private void CePQCheckReverse_CheckedChanged(object sender, EventArgs e)
		{
			lock (this.gridViewCrtPostQuota)
			{
				if (cePQCheckReverse.Checked)
				{
					if (cePQCheckAll.Checked)
					{
						// Clearing select-all with its handler detached stops it from resetting
						// every row before the flip.
						cePQCheckAll.CheckedChanged -= CePQCheckAll_CheckedChanged;
						cePQCheckAll.Checked = false;
						cePQCheckAll.CheckedChanged += CePQCheckAll_CheckedChanged;
					}

					int rowCount = this.gridViewCrtPostQuota.RowCount;
					for (int i = 0; i < rowCount; i++)
					{
                        AppCreditPositionQuotaData row = (AppCreditPositionQuotaData)this.gridViewCrtPostQuota.GetRow(i);
						row.IsSelected = !row.IsSelected;
					}
					this.gridViewCrtPostQuota.RefreshData();
				}
				List<AppCreditPositionQuotaData> currentCollateralize = null;
				this.DoChangePositionQuotaCKEStatus(currentCollateralize);
			}
		}

		/// <summary>
		/// Sends a cross-DLL message of type NtfyRepayBuySecurDebtForm through the shared handler
		/// instance; whatever receives it acts on it.
		/// </summary>
		private void Lc_debt_buy_Click(object sender, EventArgs e)
		{
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyRepayBuySecurDebtForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
		}

		/// <summary>
		/// Same as the buy-side click, with message type NtfyRepaySaleSecurDebtForm.
		/// </summary>
		private void Lc_debt_sell_Click(object sender, EventArgs e)
		{
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyRepaySaleSecurDebtForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
		}

		
		/// <summary>
		/// Select-all for the collateral transfer grid: sets every visible row to this box's state,
		/// redraws and recounts.
		/// </summary>
		private void Ct_ce_collatr_selectAll_CheckedChanged(object sender, EventArgs e)
		{
			bool _bool = true;
			if (this.ct_ce_collatr_selectAll.Checked)
			{
				// The invert handler is still attached, so if that box was checked, clearing it
				// raises Ct_ce_collatr_selectFx_CheckedChanged, which, with the box unchecked,
				// only recounts.
				this.ct_ce_collatr_selectFx.Checked = false;
				_bool = true;
			}
			else
			{
				this.ct_ce_collatr_selectFx.Checked = false;
				_bool = false;
			}
			int rowCount = this.gridViewCrtRepayTransfer.RowCount;
			for (int i = 0; i < rowCount; i++)
			{
                AppCreditTransferData row = (AppCreditTransferData)this.gridViewCrtRepayTransfer.GetRow(i);
				row.IsSelected = _bool;
			}
			this.gridViewCrtRepayTransfer.RefreshData();
			this.DoChangeCrtTransferCKEStatus();
		}

		/// <summary>
		/// Invert for the collateral transfer grid. When checked it flips every visible row; in
		/// both states it recounts.
		/// </summary>
		private void Ct_ce_collatr_selectFx_CheckedChanged(object sender, EventArgs e)
		{
            if (this.ct_ce_collatr_selectFx.Checked)
			{
				if (this.ct_ce_collatr_selectAll.Checked)
				{
					// Select-all is cleared with its handler detached so it does not wipe the rows
					// before they are flipped.
					this.ct_ce_collatr_selectAll.CheckedChanged -= Ct_ce_collatr_selectAll_CheckedChanged;
					this.ct_ce_collatr_selectAll.Checked = false;
					this.ct_ce_collatr_selectAll.CheckedChanged += Ct_ce_collatr_selectAll_CheckedChanged;
				}
				int rowCount = this.gridViewCrtRepayTransfer.RowCount;
				for (int i = 0; i < rowCount; i++)
				{
                    AppCreditTransferData row = (AppCreditTransferData)this.gridViewCrtRepayTransfer.GetRow(i);
					row.IsSelected = !row.IsSelected;
				}
				this.gridViewCrtRepayTransfer.RefreshData();
			}
				
            this.DoChangeCrtTransferCKEStatus();
		}

		/// <summary>
		/// Recounts the collateral transfer header box over all visible rows and sets
		/// is_clat_AllSelected, using the same three ordered checks as the live-order recount. An
		/// empty grid matches both the "all" and "none" checks, and the later one leaves it
		/// unchecked with the flag false.
		/// </summary>
		private void DoChangeCrtTransferCKEStatus()
		{
			ct_ce_collatr_selectAll.CheckedChanged -= Ct_ce_collatr_selectAll_CheckedChanged;
			ct_ce_collatr_selectFx.CheckedChanged -= Ct_ce_collatr_selectFx_CheckedChanged;

			int checkedCount = 0;
			int curSelectCount = 0;
			int curdataCount = 0;
			List<AppCreditTransferData> currentDatas = new List<AppCreditTransferData>();
			int count = gridViewCrtRepayTransfer.RowCount;
			for (int i = 0; i < count; i++)
			{
                AppCreditTransferData item = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(i);
				currentDatas.Add(item);
			}

			for (int i = 0; i < currentDatas.Count; i++)
			{
				checkedCount++;
				if (currentDatas[i].IsSelected)
				{
					curSelectCount++;
				}
				else
				{
					curdataCount++;
				}
			}

			// 如果存在勾选，也存在未勾选
			if (curSelectCount > 0 && curdataCount > 0)
			{
				ct_ce_collatr_selectAll.Checked = true;

				ct_ce_collatr_selectAll.Properties.Appearance.ForeColor = Color.Gray;

				this.is_clat_AllSelected = false;
			}

			// 全部勾上
			if (curSelectCount == checkedCount)
			{
				ct_ce_collatr_selectAll.Checked = true;
				ct_ce_collatr_selectFx.Checked = false;
				ct_ce_collatr_selectAll.Properties.Appearance.ForeColor = Color.Gold;
				this.is_clat_AllSelected = true;
			}

			// 存在勾选，不全部没勾上
			if (curdataCount == checkedCount)
			{
				ct_ce_collatr_selectAll.Checked = false;
				ct_ce_collatr_selectAll.Properties.Appearance.ForeColor = Color.Gold;
				this.is_clat_AllSelected = false;
			}

			ct_ce_collatr_selectAll.CheckedChanged += Ct_ce_collatr_selectAll_CheckedChanged;
			ct_ce_collatr_selectFx.CheckedChanged += Ct_ce_collatr_selectFx_CheckedChanged;
		}

		/// <summary>
		/// Collects visible transfer rows that are selected and pass IsCanCancel, asks for
		/// confirmation with their count, then sends one cancel request per row through the
		/// presenter.
		/// </summary>
		private void DoCancelAllCrtTransfer()
		{			
			int rowCount = this.gridViewCrtRepayTransfer.RowCount;
			var canCancelTransfers = new List<AppCreditTransferData>();

			for (int i = 0; i < rowCount; i++)
			{
				var item = (AppCreditTransferData)this.gridViewCrtRepayTransfer.GetRow(i);
				// Null rows are skipped, so a missing row cannot stop the collection.
				if (item != null && item.IsSelected && item.IsCanCancel())
				{
					canCancelTransfers.Add(item);
				}
			}

			// With nothing to cancel, a message box is shown and no request is sent.
			if (canCancelTransfers.Count <= 0)
			{
				MessageBox.Show("未找到可供撤销的担保品划转项。");
				return;
			}

			if (DialogResult.OK == MessageBox.Show(string.Format("共找到{0}条可撤销的担保品划转项，点击\"确定\"将执行撤销操作。", canCancelTransfers.Count),
				"撤销确认",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Warning))
			{
				for (int i = 0; i < canCancelTransfers.Count; i++)
				{
					presenter.CancelCreditTransfer(canCancelTransfers[i]);
					// Pauses 10 ms after each request on the calling thread, so 5 transfers hold
					// it for at least 50 ms.
					System.Threading.Thread.Sleep(10);
				}
			}
		}

		/// <summary>
		/// Click handler shared by the asset panel's hide labels. It maps the label name to a group
		/// tag from 1 to 5 and reads whether that group's first layout item is visible now. Calls
		/// from a sender that is not a LabelControl do nothing.
		/// </summary>
		private void LcHideAsset_Click(object sender, EventArgs e)
		{
			var item = sender as DevExpress.XtraEditors.LabelControl;
			if (item != null)
			{
				bool curShow = false;
				int tag = 0;
				switch (item.Name)
				{
					// 负债提醒
					case "lcHideAsset113":
						curShow = this.layoutControlItem104.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						tag = 1;
						break;
					// 权益提醒
					case "lcHideAsset213":
						curShow = this.layoutControlItem204.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						tag = 2;
						break;
					case "lcHideAsset313":
						curShow = this.layoutControlItem304.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						tag = 3;
						break;
					case "lcHideAsset413":
						curShow = this.layoutControlItem404.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						tag = 4;
						break;
					case "lcHideAsset513":
						curShow = this.layoutControlItem504.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						tag = 5;
						break;
				}

				// A label name not in the switch leaves tag 0 and curShow false, so no group
				// changes but the config is still saved with IsShowAssetDetail true.
				ChangeAssetDisplay(curShow, true, tag);
			}
		}

		/// <summary>
		/// Toggles one group of nine layout items: currentVisible true hides them and uses image 2
		/// on the label, false shows them and uses image 3. A tag outside 1 to 5 changes nothing.
		/// </summary>
		public void ChangeAssetDisplay(bool currentVisible, bool isSave, int tag = 0)
		{
			switch (tag)
			{
				case 1: //「账户负债」
					{
						this.lcHideAsset113.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 2 : 3];

						// Each case builds the group's items in an array and sets all of them
						// through ForEach in one statement.
						new DevExpress.XtraLayout.LayoutControlItem[]
						{
							this.layoutControlItem104, this.layoutControlItem105, this.layoutControlItem106,
							this.layoutControlItem107, this.layoutControlItem108, this.layoutControlItem109,
							this.layoutControlItem110, this.layoutControlItem111, this.layoutControlItem112
						}
							.ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					}
					break;
				case 2: // 「账户权益」
					{
						this.lcHideAsset213.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 2 : 3];

						new DevExpress.XtraLayout.LayoutControlItem[]
						{
							this.layoutControlItem204, this.layoutControlItem205, this.layoutControlItem206,
							this.layoutControlItem207, this.layoutControlItem208, this.layoutControlItem209,
							this.layoutControlItem210, this.layoutControlItem211, this.layoutControlItem212
						}
							.ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					}
					break;
				case 3: //「资产详情-直接融资」
					{
						this.lcHideAsset313.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 2 : 3];

						new DevExpress.XtraLayout.LayoutControlItem[]
						{
							this.layoutControlItem304, this.layoutControlItem305, this.layoutControlItem306,
							this.layoutControlItem307, this.layoutControlItem308, this.layoutControlItem309,
							this.layoutControlItem310, this.layoutControlItem311, this.layoutControlItem312
						}
							.ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					}
					break;
				case 4://「资产详情-融资融券」
					{
						this.lcHideAsset413.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 2 : 3];

						new DevExpress.XtraLayout.LayoutControlItem[]
						{
							this.layoutControlItem404, this.layoutControlItem405, this.layoutControlItem406,
							this.layoutControlItem407, this.layoutControlItem408, this.layoutControlItem409,
							this.layoutControlItem410, this.layoutControlItem411, this.layoutControlItem412
						}
							.ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					}
					break;
				case 5: //「资产详情-负债」
					{
						this.lcHideAsset513.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 2 : 3];

						new DevExpress.XtraLayout.LayoutControlItem[]
						{
							this.layoutControlItem504, this.layoutControlItem505, this.layoutControlItem506,
							this.layoutControlItem507, this.layoutControlItem508, this.layoutControlItem509,
							this.layoutControlItem510, this.layoutControlItem511, this.layoutControlItem512
						}
							.ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
					}
					break;
			}

			// Only one IsShowAssetDetail flag is saved per credit user and asset type, not one per
			// group, and it holds the new visible state. For example, hiding a visible group saves
			// false.
			if (isSave)
			{
				UserCustomConifg userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.AssetCredit, Global.LoginedCreditUserIdAll);
				userCustomConifg.IsShowAssetDetail = !currentVisible;
				UserCustomConifgHelper.Instance.SaveUserCustomConifg(userCustomConifg);
			}
		}

		/// <summary>
		/// Applies the saved IsShowAssetDetail flag without saving it back. The flag is negated
		/// because the other overload expects the current visibility: true means the groups must be
		/// shown.
		/// </summary>
		private void ChangeAssetDisplay()
		{
			UserCustomConifg userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.AssetCredit, Global.LoginedCreditUserIdAll);
			if (Global.IsCRTMultiNode)
			{
				// Multi-node mode applies the flag to tags 1 to CrtNodes.Count; with 3 nodes that
				// is tags 1, 2 and 3, and any node past 5 matches no group.
				for (int node = 1; node < (MtpNodeManger.Dft.CrtNodes.Count) + 1; node++)
				{
					ChangeAssetDisplay(!userCustomConifg.IsShowAssetDetail, false, node);
				}
			}
			else
			{
				ChangeAssetDisplay(!userCustomConifg.IsShowAssetDetail, false, 1);
			}
		}

		/// <summary>
		/// Reacts to a custom config change for the credit asset type only; in single-node mode it
		/// applies the new flag to group 1 without saving. In multi-node mode the panel is left as
		/// it is.
		/// </summary>
		private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
		{
			if (e.assetType == AppAssetType.AssetCredit)
			{
				if (!Global.IsCRTMultiNode)
				{
					ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false, 1);
				}
			}
		}

		/// <summary>
		/// Sends a cross-DLL message of type NtfyCRTSXEDForm through the shared handler instance.
		/// </summary>
		private void LcSXED_Click(object sender, EventArgs e)
		{
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCRTSXEDForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }


		/// <summary>
		/// Stores the latest SXED item in mCrtSXEDItem; a null item is ignored, so the last
		/// non-null item is kept.
		/// </summary>
		public void UpdateSXED(SXEDGetItem data)
		{
			if (data == null)
			{
				return;
			}

			this.mCrtSXEDItem = data;
		}
		void 
		Ct_btn_batchDBPTransferOut_Click(
			object sender, 
			EventArgs e)
		{
			// A new CreditTradePresenter is built with a null argument for each click and disposed
			// once the dialog closes.
			var creditTradePresenter = new Jallazo.BizAdapter.Mvp.CreditTradePresenter(null);
			// Any batch collateral form from an earlier click that has not been disposed is
			// disposed before a new one is made.
			if (this.batchColtTransferForm != null && !this.batchColtTransferForm.IsDisposed)
				this.batchColtTransferForm.Dispose();
			this.batchColtTransferForm = new BatchCollateralForm(creditTradePresenter, false, null);
			// ShowDialog blocks until the user closes the form, so the presenter is not disposed
			// while the dialog is open. The form stays in the field until the next click.
			this.batchColtTransferForm.ShowDialog();

			creditTradePresenter.Dispose();
			creditTradePresenter = null;
		}

		/// <summary>
		/// Clicking a grid closes any open bar manager menus.
		/// </summary>
		private void GridControl_Click(object sender, EventArgs e)
		{
			this.barManager.CloseMenus();
		}
	
	}
}
