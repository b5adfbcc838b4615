/*
 * Handles editor events on the combined new-order form's algorithm panels (TWAP, VWAP, Iceberg and
 * TWAP+). A change of trade direction resets the default price settings of each algorithm that has
 * no preset entry in Cfg.dataist. The sign of each default ratio follows rdDirection. Radio-type
 * combos switch their ratio spinner between a percent mode that takes fractions and a tick mode
 * that holds whole numbers. Edits to time, frequency and volume recompute the TWAP+ volume bounds
 * through CalcAutoTWAPAddMinAndMaxVol. When the interval combo sits at index 1, they also
 * recompute the interval through CalcateInterTime.
 */
using System;

using System.Windows.Forms;
/*新单*/
namespace Jallazo.S05TPOV
{
    using Common.Mvp;
    using BizAdapter.Mvp;
    using Common.MetaData;
    using Common.structs;
    using BizAdapter;

    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Refreshes the security lookup first, then checks each algorithm against Cfg.dataist by
        /// SuanFaMing. An algorithm with a preset entry keeps its fields untouched. All four blocks
        /// reset when Cfg is null. The ratio is +1 when rdDirection is at index 0 and -1 otherwise,
        /// so a direction at index 1 sets spTWAPRatio to -1.
        /// </summary>
        void DoDirectionChanged()
        {
            ApplySecurityLookupSource();
            if (Cfg == null || Cfg.dataist.Find(x => x.SuanFaMing == "TWAP") == null)
            {
                this.cbTwapPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex(suanfaPriceType, Jallazo.Common.structs.S05OrderPriceType.TWAPtRadio);
                // Index 1 is tick mode in cmbTwapRadioType_SelectedIndexChanged, which turns off
                // fractions and truncates the spinner. The radio type is set before the ratio so
                // the ±1 written next is not changed by that handler.
                this.cmbTwapRadioType.SelectedIndex = 1;
                spTWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
            if (Cfg == null || Cfg.dataist.Find(x => x.SuanFaMing == "VWAP") == null)
            {
                this.cbVWAPPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex(suanfaPriceType, Jallazo.Common.structs.S05OrderPriceType.VWAPtRadio);
                this.cmbVwapRadioType.SelectedIndex = 1;
                spVWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
            if (Cfg == null || Cfg.dataist.Find(x => x.SuanFaMing == "Iceberg") == null)
            {
                this.cbICEPriceType.SelectedIndex = 1;
                this.cmbIceRadioType.SelectedIndex = 1;
                spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
                // rg_VolumeType goes back to its first option only here and in
                // Btn_IcebergDefault_Click.
                this.rg_VolumeType.SelectedIndex = 0;
            }
            if (Cfg == null || Cfg.dataist.Find(x => x.SuanFaMing == "TWAP+") == null)
            {
                this.cbTwapAddPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex(suanfaPriceType, Jallazo.Common.structs.S05OrderPriceType.VWAPtRadio);
                this.cmbTwapAddRadioType.SelectedIndex = 1;
                spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
        }


        /// <summary>
        /// Price type index 6 lowers the minimum TWAP+ frequency from 10 to 3 and resets
        /// cmbLimitPriceTypeTPOV to its first item. The maximum stays at 600 either way.
        /// </summary>
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool normalValue = true;
            if (this.cbTwapAddPriceType.SelectedIndex == 6)
            {
                normalValue = false;
                this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (normalValue)
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
            }
            // suanfaPriceType is read at the combo's selected index, so the combo's items must
            // stay in the same order as that collection.
            var priceType = (Jallazo.Common.structs.S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            // When RadioTypeShow rejects the price type, the limit type is forced to item 0 and
            // locked. The whole ratio and float group is hidden, and the ratio is zeroed. The else
            // branch re-shows the type, float and radio items, but not the up/down items, which
            // keep their last visibility.
            if (!RadioTypeShow(priceType))
            {
                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;//定单类型
                cmbLimitPriceTypeTWAPAdd.Enabled = false;
                this.LciTwapAdd_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LicTwapAdd_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                spTWAPAddRatio.Value = 0;

            }
            else
            {
                cmbLimitPriceTypeTWAPAdd.Enabled = true;
                this.LciTWAPAddType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }


            // The interval is recomputed only while cbeTwapAddInterTime is at index 1. At index 0
            // the interval field is left as entered.
            ResertGroupBoxHeight(Jallazo.Common.TradeMethodType.TWAPAdd);
            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Index 0 labels the ratio "%" and allows fractions. Any other index labels it "Tick" and
        /// truncates the value toward zero, so 2.7 becomes 2 and -1.5 becomes -1.
        /// </summary>
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbTwapAddRadioType.SelectedIndex == 0)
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

        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The limit-type rules are applied before the group box height is reset, so the height
            // is computed from the items SetPriceLimitType leaves visible.
            SetPriceLimitType("TWAPAdd", true);
            ResertGroupBoxHeight(Jallazo.Common.TradeMethodType.TWAPAdd);
        }
        /// <summary>
        /// Recomputes the TWAP+ volume bounds from the new start time, then the interval if the
        /// interval combo is at index 1.
        /// </summary>
        private void timeTWAPAddStart_EditValueChanged(object sender, System.EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Mirrors the start-time handler for the end of the TWAP+ window.
        /// </summary>
        private void timeTWAPAddEnd_EditValueChanged(object sender, System.EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Uses CalcTWAPAddMinAndMaxVolV2, unlike the time, frequency and volume-type handlers,
        /// which call CalcAutoTWAPAddMinAndMaxVol.
        /// </summary>
        private void ckTwapAddAutoCalc_CheckedChanged(object sender, System.EventArgs e)
        {
            CalcTWAPAddMinAndMaxVolV2();
        }

        private void PlaceTWAPAddCancleBtn_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so a caller of ShowDialog receives Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A frequency change recomputes only the TWAP+ volume bounds, not the interval.
        /// </summary>
        private void spinTWAPAddFreq_EditValueChanged(object sender, System.EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }

        void UpdateDefaultBtn()
        {
        }

        /// <summary>
        /// Repeats the Iceberg block of DoDirectionChanged without checking Cfg, so the button
        /// resets the panel even when a preset exists.
        /// </summary>
        private void Btn_IcebergDefault_Click(object sender, System.EventArgs e)
        {
            cbICEPriceType.SelectedIndex = 1;
            cmbIceRadioType.SelectedIndex = 1;
            spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            rg_VolumeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Besides the price and ratio defaults that DoDirectionChanged sets, the button also
        /// resets the try-error mode, the history range, the interval mode and the frequency.
        /// </summary>
        private void Btn_VWAPDefault_Click(object sender, System.EventArgs e)
        {
            this.cbVWAPPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex(suanfaPriceType, Jallazo.Common.structs.S05OrderPriceType.VWAPtRadio);
            this.cmbVwapRadioType.SelectedIndex = 1;
            spVWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.cmbVwapTryErroType.SelectedIndex = 0;
            // The history range spans the seven days up to the current local time.
            this.dateVWAPStart.EditValue = System.DateTime.Now.AddDays(-7);
            this.dateVWAPEnd.EditValue = System.DateTime.Now;
            this.cbeVwapInterTime.SelectedIndex = 0;
            this.spinVWAPFreq.Value = 30;
        }

        /// <summary>
        /// Same resets as the VWAP button, except that TWAP has no history date range.
        /// </summary>
        private void Btn_TWAPDefault_Click(object sender, System.EventArgs e)
        {
            this.cbTwapPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex(suanfaPriceType, Jallazo.Common.structs.S05OrderPriceType.TWAPtRadio);
            this.cmbTwapRadioType.SelectedIndex = 1;
            spTWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.cmbTwapTryErroType.SelectedIndex = 0;
            this.cbeTwapInterTime.SelectedIndex = 0;
            this.spinTWAPFreq.Value = 30;
        }

        private void Btn_TWAPAddDefault_Click(object sender, System.EventArgs e)
        {
            // Setting the price type can fire cbTwapAddPriceType_SelectedIndexChanged, which may
            // zero spTWAPAddRatio. The ratio is therefore written afterwards so it ends at ±1. A
            // frequency of 30 lies inside both the 10 to 600 and the 3 to 600 ranges.
            this.cbTwapAddPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex(suanfaPriceType, Jallazo.Common.structs.S05OrderPriceType.VWAPtRadio);
            this.cmbTwapAddRadioType.SelectedIndex = 1;
            spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
            this.cbeTwapAddInterTime.SelectedIndex = 0;
            this.spinTWAPAddFreq.Value = 30;
        }

        private void cbeTWAPAddVolumeType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }
        /// <summary>
        /// Reads the control's Win32 window style through GetWindowLong with GWL_STYLE and tests
        /// the WS_VSCROLL bit. Reading Handle creates the window handle if it does not exist yet.
        /// </summary>
        private static bool VerticalScrollBarVisible(System.Windows.Forms.Control ctl)
        {
            int WS_VSCROLL = 0x00200000;
            int GWL_STYLE = -16;
            int wndStyle = GetWindowLong(ctl.Handle, GWL_STYLE);
            return (wndStyle & WS_VSCROLL) != 0;
        }
        private void ResertGroupBoxHeight(Jallazo.Common.TradeMethodType method)
        {
        }
        private void spinVolume_EditValueChanged(object sender, System.EventArgs e)
        {
            // Calls CalcateInterTime with false on every volume change, whatever interval mode is
            // selected.
            CalcateInterTime(false);
        }
        /// <summary>
        /// Like the TWAP+ time handlers, this acts only when cbeVwapInterTime is at index 1, and it
        /// does not touch volume bounds.
        /// </summary>
        private void timeVWAPStart_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Mirrors the VWAP start-time handler for the end of the window.
        /// </summary>
        private void timeVWAPEnd_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Same percent/tick switch as the TWAP+ radio type. Tick mode truncates the ratio to a
        /// whole number.
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }

        /// <summary>
        /// Same percent/tick switch applied to the VWAP ratio spinner.
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }

        /// <summary>
        /// Same percent/tick switch applied to the Iceberg price-tick spinner.
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        private void labelControl8_Click(object sender, EventArgs e)
        {
            // The sender must be a LabelControl with a non-null Tag, or the switch below throws.
            DevExpress.XtraEditors.LabelControl labelControl = sender as DevExpress.XtraEditors.LabelControl;
            string PageName = AppConfig.Instance.APPHelpUrl;
            // Tags "1" to "5" pick which guide PDF under DownloadDll_ServerPath/guide/ is opened
            // through Process.Start. Any other tag does nothing.
            switch (labelControl.Tag.ToString())
            {
                case "1":
                    PageName += "#/POV/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
                case "2":
                    PageName += "#/TWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "3":
                    PageName += "#/VWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;
                case "4":
                    PageName += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
                case "5":
                    PageName += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    break;
                default:
                    break;
            }
        }

        private void cmbTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chained assignment gives the tip and its companion layout item the same
            // visibility. Both are hidden at index 0 and shown for any other index.
            this.lcTryErroTip.Visibility = this.layoutControlItem50.Visibility = this.cmbTwapTryErroType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Gives the VWAP tip and its companion item the same visibility as the TWAP try-error
            // handler does.
            this.lciVwapTryErroTip.Visibility = this.layoutControlItem75.Visibility = this.cmbVwapTryErroType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // At index 1 a negative error count is raised to 0. Other indexes leave the value as
            // it is.
            if (this.cmbVwapTryErroType.SelectedIndex == 1 && this.spVWAPErroNum.Value < 0)
            {
                this.spVWAPErroNum.Value = 0;
            }
        }
    }
}
