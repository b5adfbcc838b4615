/*
 * Places algorithmic basket orders from the grid in this form and imports basket files into that
 * grid. Parameter-control handlers recompute the bound rows through DoChangeStandComberOrderData,
 * passing an algorithm name. Every place-order button goes to Order, which gathers the selected
 * rows, fills and checks them, and asks for confirmation. It then hands the list to OprtComborder
 * on a background thread, which saves one program record, inserts each order and closes the form
 * on the UI thread. Import turns file rows into S05CombOrderData through ChangeGUserBasketToStand
 * and binds them to the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
	public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Suggests per-slice min and max volumes for a TWAP-style order. If the security is not in
		/// the cache, the result stays 100/200 and is not clamped to the target. Otherwise a slice
		/// size is derived from the target and the remaining rounds, then both values are capped at
		/// the target.
		/// </summary>
		public void CalcTWAPAddMinAndMaxVol(S05CombOrderData orderData, out int minVol, out int maxVol, bool isViewTime = false)
		{
			int top = 100;
			minVol = top;
			maxVol = 2 * top;
			AppInstrumentData cachedSecurity = PresenterHelper.FindSecurity(orderData.szSecurityID + "." + orderData.ExchangeID);
			if (cachedSecurity != null)
			{
				// Both defaults restart from the per-security minimum trade volume rather than
				// 100.
				top = PresenterHelper.CalcMinOrderVolumeForMinTrade(cachedSecurity);
				minVol = top;
				maxVol = 2 * top;
				DateTime startDate;
				DateTime endDate;
				// Times come from the DateTime fields when viewing, from the temp dates when no
				// start string exists, or else from "HH:mm:ss" strings, whose parsed date part is
				// today.
				if (isViewTime)
				{
					startDate = orderData.szStartTime_D;
					endDate = orderData.szEndTime_D;
				}
				else if (string.IsNullOrEmpty(orderData.szStartTime))
				{
					startDate = orderData.szStartDateTemp;
					endDate = orderData.szEndDateTmep;
				}
				else
				{
					string startSecond = orderData.szStartTime.Replace(":", "");
					string endSecond = orderData.szEndTime.Replace(":", "");
					IFormatProvider provider = new CultureInfo("zh-CN", true);
					startDate = DateTime.ParseExact(startSecond, "HHmmss", provider);
					endDate = DateTime.ParseExact(endSecond, "HHmmss", provider);
				}
				int maxRank = PresenterHelper.CalculateLeftRounds(cachedSecurity, startDate, endDate, orderData.iInterTime);
				int volume = orderData.iTarget;
				if (volume > 0 && maxRank > 0)
				{
					// volume / maxRank is integer division before the 1.5 factor. If the minimum
					// trade volume is 100: target 10000 over 20 rounds gives 500 * 1.5 = 750,
					// which floors to 700 in lots of MinLimitOrderBuyVolume (100). maxVol becomes
					// max(200, 700) = 700.
					int tmp = (int)(volume / maxRank * 1.5 / cachedSecurity.MinLimitOrderBuyVolume) * cachedSecurity.MinLimitOrderBuyVolume;
					if (tmp < cachedSecurity.MinLimitOrderBuyVolume)
					{
						tmp = cachedSecurity.MinLimitOrderBuyVolume;
					}
					maxVol = Math.Max(maxVol, tmp);
					// minVol is half of maxVol, floored to OrderBuyUnit. From the example, 700 *
					// 0.5 = 350 floors to 300, so minVol = max(100, 300) = 300.
					int t = (int)((double)maxVol * 0.5 / (double)cachedSecurity.OrderBuyUnit) * cachedSecurity.OrderBuyUnit;
					if (t < cachedSecurity.MinLimitOrderBuyVolume)
					{
						t = cachedSecurity.MinLimitOrderBuyVolume;
					}
					minVol = Math.Max(minVol, t);
				}
				// A target of zero or below skips the slice maths, and these caps then pull both
				// values down to the target.
				if (minVol > volume)
				{
					minVol = volume;
				}
				if (maxVol > volume)
				{
					maxVol = volume;
				}
			}
		}
		/// <summary>
		/// Variant that spreads the target evenly over the remaining rounds. Each slice is rounded
		/// up to whole OrderBuyUnit lots, and max is twice min unless the rounded slices cannot
		/// cover the target.
		/// </summary>
		public void CalcTWAPAddMinAndMaxVolImpact(S05CombOrderData orderData, out int minVol, out int maxVol, bool isViewTime = false)
		{
			int top = 100;
			minVol = top;
			maxVol = 2 * top;
			AppInstrumentData cachedSecurity = PresenterHelper.FindSecurity(orderData.szSecurityID + "." + orderData.ExchangeID);
			if (cachedSecurity != null)
			{
				DateTime startDate;
				DateTime endDate;
				if (isViewTime)
				{
					startDate = orderData.szStartTime_D;
					endDate = orderData.szEndTime_D;
				}
				else if (string.IsNullOrEmpty(orderData.szStartTime))
				{
					startDate = orderData.szStartDateTemp;
					endDate = orderData.szEndDateTmep;
				}
				else
				{
					string startSecond = orderData.szStartTime.Replace(":", "");
					string endSecond = orderData.szEndTime.Replace(":", "");
					IFormatProvider provider = new CultureInfo("zh-CN", true);
					startDate = DateTime.ParseExact(startSecond, "HHmmss", provider);
					endDate = DateTime.ParseExact(endSecond, "HHmmss", provider);
				}
				int maxRank = PresenterHelper.CalculateLeftRounds(cachedSecurity, startDate, endDate, orderData.iInterTime);
				int volume = orderData.iTarget;
				if (volume > 0 && maxRank > 0)
				{
					// Worked case: target 10050, 20 rounds, unit 100. 10050 / 20 = 502, which
					// floors to 500, and the remainder 502 % 100 = 2 rounds it up to 600. Then 600
					// * 20 >= 10050, so min is 600 and max is 1200.
					int singleVol = volume / maxRank / cachedSecurity.OrderBuyUnit * cachedSecurity.OrderBuyUnit;
					if (volume / maxRank % cachedSecurity.OrderBuyUnit > 0.0)
					{
						singleVol += cachedSecurity.OrderBuyUnit;
					}
					if (singleVol < cachedSecurity.MinLimitOrderBuyVolume)
					{
						singleVol = cachedSecurity.MinLimitOrderBuyVolume;
					}
					minVol = singleVol;
					// Integer division can lose the remainder. For example, 2010 / 20 = 100 gives
					// 100 * 20 = 2000 < 2010. In that case max takes the slice size and min drops
					// to MinLimitOrderBuyVolume.
					if (minVol * maxRank < volume)
					{
						maxVol = minVol;
						minVol = cachedSecurity.MinLimitOrderBuyVolume;
					}
					else
					{
						maxVol = 2 * minVol;
					}
				}
				if (minVol > volume)
				{
					minVol = volume;
				}
				if (maxVol > volume)
				{
					maxVol = volume;
				}
			}
		}
		/// <summary>
		/// Direction changes recompute with an empty algorithm name; the other handlers below pass
		/// the algorithm their control belongs to.
		/// </summary>
		private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("", false, false);
		}
		private void cmbTPOVDepth_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("POV", false, false);
		}
		private void spinTPOVRatio_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("POV", false, false);
		}
		private void spinTPOVFreq_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("POV", false, false);
		}
		private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("TWAP", false, false);
		}
		private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("TWAP", false, false);
		}
		private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("TWAP", false, false);
		}
		private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
		{
			this.Order(sender);
		}
		/// <summary>
		/// Submits all selected grid rows as one batch. The first row that fails CheckIsRight
		/// aborts everything with a message, and rows already visited keep the field changes made
		/// here. A No on any confirmation prompt also stops the batch.
		/// </summary>
		private void Order(object sender)
		{
			string invesStock = "";
			// The investor ID goes to the sell check only when the form is not in multi-investor
			// mode; otherwise an empty string is passed.
			if (!this.continsMoreInverst)
			{
				invesStock = Global.LoginedStockInvestorID;
			}
			List<S05CombOrderData> lastDataList = new List<S05CombOrderData>();
			for (int i = 0; i < this.gridViewGBasketItem.RowCount; i++)
			{
				try
				{
					// Grid row positions are mapped to binding-source indexes, so sorting or
					// filtering the grid does not pick the wrong object. An exception on one row
					// skips that row and the loop continues.
					int DataSourceRowIndex = this.gridViewGBasketItem.GetDataSourceRowIndex(i);
					S05CombOrderData data = this.gBasketItemDataBindingSource[DataSourceRowIndex] as S05CombOrderData;
					if (data.bSelected)
					{
						data.VIPType = 'S';
						if (data.SuanFaMing != "POV")
						{
							// Non-POV rows get their time strings regenerated from the DateTime
							// fields, because CheckIsRight parses these strings.
							data.szStartTime = data.szStartTime_D.ToString("HH:mm:ss");
							data.szEndTime = data.szEndTime_D.ToString("HH:mm:ss");
						}
						// ShareHolderTmep holds the per-row choice made in the investor combo or
						// at import, and only here becomes the real ShareHolderID.
						data.ShareHolderID = data.ShareHolderTmep;
						if (data.SuanFaMing == "POV")
						{
							data.PriceType = 'a';
							data.Priority = 'a';
							data.OrderType = 'c';
							data.iErrorNumber = 0;
						}
						if (data.SuanFaMing == "Iceberg")
						{
							data.iErrorNumber = 0;
							// When the column caption carries the fixed-quantity label, every
							// slice uses one size.
							if (this.gr_SingleMinVol.Caption.Contains("固定数量"))
							{
								data.iMaxVolume = data.iMinVolume;
							}
						}
						string str_Permit = this.CheckIsRight(data);
						if (!string.IsNullOrEmpty(str_Permit))
						{
							MessageBox.Show(str_Permit, "错误提示");
							return;
						}
						else
						{
							lastDataList.Add(data);
						}
					}
				}
				catch
				{
				}
			}
			if (lastDataList.Count > 0)
			{
				// Sell-side check messages and TWAP+ coverage warnings are gathered into one
				// Yes/No prompt rather than one prompt per order.
				StringBuilder sbSellShortConfirm = new StringBuilder();
				foreach (S05CombOrderData item in lastDataList)
				{
					if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(invesStock, item.szSecurityID, item.iExchangeID, item.iTarget, item.iDirection, out string sellShortConfirmMsg, item.ShareHolderTmep))
					{
						sbSellShortConfirm.AppendLine(sellShortConfirmMsg);
					}
					AppInstrumentData sec = PresenterHelper.FindSecurity(item.szSecurityID + "." + item.ExchangeID);
					if (sec != null && item.SuanFaMing.Equals("TWAP+"))
					{
						int maxRank = PresenterHelper.CalculateLeftRounds(sec, item.szStartTime_D, item.szEndTime_D, item.iInterTime);
						// Example: 10 rounds with a max of 500 per slice cover 5000, which is
						// below a target of 6000, so a warning line is added.
						if (maxRank > 0 && maxRank * item.iMaxVolume < item.iTarget)
						{
							sbSellShortConfirm.AppendLine(item.szSecurityID + "最小和最大数量分布可能导致在时间片内无法完成对应的数量");
						}
					}
				}
				if (sbSellShortConfirm.Length > 0)
				{
					sbSellShortConfirm.AppendLine("以上数量有误，是否要继续？");
					if (MessageBox.Show(sbSellShortConfirm.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
					{
						return;
					}
				}
				bool ndWrn = false;
				lastDataList.ForEach(delegate (S05CombOrderData x)
				{
					// Only buy orders ('0') are checked for the market risk flag.
					if (x.iDirection == '0')
					{
						AppMarketData cachedMarket = PresenterHelper.FindCacheMarket(x.szSecurityID, x.ExchangeID, true);
						if (cachedMarket != null && cachedMarket.NeedWarnRisk)
						{
							ndWrn = true;
						}
					}
				});
				int totalFrequenceCnt = 0;
				string firstSecCode = "";
				foreach (S05CombOrderData item2 in lastDataList)
				{
					// Counts the orders flagged for possible frequent cancels and remembers the
					// first such code for the prompt text.
					if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(item2))
					{
						if (string.IsNullOrEmpty(firstSecCode))
						{
							firstSecCode = item2.szSecurityID + "." + item2.SecurityName;
						}
						totalFrequenceCnt++;
					}
				}
				if (totalFrequenceCnt > 0 && MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", firstSecCode, totalFrequenceCnt), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
				{
					return;
				}
				if (ndWrn)
				{
					StringBuilder str = new StringBuilder();
					str.AppendLine("特殊风险：列表中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
					str.AppendLine("是否继续该委托？");
					if (MessageBox.Show(str.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
					{
						return;
					}
				}
				// Inserts run on a background thread so the UI stays responsive; OprtComborder
				// closes the form itself when it finishes.
				new Thread((ThreadStart)delegate
				{
					this.OprtComborder(lastDataList);
				})
				{
					IsBackground = true
				}.Start();
			}
		}
		/// <summary>
		/// Needs a non-empty list; Order only calls it when at least one row passed. The program
		/// record takes basket, price type, direction, algorithm, strategy setting and investor
		/// from the first order only. Every order is then stamped with the same program ID through
		/// iCommand.
		/// </summary>
		public void OprtComborder(List<S05CombOrderData> orderList)
		{
			int programID = TimeToIDUtility.NextTimeID();
			S05CombOrderData firstDate = orderList[0];
			string SuFaId = firstDate.SuanFaMing;
			// The description lookup expects "ICE" where the grid uses "Iceberg".
			if (SuFaId.Equals("Iceberg"))
			{
				SuFaId = "ICE";
			}
			BTRStrategySetting ss = BTRStrategySetting.GetMyBTRStageSetingFromS05Comber(firstDate);
			TradeMethodType suanfaId = DescriptionHelper.GetValueByDescription<TradeMethodType>(SuFaId);
			this.presenter.SaveData(programID, firstDate.szBasket, (SuanfaPriceType)firstDate.PriceType, (ApiToraDirectionType)firstDate.iDirection, suanfaId, ss, firstDate.InvestorID, MtpNodeManger.Dft.CurSTKNode.nodeId);
			foreach (S05CombOrderData item in orderList)
			{
				if (item.SuanFaMing != "POV")
				{
					// Non-POV orders send their sample dates as yyyyMMdd strings.
					item.szStartDate = item.szStartDateTemp.ToString("yyyyMMdd");
					item.szEndDate = item.szEndDateTmep.ToString("yyyyMMdd");
				}
				this.GenTWAPparameter(item);
				item.iCommand = programID;
				item.iStatus = 'P';
				this.presenter.OprtCombOrder(item, SKOperationType.SK_S05CombOrder_Insert, false);
				// Pauses one millisecond between inserts.
				Thread.Sleep(1);
			}
			// The method runs off the UI thread, so closing is marshalled with BeginInvoke. That
			// call needs a window handle, hence the check.
			if (base.IsHandleCreated)
			{
				base.BeginInvoke(new EventHandler(delegate (object e, EventArgs s)
				{
					base.Close();
				}));
			}
		}
		/// <summary>
		/// Fills only blank ('\0') fields on TWAP and VWAP orders, leaving any value already set in
		/// place. The order type defaults to 'a' for TWAP and 'b' for VWAP, and other algorithms
		/// are left untouched.
		/// </summary>
		private void GenTWAPparameter(S05CombOrderData comOrder)
		{
			if (comOrder.SuanFaMing == "TWAP" || comOrder.SuanFaMing == "VWAP")
			{
				if (comOrder.PriceType == '\0')
				{
					comOrder.PriceType = 'a';
				}
				if (comOrder.Priority == '\0')
				{
					comOrder.Priority = 'a';
				}
				if (comOrder.VIPType == '\0')
				{
					comOrder.VIPType = 'S';
				}
				if (comOrder.OrderType == '\0' && comOrder.SuanFaMing == "TWAP")
				{
					comOrder.OrderType = 'a';
				}
				if (comOrder.OrderType == '\0' && comOrder.SuanFaMing == "VWAP")
				{
					comOrder.OrderType = 'b';
				}
			}
		}
		/// <summary>
		/// Copies the four order-unit values from the odd-lot presenter onto the order's market
		/// buy/sell volume and unit fields.
		/// </summary>
		private void AppendOrderUnit(S05CombOrderData comOrder)
		{
			int maxSellPrice = 0;
			int minBuyPrice = 0;
			int buyLots = 0;
			int sellLots = 0;
			OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out maxSellPrice, out minBuyPrice, out buyLots, out sellLots);
			comOrder.MinMarketOrderBuyVolume = minBuyPrice;
			comOrder.MinMarketOrderSellVolume = maxSellPrice;
			comOrder.MarketBuyTradingUnit = buyLots;
			comOrder.MarketSellTradingUnit = sellLots;
		}
		/// <summary>
		/// Returns an empty string when the order passes, otherwise the first error message found.
		/// Time strings parse to today's date, so only the clock times are compared. Equal start
		/// and end pass.
		/// </summary>
		private string CheckIsRight(S05CombOrderData s05Data)
		{
			string rect = "";
			if (s05Data.SuanFaMing == "TWAP" || s05Data.SuanFaMing == "Iceberg")
			{
				DateTime start = DateTime.Parse(s05Data.szStartTime);
				DateTime end = DateTime.Parse(s05Data.szEndTime);
				if (start > end)
				{
					rect = s05Data.szSecurityID + ":" + s05Data.SuanFaMing + "算法参数有误:结束时间应大于开始时间";
					return rect;
				}
			}
			// TWAPOV additionally requires both times to be in the future relative to the moment
			// of the check.
			if (s05Data.SuanFaMing == "TWAPOV")
			{
				DateTime now2 = DateTime.Now;
				DateTime start2 = DateTime.Parse(s05Data.szStartTime);
				DateTime end2 = DateTime.Parse(s05Data.szEndTime);
				if (start2 < now2)
				{
					rect = s05Data.szSecurityID + ":TWAPOV算法参数有误:开始时间应大于当前时间";
					return rect;
				}
				if (end2 < now2)
				{
					rect = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于当前时间";
					return rect;
				}
				if (start2 > end2)
				{
					rect = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于开始时间";
					return rect;
				}
			}
			// VWAP compares only the date parts of the sample range, so the same day for start and
			// end passes.
			if (s05Data.SuanFaMing == "VWAP" && s05Data.szStartDateTemp.Date > s05Data.szEndDateTmep.Date)
			{
				rect = s05Data.szSecurityID + ":VWAP算法参数有误:样本开始日期需早于样本结束日期";
			}
			return rect;
		}
		private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
		{
			this.Order(sender);
		}
		private void btn_Import_Click(object sender, EventArgs e)
		{
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// The task immediately posts back to the UI thread, so the file load and the
				// dialogs all run there.
				Task.Run(delegate
				{
					this.UserMarketLoad();
				});
			}
		}
		private void UserMarketLoad()
		{
			this.BeginInvoke(new EventHandler(delegate (object e, EventArgs s)
			{
				List<ErrorLoadFileLog> errorLogs;
				string path = this.openFileDialog1.FileName;
				string name = this.openFileDialog1.SafeFileName;
				string returnMsg;
				// A null result with a message stops the import after showing it.
				UserGMarket gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(path, name, out returnMsg, out errorLogs, false, this.continsMoreInverst, true, 0);
				if (gdata == null && !string.IsNullOrEmpty(returnMsg))
				{
					MessageBox.Show("读取格式有误：" + returnMsg);
					return;
				}
				// When some rows failed to load, the error log dialog decides whether to continue.
				// Only Yes proceeds with the rows that did load.
				if (errorLogs.Count > 0)
				{
					DialogResult dialog = DialogResult.Yes;
					base.Invoke(new Action(delegate
					{
						dialog = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
					}));
					if (dialog != DialogResult.Yes)
					{
						return;
					}
				}
				else
				{
					base.Invoke(new Action(delegate
					{
						MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(path), gdata.GList.Count));
					}));
				}
				// Rows are cloned before conversion, so later edits to the grid objects do not
				// touch the loaded market data.
				List<UserGMarketData> userList = UserGMarketManage.CloneList(gdata);
				this.ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(path), userList);
				this.UpdateConfigEnableBySelcetBasket(true);
			}));
		}
		/// <summary>
		/// Converts imported rows into orders with default parameters, caches the list under the
		/// basket name and shows it in the grid.
		/// </summary>
		private void ChangeGUserBasketToStand(string name, List<UserGMarketData> userList)
		{
			string time = DateTime.Now.ToString("HHmmss");
			string fileName = name;
			// Keeps the basket name under 23 bytes, counting non-ASCII chars as 2. Thirty ASCII
			// chars reach 23 at the 23rd char and break before counting it, leaving 22. Eleven
			// two-byte chars make 22, and the twelfth makes 24, so 11 chars remain.
			if (Encoding.Default.GetBytes(fileName.ToCharArray()).Length > 23)
			{
				int allowLength = 0;
				int allowIndex = 0;
				string[] array = fileName.ToCharArray().Select((char t) => t.ToString()).ToArray();
				string[] array2 = array;
				foreach (string tStr in array2)
				{
					if (tStr[0] > '\u007f')
					{
						allowLength += 2;
					}
					else
					{
						allowLength++;
					}
					if (allowLength >= 23)
					{
						break;
					}
					allowIndex++;
				}
				fileName = fileName.Substring(0, allowIndex);
			}
			this.SelBasket = fileName;
			List<S05CombOrderData> comList = new List<S05CombOrderData>();
			for (int i = 0; i < userList.Count; i++)
			{
				UserGMarketData userDatum = userList[i];
				S05CombOrderData comDatum = new S05CombOrderData();
				comDatum.szSecurityID = userDatum.SecurityId;
				comDatum.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", userDatum.ExchangeId);
				comDatum.iAvabVolume = userDatum.Postion;
				comDatum.iInputVolume = userDatum.GVolume;
				comDatum.iTarget = userDatum.GVolume;
				// Only the buy label maps to '0'; any other text becomes a sell ('1').
				comDatum.iDirection = userDatum.Direction == "买入" ? '0' : '1';
				comDatum.SuanFaMing = userDatum.SuanFa;
				// The basket label appends the import clock time to the truncated name, so
				// repeated imports of one file get distinct labels.
				comDatum.szBasket = fileName + "_" + time;
				comDatum.iInterTime = 30;
				comDatum.iDepth = 3;
				comDatum.dRatio = 1.0;
				// Marks a freshly imported row; Order resets this to 0 only for POV and Iceberg
				// rows.
				comDatum.iErrorNumber = -1;
				comDatum.InvestorID = userDatum.InverstroId;
				comDatum.ShareHolderID = userDatum.ShareHolderId;
				comDatum.ShareHolderTmep = userDatum.ShareHolderId;
				PresenterHelper.CalcStartAndEndTime(out DateTime startTime, out DateTime endTime);
				comDatum.szStartTime_D = startTime;
				comDatum.szEndTime_D = endTime;
				this.SetS05DataBySunfa(comDatum);
				if (string.IsNullOrEmpty(comDatum.InvestorID))
				{
					// Rows without an investor take the first stock investor returned by the
					// account manager.
					comDatum.InvestorID = LoginAccountManager.Default.GetInvestors(AppAssetType.SK_ATP_STOCK, true)[0];
				}
				if (string.IsNullOrEmpty(comDatum.ShareHolderID))
				{
					// A missing shareholder is filled into ShareHolderTmep, which Order later
					// copies into ShareHolderID.
					comDatum.ShareHolderTmep = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SK_ATP_STOCK, comDatum.InvestorID, (ToraExchangeType)comDatum.iExchangeID);
				}
				this.GenTWAPparameter(comDatum);
				comList.Add(comDatum);
			}
			// A re-import of a file with the same truncated name replaces the cached list.
			if (!this.mGBasket_ComSrc.ContainsKey(fileName))
			{
				this.mGBasket_ComSrc.Add(fileName, comList);
			}
			else
			{
				this.mGBasket_ComSrc[fileName] = comList;
			}
			this.gBasketItemDataBindingSource.DataSource = comList;
			this.gBasketItemDataBindingSource.ResetBindings(false);
			this.checkEdit35.Checked = false;
			// Switches to the second tab page.
			this.sfTabPanel.SelectedPageIndex = 1;
		}
		/// <summary>
		/// Derives the target from the position mode. Mode 0 takes the absolute input volume. In
		/// mode 1, a positive input gives |input - available| (1000 and 300 give 700), and
		/// otherwise the target is the available volume. Other modes leave the target unchanged.
		/// </summary>
		private void calcAutoDirByVolume(S05CombOrderData data)
		{
			switch (this.rgPositionType.SelectedIndex)
			{
			case 0:
				data.iTarget = Math.Abs(data.iInputVolume);
				break;
			case 1:
				if (data.iInputVolume > 0)
				{
					data.iTarget = data.iInputVolume - data.iAvabVolume;
					data.iTarget = Math.Abs(data.iTarget);
				}
				else
				{
					data.iTarget = data.iAvabVolume;
				}
				break;
			}
		}
		/// <summary>
		/// POV rows get depth 3 and ratio 1.0; every row gets a 30 interval.
		/// </summary>
		private void SetS05DataBySunfa(S05CombOrderData comData)
		{
			if (comData.SuanFaMing == "POV")
			{
				comData.iDepth = 3;
				comData.dRatio = 1.0;
			}
			comData.iInterTime = 30;
		}
		private void rg_Sel_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Asks the navigation side to manage baskets, then reloads basket data when the reply with
		/// the matching guid arrives. The handler is declared before it is assigned so it can
		/// unsubscribe itself after the first RspUINavBasket reply, whatever its guid. Subscribing
		/// before sending means a reply cannot be missed.
		/// </summary>
		private void btn_manageBasket_Click(object sender, EventArgs e)
		{
			Guid guid = default(Guid);
			HandleCrossDllMessage rspSltBasket = null;
			rspSltBasket = delegate (CrossDllMessage rstMsg)
			{
				if (rstMsg.mMessageType == CrossDllMessageType.RspUINavBasket)
				{
					if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
					{
						this.presenter.LoadGBasketData();
					}
					CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
				}
			};
			CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
			NtfyImportGBasketMsg msg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyUINavBasket, guid);
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void btn_ManageSport_Click(object sender, EventArgs e)
		{
			// Same request and reply handling as btn_manageBasket_Click, but only after the user
			// confirms with OK.
			if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}
			Guid guid = default(Guid);
			HandleCrossDllMessage rspSltBasket = null;
			rspSltBasket = delegate (CrossDllMessage rstMsg)
			{
				if (rstMsg.mMessageType == CrossDllMessageType.RspUINavBasket)
				{
					if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
					{
						this.presenter.LoadGBasketData();
					}
					CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
				}
			};
			CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
			NtfyImportGBasketMsg msg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyUINavBasket, guid);
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}
		private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
		{
			this.Order(sender);
		}
		private void timeTWAPOVStart_EditValueChanged(object sender, EventArgs e)
		{
		}
		private void timeTWAPOVEnd_EditValueChanged(object sender, EventArgs e)
		{
		}
		private void cmbTWAPOVDepth_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void spinTWAPOVRatio_EditValueChanged(object sender, EventArgs e)
		{
		}
		private void spinTWAPOVFreq_EditValueChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Needs a selected grid row, and only the first selected row is updated. It takes the
		/// first shareholder of the chosen investor on the row's exchange and keeps the old value
		/// when none is found.
		/// </summary>
		private void Ric_InverstorId_SelectedValueChanged(object sender, EventArgs e)
		{
			ComboBoxEdit cmbTemp = (ComboBoxEdit)sender;
			int[] arySleRow = this.gridViewGBasketItem.GetSelectedRows();
			int sleRow = arySleRow[0];
			S05CombOrderData comSrc = (S05CombOrderData)this.gridViewGBasketItem.GetRow(sleRow);
			List<string> listShareHolder = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.SK_ATP_STOCK, cmbTemp.Text, comSrc.iExchangeID);
			if (listShareHolder != null && listShareHolder.Count > 0)
			{
				comSrc.ShareHolderTmep = listShareHolder[0];
			}
		}
		private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
		{
			this.Order(sender);
		}
		private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Same request and reply handling as btn_manageBasket_Click.
		/// </summary>
		private void btn_BasketSportVWAP_Click(object sender, EventArgs e)
		{
			Guid guid = default(Guid);
			HandleCrossDllMessage rspSltBasket = null;
			rspSltBasket = delegate (CrossDllMessage rstMsg)
			{
				if (rstMsg.mMessageType == CrossDllMessageType.RspUINavBasket)
				{
					if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
					{
						this.presenter.LoadGBasketData();
					}
					CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
				}
			};
			CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
			NtfyImportGBasketMsg msg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyUINavBasket, guid);
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}
		private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("VWAP", false, false);
		}
		private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("VWAP", false, false);
		}
		private void spinVWAPFreq_Click(object sender, EventArgs e)
		{
			this.DoChangeStandComberOrderData("VWAP", false, false);
		}
		/// <summary>
		/// An empty start date is reset to now. Otherwise the date is clamped to the last 30 days
		/// and to no later than today before the VWAP rows are recomputed.
		/// </summary>
		private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.dateVWAPStart.Text))
			{
				this.dateVWAPStart.EditValue = DateTime.Now;
				return;
			}
			DateTime dtMin = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPStart.DateTime < dtMin)
			{
				this.dateVWAPStart.DateTime = dtMin;
			}
			if (this.dateVWAPStart.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPStart.DateTime = DateTime.Now;
			}
			this.DoChangeStandComberOrderData("VWAP", false, false);
		}
		private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.dateVWAPEnd.Text))
			{
				this.dateVWAPEnd.EditValue = DateTime.Now;
				return;
			}
			// Unlike the start date, an end date older than 30 days, in the future, or before the
			// start date resets to now rather than to a bound.
			DateTime dtMin = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPEnd.DateTime < dtMin)
			{
				this.dateVWAPEnd.DateTime = DateTime.Now;
			}
			if (this.dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPEnd.DateTime = DateTime.Now;
			}
			if (this.dateVWAPEnd.DateTime.Date < this.dateVWAPStart.DateTime.Date)
			{
				this.dateVWAPEnd.DateTime = DateTime.Now;
			}
			this.DoChangeStandComberOrderData("VWAP", false, false);
		}
		private void PlaceTWAPOVCancleBtn_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void repositoryItemComboBox1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
		}
	}
}
