/*
 * Sets up the basket strategy settings form: it colors the editors, wires the buttons and change
 * handlers, and ticks parameter check boxes for each strategy. InitGui runs initGui and then
 * setPageVsbByMethod for the chosen method type. initGui attaches the mouse-click,
 * selection-change, delay-change, Shown and account-logout handlers that drive the form from then
 * on. initSettingForStandBasketCreation ticks groups of parameter check boxes, picking the groups
 * from MixType or, when that is false, from MethodType. The logout handler closes the form when a
 * StockUnion account logs out, and the Shown handler finishes caption and button setup once the
 * form is on screen.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.Common.Mvp;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Only ever sets Checked to true and never to false, so boxes ticked earlier stay ticked.
        /// A method type with no branch leaves every box as it was. MixType takes priority: when it
        /// is true, MethodType is never read. To add a check box to a group, add it to every list
        /// of that group in this method, because each branch builds its own arrays.
        /// </summary>
        private void initSettingForStandBasketCreation()
		{
			// Mixed mode ticks all six groups (TWAP, VWAP, TWAPAdd, Ice, Nml and POV) and then
			// returns. ckTwapAddRunVol is not in its TWAPAdd list, so mixed mode leaves that box
			// unchanged.
			if (MixType)
			{
				CheckEdit[] array = new CheckEdit[]
				{
					ck_TWAP_BeginTime,
					ck_TWAP_EndTime,
					ck_TWAP_Inter,
					ck_TWAP_PriceType,
					ck_TWAP_PriceFloatTick,
					ck_TWAP_VolumeType,
					ck_TWAP_ErrNum
				};
				for (int i = 0; i < array.Length; i++)
				{
					array[i].Checked = true;
				}
				CheckEdit[] array2 = new CheckEdit[]
				{
					ck_VWAP_BeginDate,
					ck_VWAP_EndDate,
					ck_VWAP_BeginTime,
					ck_VWAP_EndTime,
					ck_VWAP_Inter,
					ck_VWAP_PriceType,
					ck_VWAP_PriceFloatTick,
					ck_VWAP_VolumeType,
					ck_VWAP_ErrNum
				};
				for (int i = 0; i < array2.Length; i++)
				{
					array2[i].Checked = true;
				}
				CheckEdit[] array3 = new CheckEdit[]
				{
					ck_TWAPAdd_BeginTime,
					ck_TWAPAdd_EndTime,
					ck_TWAPAdd_Inter,
					ck_TWAPAdd_PriceType,
					ck_TWAPAdd_PriceFloatTick,
					ck_TWAPAdd_VolumeType,
					ck_TWAPAdd_FinalTrade,
					ck_TwapAddAutoVolType
				};
				for (int i = 0; i < array3.Length; i++)
				{
					array3[i].Checked = true;
				}
				CheckEdit[] array4 = new CheckEdit[]
				{
					ck_Ice_BeginTime,
					ck_Ice_EndTime,
					ck_Ice_CancelType,
					ck_Ice_PriceType,
					ck_Ice_PriceFloatType,
					ck_Ice_VolumeType,
					ck_Ice_MinVol,
					ck_Ice_MaxVol,
					ck_Ice_OrderType
				};
				for (int i = 0; i < array4.Length; i++)
				{
					array4[i].Checked = true;
				}
				CheckEdit[] array5 = new CheckEdit[]
				{
					ck_Nml_PriceType
				};
				for (int i = 0; i < array5.Length; i++)
				{
					array5[i].Checked = true;
				}
				CheckEdit[] array6 = new CheckEdit[]
				{
					ck_POV_Depth,
					ck_POV_Radio,
					ck_POV_Inter
				};
				for (int i = 0; i < array6.Length; i++)
				{
					array6[i].Checked = true;
				}
				return;
			}
			// Each non-mixed branch that ticks anything ticks every group except one. NEW_TWAP
			// skips POV, NEW_POV skips TWAP, NEW_DARTVWAP skips Ice, NEW_QUICKVWAP skips VWAP and
			// NEW_SCALEOUT skips Nml. NEW_UPARROW runs through the loops after the switch and
			// skips TWAPAdd.
			switch (MethodType)
			{
			case TradeMethodType.NEW_TWAP:
				foreach (CheckEdit item in new CheckEdit[]
				{
					ck_TWAP_BeginTime,
					ck_TWAP_EndTime,
					ck_TWAP_Inter,
					ck_TWAP_PriceType,
					ck_TWAP_PriceFloatTick,
					ck_TWAP_VolumeType,
					ck_TWAP_ErrNum
				})
				{
					item.Checked = true;
				}
				foreach (CheckEdit item2 in new CheckEdit[]
				{
					ck_VWAP_BeginDate,
					ck_VWAP_EndDate,
					ck_VWAP_BeginTime,
					ck_VWAP_EndTime,
					ck_VWAP_Inter,
					ck_VWAP_PriceType,
					ck_VWAP_PriceFloatTick,
					ck_VWAP_VolumeType,
					ck_VWAP_ErrNum
				})
				{
					item2.Checked = true;
				}
				foreach (CheckEdit item3 in new CheckEdit[]
				{
					ck_TWAPAdd_BeginTime,
					ck_TWAPAdd_EndTime,
					ck_TWAPAdd_Inter,
					ck_TWAPAdd_PriceType,
					ck_TWAPAdd_PriceFloatTick,
					ck_TWAPAdd_VolumeType,
					ck_TWAPAdd_FinalTrade,
					ck_TwapAddAutoVolType
				})
				{
					item3.Checked = true;
				}
				foreach (CheckEdit item4 in new CheckEdit[]
				{
					ck_Ice_BeginTime,
					ck_Ice_EndTime,
					ck_Ice_CancelType,
					ck_Ice_PriceType,
					ck_Ice_PriceFloatType,
					ck_Ice_VolumeType,
					ck_Ice_MinVol,
					ck_Ice_MaxVol,
					ck_Ice_OrderType
				})
				{
					item4.Checked = true;
				}
				foreach (CheckEdit item5 in new CheckEdit[]
				{
					ck_Nml_PriceType
				})
				{
					item5.Checked = true;
				}
				return;
			case TradeMethodType.NEW_POV:
				foreach (CheckEdit item6 in new CheckEdit[]
				{
					ck_POV_Depth,
					ck_POV_Radio,
					ck_POV_Inter
				})
				{
					item6.Checked = true;
				}
				foreach (CheckEdit item7 in new CheckEdit[]
				{
					ck_TWAPAdd_BeginTime,
					ck_TWAPAdd_EndTime,
					ck_TWAPAdd_Inter,
					ck_TWAPAdd_PriceType,
					ck_TWAPAdd_PriceFloatTick,
					ck_TWAPAdd_VolumeType,
					ck_TWAPAdd_FinalTrade,
					ck_TwapAddAutoVolType
				})
				{
					item7.Checked = true;
				}
				foreach (CheckEdit item8 in new CheckEdit[]
				{
					ck_VWAP_BeginDate,
					ck_VWAP_EndDate,
					ck_VWAP_BeginTime,
					ck_VWAP_EndTime,
					ck_VWAP_Inter,
					ck_VWAP_PriceType,
					ck_VWAP_PriceFloatTick,
					ck_VWAP_VolumeType,
					ck_VWAP_ErrNum
				})
				{
					item8.Checked = true;
				}
				foreach (CheckEdit item9 in new CheckEdit[]
				{
					ck_Ice_BeginTime,
					ck_Ice_EndTime,
					ck_Ice_CancelType,
					ck_Ice_PriceType,
					ck_Ice_PriceFloatType,
					ck_Ice_VolumeType,
					ck_Ice_MinVol,
					ck_Ice_MaxVol,
					ck_Ice_OrderType
				})
				{
					item9.Checked = true;
				}
				foreach (CheckEdit item10 in new CheckEdit[]
				{
					ck_Nml_PriceType
				})
				{
					item10.Checked = true;
				}
				return;
			case TradeMethodType.NEW_DARTVWAP:
				foreach (CheckEdit item11 in new CheckEdit[]
				{
					ck_TWAP_BeginTime,
					ck_TWAP_EndTime,
					ck_TWAP_Inter,
					ck_TWAP_PriceType,
					ck_TWAP_PriceFloatTick,
					ck_TWAP_VolumeType,
					ck_TWAP_ErrNum
				})
				{
					item11.Checked = true;
				}
				foreach (CheckEdit item12 in new CheckEdit[]
				{
					ck_TWAPAdd_BeginTime,
					ck_TWAPAdd_EndTime,
					ck_TWAPAdd_Inter,
					ck_TWAPAdd_PriceType,
					ck_TWAPAdd_PriceFloatTick,
					ck_TWAPAdd_VolumeType,
					ck_TWAPAdd_FinalTrade,
					ck_TwapAddAutoVolType
				})
				{
					item12.Checked = true;
				}
				foreach (CheckEdit item13 in new CheckEdit[]
				{
					ck_POV_Depth,
					ck_POV_Radio,
					ck_POV_Inter
				})
				{
					item13.Checked = true;
				}
				foreach (CheckEdit item14 in new CheckEdit[]
				{
					ck_VWAP_BeginDate,
					ck_VWAP_EndDate,
					ck_VWAP_BeginTime,
					ck_VWAP_EndTime,
					ck_VWAP_Inter,
					ck_VWAP_PriceType,
					ck_VWAP_PriceFloatTick,
					ck_VWAP_VolumeType,
					ck_VWAP_ErrNum
				})
				{
					item14.Checked = true;
				}
				foreach (CheckEdit item16 in new CheckEdit[]
				{
					ck_Nml_PriceType
				})
				{
					item16.Checked = true;
				}
				return;
			case TradeMethodType.NEW_QUICKVWAP:
				foreach (CheckEdit item17 in new CheckEdit[]
				{
					ck_TWAP_BeginTime,
					ck_TWAP_EndTime,
					ck_TWAP_Inter,
					ck_TWAP_PriceType,
					ck_TWAP_PriceFloatTick,
					ck_TWAP_VolumeType,
					ck_TWAP_ErrNum
				})
				{
					item17.Checked = true;
				}
				foreach (CheckEdit item18 in new CheckEdit[]
				{
					ck_TWAPAdd_BeginTime,
					ck_TWAPAdd_EndTime,
					ck_TWAPAdd_Inter,
					ck_TWAPAdd_PriceType,
					ck_TWAPAdd_PriceFloatTick,
					ck_TWAPAdd_VolumeType,
					ck_TWAPAdd_FinalTrade,
					ck_TwapAddAutoVolType
				})
				{
					item18.Checked = true;
				}
				foreach (CheckEdit item19 in new CheckEdit[]
				{
					ck_POV_Depth,
					ck_POV_Radio,
					ck_POV_Inter
				})
				{
					item19.Checked = true;
				}
				foreach (CheckEdit item20 in new CheckEdit[]
				{
					ck_Ice_BeginTime,
					ck_Ice_EndTime,
					ck_Ice_CancelType,
					ck_Ice_PriceType,
					ck_Ice_PriceFloatType,
					ck_Ice_VolumeType,
					ck_Ice_MinVol,
					ck_Ice_MaxVol,
					ck_Ice_OrderType
				})
				{
					item20.Checked = true;
				}
				foreach (CheckEdit item21 in new CheckEdit[]
				{
					ck_Nml_PriceType
				})
				{
					item21.Checked = true;
				}
				return;
			// This is the only case that uses break instead of return, so control leaves the
			// switch and reaches the loops that follow it.
			case TradeMethodType.NEW_UPARROW:
				break;
			// The TWAPAdd list in this branch also contains ckTwapAddRunVol, which makes this the
			// only path in the method that ticks that box.
			case TradeMethodType.NEW_SCALEOUT:
				foreach (CheckEdit item27 in new CheckEdit[]
				{
					ck_TWAP_BeginTime,
					ck_TWAP_EndTime,
					ck_TWAP_Inter,
					ck_TWAP_PriceType,
					ck_TWAP_PriceFloatTick,
					ck_TWAP_VolumeType,
					ck_TWAP_ErrNum
				})
				{
					item27.Checked = true;
				}
				foreach (CheckEdit item28 in new CheckEdit[]
				{
					ck_TWAPAdd_BeginTime,
					ck_TWAPAdd_EndTime,
					ck_TWAPAdd_Inter,
					ck_TWAPAdd_PriceType,
					ck_TWAPAdd_PriceFloatTick,
					ck_TWAPAdd_VolumeType,
					ck_TWAPAdd_FinalTrade,
					ck_TwapAddAutoVolType,
					ckTwapAddRunVol
				})
				{
					item28.Checked = true;
				}
				foreach (CheckEdit item29 in new CheckEdit[]
				{
					ck_POV_Depth,
					ck_POV_Radio,
					ck_POV_Inter
				})
				{
					item29.Checked = true;
				}
				foreach (CheckEdit item30 in new CheckEdit[]
				{
					ck_VWAP_BeginDate,
					ck_VWAP_EndDate,
					ck_VWAP_BeginTime,
					ck_VWAP_EndTime,
					ck_VWAP_Inter,
					ck_VWAP_PriceType,
					ck_VWAP_PriceFloatTick,
					ck_VWAP_VolumeType,
					ck_VWAP_ErrNum
				})
				{
					item30.Checked = true;
				}
				foreach (CheckEdit item31 in new CheckEdit[]
				{
					ck_Ice_BeginTime,
					ck_Ice_EndTime,
					ck_Ice_CancelType,
					ck_Ice_PriceType,
					ck_Ice_PriceFloatType,
					ck_Ice_VolumeType,
					ck_Ice_MinVol,
					ck_Ice_MaxVol,
					ck_Ice_OrderType
				})
				{
					item31.Checked = true;
				}
				return;
			// These four method types, and any value without its own case, return at once without
			// ticking anything.
			case TradeMethodType.GuaDan:
			case TradeMethodType.MKAddPrice:
			case TradeMethodType.MarketOrder:
			case TradeMethodType.NEW_ICEBERG:
				return;
			default:
				return;
			}
			// Reached only from the NEW_UPARROW case. It ticks the POV, TWAP, VWAP, Ice and Nml
			// groups but no TWAPAdd box.
			foreach (CheckEdit item32 in new CheckEdit[]
			{
				ck_POV_Depth,
				ck_POV_Radio,
				ck_POV_Inter
			})
			{
				item32.Checked = true;
			}
			foreach (CheckEdit item33 in new CheckEdit[]
			{
				ck_TWAP_BeginTime,
				ck_TWAP_EndTime,
				ck_TWAP_Inter,
				ck_TWAP_PriceType,
				ck_TWAP_PriceFloatTick,
				ck_TWAP_VolumeType,
				ck_TWAP_ErrNum
			})
			{
				item33.Checked = true;
			}
			foreach (CheckEdit item34 in new CheckEdit[]
			{
				ck_VWAP_BeginDate,
				ck_VWAP_EndDate,
				ck_VWAP_BeginTime,
				ck_VWAP_EndTime,
				ck_VWAP_Inter,
				ck_VWAP_PriceType,
				ck_VWAP_PriceFloatTick,
				ck_VWAP_VolumeType,
				ck_VWAP_ErrNum
			})
			{
				item34.Checked = true;
			}
			foreach (CheckEdit item35 in new CheckEdit[]
			{
				ck_Ice_BeginTime,
				ck_Ice_EndTime,
				ck_Ice_CancelType,
				ck_Ice_PriceType,
				ck_Ice_PriceFloatType,
				ck_Ice_VolumeType,
				ck_Ice_MinVol,
				ck_Ice_MaxVol,
				ck_Ice_OrderType
			})
			{
				item35.Checked = true;
			}
			foreach (CheckEdit item36 in new CheckEdit[]
			{
				ck_Nml_PriceType
			})
			{
				item36.Checked = true;
			}
		}

		/// <summary>
		/// Runs the general setup first and the per-method page visibility second. initGui hides
		/// twapPage, so if setPageVsbByMethod shows that page, reversing the two calls would hide
		/// it again.
		/// </summary>
		private void InitGui(TradeMethodType methodType)
		{
			initGui();
			setPageVsbByMethod(methodType);
		}

		/// <summary>
		/// Subscribed in initGui on the shared AppAccountLogouedHandler.Default. Only a logout
		/// whose LogoutedAccountType is StockUnion closes this form; logouts of other asset types
		/// leave it open.
		/// </summary>
		private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
		{
			if (e.LogoutedAccountType == AppAssetType.StockUnion)
			{
				base.Close();
			}
		}

		/// <summary>
		/// Gives the form's editors the app grid background color and the three buttons the
		/// tool-button color. It then attaches the click, selection-change and delay-change
		/// handlers, calls SetCKAbleParm for the values 1 through 69, fills the price-type combos
		/// and the interval spin edits, and subscribes to Shown and to account logout. Every
		/// handler is attached with +=, so each call to this method adds one more subscription to
		/// each event.
		/// </summary>
		private void initGui()
		{
			// Runs before the per-control color assignments below, so those assignments are the
			// last ones made to these editors in this method.
			XtraGridHelper.InitAppFormGUI(this);
			this.spExcuteVol.BackColor = AppConstantString.AppGridBackColor;
			this.cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;

			this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

			this.spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;

			this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;

			this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

			this.spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

			this.timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;

			this.spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

			this.timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;

			this.timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;

			this.timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;

			this.cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;

			this.cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;

			this.cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;

			this.cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;

			this.spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;

			this.spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;

			this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;

			this.timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;

			this.timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;

			this.dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;

			this.dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;

			this.spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;

			this.timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;

			this.timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;

			this.dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;

			this.dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;

			this.spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

			this.spinNTWAPFreq.BackColor = AppConstantString.AppGridBackColor;

			this.timeNTWAPStart.BackColor = AppConstantString.AppGridBackColor;

			this.timeNTWAPEnd.BackColor = AppConstantString.AppGridBackColor;

			this.cbeTwapPriceType.BackColor = AppConstantString.AppGridBackColor;

			this.txtPrice.BackColor = AppConstantString.AppGridBackColor;

			this.cbVolumeType.BackColor = AppConstantString.AppGridBackColor;

			this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

			this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

			this.cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;

			this.cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;

			this.cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;
			// A combo editor's drop-down list has its own appearance, separate from the edit box.
			// Its BackColor is therefore set on Properties.AppearanceDropDown as well as on the
			// control.
			this.cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

			this.cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
			this.cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

			this.cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
			this.cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

			this.btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			// The confirm, cancel and default handlers are attached to MouseClick rather than
			// Click. WinForms raises MouseClick only for clicks made with the mouse.
			this.btConfirm.MouseClick += new System.Windows.Forms.MouseEventHandler(BtConfirm_MouseClick);

			this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			this.btnCancle.MouseClick += new System.Windows.Forms.MouseEventHandler(BtnCancle_MouseClick);

			this.btnDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			this.btnDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(BtnDefault_MouseClick);

			// twapPage starts hidden here. InitGui then calls setPageVsbByMethod, which decides
			// page visibility for the selected method.
			twapPage.PageVisible = false;

			this.timeICEStart.BackColor = AppConstantString.AppGridBackColor;
			this.timeICEEnd.BackColor = AppConstantString.AppGridBackColor;

			this.spinICEFreq.BackColor = AppConstantString.AppGridBackColor;

			this.cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;

			this.cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;

			this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
			this.sp_TWAP_Delay.BackColor = AppConstantString.AppGridBackColor;
			this.sp_Twap_EndDelay.BackColor = AppConstantString.AppGridBackColor;
			this.sp_VWAP_Delay.BackColor = AppConstantString.AppGridBackColor;
			this.sp_VWAP_EndDelay.BackColor = AppConstantString.AppGridBackColor;
			this.sp_TWAPAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
			this.sp_TWAPAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;

			this.rg_ICEInterTimeType.BackColor = AppConstantString.AppGridBackColor;

			this.rg_ICEVolumeType.BackColor = AppConstantString.AppGridBackColor;

			this.rg_Direction.BackColor = AppConstantString.AppGridBackColor;

			this.spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;

			this.spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;

			this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

			this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

			this.spTick.BackColor = AppConstantString.AppGridBackColor;

			this.teVolume.BackColor = AppConstantString.AppGridBackColor;

			this.tePrice.BackColor = AppConstantString.AppGridBackColor;

			this.cbeNormalPriceType.BackColor = AppConstantString.AppGridBackColor;

			this.teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
			this.cbePostionExcuteType.BackColor = AppConstantString.AppGridBackColor;

			this.timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
			this.timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
			this.spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
			this.spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
			this.cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
			this.cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

			this.cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;

			this.cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;

			this.cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;

			this.spTWAPAddMinVol.BackColor = AppConstantString.AppGridBackColor;

			this.spTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;

			this.cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
			this.cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			// The TWAP, TWAPAdd and VWAP interval combos each get their own selection handler, so
			// a change in one does not run the others' handlers.
			this.cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;

			this.cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
			this.cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			this.cbeTwapAddInterTime.SelectedIndexChanged += new EventHandler(this.CbeTwapAddInterTime_SelectedIndexChanged);

			this.cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
			this.cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
			this.cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;
			// The position-execution type combo gets its selection handler here too, after its
			// background color was set further up.
			this.cbePostionExcuteType.SelectedIndexChanged += CbePostionExcuteType_SelectedIndexChanged;

			// Lists every whole number from 1 to 69 in order. The loop calls SetCKAbleParm once
			// for each value with false, so a value missing from this array is never passed in
			// this step.
			int[] itsDefaultCk = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69 };
			for (int i = 0; i < itsDefaultCk.Length; i++)
			{
				SetCKAbleParm(itsDefaultCk[i], false);
			}

			// The same suanfaPriceType source fills the TWAP, VWAP and TWAPAdd price-type combos,
			// so all three offer the same choices.
			InitSuanfaComboxBoxContent(cbeTwapPriceType, suanfaPriceType);
			InitSuanfaComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
			InitSuanfaComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);

			// Called after the combos are filled and before the delay handlers are attached.
			InitiInterTimeSpainEdit();

			// All six delay spin edits share one handler, which tells them apart by their Tag
			// values.
			this.sp_TWAP_Delay.EditValueChanged += Delay_EditValueChanged;
			this.sp_Twap_EndDelay.EditValueChanged += Delay_EditValueChanged;
			this.sp_TWAPAdd_Delay.EditValueChanged += Delay_EditValueChanged;
			this.sp_TWAPAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
			this.sp_VWAP_Delay.EditValueChanged += Delay_EditValueChanged;
			this.sp_VWAP_EndDelay.EditValueChanged += Delay_EditValueChanged;
			// Caption and default-button setup are moved to the Shown event instead of running
			// during initialization.
			this.Shown += this.BTRStrategySettingForm_Shown;
			// Registers this form with the shared logout notifier so that
			// Default_OnAccountLogouted can close it.
			AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
		}

		/// <summary>
		/// Puts a tooltip on the label that belongs to the changed delay editor. The text is the
		/// same for all six labels and does not depend on the new value, so every change writes the
		/// same string again. Tags "1" and "2" map to the TWAP start and end delay labels, "3" and
		/// "4" to VWAP, and "5" and "6" to TWAPAdd. Any other tag leaves every tooltip unchanged.
		/// </summary>
		private void Delay_EditValueChanged(object sender, EventArgs e)
		{
			// The cast expects a SpinEdit sender, which is true for the six delay editors attached
			// in initGui.
			SpinEdit delay = (SpinEdit)sender;
			string strDesc = "一篮子算法单，开始时间13：25：00，下单间隔为30，如果依次后推1秒，则第一支票的开始时间为 13：25：00；第二支票的开始时间为 13：25：01；第一支票的开始时间为 13：25：02；...确保交易平滑执行";
			// Tag is read through ToString, so each delay editor needs a non-null Tag whose text
			// is one of "1" to "6" for a label to be updated.
			string getTag = delay.Tag.ToString();
			switch (getTag)
			{
				case "1":
					lbl_Twap_Delay.ToolTip = strDesc;
					break;
				case "2":
					lbl_Twap_EndDelay.ToolTip = strDesc;
					break;
				case "3":
					lbl_Vwap_Delay.ToolTip = strDesc;
					break;
				case "4":
					lbl_Vwap_EndDelay.ToolTip = strDesc;
					break;
				case "5":
					lbl_TwapAdd_Delay.ToolTip = strDesc;
					break;
				case "6":
					lbl_TwapAdd_EndDelay.ToolTip = strDesc;
					break;
			}
		}

		/// <summary>
		/// WinForms raises Shown only the first time the form is displayed. So this sets the link
		/// caption and then the default button's visibility once, after initGui has finished and
		/// the form is on screen.
		/// </summary>
		private void BTRStrategySettingForm_Shown(object sender, EventArgs e)
		{
			SetLinkCaption();
			SetBtnDefaultVisable();
		}
	}
}
