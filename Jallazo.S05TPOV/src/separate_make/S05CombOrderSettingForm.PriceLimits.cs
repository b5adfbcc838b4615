/*
 * Drives the price-related inputs of the combined-order form. For TWAP, TWAP+ (keyed "TWAPAdd"
 * here), TPOV and VWAP, a limit-type combo decides which of the upper and lower limit price rows
 * are shown. SetPriceLimitType applies that choice and, when asked, fills the boxes with the
 * instrument's exchange limit prices through SetLimitPriceValue. Other handlers switch ratio
 * spinners between percent and whole ticks, clamp retry counts, toggle tip rows and open
 * per-algorithm guide PDFs. SetPriceTickValue and DoDirectionChanged seed the ratio spinners with
 * +1 or −1 from the direction selection; DoDirectionChanged does this only for algorithms with no
 * saved entry in Cfg.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{

	public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
	{


        /// <summary>
        /// Applies the limit-type combo of one algorithm to its price rows. Index 0 hides both
        /// limits, 1 shows only the upper, 2 only the lower and 3 both. When islimit is true, the
        /// visible boxes are then filled with market limit prices and the hidden ones are cleared.
        /// A null or unrecognised algorithm name changes nothing.
        /// </summary>
        private void SetPriceLimitType(string suanfa, bool islimit = true)
		{
			if (suanfa != null)
			{
				if (suanfa == "TWAP")
				{
					// Example: index 2 disables and hides the upper price row and its tip, shows
					// the lower ones, and calls SetLimitPriceValue("TWAP", false, true).
					int selectedIndex = this.cmbLimitPriceTypeTWAP.SelectedIndex;
					if (selectedIndex != 0)
					{
						if (selectedIndex != 1)
						{
							if (selectedIndex != 2)
							{
								if (selectedIndex != 3)
								{
									// Any index outside 0–3, such as −1 when nothing is selected,
									// leaves every row and box as it was.
									return;
								}
								this.txtTWAPUPPrice.Enabled = true;
								this.txtTWAPDOWNPrice.Enabled = true;
								this.LciTwap_UP.Visibility = (this.LciTwap_UP2.Visibility = LayoutVisibility.Always);
								this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;
								this.LciTwap_Down.Visibility = (this.LciTwap_Down2.Visibility = LayoutVisibility.Always);
								this.LciTwapTip_Down.Visibility = LayoutVisibility.Always;
								// With islimit false only the layout is updated, so prices already
								// in the boxes are kept.
								if (islimit)
								{
									this.SetLimitPriceValue("TWAP", true, true);
								}
							}
							else
							{
								this.txtTWAPUPPrice.Enabled = false;
								this.txtTWAPDOWNPrice.Enabled = true;
								this.LciTwap_UP.Visibility = (this.LciTwap_UP2.Visibility = LayoutVisibility.Never);
								this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
								this.LciTwap_Down.Visibility = (this.LciTwap_Down2.Visibility = LayoutVisibility.Always);
								this.LciTwapTip_Down.Visibility = LayoutVisibility.Always;
								if (islimit)
								{
									this.SetLimitPriceValue("TWAP", false, true);
								}
							}
						}
						else
						{
							this.txtTWAPUPPrice.Enabled = true;
							this.txtTWAPDOWNPrice.Enabled = false;
							this.LciTwap_UP.Visibility = (this.LciTwap_UP2.Visibility = LayoutVisibility.Always);
							this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;
							this.LciTwap_Down.Visibility = (this.LciTwap_Down2.Visibility = LayoutVisibility.Never);
							this.LciTwapTip_Down.Visibility = LayoutVisibility.Never;
							if (islimit)
							{
								this.SetLimitPriceValue("TWAP", true, false);
							}
						}
					}
					else
					{
						this.txtTWAPUPPrice.Enabled = false;
						this.txtTWAPDOWNPrice.Enabled = false;
						this.LciTwap_UP.Visibility = (this.LciTwap_UP2.Visibility = LayoutVisibility.Never);
						this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
						this.LciTwap_Down.Visibility = (this.LciTwap_Down2.Visibility = LayoutVisibility.Never);
						this.LciTwapTip_Down.Visibility = LayoutVisibility.Never;
						if (islimit)
						{
							this.SetLimitPriceValue("TWAP", false, false);
						}
					}
				}
				else if (suanfa == "TWAPAdd")
				{
					// The TWAPAdd branch uses the same index mapping but only sets layout
					// visibility; it does not touch the Enabled state of any text box.
					int selectedIndex2 = this.cmbLimitPriceTypeTWAPAdd.SelectedIndex;
					if (selectedIndex2 != 0)
					{
						if (selectedIndex2 != 1)
						{
							if (selectedIndex2 != 2)
							{
								if (selectedIndex2 != 3)
								{
									return;
								}
								this.LciTwapAdd_UP.Visibility = (this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Always);
								this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
								this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
								this.LicTwapAdd_Down.Visibility = (this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Always);
								if (islimit)
								{
									this.SetLimitPriceValue("TWAPAdd", true, true);
								}
							}
							else
							{
								this.LciTwapAdd_UP.Visibility = (this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Never);
								this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
								this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
								this.LicTwapAdd_Down.Visibility = (this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Always);
								if (islimit)
								{
									this.SetLimitPriceValue("TWAPAdd", false, true);
								}
							}
						}
						else
						{
							this.LciTwapAdd_UP.Visibility = (this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Always);
							this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
							this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
							this.LicTwapAdd_Down.Visibility = (this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Never);
							if (islimit)
							{
								this.SetLimitPriceValue("TWAPAdd", true, false);
							}
						}
					}
					else
					{
						this.LciTwapAdd_UP.Visibility = (this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Never);
						this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
						this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
						this.LicTwapAdd_Down.Visibility = (this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Never);
						if (islimit)
						{
							this.SetLimitPriceValue("TWAPAdd", false, false);
						}
					}
				}
				else if (suanfa == "TPOV")
				{
					// TPOV follows the same index mapping and Enabled/visibility pattern as TWAP,
					// on its own controls.
					int selectedIndex3 = this.cmbLimitPriceTypeTPOV.SelectedIndex;
					if (selectedIndex3 != 0)
					{
						if (selectedIndex3 != 1)
						{
							if (selectedIndex3 != 2)
							{
								if (selectedIndex3 != 3)
								{
									return;
								}
								this.txtTPOVUPPrice.Enabled = true;
								this.txtTPOVDOWNPrice.Enabled = true;
								this.lciTPOV_UP.Visibility = (this.lciTPOV_UP2.Visibility = LayoutVisibility.Always);
								this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
								this.LciTPOV_Down.Visibility = (this.LciTPOV_Down2.Visibility = LayoutVisibility.Always);
								this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
								if (islimit)
								{
									this.SetLimitPriceValue("TPOV", true, true);
								}
							}
							else
							{
								this.txtTPOVUPPrice.Enabled = false;
								this.txtTPOVDOWNPrice.Enabled = true;
								this.lciTPOV_UP.Visibility = (this.lciTPOV_UP2.Visibility = LayoutVisibility.Never);
								this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
								this.LciTPOV_Down.Visibility = (this.LciTPOV_Down2.Visibility = LayoutVisibility.Always);
								this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
								if (islimit)
								{
									this.SetLimitPriceValue("TPOV", false, true);
								}
							}
						}
						else
						{
							this.txtTPOVUPPrice.Enabled = true;
							this.txtTPOVDOWNPrice.Enabled = false;
							this.lciTPOV_UP.Visibility = (this.lciTPOV_UP2.Visibility = LayoutVisibility.Always);
							this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
							this.LciTPOV_Down.Visibility = (this.LciTPOV_Down2.Visibility = LayoutVisibility.Never);
							this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
							if (islimit)
							{
								this.SetLimitPriceValue("TPOV", true, false);
							}
						}
					}
					else
					{
						this.txtTPOVUPPrice.Enabled = false;
						this.txtTPOVDOWNPrice.Enabled = false;
						this.lciTPOV_UP.Visibility = (this.lciTPOV_UP2.Visibility = LayoutVisibility.Never);
						this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
						this.LciTPOV_Down.Visibility = (this.LciTPOV_Down2.Visibility = LayoutVisibility.Never);
						this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
						if (islimit)
						{
							this.SetLimitPriceValue("TPOV", false, false);
						}
					}
				}
				else if (suanfa == "VWAP")
				{
					// VWAP follows the same pattern. The early returns after SetLimitPriceValue
					// end the method just where it would end anyway.
					int selectedIndex4 = this.cmbLimitPriceTypeVWAP.SelectedIndex;
					if (selectedIndex4 != 0)
					{
						if (selectedIndex4 != 1)
						{
							if (selectedIndex4 != 2)
							{
								if (selectedIndex4 != 3)
								{
									return;
								}
								this.txtVWAPUPPrice.Enabled = true;
								this.txtVWAPDOWNPrice.Enabled = true;
								this.LciVwap_UP.Visibility = (this.LciVwap_UP2.Visibility = LayoutVisibility.Always);
								this.LciVwapTip_Up.Visibility = LayoutVisibility.Always;
								this.LciVwap_Down.Visibility = (this.LciVwap_Down2.Visibility = LayoutVisibility.Always);
								this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
								if (islimit)
								{
									this.SetLimitPriceValue("VWAP", true, true);
									return;
								}
							}
							else
							{
								this.txtVWAPUPPrice.Enabled = false;
								this.txtVWAPDOWNPrice.Enabled = true;
								this.LciVwap_UP.Visibility = (this.LciVwap_UP2.Visibility = LayoutVisibility.Never);
								this.LciVwapTip_Up.Visibility = LayoutVisibility.Never;
								this.LciVwap_Down.Visibility = (this.LciVwap_Down2.Visibility = LayoutVisibility.Always);
								this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
								if (islimit)
								{
									this.SetLimitPriceValue("VWAP", false, true);
									return;
								}
							}
						}
						else
						{
							this.txtVWAPUPPrice.Enabled = true;
							this.txtVWAPDOWNPrice.Enabled = false;
							this.LciVwap_UP.Visibility = (this.LciVwap_UP2.Visibility = LayoutVisibility.Always);
							this.LciVwapTip_Up.Visibility = LayoutVisibility.Always;
							this.LciVwap_Down.Visibility = (this.LciVwap_Down2.Visibility = LayoutVisibility.Never);
							this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
							if (islimit)
							{
								this.SetLimitPriceValue("VWAP", true, false);
								return;
							}
						}
					}
					else
					{
						this.txtVWAPUPPrice.Enabled = false;
						this.txtVWAPDOWNPrice.Enabled = false;
						this.LciVwap_UP.Visibility = (this.LciVwap_UP2.Visibility = LayoutVisibility.Never);
						this.LciVwapTip_Up.Visibility = LayoutVisibility.Never;
						this.LciVwap_Down.Visibility = (this.LciVwap_Down2.Visibility = LayoutVisibility.Never);
						this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
						if (islimit)
						{
							this.SetLimitPriceValue("VWAP", false, false);
							return;
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the TWAP, TWAP+ and VWAP ratio spinners to +1 when direction index 0 is selected
		/// and to −1 otherwise. The Iceberg spinner is not touched here.
		/// </summary>
		private void SetPriceTickValue()
		{
			if (this.rdDirection.SelectedIndex == 0)
			{
				this.spTWAPRatio.Value = 1m;
				this.spTWAPAddRatio.Value = 1m;
				this.spVWAPRatio.Value = 1m;
				return;
			}
			this.spTWAPRatio.Value = -1m;
			this.spTWAPAddRatio.Value = -1m;
			this.spVWAPRatio.Value = -1m;
		}
		/// <summary>
		/// Besides updating the limit rows, this resizes the TWAP group box, since showing or
		/// hiding rows changes the height it needs.
		/// </summary>
		private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetPriceLimitType("TWAP", true);
			this.ResertGroupBoxHeight(TradeMethodType.TWAP);
		}
		/// <summary>
		/// For TPOV only the limit rows are updated; no group box height is reset here.
		/// </summary>
		private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetPriceLimitType("TPOV", true);
		}
		private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetPriceLimitType("VWAP", true);
			this.ResertGroupBoxHeight(TradeMethodType.VWAP);
		}
		/// <summary>
		/// Writes the instrument's exchange upper and lower limit prices into the boxes of the
		/// named algorithm. A flag that is false clears that box to an empty string instead.
		/// Nothing happens without a target security, without market data, or for an unknown name.
		/// </summary>
		private void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
		{
			if (this.mTargetSecurity == null)
			{
				return;
			}
			// Market data is looked up by the target's security id and exchange id; a null result
			// leaves the boxes untouched.
			AppMarketData appMarketData = this.presenter.GetMarketDataByInst(this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId);
			if (appMarketData == null)
			{
				return;
			}
			if (suanfaType != null)
			{
				if (!(suanfaType == "TPOV"))
				{
					if (!(suanfaType == "TWAP"))
					{
						if (suanfaType == "TWAPAdd")
						{
							// Example: upperLimit true and lowerLimit false puts
							// UpperLmtPrice.ToString() in the TWAP+ upper box and empties the
							// lower box.
							if (upperLimit)
							{
								this.txtTWAPAddUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
							}
							else
							{
								this.txtTWAPAddUPPrice.Text = "";
							}
							if (lowerLimit)
							{
								this.txtTWAPAddDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
							}
							else
							{
								this.txtTWAPAddDOWNPrice.Text = "";
							}
						}
						else if (suanfaType == "VWAP")
						{
							if (upperLimit)
							{
								this.txtVWAPUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
							}
							else
							{
								this.txtVWAPUPPrice.Text = "";
							}
							if (lowerLimit)
							{
								this.txtVWAPDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
							}
							else
							{
								this.txtVWAPDOWNPrice.Text = "";
							}
						}
					}
					else
					{
						if (upperLimit)
						{
							this.txtTWAPUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
						}
						else
						{
							this.txtTWAPUPPrice.Text = "";
						}
						if (lowerLimit)
						{
							this.txtTWAPDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
						}
						else
						{
							this.txtTWAPDOWNPrice.Text = "";
						}
					}
				}
				else
				{
					// The TPOV branch comes first in this chain; its early return only skips
					// clearing the lower box once it has been filled.
					if (upperLimit)
					{
						this.txtTPOVUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
					}
					else
					{
						this.txtTPOVUPPrice.Text = "";
					}
					if (lowerLimit)
					{
						this.txtTPOVDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
						return;
					}
					this.txtTPOVDOWNPrice.Text = "";
				}
			}
		}
        /// <summary>
        /// Switching pages reloads the saved combined-order configuration, so each page shows the
        /// stored settings.
        /// </summary>
        private void PPLUSStart_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
		{
			this.LoadS05ComborderCfg();
		}
		/// <summary>
		/// Clamps the TWAP retry count to the range 0–1,000,000. If writing Value raises this event
		/// again, the clamped value passes both checks, so the handler does not loop.
		/// </summary>
		private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spTWAPErroNum.Value < 0m)
			{
				this.spTWAPErroNum.Value = 0m;
			}
			if (this.spTWAPErroNum.Value > 1000000m)
			{
				this.spTWAPErroNum.Value = 1000000m;
			}
		}
		/// <summary>
		/// Same 0–1,000,000 clamp for the VWAP retry count.
		/// </summary>
		private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spVWAPErroNum.Value < 0m)
			{
				this.spVWAPErroNum.Value = 0m;
			}
			if (this.spVWAPErroNum.Value > 1000000m)
			{
				this.spVWAPErroNum.Value = 1000000m;
			}
		}
		private void labelControl8_Click(object sender, EventArgs e)
		{
			// Expects a LabelControl whose Tag holds "1" to "5"; the tag picks the algorithm's
			// help fragment and guide PDF.
			LabelControl labelControl = sender as LabelControl;
			string text = AppConfig.Instance.APPHelpUrl;
			//不同算法指向不同的文档
			switch(labelControl.Tag.ToString())
			{
				// Example: Tag "2" appends the TWAP fragment to the help URL and starts TWAP.pdf
				// under the download server path. Only the PDF is opened here; the built text is
				// not used further in this method.
				case "1":
					text += "#/POV/index";
					// Process.Start hands the PDF address to the shell, so whatever handler is
					// registered opens it.
					Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
					break;
				case "2":
					text += "#/TWAP/index";
					Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
					break;
				case "3":
					text += "#/VWAP/index";
					Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
					break;
				case "4":
					text += "#/Iceberg/index";
					Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
					break;
				case "5":
					text += "#/Iceberg/index";
					Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
					break;
				// Any other tag value opens nothing.
				default:
					break;
			}
		}
		private void cmbTryErroType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The TWAP retry tip and its companion row are hidden for retry type 0 and shown for
			// any other type.
			this.lcTryErroTip.Visibility = (this.layoutControlItem50.Visibility = ((this.cmbTwapTryErroType.SelectedIndex == 0) ? LayoutVisibility.Never : LayoutVisibility.Always));
		}
		/// <summary>
		/// Handles the VWAP retry-type combo, showing or hiding its tip rows the same way as the
		/// TWAP handler.
		/// </summary>
		private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lciVwapTryErroTip.Visibility = (this.layoutControlItem75.Visibility = ((this.cmbVwapTryErroType.SelectedIndex == 0) ? LayoutVisibility.Never : LayoutVisibility.Always));
			// Retry type 1 also forces a negative VWAP retry count up to 0.
			if (this.cmbVwapTryErroType.SelectedIndex == 1 && this.spVWAPErroNum.Value < 0m)
			{
				this.spVWAPErroNum.Value = 0m;
			}
		}
		/// <summary>
		/// Index 0 makes the TWAP ratio a percentage that allows decimals; any other index makes it
		/// a whole number of ticks.
		/// </summary>
		private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbTwapRadioType.SelectedIndex == 0)
			{
				this.lciTwapRadioTip.Text = "%";
				this.spTWAPRatio.Properties.IsFloatValue = true;

				return;
			}
			this.lciTwapRadioTip.Text = "Tick";
			this.spTWAPRatio.Properties.IsFloatValue = false;
			// The cast truncates toward zero, so 2.7 becomes 2 and −1.5 becomes −1 when switching
			// to ticks.
			this.spTWAPRatio.Value = (int)this.spTWAPRatio.Value;
		}
		/// <summary>
		/// Same percent/tick switch for the VWAP ratio spinner, truncating it to whole ticks.
		/// </summary>
		private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbVwapRadioType.SelectedIndex == 0)
			{
				this.lciVwapRadioTip.Text = "%";
				this.spVWAPRatio.Properties.IsFloatValue = true;
				return;
			}
			this.lciVwapRadioTip.Text = "Tick";
			this.spVWAPRatio.Properties.IsFloatValue = false;
			this.spVWAPRatio.Value = (int)this.spVWAPRatio.Value;
		}
		/// <summary>
		/// Same percent/tick switch for the Iceberg price-offset spinner.
		/// </summary>
		private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbIceRadioType.SelectedIndex == 0)
			{
				this.lciIceRadioTip.Text = "%";
				this.spinICEPriceTick.Properties.IsFloatValue = true;
				return;
			}
			this.lciIceRadioTip.Text = "Tick";
			this.spinICEPriceTick.Properties.IsFloatValue = false;
			this.spinICEPriceTick.Value = (int)this.spinICEPriceTick.Value;
		}
		/// <summary>
		/// Runs after the direction changes. It first refreshes the security lookup source, then
		/// resets the price defaults of each algorithm that has no saved entry. Algorithms that do
		/// have a saved entry keep their current values.
		/// </summary>
		private void DoDirectionChanged()
		{
			this.ApplySecurityLookupSource();
			// If Cfg is null, the null-conditional makes the lookup null, so defaults are applied
			// to every algorithm.
			if (this.Cfg?.dataist.Find((S05CombOrderData x) => x.SuanFaMing == "TWAP") == null)
			{
				// Defaults are the VOLTRATIO price type, tick units (radio index 1) and a ratio of
				// +1 for direction index 0 or −1 otherwise.
				this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, S05OrderPriceType.VOLTRATIO);
				this.cmbTwapRadioType.SelectedIndex = 1;
				this.spTWAPRatio.Value = (decimal)((this.rdDirection.SelectedIndex == 0) ? 1 : -1);
			}
			if (this.Cfg?.dataist.Find((S05CombOrderData x) => x.SuanFaMing == "VWAP") == null)
			{
				this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, S05OrderPriceType.VOLTRATIO);
				this.cmbVwapRadioType.SelectedIndex = 1;
				this.spVWAPRatio.Value = (decimal)((this.rdDirection.SelectedIndex == 0) ? 1 : -1);
			}
			if (this.Cfg?.dataist.Find((S05CombOrderData x) => x.SuanFaMing == "Iceberg") == null)
			{
				// Iceberg sets its price type by a fixed index of 1 instead of looking up
				// VOLTRATIO, and it also resets the volume-type radio group to its first option.
				this.cbICEPriceType.SelectedIndex = 1;
				this.cmbIceRadioType.SelectedIndex = 1;
				this.spinICEPriceTick.Value = (decimal)((this.rdDirection.SelectedIndex == 0) ? 1 : -1);
				this.rg_VolumeType.SelectedIndex = 0;
			}
			// TWAP+ is looked up in the saved configuration as "TWAP+", the name stored there, and
			// is reset to the same defaults as TWAP.
			if (this.Cfg?.dataist.Find((S05CombOrderData x) => x.SuanFaMing == "TWAP+") == null)
			{
				this.cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, S05OrderPriceType.VOLTRATIO);
				this.cmbTwapAddRadioType.SelectedIndex = 1;
				this.spTWAPAddRatio.Value = (decimal)((this.rdDirection.SelectedIndex == 0) ? 1 : -1);
			}
		}
	}
}
