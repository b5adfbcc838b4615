/*
 * Copies the settings entered in the form's edit panels onto the S05CombOrderData rows of
 * gridViewGBasketItem, then refreshes the grid so the rows show the new values.
 * DoChangeStandComberOrderData runs over every row and uses the panel picked by suanfaName ("POV",
 * "TWAP", "VWAP", "Iceberg" or "TWAP+"); it copies each setting only when its paired check box is
 * ticked or when isAllDataChanged is true. ChangeComborderData writes one field, picked by an
 * integer code, onto the rows whose bSelected is set. For TWAP+ rows, both methods get minimum and
 * maximum volumes from CalcAutoTWAPAddMinAndMaxVol. In its automatic mode (0), that method asks
 * CalcAutoTWAPAddMinAndMaxVolIndex to pick mode 1 or 2, then calls itself with that mode.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Globalization;

namespace Jallazo.S05TPOV
{
	public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
	{

		/// <summary>
		/// Applies the suanfaName panel to every grid row, not just the selected ones. When
		/// isAllDataChanged is true, every setting block is forced on, whatever its check box says.
		/// When autoCompare is true, the TWAP+ volumes are recalculated even if nothing else is
		/// forced.
		/// </summary>
		private void DoChangeStandComberOrderData(string suanfaName, bool isAllDataChanged = false, bool autoCompare = false)

		{

			// SetStandComberOrderData runs before any row is read, so the loop below sees whatever
			// it changes.
			if (isAllDataChanged)

			{

				SetStandComberOrderData(suanfaName);

			}

			var rowCount = gridViewGBasketItem.RowCount;

			// With no rows the method returns at once, and the grid is not refreshed.
			if (rowCount <= 0)

			{

				return;

			}

			for (var i = 0; i < rowCount; i++)

			{

				var s05CombOrderData = (S05CombOrderData)gridViewGBasketItem.GetRow(i);
				// Unlike the blocks below, direction is not forced by isAllDataChanged; only
				// checkEdit35 enables it. Indices other than 0 and 1 leave iDirection as it was.
				if (checkEdit35.Checked)
				{
					switch (rg_Direction.SelectedIndex)

					{

						case 0:

							s05CombOrderData.iDirection = '0';

							break;

						case 1:

							s05CombOrderData.iDirection = '1';

							break;

					}
				}

				// A null or empty suanfaName leaves SuanFaMing alone and matches no case of the
				// switch below, so only direction and shareholder can change.
				if (!string.IsNullOrEmpty(suanfaName))

				{

					s05CombOrderData.SuanFaMing = suanfaName;

				}

				var stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, s05CombOrderData.InvestorID, s05CombOrderData.iExchangeID);

				// Fills ShareHolderTmep with the first account for the investor and exchange, and
				// only when the field is empty, so a value already chosen is never replaced here.
				if (stockShareholderAll != null && stockShareholderAll.Count > 0 && string.IsNullOrEmpty(s05CombOrderData.ShareHolderTmep))

				{

					s05CombOrderData.ShareHolderTmep = stockShareholderAll[0];

				}

				// Scratch value reused by the TWAP, VWAP and Iceberg time blocks.
				var dateTime = default(DateTime);

				switch (suanfaName)

				{

					case "POV":

						if (checkEdit1.Checked || isAllDataChanged)

						{

							// The combo index is zero-based and depth starts at 1, so selected
							// index 2 stores depth 3.
							s05CombOrderData.iDepth = cmbTPOVDepth.SelectedIndex + 1;

						}

						if (checkEdit2.Checked || isAllDataChanged)

						{

							// The spin shows a percentage; 25 becomes 0.25.
							var dRatio = (double)(spinTPOVRatio.Value / new decimal(100));

							s05CombOrderData.dRatio = dRatio;

						}

						if (checkEdit3.Checked || isAllDataChanged)

						{

							s05CombOrderData.iInterTime = (int)spinTPOVFreq.Value;

						}

						// These fixed codes and the reset of iErrorNumber to 0 are written on
						// every POV pass, whatever the check boxes say.
						s05CombOrderData.PriceType = 'a';

						s05CombOrderData.Priority = 'a';

						s05CombOrderData.OrderType = 'c';

						s05CombOrderData.VIPType = 'S';

						s05CombOrderData.iErrorNumber = 0;

						break;

					case "TWAP":

						if (checkEdit4.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeTWAPStart.EditValue;

							// Formatting to "HHmmss" and parsing back keeps only hour, minute and
							// second. With no date in the format, ParseExact gives today's date,
							// so an editor value of 09:30:15.5 on any day becomes today at
							// 09:30:15.
							dateTime = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szStartTime_D = dateTime;
						}

						if (checkEdit5.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeTWAPEnd.EditValue;

							dateTime = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szEndTime_D = dateTime;

						}

						if (checkEdit7.Checked || isAllDataChanged)

						{

							// Maps the combo index through suanfaPriceType to a price-type code.
							// The two double-limit market types then force the neutral pair
							// dFloatRatio 1.0 and iPriceTick 0.
							s05CombOrderData.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

							var orderPriceType = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

							if (orderPriceType == S05OrderPriceType.MKT_Double_Limited || orderPriceType == S05OrderPriceType.MKT_Double_Limit_Tick)

							{

								s05CombOrderData.dFloatRatio = 1.0;

								s05CombOrderData.iPriceTick = 0;

							}

						}

						// This runs after the price-type block, so it sees the type just chosen.
						// Double-limit market types keep their neutral ratio and tick.
						if (checkEdit27.Checked || isAllDataChanged)

						{

							var priceType = (S05OrderPriceType)s05CombOrderData.PriceType;

							if (priceType != S05OrderPriceType.MKT_Double_Limited && priceType != S05OrderPriceType.MKT_Double_Limit_Tick)

							{

								// Percent mode turns spin 2 into ratio 1.02. Tick mode casts the
								// same spin to an int, so 2.7 becomes tick 2. Each mode zeroes the
								// other mode's field.
								var dFloatRatio = 1.0 + (double)spTWAPRatio.Value / 100.0;

								var priceTick = (int)spTWAPRatio.Value;

								if (cmbTwapRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

							}

						}

						// Index 0 takes the interval from the spin. Any other index computes it
						// with CalcateInterTime from the row's times, target and current price
						// type. Those values were written by the blocks above, so the order of
						// these blocks matters.
						if (checkEdit6.Checked || isAllDataChanged)

						{

							s05CombOrderData.iInterTimeType = cbeTwapInterTime.SelectedIndex;

							if (cbeTwapInterTime.SelectedIndex == 0)

							{

								s05CombOrderData.iInterTime = (int)spinTWAPFreq.Value;

							}

							else

							{

								var iSecurityID = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;

								var priceType = (S05OrderPriceType)s05CombOrderData.PriceType;

								var isUseLimitPrice = true;

								if (priceType == S05OrderPriceType.MKT_Double_Limited || priceType == S05OrderPriceType.MKT_Double_Limit_Tick)

								{

									isUseLimitPrice = false;

								}

								s05CombOrderData.iInterTime = CalcateInterTime(iSecurityID, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, isUseLimitPrice);

							}

						}

						if (checkEdit8.Checked || isAllDataChanged)

						{

							// Indices other than 0 and 1 leave the default 'a'.
							var priority = 'a';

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

						if (checkEdit24.Checked || isAllDataChanged)

						{

							var errorNumber = (int)spTWAPErroNum.Value;

							// Retry-type index 0 stores -1 in place of the spin count; other
							// indices store the count.
							if (cmbTwapErroTryType.SelectedIndex == 0)

							{

								errorNumber = -1;

							}

							s05CombOrderData.iErrorNumber = errorNumber;

						}

						s05CombOrderData.VIPType = 'S';

						s05CombOrderData.OrderType = 'a';

						break;

					case "VWAP":

						// The VWAP blocks reuse the TWAP logic with the VWAP controls. Here the
						// price type is set before both the interval and the ratio, so both see
						// the new type.
						if (checkEdit11.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeVWAPStart.EditValue;

							dateTime = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szStartTime_D = dateTime;

						}

						if (checkEdit12.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeVWAPEnd.EditValue;

							dateTime = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szEndTime_D = dateTime;

						}

						if (checkEdit9.Checked || isAllDataChanged)

						{

							// The VWAP start and end dates are taken directly from the date
							// editors, time of day included.
							s05CombOrderData.szStartDateTemp = dateVWAPStart.DateTime;

						}

						if (checkEdit10.Checked || isAllDataChanged)

						{

							s05CombOrderData.szEndDateTmep = dateVWAPEnd.DateTime;

						}

						if (checkEdit14.Checked || isAllDataChanged)

						{

							s05CombOrderData.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

							var orderPriceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

							if (orderPriceType == S05OrderPriceType.MKT_Double_Limited || orderPriceType == S05OrderPriceType.MKT_Double_Limit_Tick)

							{

								s05CombOrderData.dFloatRatio = 1.0;

								s05CombOrderData.iPriceTick = 0;

							}

						}

						if (checkEdit13.Checked || isAllDataChanged)

						{

							s05CombOrderData.iInterTimeType = cbeVwapInterTime.SelectedIndex;

							if (cbeVwapInterTime.SelectedIndex == 0)

							{

								s05CombOrderData.iInterTime = (int)spinVWAPFreq.Value;

							}

							else

							{

								var iSecurityID = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;

								var priceType = (S05OrderPriceType)s05CombOrderData.PriceType;

								var isUseLimitPrice = true;

								if (priceType == S05OrderPriceType.MKT_Double_Limited || priceType == S05OrderPriceType.MKT_Double_Limit_Tick)

								{

									isUseLimitPrice = false;

								}

								s05CombOrderData.iInterTime = CalcateInterTime(iSecurityID, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, isUseLimitPrice);

							}

						}

						if (checkEdit28.Checked || isAllDataChanged)

						{

							var priceType = (S05OrderPriceType)s05CombOrderData.PriceType;

							if (priceType != S05OrderPriceType.MKT_Double_Limited && priceType != S05OrderPriceType.MKT_Double_Limit_Tick)

							{

								var dFloatRatio = 1.0 + (double)spVWAPRatio.Value / 100.0;

								var priceTick = (int)spVWAPRatio.Value;

								if (cmbVwapRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

							}

						}

						if (checkEdit15.Checked || isAllDataChanged)

						{

							var priority = 'a';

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

						if (checkEdit25.Checked || isAllDataChanged)

						{

							var errorNumber = (int)spVWAPErroNum.Value;

							if (cmbVwapErroTryType.SelectedIndex == 0)

							{

								errorNumber = -1;

							}

							s05CombOrderData.iErrorNumber = errorNumber;

						}

						s05CombOrderData.VIPType = 'S';

						s05CombOrderData.OrderType = 'b';

						break;

					case "Iceberg":

						// The Iceberg time blocks use the same time-only round trip as TWAP.
						if (checkEdit16.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeICEStart.EditValue;

							dateTime = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szStartTime_D = dateTime;

						}

						if (checkEdit17.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeICEEnd.EditValue;

							dateTime = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szEndTime_D = dateTime;

						}

						if (checkEdit18.Checked || isAllDataChanged)

						{

							// checkEdit18 and checkEdit19 both write the same value. When
							// rg_InterTimeType is not on index 0, the interval becomes 0.
							s05CombOrderData.iInterTime = (rg_InterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;

						}

						if (checkEdit19.Checked || isAllDataChanged)

						{

							s05CombOrderData.iInterTime = (rg_InterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;

						}

						if (checkEdit20.Checked || isAllDataChanged)

						{

							// Indices 0, 1 and 2 give the codes '1', '6' and 'b'. Any other index
							// leaves PriceType as it was.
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

						if (checkEdit21.Checked || isAllDataChanged)

						{

							// Unlike TWAP and VWAP, this ratio or tick block has no market-type
							// guard; it always applies in the mode cmbIceRadioType selects.
							var priceTick = (int)spinICEPriceTick.Value;

							var dFloatRatio = 1.0 + (double)spinICEPriceTick.Value / 100.0;

							if (cmbIceRadioType.SelectedIndex == 0)

							{

								s05CombOrderData.dFloatRatio = dFloatRatio;

								s05CombOrderData.iPriceTick = 0;

							}

							else

							{

								s05CombOrderData.dFloatRatio = 1.0;

								s05CombOrderData.iPriceTick = priceTick;

							}

						}

						if (checkEdit22.Checked || isAllDataChanged)

						{

							var minVolume = (int)spinICEMinVolume.Value;

							var maxVolume = 0;

							// rg_VolumeType index 0 fixes the volume, so minimum 500 also gives
							// maximum 500. Other indices take the maximum from its own spin.
							maxVolume = ((rg_VolumeType.SelectedIndex != 0) ? ((int)spinICEMaxVolume.Value) : minVolume);

							s05CombOrderData.iMinVolume = minVolume;

							s05CombOrderData.iMaxVolume = maxVolume;

						}

						if (checkEdit23.Checked || isAllDataChanged)

						{

							// The zero-based combo index is shifted by one, so index 0 stores
							// SendType 1.
							s05CombOrderData.SendType = cbICEVolumeType.SelectedIndex + 1;

						}

						s05CombOrderData.VIPType = 'S';

						s05CombOrderData.OrderType = 'd';

						break;

					case "TWAP+":

						if (isAllDataChanged)

						{

							// NeedVolConfimed is cleared for the whole forced TWAP+ refresh and
							// set again only when the row finishes this case.
							NeedVolConfimed = false;

						}

						if (checkEdit29.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeTWAPAddStart.EditValue;

							var dateTime3 = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szStartTime_D = dateTime3;

						}

						if (checkEdit30.Checked || isAllDataChanged)

						{

							var dateTime2 = (DateTime)timeTWAPAddEnd.EditValue;

							var dateTime4 = DateTime.ParseExact(dateTime2.ToString("HHmmss"), "HHmmss", new CultureInfo("zh-CN", useUserOverride: true));

							s05CombOrderData.szEndTime_D = dateTime4;

						}

						if (checkEdit31.Checked || isAllDataChanged)

						{

							// The interval here is computed with the row's price type as it was
							// before the price-type block below runs.
							s05CombOrderData.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;

							if (cbeTwapAddInterTime.SelectedIndex == 0)

							{

								s05CombOrderData.iInterTime = (int)spinTWAPAddFreq.Value;

							}

							else

							{

								var iSecurityID = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;

								var priceType = (S05OrderPriceType)s05CombOrderData.PriceType;

								var isUseLimitPrice = true;

								if (priceType == S05OrderPriceType.MKT_Double_Limited || priceType == S05OrderPriceType.MKT_Double_Limit_Tick)

								{

									isUseLimitPrice = false;

								}

								s05CombOrderData.iInterTime = CalcateInterTime(iSecurityID, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, isUseLimitPrice);

							}

						}

						if (checkEdit32.Checked || isAllDataChanged)

						{

							s05CombOrderData.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

							var isUseLimitPrice = true;

							var orderPriceType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

							if (orderPriceType == S05OrderPriceType.MKT_Double_Limited || orderPriceType == S05OrderPriceType.MKT_Double_Limit_Tick)

							{

								s05CombOrderData.dFloatRatio = 1.0;

								s05CombOrderData.iPriceTick = 0;

								isUseLimitPrice = false;

							}

							// With index 1, the interval is computed again using the price type
							// just set. Interval indices above 1 are not recomputed here, though
							// the block above computed them too.
							if (cbeTwapAddInterTime.SelectedIndex == 1)

							{

								var iSecurityID = s05CombOrderData.szSecurityID + "." + s05CombOrderData.ExchangeID;

								s05CombOrderData.iInterTime = CalcateInterTime(iSecurityID, s05CombOrderData.szStartTime_D, s05CombOrderData.szEndTime_D, s05CombOrderData.iTarget, isUseLimitPrice);

							}

						}

						if (checkEdit33.Checked || isAllDataChanged)

						{

							var priceType = (S05OrderPriceType)s05CombOrderData.PriceType;

							if (priceType != S05OrderPriceType.MKT_Double_Limited && priceType != S05OrderPriceType.MKT_Double_Limit_Tick)

							{

								var dFloatRatio = 1.0 + (double)spTWAPAddRatio.Value / 100.0;

								var priceTick = (int)spTWAPAddRatio.Value;

								if (cmbTwapAddRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

							}

						}

						if (checkEdit34.Checked || isAllDataChanged)

						{

							s05CombOrderData.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;

						}

						if (checkEdit38.Checked || isAllDataChanged)

						{

							var priority = 'a';

							switch (cbTwapAddVolumeType.SelectedIndex)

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

						s05CombOrderData.VIPType = 'S';

						s05CombOrderData.OrderType = 'a';

						if (checkEdit39.Checked || isAllDataChanged)

						{

							// Combo index 1 stores 'a'; any other index stores 'b'.
							s05CombOrderData.cFinalOrder = (cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';

						}

						if (autoCompare || isAllDataChanged)

						{

							// The 100 and 200 starting values are overwritten through the out
							// parameters.
							var minVol = 100;

							var maxVol = 200;

							// isViewTime is true, so the volumes use szStartTime_D and
							// szEndTime_D, which may have just been set above.
							CalcAutoTWAPAddMinAndMaxVol(s05CombOrderData, cbeTwapAddAutoVol.SelectedIndex, out minVol, out maxVol, true);

							s05CombOrderData.iMaxVolume = maxVol;

							s05CombOrderData.iMinVolume = minVol;

						}

						if (isAllDataChanged)

						{

							NeedVolConfimed = true;

						}

						break;

				}

			}

			// Refreshing after the loop makes the grid show every row's changes at once.
			gridViewGBasketItem.RefreshData();

		}

		/// <summary>
		/// Writes one field, chosen by index, onto the selected rows only; upData carries raw text
		/// for the text-based codes. Almost every case ends with continue, which skips the
		/// TwapAddAutoVolIndex assignment after the switch. Only code 29 reaches that assignment.
		/// Unknown codes change nothing.
		/// </summary>
		private void ChangeComborderData(int index, string upData, bool isViewTime = false)

		{

			var rowCount = gridViewGBasketItem.RowCount;

			if (rowCount <= 0)

			{

				return;

			}

			for (var i = 0; i < rowCount; i++)

			{

				var s05CombOrderData = (S05CombOrderData)gridViewGBasketItem.GetRow(i);

				if (s05CombOrderData.bSelected)

				{

					switch (index)

					{

						case 1:

							{

								s05CombOrderData.SuanFaMing = upData;

								continue;

							}

						case 2:

							{

								// Exactly "买入" gives '0'; any other text, including an empty one,
								// gives '1'.
								var iDirection = (char)((!(upData == "买入")) ? '1' : '0');

								s05CombOrderData.iDirection = iDirection;

								continue;

							}

						case 3:

							{

								// int.Parse uses the current culture and throws FormatException on
								// text that is not an integer.
								s05CombOrderData.iDepth = int.Parse(upData);

								continue;

							}

						case 4:

							{

								// Percent text to a fraction: "25" becomes 0.25.
								s05CombOrderData.dRatio = double.Parse(upData) / 100.0;

								continue;

							}

						case 5:

							{

								s05CombOrderData.iInterTime = int.Parse(upData);

								continue;

							}

						case 6:

							{

								var provider = new CultureInfo("zh-CN", useUserOverride: true);

								// upData must be exactly six digits; "093000" gives today's date
								// at 09:30:00.
								s05CombOrderData.szStartTime_D = DateTime.ParseExact(upData, "HHmmss", provider);

								continue;

							}

						case 7:

							{

								var provider = new CultureInfo("zh-CN", useUserOverride: true);

								s05CombOrderData.szEndTime_D = DateTime.ParseExact(upData, "HHmmss", provider);

								continue;

							}

						case 8:

							{

								s05CombOrderData.InvestorID = upData;

								continue;

							}

						case 9:

							{

								// DateTime.Parse reads the text with the current culture.
								s05CombOrderData.szStartDateTemp = DateTime.Parse(upData);

								continue;

							}

						case 10:

							{

								s05CombOrderData.szEndDateTmep = DateTime.Parse(upData);

								continue;

							}

						case 11:

							{

								var stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, s05CombOrderData.InvestorID, s05CombOrderData.iExchangeID);

								// Unlike DoChangeStandComberOrderData, this code overwrites an
								// existing shareholder with the first account. It leaves the field
								// alone only when no accounts come back.
								if (stockShareholderAll == null || stockShareholderAll.Count <= 0)

								{

									continue;

								}

								s05CombOrderData.ShareHolderTmep = stockShareholderAll[0];

								continue;

							}

						case 12:

							{

								var priority = 'a';

								var orderType = 'a';

								var vipType = 'S';

								// Applies the TWAP panel's price type and priority, with the same
								// double-limit market reset that DoChangeStandComberOrderData
								// uses.
								var pxType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

								switch (cbVolumeType.SelectedIndex)

								{

									case 0:

										priority = 'a';

										break;

									case 1:

										priority = 'b';

										break;

								}

								s05CombOrderData.PriceType = pxType;

								s05CombOrderData.Priority = priority;

								s05CombOrderData.OrderType = orderType;

								s05CombOrderData.VIPType = vipType;

								var orderPriceType = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

								if (orderPriceType == S05OrderPriceType.MKT_Double_Limited || orderPriceType == S05OrderPriceType.MKT_Double_Limit_Tick)

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = 0;

								}

								continue;

							}

						case 13:

							{

								// The volume check runs once for each selected row. If it fails,
								// the method returns at once: rows already handled keep their
								// changes, later rows are skipped, and the grid is not refreshed.
								if (!DoCheckOrderMaxAndMinVolume())

								{

									return;

								}

								// Stays '\0' if cbICEPriceType is on none of the three mapped
								// indices.
								var pxType2 = '\0';

								var interTime = (rg_InterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;

								var sendType = cbICEVolumeType.SelectedIndex + 1;

								var priceTick = (int)spinICEPriceTick.Value;

								var dFloatRatio2 = 1.0 + (double)spinICEPriceTick.Value / 100.0;

								switch (cbICEPriceType.SelectedIndex)

								{

									case 0:

										pxType2 = '1';

										break;

									case 1:

										pxType2 = '6';

										break;

									case 2:

										pxType2 = 'b';

										break;

								}

								s05CombOrderData.PriceType = pxType2;

								s05CombOrderData.Priority = 'a';

								s05CombOrderData.SendType = sendType;

								s05CombOrderData.VIPType = 'S';

								s05CombOrderData.OrderType = 'd';

								// The ratio or tick pair applies with no market-type guard, the
								// same as in the Iceberg panel block.
								if (cmbIceRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio2;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

								s05CombOrderData.iInterTime = interTime;

								continue;

							}

						case 30:

							{

								var minVolume = (int)spinICEMinVolume.Value;

								// Same fixed-or-range rule as the Iceberg volume block:
								// rg_VolumeType index 0 copies the minimum into the maximum.
								var maxVolume = (rg_VolumeType.SelectedIndex != 0) ? ((int)spinICEMaxVolume.Value) : minVolume;

								s05CombOrderData.iMinVolume = minVolume;

								s05CombOrderData.iMaxVolume = maxVolume;

								continue;

							}

						case 31:

							{

								// Only rows whose minimum equals their maximum take the new
								// maximum; rows already holding a range are left unchanged.
								if (s05CombOrderData.iMinVolume != s05CombOrderData.iMaxVolume)

								{

									continue;

								}

								s05CombOrderData.iMaxVolume = (int)spinICEMaxVolume.Value;

								continue;

							}

						case 14:

							{

								var priority2 = 'a';

								var orderType2 = 'b';

								var vipType2 = 'S';

								var pxType3 = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

								switch (cbVWAPVolumeType.SelectedIndex)

								{

									case 0:

										priority2 = 'a';

										break;

									case 1:

										priority2 = 'b';

										break;

								}

								s05CombOrderData.PriceType = pxType3;

								s05CombOrderData.Priority = priority2;

								s05CombOrderData.OrderType = orderType2;

								s05CombOrderData.VIPType = vipType2;

								var orderPriceType2 = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

								if (orderPriceType2 == S05OrderPriceType.MKT_Double_Limited || orderPriceType2 == S05OrderPriceType.MKT_Double_Limit_Tick)

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = 0;

								}

								continue;

							}

						case 15:

							{


								// Sets only iPriceTick; dFloatRatio keeps its current value.
								s05CombOrderData.iPriceTick = (int)spinICEPriceTick.Value;

								continue;

							}

						case 16:

							{

								// Copies the spin count as it stands; the -1 mapping used in the
								// panel blocks is not applied here.
								s05CombOrderData.iErrorNumber = (int)spTWAPErroNum.Value;

								continue;

							}

						case 17:

							{

								s05CombOrderData.iErrorNumber = (int)spVWAPErroNum.Value;

								continue;

							}

						case 18:

							{

								// Uses the POV ratio spin as a percent offset, so 3 gives 1.03;
								// iPriceTick is not touched.
								var dFloatRatio = 1.0 + (double)spTPOVRatio.Value / 100.0;

								s05CombOrderData.dFloatRatio = dFloatRatio;

								continue;

							}

						case 19:

							{

								var dFloatRatio = 1.0 + (double)spTWAPRatio.Value / 100.0;

								var priceTick = (int)spTWAPRatio.Value;

								if (cmbTwapRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

								continue;

							}

						case 20:

							{

								var dFloatRatio = 1.0 + (double)spVWAPRatio.Value / 100.0;

								var priceTick = (int)spVWAPRatio.Value;

								if (cmbVwapRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

								continue;

							}

						case 21:

							{

								// Sets the retry count to -1 directly, the same value the panel
								// blocks store for retry-type index 0.
								s05CombOrderData.iErrorNumber = -1;

								continue;

							}

						case 22:

							{

								var priority3 = 'a';

								var orderType3 = 'a';

								var vipType3 = 'S';

								// Applies the TWAP+ panel's price type and priority, with the same
								// double-limit market reset.
								var pxType4 = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

								switch (cbTwapAddVolumeType.SelectedIndex)

								{

									case 0:

										priority3 = 'a';

										break;

									case 1:

										priority3 = 'b';

										break;

								}

								s05CombOrderData.PriceType = pxType4;

								s05CombOrderData.Priority = priority3;

								s05CombOrderData.OrderType = orderType3;

								s05CombOrderData.VIPType = vipType3;

								var orderPriceType3 = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

								if (orderPriceType3 == S05OrderPriceType.MKT_Double_Limited || orderPriceType3 == S05OrderPriceType.MKT_Double_Limit_Tick)

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = 0;

								}

								continue;

							}

						case 23:

							{

								var dFloatRatio = 1.0 + (double)spTWAPAddRatio.Value / 100.0;

								var priceTick = (int)spTWAPAddRatio.Value;

								if (cmbTwapAddRadioType.SelectedIndex == 0)

								{

									s05CombOrderData.dFloatRatio = dFloatRatio;

									s05CombOrderData.iPriceTick = 0;

								}

								else

								{

									s05CombOrderData.dFloatRatio = 1.0;

									s05CombOrderData.iPriceTick = priceTick;

								}

								continue;

							}

						case 24:

							{

								s05CombOrderData.cFinalOrder = (cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';

								continue;

							}

						case 25:

							{

								var minVol = 100;

								var maxVol = 200;

								// An interval of 0 is replaced by 30 before the calculation,
								// because CalculateLeftRounds receives iInterTime.
								if (s05CombOrderData.iInterTime == 0)

								{

									s05CombOrderData.iInterTime = 30;

								}

								// Code 25 uses the mode stored on the row; code 28 below uses the
								// combo's current selection.
								CalcAutoTWAPAddMinAndMaxVol(s05CombOrderData, s05CombOrderData.TwapAddAutoVolIndex, out minVol, out maxVol, isViewTime);

								s05CombOrderData.iMaxVolume = maxVol;

								s05CombOrderData.iMinVolume = minVol;

								continue;

							}

						case 28:

							{

								var minVol = 100;

								var maxVol = 200;

								CalcAutoTWAPAddMinAndMaxVol(s05CombOrderData, cbeTwapAddAutoVol.SelectedIndex, out minVol, out maxVol, isViewTime);

								s05CombOrderData.iMaxVolume = maxVol;

								s05CombOrderData.iMinVolume = minVol;

								continue;

							}

						case 29:

							// The only code that leaves the switch with break, so only it stores
							// the combo's auto-volume index on the row.
							break;

						default:

							continue;

					}

					s05CombOrderData.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;

				}

			}

			gridViewGBasketItem.RefreshData();

		}

		/// <summary>
		/// Sets 100 and 200 first, so both out values are assigned on every path, and modes outside
		/// 0 to 2 return these defaults. Mode 0 recurses once with the mode returned by
		/// CalcAutoTWAPAddMinAndMaxVolIndex, which is always 1 or 2, so it cannot recurse a second
		/// time.
		/// </summary>
		public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData orderData, int autoVlType, out int minVol, out int maxVol, bool isViewTime = false)

		{

			minVol = 100;

			maxVol = 200;

			switch (autoVlType)

			{

				default:

					return;

				case 0:

					autoVlType = CalcAutoTWAPAddMinAndMaxVolIndex(orderData, isViewTime);

					CalcAutoTWAPAddMinAndMaxVol(orderData, autoVlType, out minVol, out maxVol, isViewTime);

					return;

				case 1:

					CalcTWAPAddMinAndMaxVol(orderData, out minVol, out maxVol, isViewTime);

					return;

				case 2:

					CalcTWAPAddMinAndMaxVolImpact(orderData, out minVol, out maxVol, isViewTime);

					return;

			}

		}

		/// <summary>
		/// Returns 1 or 2 for automatic TWAP+ volume mode by estimating slice sizes from the
		/// security's lot rules, the remaining rounds and the target. It returns 1 when the
		/// security is not found.
		/// </summary>
		public int CalcAutoTWAPAddMinAndMaxVolIndex(S05CombOrderData orderData, bool isViewTime = false)

		{

			var baseMinVolume = 100;

			var minSlice = baseMinVolume;

			var maxSlice = 2 * baseMinVolume;

			var halfMaxSlice = baseMinVolume;

			var appInstrumentData = PresenterHelper.FindSecurity(orderData.szSecurityID + "." + orderData.ExchangeID);

			if (appInstrumentData != null)

			{

				baseMinVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(appInstrumentData);

				minSlice = baseMinVolume;

				maxSlice = 2 * baseMinVolume;

				var now = DateTime.Now;

				var now2 = DateTime.Now;

				var provider = new CultureInfo("zh-CN", useUserOverride: true);

				// The time window comes from the _D fields when isViewTime is true; otherwise from
				// the temp dates if szStartTime is empty; otherwise from the szStartTime and
				// szEndTime text with colons removed, so "09:30:00" parses as 093000.
				if (isViewTime)

				{

					now = orderData.szStartTime_D;

					now2 = orderData.szEndTime_D;

				}

				else if (string.IsNullOrEmpty(orderData.szStartTime))

				{

					now = orderData.szStartDateTemp;

					now2 = orderData.szEndDateTmep;

				}

				else

				{

					var startTimeText = orderData.szStartTime.Replace(":", "");

					var endTimeText = orderData.szEndTime.Replace(":", "");

					now = DateTime.ParseExact(startTimeText, "HHmmss", provider);

					now2 = DateTime.ParseExact(endTimeText, "HHmmss", provider);

				}

				var leftRounds = PresenterHelper.CalculateLeftRounds(appInstrumentData, now, now2, orderData.iInterTime);

				var iTarget = orderData.iTarget;

				if (iTarget > 0 && leftRounds > 0)

				{

					// Worked case: target 10000 over 20 rounds with unit 100 gives 500 × 1.5 =
					// 750, which rounds down to whole units as 700. The result is then raised to
					// MinLimitOrderBuyVolume if it falls below it.
					var perRoundSlice = (int)(iTarget / leftRounds * 1.5 / appInstrumentData.OrderBuyUnit) * appInstrumentData.OrderBuyUnit;

					if (perRoundSlice < appInstrumentData.MinLimitOrderBuyVolume)

					{

						perRoundSlice = appInstrumentData.MinLimitOrderBuyVolume;

					}

					maxSlice = Math.Max(maxSlice, perRoundSlice);

					// Half of the maximum, rounded down to whole units and kept at least minSlice.
					// In the example, a maximum of 700 gives 300.
					halfMaxSlice = Math.Max((int)((double)maxSlice * 0.5 / (double)appInstrumentData.OrderBuyUnit) * appInstrumentData.OrderBuyUnit, minSlice);

					if (halfMaxSlice < appInstrumentData.MinLimitOrderBuyVolume)

					{

						halfMaxSlice = appInstrumentData.MinLimitOrderBuyVolume;

					}

				}

				// If the target or the round count is not positive, halfMaxSlice keeps its initial
				// 100 and not the looked-up base volume.
				minSlice = Math.Max(minSlice, halfMaxSlice);

				// Both slices are capped at the target, so a target of 0 makes both 0.
				if (minSlice > iTarget)

				{

					minSlice = iTarget;

				}

				if (maxSlice > iTarget)

				{

					maxSlice = iTarget;

				}

				// The mean slice uses integer division. In the example, (300 + 700) / 2 = 500, and
				// 20 / 3 × 500 ≈ 3333 is at most 10000, so the result is 1. A larger estimate
				// returns 2.
				if ((double)leftRounds / 3.0 * (double)((minSlice + maxSlice) / 2) <= (double)iTarget)

				{

					return 1;

				}

				return 2;

			}

			return 1;

		}
	}
}
