namespace Jallazo.S05TPOV
{
	using BizAdapter;
	using Common;
	using Common.MetaData;
	using Common.structs;
	using Common.Utility;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Mask;
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class S05NewCombOrderForm
	{

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitAlgorithmparameters()
		{
			this.layoutControlItem1.Visibility =
				this.layoutControlItem2.Visibility =
				this.layoutControlItem33.Visibility =
				this.layoutControlItem41.Visibility =
				this.layoutControlItem44.Visibility =
				this.layoutControlItem4.Visibility =
				layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.Text = "算法";

			this.TwapAddPage.PageVisible = this.ICEPage.PageVisible = this.vwapPage.PageVisible = this.twapPage.PageVisible =
				this.tpovPage.PageVisible = true;

			this.sglStockPage.Caption = "参数设置";

			if (this.mEditingOrder != null)//编辑算法
			{
				if (this.mEditingOrder.SuanFaMing == "POV")
				{
					this.PPLUSStart.SelectedPage = this.tpovPage;
					if (this.mEditingOrder.iDepth >= 1)
						this.cmbTPOVDepth.SelectedIndex = this.mEditingOrder.iDepth - 1;
					if (this.mEditingOrder.dRatio >= 0 && this.mEditingOrder.dRatio <= 1)
						this.spinTPOVRatio.Value = (decimal)(this.mEditingOrder.dRatio * 100);
					this.spinTPOVFreq.Value = this.mEditingOrder.iInterTime;
					this.spTPOVRatio.Value = (decimal)(this.mEditingOrder.dFloatRatio - 1) * 100;
					switch (this.mEditingOrder.cPriceLimitType)
					{
						case 'a':
							this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;//null
							break;

						case 'b':
							this.cmbLimitPriceTypeTPOV.SelectedIndex = 1;//上限价
							this.txtTPOVUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							break;

						case 'c':
							this.cmbLimitPriceTypeTPOV.SelectedIndex = 2;//下限价
							this.txtTPOVDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;

						case 'd':
							this.cmbLimitPriceTypeTPOV.SelectedIndex = 3;//限价
							this.txtTPOVUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							this.txtTPOVDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;
					}
					this.SetPriceLimitType("POV", false);
				}
				else if (this.mEditingOrder.SuanFaMing == "TWAP")
				{
					this.PPLUSStart.SelectedPage = twapPage;
					DateTime.TryParseExact(this.mEditingOrder.szStartTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultStart);

					this.timeTWAPStart.EditValue = resultStart;

					DateTime.TryParseExact(this.mEditingOrder.szEndTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultEnd);

					this.timeTWAPEnd.EditValue = resultEnd;

					this.spinTWAPFreq.Value = this.mEditingOrder.iInterTime;
					if (this.mEditingOrder.iInterTimeType == 1)
						this.spinTWAPFreq.Value = 30;
					switch (this.mEditingOrder.cPriceLimitType)//设置限价类型
					{
						case 'a':
							this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;
							break;

						case 'b':
							this.cmbLimitPriceTypeTWAP.SelectedIndex = 1;
							this.txtTWAPUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							break;

						case 'c':
							this.cmbLimitPriceTypeTWAP.SelectedIndex = 2;
							this.txtTWAPDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;

						case 'd':
							this.cmbLimitPriceTypeTWAP.SelectedIndex = 3;
							this.txtTWAPUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							this.txtTWAPDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;
					}
					this.SetPriceLimitType("TWAP", false);

					switch (this.mEditingOrder.Priority)
					{
						case 'a':
							this.cbVolumeType.SelectedIndex = 0;
							break;

						case 'b':
							this.cbVolumeType.SelectedIndex = 1;
							break;
					}

					this.cbTwapPriceType.SelectedIndex =
						DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)this.mEditingOrder.PriceType);

					switch (this.mEditingOrder.Priority)
					{
						case 'a':
							this.cbVolumeType.SelectedIndex = 0;
							break;

						case 'b':
							this.cbVolumeType.SelectedIndex = 1;
							break;
					}

					if (this.mEditingOrder.dFloatRatio != 1)
					{
						this.cmbTwapRadioType.SelectedIndex = 0;
						var ratio = Math.Round((this.mEditingOrder.dFloatRatio * 100 - 100), 2);
						this.spTWAPRatio.Value = (decimal)ratio;
					}
					else if (this.mEditingOrder.iPriceTick != 0)
					{
						this.cmbTwapRadioType.SelectedIndex = 1;
						this.spTWAPRatio.Value = this.mEditingOrder.iPriceTick;
					}

					if (this.mEditingOrder.iErrorNumber == -1)
					{
						this.cmbTwapTryErroType.SelectedIndex = 0;
						this.spTWAPErroNum.Value = 0;
					}
					else
					{
						this.cmbTwapTryErroType.SelectedIndex = 1;
						this.spTWAPErroNum.Value = this.mEditingOrder.iErrorNumber;
					}
				}
				else if (this.mEditingOrder.SuanFaMing == "VWAP")
				{
					this.PPLUSStart.SelectedPage = vwapPage;
					DateTime.TryParseExact(this.mEditingOrder.szStartTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultStart);

					this.timeVWAPStart.EditValue = resultStart;

					DateTime.TryParseExact(this.mEditingOrder.szEndTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultEnd);
					this.timeVWAPEnd.EditValue = resultEnd;

					this.spinVWAPFreq.Value = this.mEditingOrder.iInterTime;
					this.dateVWAPStart.EditValue = this.mEditingOrder.szStartDateTemp;
					this.dateVWAPEnd.EditValue = this.mEditingOrder.szEndDateTmep;
					if (this.mEditingOrder.iInterTimeType == 1)
						this.spinVWAPFreq.Value = 30;
					switch (this.mEditingOrder.cPriceLimitType)//设置限价类型
					{
						case 'a':
							this.cmbLimitPriceTypeVWAP.SelectedIndex = 0;
							break;

						case 'b':
							this.cmbLimitPriceTypeVWAP.SelectedIndex = 1;
							this.txtVWAPUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							break;

						case 'c':
							this.cmbLimitPriceTypeVWAP.SelectedIndex = 2;
							this.txtVWAPDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;

						case 'd':
							this.cmbLimitPriceTypeVWAP.SelectedIndex = 3;
							this.txtVWAPUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							this.txtVWAPDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;
					}
					this.SetPriceLimitType("VWAP", false);

					switch (this.mEditingOrder.Priority)
					{
						case 'a':
							this.cbVWAPVolumeType.SelectedIndex = 0;
							break;

						case 'b':
							this.cbVWAPVolumeType.SelectedIndex = 1;
							break;
					}

					this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType,
						(S05OrderPriceType)this.mEditingOrder.PriceType);

					switch (this.mEditingOrder.Priority)
					{
						case 'a':
							this.cbVWAPVolumeType.SelectedIndex = 0;
							break;

						case 'b':
							this.cbVWAPVolumeType.SelectedIndex = 1;
							break;
					}

					if (this.mEditingOrder.dFloatRatio != 1)
					{
						this.cmbVwapRadioType.SelectedIndex = 0;
						var ratio = Math.Round((this.mEditingOrder.dFloatRatio * 100 - 100), 2);
						this.spVWAPRatio.Value = (decimal)ratio;
					}
					else if (this.mEditingOrder.iPriceTick != 0)
					{
						this.cmbVwapRadioType.SelectedIndex = 1;
						this.spVWAPRatio.Value = this.mEditingOrder.iPriceTick;
					}

					if (this.mEditingOrder.iErrorNumber == -1)
					{
						this.cmbVwapTryErroType.SelectedIndex = 0;
					}
					else
					{
						this.cmbVwapTryErroType.SelectedIndex = 1;
					}

					this.spVWAPErroNum.Value = this.mEditingOrder.iErrorNumber;
				}
				else if (this.mEditingOrder.SuanFaMing == "TWAP+") // 加强型 TWAP
				{
					this.PPLUSStart.SelectedPage = this.TwapAddPage;
					DateTime.TryParseExact(this.mEditingOrder.szStartTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultStart);
					this.timeTWAPAddStart.EditValue = resultStart;
					DateTime.TryParseExact(this.mEditingOrder.szEndTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultEnd);
					this.timeTWAPAddEnd.EditValue = resultEnd;
					this.spinTWAPAddFreq.Value = this.mEditingOrder.iInterTime;
					if (this.mEditingOrder.iInterTimeType == 1)
						this.spinTWAPAddFreq.Value = 30;
					switch (this.mEditingOrder.cPriceLimitType)//设置限价类型
					{
						case 'a':
							this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
							break;
						case 'b':
							this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
							this.txtTWAPAddUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							break;
						case 'c':
							this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
							this.txtTWAPAddDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;
						case 'd':
							this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
							this.txtTWAPAddUPPrice.Text = this.mEditingOrder.dPriceUpperLimit.ToString();
							this.txtTWAPAddDOWNPrice.Text = this.mEditingOrder.dPriceLowerLimit.ToString();
							break;
					}
					this.SetPriceLimitType("TWAPAdd", false);
					switch (this.mEditingOrder.Priority)
					{
						case 'a':
							this.cbTwapAddVolumeType.SelectedIndex = 0;
							break;
						case 'b':
							this.cbTwapAddVolumeType.SelectedIndex = 1;
							break;
					}
					this.cbTwapAddPriceType.SelectedIndex =
						DescriptionHelper.FindIndex(this.suanfaPriceType, (S05OrderPriceType)this.mEditingOrder.PriceType);
					switch (this.mEditingOrder.Priority)
					{
						case 'a':
							this.cbTwapAddVolumeType.SelectedIndex = 0;
							break;
						case 'b':
							this.cbTwapAddVolumeType.SelectedIndex = 1;
							break;
					}
					if (this.mEditingOrder.dFloatRatio != 1)
					{
						this.cmbTwapAddRadioType.SelectedIndex = 0;
						var ratio = Math.Round((this.mEditingOrder.dFloatRatio * 100 - 100), 2);
						this.spTWAPAddRatio.Value = (decimal)ratio;
					}
					else if (this.mEditingOrder.iPriceTick != 0)
					{
						this.cmbTwapAddRadioType.SelectedIndex = 1;
						this.spTWAPAddRatio.Value = this.mEditingOrder.iPriceTick;
					}
					this.cbeTwapAddLeftVolTradeType.SelectedIndex = this.mEditingOrder.cFinalOrder == 'b' ? 0 : 1;
				}
				else if (this.mEditingOrder.SuanFaMing == "Iceberg")
				{
					this.PPLUSStart.SelectedPage = this.ICEPage;
					DateTime.TryParseExact(this.mEditingOrder.szStartTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultStart);
					this.timeICEStart.EditValue = resultStart;
					DateTime.TryParseExact(this.mEditingOrder.szEndTime,
						"HHmmss", System.Globalization.CultureInfo.InvariantCulture,
						System.Globalization.DateTimeStyles.None,
						out var resultEnd);
					this.timeICEEnd.EditValue = resultEnd;
					switch (this.mEditingOrder.PriceType)//价格类型设置
					{
						case '1':
							this.cbICEPriceType.SelectedIndex = 0;

							break;

						case '6':
							this.cbICEPriceType.SelectedIndex = 1;

							break;

						case 'b':
							this.cbICEPriceType.SelectedIndex = 2;
							break;
					}

					switch (this.mEditingOrder.SendType)//报单类型设置
					{
						case 1:
							this.cbICEVolumeType.SelectedIndex = 0;
							break;

						case 2:
							this.cbICEVolumeType.SelectedIndex = 1;
							break;
					}

					if (this.mEditingOrder.iMaxVolume == this.mEditingOrder.iMinVolume)//数量设置
					{
						this.rg_VolumeType.SelectedIndex = 0;
						this.spinICEMinVolume.Value = this.mEditingOrder.iMinVolume;
						this.rg_VolumeType_SelectedIndexChanged(null, null);
					}
					else
					{
						this.rg_VolumeType.SelectedIndex = 1;
						this.spinICEMinVolume.Value = this.mEditingOrder.iMinVolume;
						this.spinICEMaxVolume.Value = this.mEditingOrder.iMaxVolume;
					}

					if (this.mEditingOrder.dFloatRatio != 1)
					{
						this.cmbIceRadioType.SelectedIndex = 0;
						var ICERatio = Math.Round((this.mEditingOrder.dFloatRatio * 100 - 100), 2);
						this.spinICEPriceTick.Value = (decimal)ICERatio;
					}
					else if (this.mEditingOrder.iPriceTick != 0)
					{
						this.cmbIceRadioType.SelectedIndex = 1;
						this.spinICEPriceTick.Value = this.mEditingOrder.iPriceTick;
					}

					this.rg_InterTimeType.SelectedIndex = this.mEditingOrder.iInterTime == 0 ? 1 : 0;
					this.spinICEFreq.Enabled = this.mEditingOrder.iInterTime == 0 ? false : true;
					this.spinICEFreq.Value = this.mEditingOrder.iInterTime;
				}
			}
		}

	}
}
