/*
 * Applies the algorithm settings chosen on the form's POV, TWAP, VWAP and Iceberg panels to the
 * basket rows in gridViewGBasketItem, then validates, confirms and submits the selected rows.
 * Editor change handlers call DoChangeStandComberOrderData, which writes panel values into every
 * grid row, while ChangeComborderData writes one field, chosen by an index code, into selected
 * rows only. Order collects the selected rows, runs validation and two yes/no confirmations,
 * disables the cancel buttons and hands the list to OprtComborder on a background thread.
 * OprtComborder saves one shared basket command built from the first row, sends each row as a
 * create operation and then closes the form on the UI thread.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.S07
{
	public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Writes the current panel values into every grid row, not only selected ones. With
		/// isAllDataChanged false, only fields whose matching check box is ticked are copied. With
		/// true, SetStandComberOrderData runs first and every field of the named algorithm is
		/// copied regardless of check boxes. An empty suanfaName matches no algorithm branch, so
		/// only direction and the shareholder default can change; the direction handler relies on
		/// this.
		/// </summary>
		private void DoChangeStandComberOrderData(string suanfaName, bool isAllDataChanged = false)
		{
			if (isAllDataChanged)
			{
				SetStandComberOrderData(suanfaName);
			}
			// With no rows the method returns here, after the optional full reset.
			int rowCount = gridViewGBasketItem.RowCount;
			if (rowCount <= 0)
			{
				return;
			}
			for (int i = 0; i < rowCount; i++)
			{
				S05CombOrderData s05CombOrderData = (S05CombOrderData)gridViewGBasketItem.GetRow(i);
				// Direction is copied only when its check box is ticked, even when
				// isAllDataChanged is true. Radio indexes 0, 1 and 2 map to '0', '1' and 'i', and
				// any other index leaves the row's direction as it was.
				if (checkEdit29.Checked)
				{
					if (rg_Direction.SelectedIndex == 0)
					{
						s05CombOrderData.iDirection = '0';
					}
					else if (rg_Direction.SelectedIndex == 1)
					{
						s05CombOrderData.iDirection = '1';
					}
					else if (rg_Direction.SelectedIndex == 2)
					{
						s05CombOrderData.iDirection = 'i';
					}
				}
				string investorText = cmbInvestors.Text;
				// An empty algorithm name keeps each row's existing SuanFaMing.
				if (!string.IsNullOrEmpty(suanfaName))
				{
					s05CombOrderData.SuanFaMing = suanfaName;
				}
				// A shareholder is filled in only when the row has none yet, using the first
				// account returned for the row's investor and exchange; a null or empty list
				// leaves the field empty.
				List<string> stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, s05CombOrderData.InvestorID, s05CombOrderData.iExchangeID);
				if (stockShareholderAll != null && stockShareholderAll.Count > 0 && string.IsNullOrEmpty(s05CombOrderData.ShareHolderTmep))
				{
					s05CombOrderData.ShareHolderTmep = stockShareholderAll[0];
				}
				string algoName = suanfaName;
				// POV: depth is the combo index plus one, so the first entry gives 1. The ratio
				// spin holds a percentage, so 25 becomes 0.25. The fixed PriceType, Priority,
				// OrderType and VIPType codes and a zero error count are written on every pass,
				// whatever the check boxes say.
				if (algoName == "POV")
				{
					if (checkEdit1.Checked | isAllDataChanged)
					{
						int depth = cmbTPOVDepth.SelectedIndex + 1;
						s05CombOrderData.iDepth = depth;
					}
					if (checkEdit2.Checked | isAllDataChanged)
					{
						double ratio = (double)(spinTPOVRatio.Value / 100m);
						s05CombOrderData.dRatio = ratio;
					}
					if (checkEdit3.Checked | isAllDataChanged)
					{
						int interTime = (int)spinTPOVFreq.Value;
						s05CombOrderData.iInterTime = interTime;
					}
					s05CombOrderData.PriceType = 'a';
					s05CombOrderData.Priority = 'a';
					s05CombOrderData.OrderType = 'c';
					s05CombOrderData.VIPType = 'M';
					s05CombOrderData.iErrorNumber = 0;
				}
				else if (algoName == "TWAP")
				{
					if (checkEdit4.Checked | isAllDataChanged)
					{
						// Only the time of day is kept. Formatting as HHmmss and parsing back
						// yields today's date with the chosen time, so 09:30:00 on any date
						// becomes 09:30:00 today.
						DateTime d = (DateTime)timeTWAPStart.EditValue;
						DateTime szStartTime_D = DateTime.ParseExact(d.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", true));
						s05CombOrderData.szStartTime_D = szStartTime_D;
					}
					if (checkEdit5.Checked | isAllDataChanged)
					{
						DateTime d = (DateTime)timeTWAPEnd.EditValue;
						DateTime szEndTime_D = DateTime.ParseExact(d.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", true));
						s05CombOrderData.szEndTime_D = szEndTime_D;
					}
					if (checkEdit6.Checked | isAllDataChanged)
					{
						// Interval type 0 takes the fixed value from the frequency spin. Any other
						// index computes the interval from the security data, the row's start and
						// end times and its target volume. The start and end blocks above run
						// first, so a full update uses the new window. The calculation reads the
						// row's current PriceType, which the price-type block below may still
						// change, so that block recomputes when index 1 is selected.
						s05CombOrderData.iInterTimeType = cbeTwapInterTime.SelectedIndex;
						if (cbeTwapInterTime.SelectedIndex == 0)
						{
							s05CombOrderData.iInterTime = (int)spinTWAPFreq.Value;
						}
						else
						{
							string key = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;
							S05OrderPriceType priceType = (S05OrderPriceType)s05CombOrderData.PriceType;
							bool islimitPriceType = true;
							if (priceType == S05OrderPriceType.UpperLimitPrice || priceType == S05OrderPriceType.LowerLimitPrice)
							{
								islimitPriceType = false;
							}
							s05CombOrderData.iInterTime = CalcateInterTime(key, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, islimitPriceType);
						}
					}
					// The ratio spin is read two ways. In the first ratio mode it becomes a
					// multiplier, so 2 gives 1.02 with a tick count of 0. Otherwise the multiplier
					// stays 1.0 and the spin value, truncated to an int, becomes the tick count,
					// so 2 gives 2.
					if (checkEdit27.Checked | isAllDataChanged)
					{
						double dFloatRatio = 1.0 + (double)spTWAPRatio.Value / 100.0;
						int iPriceTick = (int)spTWAPRatio.Value;
						if (cmbTwapRadioType.SelectedIndex == 0)
						{
							s05CombOrderData.dFloatRatio = dFloatRatio;
							s05CombOrderData.iPriceTick = 0;
						}
						else
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = iPriceTick;
						}
					}
					if (checkEdit7.Checked | isAllDataChanged)
					{
						// suanfaPriceType maps the combo index to a price-type code. Upper and
						// lower limit price types reset the multiplier to 1.0 and the tick count
						// to 0, overriding the ratio block just above. They are also passed to the
						// interval calculation with islimitPriceType false.
						char c2 = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
						s05CombOrderData.PriceType = c2;
						bool islimitPriceType = true;
						S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
						if (priceType == S05OrderPriceType.UpperLimitPrice || priceType == S05OrderPriceType.LowerLimitPrice)
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = 0;
							islimitPriceType = false;
						}
						if (cbeTwapInterTime.SelectedIndex == 1)
						{
							string key = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;
							s05CombOrderData.iInterTime = CalcateInterTime(key, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, islimitPriceType);
						}
					}
					if (checkEdit8.Checked | isAllDataChanged)
					{
						// Volume type index 0 gives priority 'a', index 1 gives 'b', and any other
						// index falls back to 'a'.
						char priority = 'a';
						switch (cbVolumeType.SelectedIndex)
						{
						case 0:
							priority = 'a';
							break;
						case 1:
							priority = 'b';
							break;
						}
						s05CombOrderData.Priority = priority;
					}
					if (checkEdit24.Checked | isAllDataChanged)
					{
						// Retry mode index 0 stores -1 instead of the spin's count; other modes
						// store the spin value.
						int iErrorNumber = (int)spTWAPErroNum.Value;
						if (cmbTwapErroTryType.SelectedIndex == 0)
						{
							iErrorNumber = -1;
						}
						s05CombOrderData.iErrorNumber = iErrorNumber;
					}
					// TWAP rows always get these VIP and order-type codes, even on a partial
					// update.
					s05CombOrderData.VIPType = 'M';
					s05CombOrderData.OrderType = 'a';
				}
				else if (algoName == "VWAP")
				{
					// VWAP also carries start and end dates, copied whole from the date editors.
					// Its time, interval, ratio, price-type, priority and retry blocks follow the
					// same rules as TWAP but read the VWAP editors.
					if (checkEdit9.Checked | isAllDataChanged)
					{
						s05CombOrderData.szStartDateTemp = dateVWAPStart.DateTime;
					}
					if (checkEdit10.Checked | isAllDataChanged)
					{
						s05CombOrderData.szEndDateTmep = dateVWAPEnd.DateTime;
					}
					IFormatProvider provider = new CultureInfo("zh-CN", true);
					if (checkEdit11.Checked | isAllDataChanged)
					{
						DateTime dateTime = (DateTime)timeVWAPStart.EditValue;
						DateTime dateTime2 = DateTime.ParseExact(dateTime.ToString("HHmmss"), "HHmmss", provider);
						s05CombOrderData.szStartTime_D = dateTime2;
					}
					if (checkEdit12.Checked | isAllDataChanged)
					{
						DateTime dateTime = (DateTime)timeVWAPEnd.EditValue;
						DateTime dateTime3 = DateTime.ParseExact(dateTime.ToString("HHmmss"), "HHmmss", provider);
						s05CombOrderData.szEndTime_D = dateTime3;
					}
					if (checkEdit13.Checked | isAllDataChanged)
					{
						s05CombOrderData.iInterTimeType = cbeVwapInterTime.SelectedIndex;
						if (cbeVwapInterTime.SelectedIndex == 0)
						{
							s05CombOrderData.iInterTime = (int)spinVWAPFreq.Value;
						}
						else
						{
							string key = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;
							S05OrderPriceType priceType = (S05OrderPriceType)s05CombOrderData.PriceType;
							bool islimitPriceType = true;
							if (priceType == S05OrderPriceType.UpperLimitPrice || priceType == S05OrderPriceType.LowerLimitPrice)
							{
								islimitPriceType = false;
							}
							s05CombOrderData.iInterTime = CalcateInterTime(key, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, islimitPriceType);
						}
					}
					if (checkEdit28.Checked | isAllDataChanged)
					{
						double dFloatRatio = 1.0 + (double)spVWAPRatio.Value / 100.0;
						int iPriceTick = (int)spVWAPRatio.Value;
						if (cmbVwapRadioType.SelectedIndex == 0)
						{
							s05CombOrderData.dFloatRatio = dFloatRatio;
							s05CombOrderData.iPriceTick = 0;
						}
						else
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = iPriceTick;
						}
					}
					if (checkEdit14.Checked | isAllDataChanged)
					{
						char c = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
						s05CombOrderData.PriceType = c;
						string key = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;
						bool islimitPriceType = true;
						S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
						if (priceType == S05OrderPriceType.UpperLimitPrice || priceType == S05OrderPriceType.LowerLimitPrice)
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = 0;
							islimitPriceType = false;
						}
						if (cbeVwapInterTime.SelectedIndex == 1)
						{
							s05CombOrderData.iInterTime = CalcateInterTime(key, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, islimitPriceType);
						}
					}
					if (checkEdit15.Checked | isAllDataChanged)
					{
						char priority = 'a';
						switch (cbVWAPVolumeType.SelectedIndex)
						{
						case 0:
							priority = 'a';
							break;
						case 1:
							priority = 'b';
							break;
						}
						s05CombOrderData.Priority = priority;
					}
					if (checkEdit25.Checked | isAllDataChanged)
					{
						int iErrorNumber = (int)spVWAPErroNum.Value;
						if (cmbVwapErroTryType.SelectedIndex == 0)
						{
							iErrorNumber = -1;
						}
						s05CombOrderData.iErrorNumber = iErrorNumber;
					}
					s05CombOrderData.VIPType = 'M';
					s05CombOrderData.OrderType = 'b';
				}
				else if (algoName == "Iceberg")
				{
					// Iceberg: the time window is handled as for TWAP.
					IFormatProvider provider2 = new CultureInfo("zh-CN", true);
					if (checkEdit16.Checked | isAllDataChanged)
					{
						DateTime dateTime = (DateTime)timeICEStart.EditValue;
						DateTime szStartTime_D = DateTime.ParseExact(dateTime.ToString("HHmmss"), "HHmmss", provider2);
						s05CombOrderData.szStartTime_D = szStartTime_D;
					}
					if (checkEdit17.Checked | isAllDataChanged)
					{
						DateTime dateTime = (DateTime)timeICEEnd.EditValue;
						DateTime szEndTime_D = DateTime.ParseExact(dateTime.ToString("HHmmss"), "HHmmss", provider2);
						s05CombOrderData.szEndTime_D = szEndTime_D;
					}
					if (checkEdit18.Checked | isAllDataChanged)
					{
						// The interval is the frequency spin when rg_InterTimeType index 0 is
						// selected, otherwise 0.
						int iInterTime = (rg_InterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;
						s05CombOrderData.iInterTime = iInterTime;
					}
					if (checkEdit19.Checked | isAllDataChanged)
					{
						int iInterTime = (rg_InterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;
						s05CombOrderData.iInterTime = iInterTime;
					}
					if (checkEdit20.Checked | isAllDataChanged)
					{
						// Price combo indexes 0, 1 and 2 map to the codes '1', '6' and 'b'; any
						// other index keeps the row's price type.
						switch (cbICEPriceType.SelectedIndex)
						{
						case 0:
							s05CombOrderData.PriceType = '1';
							break;
						case 1:
							s05CombOrderData.PriceType = '6';
							break;
						case 2:
							s05CombOrderData.PriceType = 'b';
							break;
						}
					}
					if (checkEdit21.Checked | isAllDataChanged)
					{
						// Same ratio rule as TWAP, but read from spinICEPriceTick: 3 gives a
						// multiplier of 1.03 with tick 0, or a multiplier of 1.0 with tick 3.
						int iPriceTick = (int)spinICEPriceTick.Value;
						double dFloatRatio = 1.0 + (double)spinICEPriceTick.Value / 100.0;
						if (cmbIceRadioType.SelectedIndex == 0)
						{
							s05CombOrderData.dFloatRatio = dFloatRatio;
							s05CombOrderData.iPriceTick = 0;
						}
						else
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = iPriceTick;
						}
					}
					if (checkEdit22.Checked | isAllDataChanged)
					{
						int iMinVolume = (int)spinICEMinVolume.Value;
						int iMaxVolume = 0;
						// Volume mode index 0 gives a fixed slice size, so the maximum equals the
						// minimum; otherwise the maximum spin is used.
						if (rg_VolumeType.SelectedIndex == 0)
						{
							iMaxVolume = iMinVolume;
						}
						else
						{
							iMaxVolume = (int)spinICEMaxVolume.Value;
						}
						s05CombOrderData.iMinVolume = iMinVolume;
						s05CombOrderData.iMaxVolume = iMaxVolume;
					}
					if (checkEdit23.Checked | isAllDataChanged)
					{
						// Send type is the combo index plus one, so the first entry gives 1.
						int sendType = cbICEVolumeType.SelectedIndex + 1;
						s05CombOrderData.SendType = sendType;
					}
					s05CombOrderData.VIPType = 'M';
					// Each algorithm writes its own order-type code: POV 'c', TWAP 'a', VWAP 'b'
					// and Iceberg 'd'. VIPType is 'M' for all four.
					s05CombOrderData.OrderType = 'd';
				}
			}
			// Repaints the grid once after all rows are updated, so the changed values show.
			gridViewGBasketItem.RefreshData();
		}

		/// <summary>
		/// Returns an interval for a security keyed as security ID, a dot and the exchange ID. If
		/// no credit security data exists for the key, the fixed value 30 is returned. Otherwise
		/// PresenterHelper.CalculateInterTime computes it, always with its fourth argument set to
		/// true.
		/// </summary>
		public int CalcateInterTime(string key, DateTime startTime, DateTime endTime, int pVolume, bool islimitPriceType)
		{
			AppCreditSecurityData appCreditSecurityData = null;
			appCreditSecurityData = PresenterHelper.FindCreditSecurity(key);
			if (appCreditSecurityData == null)
			{
				return 30;
			}
			return PresenterHelper.CalculateInterTime(appCreditSecurityData, startTime, endTime, pVolume, true, islimitPriceType);
		}

		/// <summary>
		/// Writes one field, chosen by index, into selected rows only, with the new value given as
		/// text in upData. Numeric and time cases use int.Parse, double.Parse, DateTime.Parse or
		/// ParseExact, so text that does not parse throws out of the method. Cases 12 to 20 read
		/// their values from the panel editors instead of upData. Unknown indexes change nothing.
		/// </summary>
		private void ChangeComborderData(int index, string upData)
		{
			int rowCount = gridViewGBasketItem.RowCount;
			if (rowCount <= 0)
			{
				return;
			}
			for (int i = 0; i < rowCount; i++)
			{
				S05CombOrderData s05CombOrderData = (S05CombOrderData)gridViewGBasketItem.GetRow(i);
				if (s05CombOrderData.bSelected)
				{
					switch (index)
					{
					case 1:
						s05CombOrderData.SuanFaMing = upData;
						break;
					case 2:
					{
						// Text equal to the sell label gives '1', the margin-buy label gives 'i',
						// and any other text gives '0'.
						char iDirection = '0';
						if (upData == "卖出")
						{
							iDirection = '1';
						}
						else if (upData == "融资买入")
						{
							iDirection = 'i';
						}
						s05CombOrderData.iDirection = iDirection;
						break;
					}
					case 3:
					{
						int iDepth = int.Parse(upData);
						s05CombOrderData.iDepth = iDepth;
						break;
					}
					case 4:
					{
						// The percentage text is divided by 100, so "25" becomes 0.25, matching
						// the POV ratio in the grid-wide update.
						double dRatio = double.Parse(upData) / 100.0;
						s05CombOrderData.dRatio = dRatio;
						break;
					}
					case 5:
					{
						int iInterTime = int.Parse(upData);
						s05CombOrderData.iInterTime = iInterTime;
						break;
					}
					case 6:
					{
						IFormatProvider provider = new CultureInfo("zh-CN", true);
						// upData must be exactly six digits in HHmmss form, such as 093000; the
						// result carries today's date.
						DateTime dateTime = DateTime.ParseExact(upData, "HHmmss", provider);
						s05CombOrderData.szStartTime_D = dateTime;
						break;
					}
					case 7:
					{
						IFormatProvider provider2 = new CultureInfo("zh-CN", true);
						DateTime dateTime2 = DateTime.ParseExact(upData, "HHmmss", provider2);
						s05CombOrderData.szEndTime_D = dateTime2;
						break;
					}
					case 8:
						s05CombOrderData.InvestorID = upData;
						break;
					case 9:
						s05CombOrderData.szStartDateTemp = DateTime.Parse(upData);
						break;
					case 10:
						s05CombOrderData.szEndDateTmep = DateTime.Parse(upData);
						break;
					case 11:
					{
						// Unlike the grid-wide update, this case replaces any existing shareholder
						// with the first account for the row's investor and exchange. A null or
						// empty list leaves the row's shareholder as it was.
						List<string> stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, s05CombOrderData.InvestorID, s05CombOrderData.iExchangeID);
						if (stockShareholderAll != null && stockShareholderAll.Count > 0)
						{
							s05CombOrderData.ShareHolderTmep = stockShareholderAll[0];
						}
						break;
					}
					case 12:
					{
						// Applies the TWAP price type and volume priority with the TWAP order-type
						// and VIP codes; the row's Price is left as it was.
						char priceType = '\0';
						double price = 0.0;
						char priority = 'a';
						priceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
						switch (cbVolumeType.SelectedIndex)
						{
						case 0:
							priority = 'a';
							break;
						case 1:
							priority = 'b';
							break;
						}
						char orderType = 'a';
						char vipType = 'M';
						s05CombOrderData.PriceType = priceType;
						if (price > 0.0)
						{
							s05CombOrderData.Price = price;
						}
						s05CombOrderData.Priority = priority;
						s05CombOrderData.OrderType = orderType;
						s05CombOrderData.VIPType = vipType;
						S05OrderPriceType priceType2 = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
						if (priceType2 == S05OrderPriceType.UpperLimitPrice || priceType2 == S05OrderPriceType.LowerLimitPrice)
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = 0;
						}
						break;
					}
					case 13:
					{
						// If the custom maximum is below the minimum, the warning is shown and the
						// method returns at once. Later selected rows are then not updated and the
						// grid is not refreshed.
						if (!DoCheckOrderMaxAndMinVolume())
						{
							return;
						}
						char priceType3 = '\0';
						// Reapplies the whole Iceberg panel to the row. Priority is first set to
						// 'a', then overwritten below from cbICEVolumeType, where index 1 gives
						// 'b'.
						int iInterTime2 = (rg_InterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;
						int sendType = cbICEVolumeType.SelectedIndex + 1;
						int iMinVolume = (int)spinICEMinVolume.Value;
						int iMaxVolume = 0;
						if (rg_VolumeType.SelectedIndex == 0)
						{
							iMaxVolume = iMinVolume;
						}
						else
						{
							iMaxVolume = (int)spinICEMaxVolume.Value;
						}
						int iPriceTick = (int)spinICEPriceTick.Value;
						double dFloatRatio = 1.0 + (double)spinICEPriceTick.Value / 100.0;
						switch (cbICEPriceType.SelectedIndex)
						{
						case 0:
							priceType3 = '1';
							break;
						case 1:
							priceType3 = '6';
							break;
						case 2:
							priceType3 = 'b';
							break;
						}
						s05CombOrderData.PriceType = priceType3;
						s05CombOrderData.Priority = 'a';
						s05CombOrderData.SendType = sendType;
						s05CombOrderData.VIPType = 'M';
						s05CombOrderData.OrderType = 'd';
						s05CombOrderData.iMinVolume = iMinVolume;
						s05CombOrderData.iMaxVolume = iMaxVolume;
						if (cmbIceRadioType.SelectedIndex == 0)
						{
							s05CombOrderData.dFloatRatio = dFloatRatio;
							s05CombOrderData.iPriceTick = 0;
						}
						else
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = iPriceTick;
						}
						s05CombOrderData.iInterTime = iInterTime2;
						char priority2 = 'a';
						switch (cbICEVolumeType.SelectedIndex)
						{
						case 0:
							priority2 = 'a';
							break;
						case 1:
							priority2 = 'b';
							break;
						}
						s05CombOrderData.Priority = priority2;
						break;
					}
					case 14:
					{
						// Applies the VWAP price type and priority with VWAP's order-type code;
						// limit price types clear the ratio and tick as in the grid-wide update.
						char priceType4 = '\0';
						priceType4 = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
						s05CombOrderData.PriceType = priceType4;
						char priority3 = 'a';
						switch (cbVWAPVolumeType.SelectedIndex)
						{
						case 0:
							priority3 = 'a';
							break;
						case 1:
							priority3 = 'b';
							break;
						}
						s05CombOrderData.Priority = priority3;
						char orderType2 = 'b';
						char vipType2 = 'M';
						s05CombOrderData.OrderType = orderType2;
						s05CombOrderData.VIPType = vipType2;
						S05OrderPriceType priceType5 = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
						if (priceType5 == S05OrderPriceType.UpperLimitPrice || priceType5 == S05OrderPriceType.LowerLimitPrice)
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = 0;
						}
						break;
					}
					case 15:
					{
						int iPriceTick2 = (int)spinICEPriceTick.Value;
						s05CombOrderData.iPriceTick = iPriceTick2;
						break;
					}
					case 16:
					{
						int iErrorNumber2 = (int)spTWAPErroNum.Value;
						s05CombOrderData.iErrorNumber = iErrorNumber2;
						break;
					}
					case 17:
					{
						int iErrorNumber3 = (int)spVWAPErroNum.Value;
						s05CombOrderData.iErrorNumber = iErrorNumber3;
						break;
					}
					case 18:
					{
						// Converts the percentage to a multiplier, so a POV ratio of 5 gives 1.05;
						// the tick count is not touched.
						double dFloatRatio = 1.0 + (double)spTPOVRatio.Value / 100.0;
						s05CombOrderData.dFloatRatio = dFloatRatio;
						break;
					}
					case 19:
					{
						// Same multiplier-or-tick choice as the TWAP ratio block of the grid-wide
						// update.
						double dFloatRatio = 1.0 + (double)spTWAPRatio.Value / 100.0;
						int iPriceTick = (int)spTWAPRatio.Value;
						if (cmbTwapRadioType.SelectedIndex == 0)
						{
							s05CombOrderData.dFloatRatio = dFloatRatio;
							s05CombOrderData.iPriceTick = 0;
						}
						else
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = iPriceTick;
						}
						break;
					}
					case 20:
					{
						double dFloatRatio = 1.0 + (double)spVWAPRatio.Value / 100.0;
						int iPriceTick = (int)spVWAPRatio.Value;
						if (cmbVwapRadioType.SelectedIndex == 0)
						{
							s05CombOrderData.dFloatRatio = dFloatRatio;
							s05CombOrderData.iPriceTick = 0;
						}
						else
						{
							s05CombOrderData.dFloatRatio = 1.0;
							s05CombOrderData.iPriceTick = iPriceTick;
						}
						break;
					}
					case 21:
						// -1 is the value the grid-wide update stores for retry mode index 0.
						s05CombOrderData.iErrorNumber = -1;
						break;
					}
				}
			}
			gridViewGBasketItem.RefreshData();
		}

		/// <summary>
		/// Only the custom volume mode, cbICEVolumeType index 1, is checked. A minimum of 500 with
		/// a maximum of 300 shows the warning and returns false; every other case returns true.
		/// </summary>
		private bool DoCheckOrderMaxAndMinVolume()
		{
			int minVolume = (int)spinICEMinVolume.Value;
			int maxVolume = (int)spinICEMaxVolume.Value;
			if (cbICEVolumeType.SelectedIndex == 1 && maxVolume < minVolume)
			{
				MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Each editor handler re-runs the grid-wide update for its algorithm with isAllDataChanged
		/// false, so only ticked fields are copied. The direction handler passes an empty name, so
		/// no algorithm fields are touched.
		/// </summary>
		private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("", false);
		}

		private void cmbTPOVDepth_SelectedIndexChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("POV", false);
		}

		private void spinTPOVRatio_EditValueChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("POV", false);
		}

		private void spinTPOVFreq_EditValueChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("POV", false);
		}

		private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("TWAP", false);
		}

		private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("TWAP", false);
		}

		private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			DoChangeStandComberOrderData("TWAP", false);
		}

		private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
		{
			Order(sender);
		}

		/// <summary>
		/// Builds the list of selected rows, prepares and validates each one, asks for confirmation
		/// and submits on a background thread. investorId stays empty when continsMoreInverst is
		/// true and is otherwise the logged-in credit investor. It is passed only to the odd-lot
		/// check.
		/// </summary>
		private void Order(object sender)
		{
			string investorId = "";
			if (!continsMoreInverst)
			{
				investorId = Global.LoginedCreditInvestorID;
			}
			List<S05CombOrderData> lastDataList = new List<S05CombOrderData>();
			for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
			{
				try
				{
					// Grid row handles are mapped to data-source indexes, so the right bound item
					// is read even when the grid is sorted or filtered.
					int dataSourceRowIndex = gridViewGBasketItem.GetDataSourceRowIndex(i);
					S05CombOrderData s05CombOrderData = gBasketItemDataBindingSource[dataSourceRowIndex] as S05CombOrderData;
					if (s05CombOrderData.bSelected)
					{
						// Rows other than POV get their start and end times as HH:mm:ss text; POV
						// rows keep whatever text they had.
						if (s05CombOrderData.SuanFaMing != "POV")
						{
							s05CombOrderData.szStartTime = s05CombOrderData.szStartTime_D.ToString("HH:mm:ss");
							s05CombOrderData.szEndTime = s05CombOrderData.szEndTime_D.ToString("HH:mm:ss");
						}
						// The temporary shareholder chosen in the grid becomes the one sent.
						s05CombOrderData.ShareHolderID = s05CombOrderData.ShareHolderTmep;
						if (s05CombOrderData.SuanFaMing == "POV")
						{
							s05CombOrderData.PriceType = 'a';
							s05CombOrderData.Priority = 'a';
							s05CombOrderData.OrderType = 'c';
							s05CombOrderData.iErrorNumber = 0;
						}
						if (s05CombOrderData.SuanFaMing == "Iceberg")
						{
							s05CombOrderData.iErrorNumber = 0;
						}
						s05CombOrderData.VIPType = 'M';
						// The first row that fails CheckIsRight stops the whole placement. Its
						// message is shown and nothing is sent, including rows already checked.
						string checkError = CheckIsRight(s05CombOrderData);
						if (!string.IsNullOrEmpty(checkError))
						{
							XtraMessageBox.Show(checkError, "错误提示");
							return;
						}
						// For direction 'j', a depth other than 0 or 1 is reset to 0, so 3 becomes
						// 0 while 1 is kept.
						if (s05CombOrderData.iDirection == 'j' && s05CombOrderData.iDepth != 0 && s05CombOrderData.iDepth != 1)
						{
							s05CombOrderData.iDepth = 0;
						}
						lastDataList.Add(s05CombOrderData);
					}
				}
				catch
				{
				}
			}
			// Nothing is sent when no row is selected, which also guarantees that OprtComborder
			// receives at least one row.
			if (lastDataList.Count <= 0)
			{
				return;
			}
			StringBuilder stringBuilder = new StringBuilder();
			foreach (S05CombOrderData comOrder in lastDataList)
			{
				string str;
				if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, comOrder.szSecurityID, comOrder.iExchangeID, comOrder.iTarget, comOrder.iDirection, out str, comOrder.ShareHolderTmep))
				{
					stringBuilder.AppendLine(str);
				}
			}
			if (stringBuilder.Length > 0)
			{
				stringBuilder.AppendLine("以上数量有误，是否要继续？");
				if (MessageBox.Show(stringBuilder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
				{
					return;
				}
			}
			int flaggedCount = 0;
			string firstFlaggedName = "";
			// Counts the rows PresenterHelper flags for frequent cancellation and remembers the
			// first as security ID, a dot and the name. With three flagged rows, one question
			// names the first stock and the total of 3.
			foreach (S05CombOrderData comOrder in lastDataList)
			{
				if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(comOrder))
				{
					if (string.IsNullOrEmpty(firstFlaggedName))
					{
						firstFlaggedName = comOrder.szSecurityID + "." + comOrder.SecurityName;
					}
					flaggedCount++;
				}
			}
			if (flaggedCount > 0 && MessageBox.Show($"{firstFlaggedName}等共计{flaggedCount}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
			{
				return;
			}
			// Buttons are disabled only when a SimpleButton raised the order. They are not
			// re-enabled here; the form closes once sending finishes.
			if (sender is SimpleButton)
			{
				((SimpleButton)sender).Enabled = false;
				btn_TPOVCanle.Enabled = false;
				btn_TWAPCanle.Enabled = false;
				PlaceTWAPCancleBtn.Enabled = false;
				paceICECancleOrder.Enabled = false;
			}
			// Sending runs on a background thread, so the UI stays responsive and the thread does
			// not keep the process alive on exit.
			new Thread((ThreadStart)delegate
			{
				OprtComborder(lastDataList);
			})
			{
				IsBackground = true
			}.Start();
		}

		/// <summary>
		/// Sends the prepared rows; Order calls it on a worker thread with a non-empty list. The
		/// basket-level record saved through presenter.SaveData is built only from the first row:
		/// its basket, price type, direction, algorithm and strategy settings. All rows therefore
		/// go out as one command sharing commandId, which is the first six characters of the
		/// current time ID parsed as an int.
		/// </summary>
		public void OprtComborder(List<S05CombOrderData> orderList)
		{
			int commandId = int.Parse(TimeToIDUtility.GetCurrentTimeID().ToString().Substring(0, 6));
			S05CombOrderData s05CombOrderData = orderList[0];
			string algoName = s05CombOrderData.SuanFaMing;
			// The TradeMethodType lookup goes by description, and Iceberg is looked up as "ICE".
			if (algoName.Equals("Iceberg"))
			{
				algoName = "ICE";
			}
			BTRStrategySetting bTRStrategySetting = BTRStrategySetting.GetMyBTRStageSetingFromS05Comber(s05CombOrderData);
			int pOrderBasketType = (int)DescriptionHelper.GetValueByDescription<TradeMethodType>(algoName);
			presenter.SaveData(commandId, s05CombOrderData.szBasket, (MonitorPriceType)s05CombOrderData.PriceType, (ApiCreditDirectionType)s05CombOrderData.iDirection, (TradeMethodType)pOrderBasketType, bTRStrategySetting, s05CombOrderData.InvestorID, MtpNodeManger.Dft.CurCRTNode.nodeId);
			foreach (S05CombOrderData comOrder in orderList)
			{
				// Dates are sent as eight-digit yyyyMMdd text.
				comOrder.szStartDate = comOrder.szStartDateTemp.ToString("yyyyMMdd");
				comOrder.szEndDate = comOrder.szEndDateTmep.ToString("yyyyMMdd");
				GenTWAPparameter(comOrder);
				comOrder.iCommand = commandId;
				// Each row is created with the shared command ID and status 'P'.
				comOrder.iStatus = 'P';
				presenter.OprtCombOrder(comOrder, SKOperationType.SKOperationTypeCreate, false);
				Thread.Sleep(1);
			}
			// Close must run on the UI thread, so it is posted with BeginInvoke, and only when the
			// window handle exists.
			if (IsHandleCreated)
			{
				BeginInvoke((EventHandler)delegate
				{
					Close();
				});
			}
		}

		/// <summary>
		/// For TWAP rows only, fills any code still at the NUL character with the defaults the TWAP
		/// panel uses; codes already set are kept.
		/// </summary>
		private void GenTWAPparameter(S05CombOrderData comOrder)
		{
			if (comOrder.SuanFaMing == "TWAP")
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
					comOrder.VIPType = 'M';
				}
				if (comOrder.OrderType == '\0')
				{
					comOrder.OrderType = 'a';
				}
			}
		}

		/// <summary>
		/// Fetches the minimum market order volumes and trading units for the row's security and
		/// exchange from OrderOddLotCheckPresenter and copies them onto the row.
		/// </summary>
		private void AppendOrderUnit(S05CombOrderData comOrder)
		{
			int MinMarketSellOrderVolume = 0;
			int MinMarketBuyOrderVolume = 0;
			int MarketSellTradingUnit = 0;
			int MarketBuyTradingUnit = 0;
			OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out MinMarketSellOrderVolume, out MinMarketBuyOrderVolume, out MarketBuyTradingUnit, out MarketSellTradingUnit);
			comOrder.MinMarketOrderBuyVolume = MinMarketBuyOrderVolume;
			comOrder.MinMarketOrderSellVolume = MinMarketSellOrderVolume;
			comOrder.MarketBuyTradingUnit = MarketBuyTradingUnit;
			comOrder.MarketSellTradingUnit = MarketSellTradingUnit;
		}
	}
}
