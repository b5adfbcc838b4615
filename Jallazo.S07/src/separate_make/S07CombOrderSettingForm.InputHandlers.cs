/*
 * Builds algorithmic stock orders for a credit account from the algorithm settings on this
 * DevExpress control, and keeps related date, time, volume and price-type controls consistent.
 * Each place-order handler (ICE, TWAPOV, TWAPPLUS, VWAPPLUS, POVVA) first runs CheckValidation for
 * security, exchange, direction, volume and accounts. It then fills the shared mEditingOrder field
 * with an S05CombOrderData and may ask the user to confirm through MessageBox prompts. Finally it
 * passes the order to presenter.OprtCombOrder. Other handlers clamp VWAP dates to today, request a
 * basket through the cross-DLL message hub, color basket grid rows, set price-type-dependent
 * layout visibility, and raise CloseEvent for cancel buttons.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.structs;

namespace Jallazo.S07.separate_make
{
	public partial class S07CombOrderSettingForm : XtraUserControl
							, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
	{
		#region //ICE
		/// <summary>
		/// Checks run in a fixed order: order volume bounds, then CheckValidation, then the
		/// credit-buy check, the odd-lot confirmation and the cancel-fee warning. The order is sent
		/// only if every step passes or the user agrees, and the form closes only after the Insert
		/// call returns.
		/// </summary>
		private void ICEStcokOrder()
		{
			//按正常逻辑应该在SaveEditingDataSourceRow()里面校验，但因个股套利界面要同时下单，所以在事件方法名才调用
			//节省代码，减少出问题可能，此处特殊处理
			if (!DoCheckOrderMaxAndMinVolume())
				return;

			if (!CheckValidation(out string _szSecID, out char _iExchangeID, out char _iDirection, out int _iVolume,
					out string _szInvestorID, out string _szShareholderID))
				return;

			string _szStartTime = timeICEStart.Text;  //算法设置-ICE-开始时间
			string _szEndTime = timeICEEnd.Text;  //算法设置-ICE-结束时间
			int _iInterTime = (int)spinICEFreq.Value;   //算法设置-ICE-下单频率
			// mEditingOrder is overwritten here, before any confirmation prompt, so it still holds
			// this order if the user later answers No and nothing is sent.
			mEditingOrder = new S05CombOrderData()
			{
				szSecurityID = _szSecID,
				iExchangeID = _iExchangeID,
				iDirection = _iDirection,
				iTarget = _iVolume,
				SuanFaMing = "Iceberg",
				szStartTime = _szStartTime,
				szEndTime = _szEndTime,
				iInterTime = _iInterTime,
				InvestorID = _szInvestorID,
				ShareHolderID = _szShareholderID,
				szNode = this.CurrentNodeID + "|" + _szInvestorID,
			};

			// The broker-security lookup runs only for direction 'i'. If the user answers Yes, the
			// order switches to direction '0'. If the user answers No, it keeps 'i' and is still
			// sent.
			if (_iDirection == 'i')
			{
				// The lookup key is "<security id>.<exchange description>", where the description
				// is read from the ToraExchangeType enum member that the exchange char casts to.
				string ExchangeName = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription(
												(Jallazo.Common.ToraExchangeType)_iExchangeID);
				var broker_security = presenter.GetCreditBrokerSecurity(_szSecID + "." + ExchangeName);
				// A missing broker entry, or either flag equal to 0, triggers the prompt.
				if (broker_security == null || broker_security.bCollateral == 0 || broker_security.bCreditBuy == 0)
				{
					var res = MessageBox.Show($"{_szSecID}.{ExchangeName}不支持融资买入，是否调整为买入？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if (res == DialogResult.Yes)
						mEditingOrder.iDirection = '0';
				}
			}

			// Only indexes 0 to 2 set a price type. Any other index, such as -1 when nothing is
			// selected, leaves PriceType at whatever the new object holds by default.
			switch (this.cbICEPriceType.SelectedIndex)
			{
				case 0: mEditingOrder.PriceType = '1'; break;
				case 1: mEditingOrder.PriceType = '6'; break;
				case 2: mEditingOrder.PriceType = 'b'; break;
			}
			// Likewise only indexes 0 and 1 set SendType, so other indexes leave it at its
			// default.
			switch (this.cbICEVolumeType.SelectedIndex)
			{
				case 0: mEditingOrder.SendType = 1; break;
				case 1: mEditingOrder.SendType = 2; break;
			}
			int iMinVolume = (int)spinICEMinVolume.Value;
			// The maximum equals the minimum unless rg_VolumeType has index 1. For example, a
			// minimum of 300 with index 0 sends 300/300.
			int iMaxVolume = iMinVolume;
			if (rg_VolumeType.SelectedIndex == 1)
				iMaxVolume = (int)spinICEMaxVolume.Value;

			mEditingOrder.iMinVolume = iMinVolume;
			mEditingOrder.iMaxVolume = iMaxVolume;

			// Index 0 reads the spin value as a percent and turns it into a multiplier: 2 becomes
			// 0.02, giving dFloatRatio 1.02 with no tick offset. Any other index keeps the ratio
			// at 1 and uses the spin value as a whole tick count, because the cast to int
			// truncates decimals.
			if (cmbIceRadioType.SelectedIndex == 0)
			{
				double ratio = (double)spinICEPriceTick.Value / 100;
				mEditingOrder.dFloatRatio = 1 + ratio;
				mEditingOrder.iPriceTick = 0;
			}
			else
			{
				mEditingOrder.dFloatRatio = 1;
				mEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;
			}
			mEditingOrder.OrderType = 'd';
			mEditingOrder.VIPType = 'M';
			mEditingOrder.Priority = 'a';

			string strVolumn;
			// When the odd-lot check returns true, strVolumn holds its message. The user sees it
			// followed by a continue question, and answering No aborts before anything is sent.
			if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(_szInvestorID, _szSecID, _iExchangeID, _iVolume, _iDirection, out strVolumn))
			{
				StringBuilder strBuilder = new StringBuilder();
				strBuilder.AppendLine(strVolumn);
				strBuilder.AppendLine("是否要继续?");
				if (MessageBox.Show(strBuilder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				{
					return;
				}
			}
			// This extra prompt appears only for orders that the helper flags for possible
			// frequent cancellation, and answering No abandons the order.
			if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
			{
				if (MessageBox.Show($"{mEditingOrder.szSecurityID}.{mEditingOrder.SecurityName}股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				{
					return;
				}
			}
			// ICE sends as an Insert with the extra true flag, while the other algorithm handlers
			// in this file send ModifyParam.
			presenter.OprtCombOrder(mEditingOrder, SKOperationType.Insert, true);
			CloseEvent?.Invoke();
		}
		#endregion
		#region 编辑

		/// <summary>
		/// Volume comes from spinVolume and must be positive. The direction is '0' for radio index
		/// 0 and '1' for any other index. On failure pDirection stays (char)0 and pVolume keeps the
		/// rejected value.
		/// </summary>
		private bool CheckValidationForEditing(out char pDirection, out int pVolume)
		{
			pDirection = (char)0;
			pVolume = -1;

			pVolume = (int)spinVolume.Value;
			if (pVolume <= 0)
			{
				ShowErrMsg("无效数量");
				return false;
			}
			pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';
			return true;
		}
		//检查篮子中是否有未融资标的
		private List<GBasketItemData> GetCreditBrokerSecurities(GBasketData basket, char directionId)
		{
			List<GBasketItemData> creditData = new List<GBasketItemData>();
			if (directionId != 'i') return creditData;
			if (basket.BasketItems != null && basket.BasketItems.Count > 0)
			{
				foreach (var member in basket.BasketItems)
				{
					var broker_security = presenter.GetCreditBrokerSecurity(member.PrmKey);
					if (broker_security == null || broker_security.bCollateral != 1 || broker_security.bCreditBuy != 1)
					{
						creditData.Add(member);
					}
				}

				if (creditData.Count > 0)
				{
					var res = MessageBox.Show($"一共有{creditData.Count}只股票不支持融资买入，是否调整为买入？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if (res != DialogResult.Yes)
						creditData.Clear();
				}
			}
			return creditData;
		}

		/// <summary>
		/// The type argument is not used. The name is the local time as HHmmss, e.g. 14:05:09 gives
		/// "140509", so two calls within the same second return the same name.
		/// </summary>
		private string GetBasketKeyName(int type)
		{
			return DateTime.Now.ToString("HHmmss");
		}

		/// <summary>
		/// The exchange id is taken from the security found by stock and exchange. When none is
		/// found, the toast is posted with BeginInvoke so it runs on the UI message loop after this
		/// call returns false. pDirection is left at (char)0 on both paths.
		/// </summary>
		private bool CalcExchangeID(GBasketItemData pMember, out char pExchangeId, out char pDirection)
		{
			pExchangeId = (char)0;
			pDirection = (char)0;
			var security = presenter.FindSecurity(pMember.StockID, pMember.ExchangeID);
			if (security == null)
			{
				BeginInvoke(new EventHandler((o, e) =>
				{
					Toast.Show("未找到合约信息：" + pMember.StockID, Bounds);
					BringToFront();
				}));

				return false;
			}
			pExchangeId = security.ExchangeID;
			return true;
		}

		/// <summary>
		/// A future end date is pulled back to today in the control. The start/end test compares
		/// calendar dates only, so a start and end on the same day pass.
		/// </summary>
		private bool CheckTime()
		{
			//产品要求开始日期和结束日期可选择当天
			DateTime stDate = dateVWAPStart.DateTime;
			DateTime endDate = dateVWAPEnd.DateTime;
			DateTime today = DateTime.Now;
			if (endDate.Date > today.Date)
			{
				dateVWAPEnd.DateTime = today;
			}
			if (stDate.Date > endDate.Date)
			{
				ShowErrMsg("开始日期需早于结束日期");
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty end date is replaced with now, and the handler returns before the clamp.
		/// Otherwise the full timestamp is compared, so any end later than this moment is set back
		/// to now.
		/// </summary>
		private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			//恢复默认时日期取值问题
			if (String.IsNullOrEmpty(this.dateVWAPEnd.Text))
			{
				this.dateVWAPEnd.EditValue = DateTime.Now;
				return;
			}
			DateTime stDate = dateVWAPStart.DateTime;
			DateTime endDate = dateVWAPEnd.DateTime;
			DateTime today = DateTime.Now;
			if (endDate > today)
				this.dateVWAPEnd.DateTime = today;
		}
		#endregion
		#region 分拆重置

		private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			DoDirectionChanged();
		}

		/// <summary>
		/// Nothing changes when LKCreditSecurity is null. Radio index 0 resets the volume to 100.
		/// Other indexes remember the security in mTargetSecurity and fill the volume with the
		/// first position's AvailablePosition, or 0 when no position is found.
		/// </summary>
		private void SetVolume()
		{
			var security = LKCreditSecurity;
			if (security != null)
			{
				if (this.rdDirection.SelectedIndex == 0)
				{
					spinVolume.Value = 100;
					return;
				}
				mTargetSecurity = security;
				var positions = presenter.FindPositions(security.SecurityID, security.ExchangeIDStr);
				if (positions != null && positions.Count > 0)
				{
					var position = positions[0];
					spinVolume.Value = position.AvailablePosition;
				}
				else
				{
					spinVolume.Value = 0;
				}
			}
		}

		/// <summary>
		/// Same pattern as the end date: an empty value becomes now, and a start later than this
		/// moment is clamped to now.
		/// </summary>
		private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			//产品要求：算法开始时间可选择当天，默认为当天
			if (String.IsNullOrEmpty(this.dateVWAPStart.Text))
			{
				this.dateVWAPStart.EditValue = DateTime.Now;
				return;
			}
			DateTime stDate = dateVWAPStart.DateTime;
			DateTime today = DateTime.Now;
			if (stDate > today)
				this.dateVWAPStart.DateTime = today;
		}

		/// <summary>
		/// The handler variable is declared as null first so the lambda can refer to itself and
		/// unsubscribe.
		/// </summary>
		private void btn_User_Click(object sender, EventArgs e)
		{
			Guid guid = default(Guid);
			HandleCrossDllMessage rspSltBasket = null;
			rspSltBasket = new HandleCrossDllMessage((rstMsg) =>
			{
				if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket)
				{
					var result = rstMsg as NtfyImportGBasketMsg;
					if (result.guid == guid)
					{
						presenter.LoadGBasketData();
					}
					CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
				}
			});
			// Subscribing before SendMessage means a reply raised during the send is not missed.
			CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
			var msg = new NtfyImportGBasketMsg(CrossDllMessageType.SelectGBasket, guid);
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}

		private void gvUserBarket_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView view = sender as GridView;
			// Only the Direction column is styled, by matching its display text. Rows showing any
			// other text keep the default color.
			if (e.Column.FieldName == "Direction")
			{
				string direction = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Direction"]);
				if (direction == "买入")
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				if (direction == "卖出")
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}

			}
		}

		private void UpdtePostion(string type)
		{
		}



		/// <summary>
		/// Each row in ManageList gets the start time both as HHmmss text (e.g. 09:30:00 gives
		/// "093000") and as a DateTime. ResetBindings(false) then refreshes the bound grid values
		/// without reloading its schema. A null ManageList skips all of this.
		/// </summary>
		private void UpdatePostionByTimeStart()
		{
			string startTime = ((DateTime)timeTWAPStart.EditValue).ToString("HHmmss");

			if (ManageList != null)
			{
				ManageList.ForEach(w => w.TimeStart = startTime);
				ManageList.ForEach(w => w.PostionTimeStart = (DateTime)timeTWAPStart.EditValue);
				this.appUserGMarketBindingSource.ResetBindings(false);
			}
		}

		/// <summary>
		/// This mirrors the start-time update for the end time, writing TimeEnd and PostionTimeEnd
		/// on every row.
		/// </summary>
		private void UpdatePostionByTimeEnd()
		{
			string startTime = ((DateTime)timeTWAPEnd.EditValue).ToString("HHmmss");

			if (ManageList != null)
			{
				ManageList.ForEach(w => w.TimeEnd = startTime);
				ManageList.ForEach(w => w.PostionTimeEnd = (DateTime)timeTWAPEnd.EditValue);
				this.appUserGMarketBindingSource.ResetBindings(false);

			}
		}

		private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdtePostion("1");
		}

		private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			UpdtePostion("3");
		}

		private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			UpdtePostion("4");
		}

		private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			UpdtePostion("2");
		}

		#endregion
		#region 下单逻辑
		/// <summary>
		/// The count is kept as text in maxBuyVolume before ShowVolume refreshes the display.
		/// </summary>
		public void UpdateMaxOrderVolume(int volume)
		{
			maxBuyVolume = volume.ToString();
			ShowVolume();
		}

		void IViewDisposeGuiDataSource.DisposeGuiDataSource()
		{
		}
		#endregion
		#region S07TPOVVA下单
		/// <summary>
		/// Each cancel-style button only raises CloseEvent, and does nothing when no handler is
		/// attached.
		/// </summary>
		private void btn_TPOVCancle_Click(object sender, EventArgs e)
		{
			if (this.CloseEvent != null)
				this.CloseEvent();
		}

		#endregion
		#region 撤单
		private void btn_CancleTWAP_Click(object sender, EventArgs e)
		{
			if (this.CloseEvent != null)
				this.CloseEvent();
		}
		#endregion
		#region S07TWAPOV算法
		private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
		{
			// Because && short-circuits, no validation runs and no order is built unless the form
			// is in ModifyParam mode.
			if (mOperatingType == SKOperationType.ModifyParam && CheckValidation(out string _szSecurityID,
																				   out char _iExchangeID,
																				   out char _iDirection,
																				   out int _iTargetVolume,
																				   out string _szInvestorID,
																				   out string _szShareholderID))
			{
				// Depth is the selected index plus one, e.g. index 0 gives depth 1.
				int iDepth = this.cmbTWAPOVDepth.SelectedIndex + 1;  	//算法设置-TWAPOV-档位选择
				// The spin shows a percent, so 50 becomes a ratio of 0.5.
				double dRatio = (double)this.spinTWAPOVRatio.Value / 100;   //算法设置-TWAPOV-配比调整
				int iInterTime = (int)this.spinTWAPOVFreq.Value;   		//算法设置-TWAPOV-下单频率
				string szStartTime = this.timeTWAPOVStart.Text;   		//算法设置-TWAPOV-开始时间
				string szEndTime = this.timeTWAPOVEnd.Text;   			//算法设置-TWAPOV-结束时间
				mEditingOrder = new S05CombOrderData()
				{
					szSecurityID = _szSecurityID,
					iExchangeID = _iExchangeID,
					iDirection = _iDirection,
					iTarget = _iTargetVolume,
					iDepth = iDepth,   //档位
					dRatio = dRatio,
					szStartTime = szStartTime,  //开始时间
					szEndTime = szEndTime,   //结束时间
					iInterTime = iInterTime,  //下单间隔时间
					SuanFaMing = "TWAPOV",//算法名称
					InvestorID = _szInvestorID,//资金账号
					ShareHolderID = _szShareholderID,//股东账号
					szNode = this.CurrentNodeID + "|" + _szInvestorID,
				};

				string strVolumn;
				if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(_szInvestorID, _szSecurityID, _iExchangeID, _iTargetVolume, _iDirection, out strVolumn))
				{
					StringBuilder strBuilder = new StringBuilder();
					strBuilder.AppendLine(strVolumn);
					strBuilder.AppendLine("是否要继续?");
					if (MessageBox.Show(strBuilder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						return;
					}
				}

				presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyParam);
			}
		}
		#endregion
		#region S07TWAP算法
		private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
		{
			if (this.CloseEvent != null)
				this.CloseEvent();
		}

		private void btn_Cancle3_Click(object sender, EventArgs e)
		{
			if (this.CloseEvent != null)
				this.CloseEvent();
		}
		#endregion
		#region S07TWAPPLUS算法下单

		private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
		{
			// Unlike TWAPOV, this handler has no operating-mode gate. It builds the order whenever
			// validation passes and sends it as ModifyParam without closing the form.
			if (CheckValidation(out string _szSecurityID,
									out char _iExchangeID,
									out char _iDirection,
									out int _iTargetVolume,
									out string _szInvestorID,
									out string _szShareholderID))
			{
				string szStartTime = this.timeTWAPPLUSStart.Text;   //算法设置-TWAPPLUS-开始时间
				string szEndTime = this.timeTWAPPLUSEnd.Text;   //算法设置-TWAPPLUS-结束时间
				int iInterTime = (int)this.spinTWAPPLUSFreq.Value;   //算法设置-TWAPPLUS-下单频率

				mEditingOrder = new S05CombOrderData()
				{
					szSecurityID = _szSecurityID,
					iExchangeID = _iExchangeID,
					iDirection = _iDirection,
					iTarget = _iTargetVolume,
					SuanFaMing = "TWAPPLUS",
					szStartTime = szStartTime,//开始时间
					szEndTime = szEndTime,//结束时间
					iInterTime = iInterTime,//下单间隔时间
					InvestorID = _szInvestorID,//资金账号
					ShareHolderID = _szShareholderID,//股东账号
					szNode = this.CurrentNodeID + "|" + _szInvestorID,
				};

				string strVolumn;
				if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(_szInvestorID, _szSecurityID, _iExchangeID, _iTargetVolume, _iDirection, out strVolumn))
				{
					StringBuilder strBuilder = new StringBuilder();
					strBuilder.AppendLine(strVolumn);
					strBuilder.AppendLine("是否要继续?");
					if (MessageBox.Show(strBuilder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						return;
					}
				}

				presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyParam);
			}
		}
		#endregion
		#region TTAPPLUS下单提示

		private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
		{

		}
		#endregion

		#region VWAP下单提示

		private void vwapPlusCancleBtn_Click(object sender, EventArgs e)
		{

		}
		#endregion

		#region S07VWAPPLUS算法下单
		private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
		{
			// The date order is checked on calendar dates before CheckValidation, so a bad range
			// stops the order before any other check runs.
			if (dateVWAPPLUSStart.DateTime.Date > dateVWAPPLUSEnd.DateTime.Date)
			{
				ShowErrMsg("开始日期需早于结束日期");
				return;
			}

			if (CheckValidation(out string _szSecurityID,
									out char _iExchangeID,
									out char _iDirection,
									out int _iTargetVolume,
									out string _szInvestorID,
									out string _szShareholderID))
			{

				string szStartTime = this.timeVWAPPLUSStart.Text;   	//算法设置-VWAPPLUS-开始时间
				string szEndTime = this.timeVWAPPLUSEnd.Text;   		//算法设置-VWAPPLUS-结束时间
				int iInterTime = (int)this.spinVWAPPLUSFreq.Value;   //算法设置-VWAPPLUS-下单频率
				// Start and end dates are passed as the controls' display text, not as DateTime
				// values.
				string szStartDate = this.dateVWAPPLUSStart.Text;   	//算法设置-VWAPPLUS-开始日期
				string szEndDate = this.dateVWAPPLUSEnd.Text;   		//算法设置-VWAPPLUS-结束日期
				mEditingOrder = new S05CombOrderData()
				{
					szSecurityID = _szSecurityID,
					iExchangeID = _iExchangeID,
					iDirection = _iDirection,
					iTarget = _iTargetVolume,
					SuanFaMing = "VWAPPLUS",
					szStartTime = szStartTime,//开始时间
					szEndTime = szEndTime,//结束时间
					iInterTime = iInterTime,//下单间隔时间
					szStartDate = szStartDate,//开始日期
					szEndDate = szEndDate,//结束日期
					InvestorID = _szInvestorID,//资金账号
					ShareHolderID = _szShareholderID,//股东账号
					szNode = this.CurrentNodeID + "|" + _szInvestorID,
				};

				// After validation this path goes straight to the presenter, with no confirmation
				// dialog.
				presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyParam);
			}
		}
		#endregion
		#region S07TPOVVA算法下单
		private void PlaceTPOVVAOrderBtn_Click(object sender, EventArgs e)
		{
			if (CheckValidation(out string _szSecurityID,
									out char _iExchangeID,
									out char _iDirection,
									out int _iTargetVolume,
									out string _szInvestorID,
									out string _szShareholderID))
			{
				// As in TWAPOV, the percent spin value is divided by 100.
				double dRatio = (double)this.spinTPOVVARatio.Value / 100;
				int iInterTime = (int)this.spinTPOVVAFreq.Value;   //下单频率

				// iDepth here carries the selected index of rg_CreditSellLX, while the string
				// Idepth and both times are sent empty.
				int iDepth = this.rg_CreditSellLX.SelectedIndex;   //融券卖出

				mEditingOrder = new S05CombOrderData()
				{
					szSecurityID = _szSecurityID,
					iExchangeID = _iExchangeID,
					iDirection = _iDirection,
					iTarget = _iTargetVolume,
					dRatio = dRatio,
					Idepth = "",   //档位
					szStartTime = "",//开始时间
					szEndTime = "",//结束时间
					iInterTime = iInterTime,//下单间隔时间
					SuanFaMing = "POVVA",//算法名称
					InvestorID = _szInvestorID,//资金账号
					ShareHolderID = _szShareholderID,//股东账号
					iDepth = iDepth,   //融券卖出
					szNode = this.CurrentNodeID + "|" + _szInvestorID,
				};


				string strVolumn;
				if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(_szInvestorID, _szSecurityID, _iExchangeID, _iTargetVolume, _iDirection, out strVolumn))
				{
					StringBuilder strBuilder = new StringBuilder();
					strBuilder.AppendLine(strVolumn);
					strBuilder.AppendLine("是否要继续?");
					if (MessageBox.Show(strBuilder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						return;
					}
				}

				presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyParam);
			}
		}
		#endregion
		#region S07TPOVVA提示
		private void btn_TPOVVACancle_Click(object sender, EventArgs e)
		{

		}

		#endregion

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			if (this.CloseEvent != null)
				this.CloseEvent();
		}

		private bool RadioTypeShow(S05OrderPriceType priceType)
		{
			// Returns false for UP_LIMIT_PRICE and for any value from 100 to 102 inclusive. For
			// example, 101 gives false and 103 gives true.
			if (priceType == S05OrderPriceType.UP_LIMIT_PRICE ||
			   ((int)priceType >= 100) && ((int)priceType <= 102))
			{
				return false;
			}
			return true;
		}

		private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The frequency bounds are set first so they follow the newly selected price type.
			SetOrderInsertFreqTime();
			#region 限价类型

			// Falling back to index 0 keeps the suanfaPriceType lookup from using index -1.
			if (cbTwapPriceType.SelectedIndex == -1)
				cbTwapPriceType.SelectedIndex = 0;
			S05OrderPriceType priceType = (S05OrderPriceType)(suanfaPriceType[cbTwapPriceType.SelectedIndex]);
			// When limit-price settings do not apply, the limit type is reset to 0 and disabled,
			// the related layout rows are hidden and spTWAPRatio is zeroed. The other branch
			// re-shows most of these rows, but not LciTwap_Up, LciTwapTip_Up or LciTwap_Down.
			if (!RadioTypeShow(priceType))
			{
				this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;
				this.cmbLimitPriceTypeTWAP.Enabled = false;
				this.LciTWAPType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.LciTwap_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.LciTwapTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.LciTwap_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.LciTWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.LciTWAPDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.spTWAPRatio.Value = 0;
			}
			else
			{
				this.cmbLimitPriceTypeTWAP.Enabled = true;
				this.LciTWAPType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.LciTWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.LciTWAPDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			#endregion

			// The interval is recalculated only when the inter-time mode combo has index 1.
			if (cbeTwapInterTime.SelectedIndex == 1)
				CalcateInterTime(true);
		}
		/// <summary>
		/// 设置下单频率时间
		/// </summary>
		private void SetOrderInsertFreqTime()
		{
			bool bResult = true;
			// Index 6 lowers the minimum order interval to 2, while all other indexes require at
			// least 10. The maximum is 600 in both cases.
			if (cbTwapPriceType.SelectedIndex == 6)//市价类型
			{
				bResult = false;
			}
			if (bResult)
			{
				spinNTWAPreq.Properties.MaxValue = 600;
				spinNTWAPreq.Properties.MinValue = 10;
			}
			else
			{
				spinNTWAPreq.Properties.MaxValue = 600;
				spinNTWAPreq.Properties.MinValue = 2;
			}
		}
		private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void paceICECancleOrder_Click(object sender, EventArgs e)
		{
			if (this.CloseEvent != null)
				this.CloseEvent();
		}


		private void labelDeclar_Click(object sender, EventArgs e)
		{
			// The label's Tag selects the help text. A tag not listed in the switch produces an
			// empty text, which is still shown in a modeless SuanfaDeclareFrm.
			string str = ((LabelControl)sender).Tag.ToString();
			StringBuilder s = new StringBuilder();
			switch (str)
			{
				case "POV":
					s.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
					s.AppendLine("触发深度：行情对手价触发。");
					s.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
					s.AppendLine("下单间隔：下单的最小间隔。");
					break;
				case "TWAP":
					s.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
					s.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
					s.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
					s.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
					s.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
					break;
				case "TWAPPLUS":
					s.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
					s.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
					s.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
					break;
				case "VWAP":
					s.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
					s.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
					s.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
					break;
				case "VWAPPLUS":
					s.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
					s.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
					s.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
					s.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
					break;
				case "ICE":
					s.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
					s.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
					s.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
					s.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
					break;
			}
			var dial = new SuanfaDeclareFrm(s.ToString());
			dial.Show();
		}
	}
}
