/*
 * Event handlers for the algorithmic order form's strategy panels (TWAP, VWAP, Iceberg and TWAP+).
 * They open help guides, switch price offsets between percent and tick units, fill in recommended
 * defaults, and re-run volume and interval calculations when times, frequency, volume or price
 * type change. Most handlers read the shared direction radio group `rdDirection` and the
 * `suanfaPriceType` list that maps combo indexes to `S05OrderPriceType` values. Several handlers
 * set a combo's index before writing a spin value. This is because setting the index fires the
 * unit-change handler first, and that handler may truncate the value.
 */
using DevExpress.XtraEditors;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.HsUsatSDK;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.IS05EditView<BizAdapter.Mvp.S05Presenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, Jallazo.Common.Mvp.IStockMaxOrderQueryView<BizAdapter.Mvp.StockMaxOrderQueryPresenter>, Jallazo.Common.Mvp.IView<BizAdapter.Mvp.StockMaxOrderQueryPresenter>
    {
        #region  帮助
        /// <summary>
        /// Several help labels share this handler and are told apart by their Tag of "1" to "5".
        /// Each known tag launches the matching PDF guide under `DownloadDll_ServerPath` through
        /// the shell. Any other tag opens nothing.
        /// </summary>
        private void labelControl8_Click(object sender, EventArgs e)
        {
            LabelControl labelControl = sender as LabelControl;
            string url = AppConfig.Instance.APPHelpUrl;
            switch (labelControl.Tag.ToString())
            {
                case "1":
                    url += "#/POV/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
                case "2":
                    url += "#/TWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "3":
                    url += "#/VWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;
                case "4":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
                case "5":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    break;
                default:
                    break;
            }

        }
        #endregion

        private void cmbTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no trial-and-error mode, so both tip rows are hidden. Any other index
            // shows them.
            lcTryErroTip.Visibility = layoutControlItem50.Visibility = cmbTwapTryErroType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciVwapTryErroTip.Visibility = layoutControlItem75.Visibility = cmbVwapTryErroType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // In VWAP trial mode 1 the error count may not be negative, so a value such as -3 is
            // raised to 0.
            if (cmbVwapTryErroType.SelectedIndex == 1 && spVWAPErroNum.Value < 0)
            {
                spVWAPErroNum.Value = 0;
            }
        }

        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is a percent offset and allows decimals. Any other index is a tick offset
            // and needs a whole number.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                // The decimal-to-int cast truncates toward zero, so 1.7 becomes 1 and -1.7 becomes
                // -1.
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                // The VWAP offset is truncated the same way when switching to ticks, for example
                // 2.5 becomes 2.
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }

        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                // The Iceberg tick offset is truncated toward zero when switching to ticks.
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        //实现核心代码dll 有方向状态的情况下，点击方向后的逻辑
        private void DoDirectionChanged()
        {
            // A strategy gets defaults only when `Cfg` has no saved entry for it. If `Cfg` is
            // null, `?.` yields null and all four strategies are reset. Direction index 0 gives an
            // offset of +1 tick and any other index gives -1.
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "TWAP") == null)
            {
                cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.MainReverse);
                // Switching to ticks first lets the unit handler truncate the old value before the
                // ±1 below is written.
                cmbTwapRadioType.SelectedIndex = 1;
                spTWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "VWAP") == null)
            {
                cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.FrontPrice);
                cmbVwapRadioType.SelectedIndex = 1;
                spVWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "Iceberg") == null)
            {
                // Iceberg selects price type by fixed index 1 rather than by looking up an
                // `S05OrderPriceType` value.
                cbICEPriceType.SelectedIndex = 1;
                cmbIceRadioType.SelectedIndex = 1;
                spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
                rg_VolumeType.SelectedIndex = 0;
            }
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "TWAP+") == null)
            {
                cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.FrontPrice);
                cmbTwapAddRadioType.SelectedIndex = 1;
                spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
        }

        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The frequency spin's lower bound depends on the price type. Index 6 allows intervals
            // down to 3, and every other index keeps a minimum of 10. The maximum is 600 in both
            // cases.
            bool standardspinFreq = true;



            if (cbTwapAddPriceType.SelectedIndex == 6)
            {
                standardspinFreq = false;
                //主动限价操作
                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (standardspinFreq)
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }
            // Maps the combo position to its enum through `suanfaPriceType`, so the combo order
            // must match that list.
            var selectedType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            // For price types without an offset, the limit combo is forced to its first entry and
            // locked. The float rows are hidden, and the ratio is zeroed so a hidden offset is not
            // sent.
            if (!RadioTypeShow(selectedType))
            {
                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                cmbLimitPriceTypeTWAPAdd.Enabled = false;
                LciTwapAdd_UP.Visibility = LciTwapAddTip_Up.Visibility = LciTwapAddTip_Down.Visibility = LicTwapAdd_Down.Visibility = LciTWAPAddType.Visibility = LciTwapAddDFloat.Visibility = LciTwapAddDFloatTip.Visibility = lciTWAPAddRadioType.Visibility = LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                spTWAPAddRatio.Value = 0;
            }
            else
            {
                cmbLimitPriceTypeTWAPAdd.Enabled = true;
                LciTWAPAddType.Visibility = LciTwapAddDFloat.Visibility = LciTwapAddDFloatTip.Visibility = lciTWAPAddRadioType.Visibility = LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            ResertGroupBoxHeight(TradeMethodType.TWAPAdd);
            // Interval mode 1 derives the interval from other inputs, so it is recomputed after
            // the frequency bounds change.
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;
            }
        }

        /// <summary>
        /// Reapplies the limit-price settings for the TWAP+ panel, then refreshes its group layout.
        /// </summary>
        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TWAPAdd", true);
            ResertGroupBoxHeight(TradeMethodType.TWAPAdd);
        }

        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            // A new start time changes the trading window, so the volume bounds are recalculated
            // first. In interval mode 1 the interval is recalculated as well.
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }


        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            // The end time triggers the same recalculation as the start time.
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Toggling auto-calculation uses the V2 min/max volume routine rather than the routine the
        /// time and frequency handlers call.
        /// </summary>
        private void ckTwapAddAutoCalc_CheckedChanged(object sender, EventArgs e)
        {
            CalcTWAPAddMinAndMaxVolV2();
        }

        private void PlaceTWAPAddCancleBtn_Click(Object sender, EventArgs e)
        {
            // Setting `DialogResult` to Cancel before closing lets a caller that used `ShowDialog`
            // see the form as cancelled.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the TWAP+ frequency changes the per-slice volume, so the min and max volume
            // are recalculated.
            CalcAutoTWAPAddMinAndMaxVol();
        }

        void UpdateDefaultBtn()
        {
        }

        //冰山单推荐下单
        private void Btn_IcebergDefault_Click(object sender, EventArgs e)
        {
            // These are the same Iceberg defaults `DoDirectionChanged` applies, but here they are
            // applied regardless of saved config.
            cbICEPriceType.SelectedIndex = 1;
            cmbIceRadioType.SelectedIndex = 1;
            spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            rg_VolumeType.SelectedIndex = 0;
        }

        //量加权均价推荐下单
        private void Btn_VWAPDefault_Click(object sender, EventArgs e)
        {
            // The VWAP defaults use the `FrontPrice` type with a ±1 tick offset that follows the
            // order direction.
            cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.FrontPrice);
            cmbVwapRadioType.SelectedIndex = 1;
            spVWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            cmbVwapTryErroType.SelectedIndex = 0;
            // The default VWAP history window runs from seven days before now up to now.
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = DateTime.Now;
            // Interval mode 0 with a frequency of 30 is the recommended fixed-interval setting.
            cbeVwapInterTime.SelectedIndex = 0;
            spinVWAPFreq.Value = 30;
        }

        //时间加权均价推荐下单
        private void Btn_TWAPDefault_Click(object sender, EventArgs e)
        {
            // The TWAP defaults use `MainReverse` pricing, unlike VWAP and TWAP+, which default to
            // `FrontPrice`.
            cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.MainReverse);
            cmbTwapRadioType.SelectedIndex = 1;
            spTWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            cmbTwapTryErroType.SelectedIndex = 0;
            cbeTwapInterTime.SelectedIndex = 0;
            spinTWAPFreq.Value = 30;
        }

        //弹性时间加权均价推荐下单
        private void Btn_TWAPAddDefault_Click(object sender, EventArgs e)
        {
            // The TWAP+ defaults also reset the leftover-volume trade type and interval mode to
            // their first entries, with a frequency of 30.
            cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.FrontPrice);
            cmbTwapAddRadioType.SelectedIndex = 1;
            spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
            cbeTwapAddInterTime.SelectedIndex = 0;
            spinTWAPAddFreq.Value = 30;
        }

        private void cbeTWAPAddVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of volume type alters how the TWAP+ min and max volume are derived, so they
            // are recalculated.
            CalcAutoTWAPAddMinAndMaxVol();
        }
        private static bool VerticalScrollBarVisible(Control ctl)
        {
            // Reads the control's Win32 window style through index -16 (`GWL_STYLE`). Accessing
            // `Handle` creates the window handle if it does not exist yet.
            int intVertical = GetWindowLong(ctl.Handle, -16);
            // 0x200000 is the `WS_VSCROLL` style bit. The result is true only when that bit is
            // set.
            return ((intVertical & 0x200000) != 0);
        }

        void ResertGroupBoxHeight(TradeMethodType method)
        {
        }

        private void spinVolume_EditValueChanged(object sender, EventArgs e)
        {
            // A volume change recalculates the interval with `false`, while the time and
            // price-type handlers pass `true`.
            CalcateInterTime(false);
        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // The VWAP interval is recomputed from a start-time change only in interval mode 1.
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            // The end-time change follows the same rule as the start-time change, recomputing only
            // in mode 1.
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }
    }
}
