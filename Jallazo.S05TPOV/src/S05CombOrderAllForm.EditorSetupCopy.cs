/*
 * Builds and switches the editing surface of a combined-order form: the algorithm parameter
 * panels, the combo and spin editors, the investor lists and the basket grid's columns. Load runs
 * the setup in a fixed order: register with the presenter, load basket data, initialise the
 * editors and investors, lay out the grid for TWAP, and only then attach the TWAP+ change
 * handlers. Later, selection handlers on the interval combos and price-type combos show or hide
 * layout items and call DoChangeStandComberOrderData with an algorithm key. The grid's shareholder
 * editor is refilled per row from LoginAccountManager.
 */
namespace Jallazo.S05TPOV
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.structs;
    using Jallazo.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;

    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Shows or hides the extra price-adjustment layout items of one algorithm panel. The price
        /// type comes from suanfaPriceType at the panel combo's SelectedIndex, so each combo's
        /// items must line up with that array. RadioTypeShow decides whether the four related items
        /// appear (Always) or disappear (Never). Keys 1, 2 and 3 use the TWAP, VWAP and TWAP+
        /// combos, and any other value changes nothing.
        /// </summary>
        private void DoRadioEditShow(int editIndex)
        {
            switch (editIndex)
            {
                case 1:
                    {
                        S05OrderPriceType suanfa = (S05OrderPriceType) suanfaPriceType[cbTwapPriceType.SelectedIndex];
                        // The true branch sets all four items to Always and breaks out early, so
                        // the Never assignments below only run when RadioTypeShow returns false.
                        if (this.RadioTypeShow(suanfa))
                        {
                            this.layoutControlItem99.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            break;
                        }
                        this.layoutControlItem99.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.LciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    }
                case 2:
                    {
                        S05OrderPriceType suanfa = (S05OrderPriceType) suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                        if (this.RadioTypeShow(suanfa))
                        {
                            this.layoutControlItem100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciVWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciVWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciVWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            break;
                        }
                        this.layoutControlItem100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.LciVWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.LciVWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.LciVWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    }
                case 3:
                    {
                        // This case uses if/else instead of an early break, but it produces the
                        // same all-or-nothing result on the TWAP+ layout items.
                        S05OrderPriceType suanfa = (S05OrderPriceType) suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                        if (this.RadioTypeShow(suanfa))
                        {
                            this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Limits the TPOV, TWAP and VWAP frequency spins to between 3 and 600. The TWAP+ frequency
        /// spin is not given a range here. The default of 30 set by the interval handlers falls
        /// inside this range.
        /// </summary>
        private void InitiInterTimeSpainEdit()
        {
            this.spinTPOVFreq.Properties.MaxValue = 600M;
            this.spinTPOVFreq.Properties.MinValue =3M;
            this.spinTWAPFreq.Properties.MaxValue = 600M;
            this.spinTWAPFreq.Properties.MinValue = 3M;
            this.spinVWAPFreq.Properties.MaxValue = 600M;
            this.spinVWAPFreq.Properties.MinValue = 3M;
        }

        /// <summary>
        /// Refills a combo with one item per enum value, formatted as "index-description". For
        /// example, the third value with description X becomes "2-X". BeginUpdate and EndUpdate
        /// wrap the refill so the list is redrawn once rather than per item.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }
            cbe.Properties.EndUpdate();
            // The initial selection is the position of OPP_unknown in suanfaPriceType rather than
            // in values. It therefore points at the matching item when values is that same array,
            // which is how DoRadioEditShow reads the combos back.
            cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, S05OrderPriceType.OPP_unknown);
        }

        /// <summary>
        /// When the TWAP interval mode is index 0, this shows its tip and resets the frequency spin
        /// to 30 before recomputing the TWAP rows. Any other index only recomputes. Both paths call
        /// DoChangeStandComberOrderData with the same arguments, so the recompute always follows
        /// the combo change.
        /// </summary>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lcTwapInterTip.Visibility = (this.cbeTwapInterTime.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                // The reset happens before the recompute, so DoChangeStandComberOrderData sees the
                // default of 30 rather than the previous value.
                this.spinTWAPFreq.Value = 30;
                this.DoChangeStandComberOrderData("TWAP",false,false);
            }
            else
            {
                this.DoChangeStandComberOrderData("TWAP",false,false);
            }
        }

        /// <summary>
        /// Works the same way as the TWAP handler, but for the VWAP interval combo, tip and
        /// frequency spin, with recompute key "VWAP".
        /// </summary>
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lcVwapInterTip.Visibility = (this.cbeVwapInterTime.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                this.spinVWAPFreq.Value = 30;
                this.DoChangeStandComberOrderData("VWAP", false, false);
            }
            else
            {
                this.DoChangeStandComberOrderData("VWAP", false, false);
            }
        }

        /// <summary>
        /// Works the same way as the TWAP handler, but for TWAP+, with recompute key "TWAP+". Load
        /// attaches spinTWAPAddFreq_EditValueChanged, so setting the spin to 30 here also raises
        /// that handler when the value actually changes.
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lcTwapAddInterTip.Visibility = (this.cbeTwapAddInterTime.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                this.spinTWAPAddFreq.Value = 30;
                this.DoChangeStandComberOrderData("TWAP+", false, false);
            }
            else
            {
                this.DoChangeStandComberOrderData("TWAP+", false, false);
            }
        }

        /// <summary>
        /// Returns a suggested order interval for the security found by key over the start-to-end
        /// window for pVolume. When PresenterHelper.FindSecurity finds nothing, it returns the
        /// fixed 30, the same default the interval handlers put in the spins. Otherwise the
        /// calculation is passed to PresenterHelper.CalculateInterTime with true as its fifth
        /// argument and the caller's limit-price flag.
        /// </summary>
        public int CalcateInterTime(string key, DateTime startTime, DateTime endTime, int pVolume, bool islimitPriceType)
        {
            AppInstrumentData appInstrumentData = null;
            appInstrumentData = PresenterHelper.FindSecurity(key);
            if (appInstrumentData == null)
            {
                return 30;
            }

            return PresenterHelper.CalculateInterTime(appInstrumentData, startTime, endTime, pVolume, true, islimitPriceType);
        }

        /// <summary>
        /// A shared CheckedChanged handler. The sender's Tag picks which setting to toggle, and its
        /// Checked state is passed on to EnableCheckChanged. Load calls the same method directly
        /// with integer keys.
        /// </summary>
        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The cast uses "as", so this handler expects to be attached only to CheckEdit
            // controls.
            CheckEdit checkEdit = sender as CheckEdit;
            this.EnableCheckChanged(checkEdit.Tag, checkEdit.Checked);
        }

        /// <summary>
        /// Runs the form's one-time setup. The view is registered before LoadGBasketData, so the
        /// presenter already holds this view when basket data is loaded. The grid starts in the
        /// TWAP layout, with the column order built without the isCheck behaviour.
        /// </summary>
        private void S05NewCombOrderForm_Load(object sender, EventArgs e)
        {
            presenter.RegisterView(this);
            presenter.LoadGBasketData();
           
            doSwitchSuanfa();
            InitTime();
            InitInvestors();
            CombOrderGridCellShow("TWAP", false);
            checkEdit35.Checked = true;
            // EnableCheckChanged is called with -1 and true first. Keys 1 to 42 are then each
            // passed false, giving every keyed setting a defined starting state.
            EnableCheckChanged(-1, true);
            int[] keys = new int[42];
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = i + 1;
                EnableCheckChanged(keys[i], false);
            }
            // Each combo is set to 0 and then to 1, so the final assignment to 1 is a real index
            // change even if the combo already stood at 1. Any SelectedIndexChanged handling
            // therefore runs for index 1.
            cmbTwapAddRadioType.SelectedIndex = 0;
            cmbTwapAddRadioType.SelectedIndex = 1;
            cmbIceRadioType.SelectedIndex = 0;
            cmbIceRadioType.SelectedIndex = 1;
            // These handlers are attached last, so none of the setup above raises them. They fire
            // only for later edits of the TWAP+ start time, end time and frequency.
            timeTWAPAddStart.EditValueChanged += timeTWAPAddStart_EditValueChanged;
            timeTWAPAddEnd.EditValueChanged += timeTWAPAddEnd_EditValueChanged;
            spinTWAPAddFreq.EditValueChanged += spinTWAPAddFreq_EditValueChanged;
        }
        /// <summary>
        /// Reports whether the form's window handle exists. Callers can check this before touching
        /// the form from other code paths.
        /// </summary>
        public bool IsHandleCrete()
        {
            return base.IsHandleCreated;
        }
        /// <summary>
        /// Fills the investor selectors with the stock-asset investors from LoginAccountManager.
        /// The top combo is made pick-only, so users cannot type free text.
        /// </summary>
        private void InitInvestors()
        {
            cmbInvestors.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbInvestors.Properties.BeginUpdate();
            cmbInvestors.Properties.Items.Clear();
            cmbInvestors.Properties.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.atStock, true));
            cmbInvestors.Properties.EndUpdate();

            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.atStock, true);
            // With more than one investor, the current investor is preselected and
            // continsMoreInverst is set to true. The current investor is CurrentInvestorID when
            // the current account asset is stock, otherwise Global.LoginedStockInvestorID. With
            // zero or one investor, or a null list, the flag is false and layoutControlItem36 is
            // hidden.
            if (investors != null && investors.Count > 1)
            {
                Ric_InverstorId.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.atStock, true));
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.atStock)
                {
                    cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    cmbInvestors.Text = Global.LoginedStockInvestorID;
                }
                this.continsMoreInverst = true;
            }
            else
            {
                this.continsMoreInverst = false;
                this.layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Ric_InverstorId is cleared and refilled here whatever the count. Its final contents
            // are therefore the full investor list from this call, whatever the branch above
            // added.
            this.Ric_InverstorId.BeginUpdate();
            this.Ric_InverstorId.Items.Clear();
            this.Ric_InverstorId.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.atStock, true));
            this.Ric_InverstorId.EndUpdate();

        }
        /// <summary>
        /// For the shareholder column only, fills that cell's combo editor with the shareholders of
        /// the row's investor and exchange. GetDataSourceRowIndex maps the visual row handle to the
        /// list position. A negative result, which the grid returns for rows with no data-source
        /// entry, skips the lookup.
        /// </summary>
        private void GridViewTjd_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == colShareHolder)
            {
                int id = this.gridViewGBasketItem.GetDataSourceRowIndex(e.RowHandle);
                // The binding source's data is read as a List<S05CombOrderData>, and the mapped
                // index addresses that list directly.
                List<S05CombOrderData> list = this.gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>;
                if (id >= 0)
                {
                    S05CombOrderData data = list[id];
                    List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.atStock, data.InvestorID, data.iExchangeID);
                    // When the lookup returns null or an empty list, the editor is left as it was
                    // and keeps whatever items it already held.
                    if (shareholders != null && shareholders.Count > 0)
                    {
                        RepositoryItemComboBox cbeItem = e.RepositoryItem as RepositoryItemComboBox;
                        // The editor is cleared before the add, so the list shows only the current
                        // row's shareholders and not an accumulation from earlier rows.
                        cbeItem.BeginUpdate();
                        cbeItem.Items.Clear();
                        cbeItem.Items.AddRange(shareholders);
                        cbeItem.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Does the same shareholder refill as GridViewTjd_CustomRowCellEdit. It maps the row
        /// handle to the list index, skips negative indexes, and replaces the combo items only when
        /// the lookup returns at least one shareholder.
        /// </summary>
        private void GridViewGBasketItem_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == colShareHolder)
            {
                int id = this.gridViewGBasketItem.GetDataSourceRowIndex(e.RowHandle);
                List<S05CombOrderData> list = this.gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>;
                if (id >= 0)
                {
                    S05CombOrderData data = list[id];
                    List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.atStock, data.InvestorID, data.iExchangeID);

                    if (shareholders != null && shareholders.Count > 0)
                    {
                        RepositoryItemComboBox cbeItem = e.RepositoryItem as RepositoryItemComboBox;
                        cbeItem.BeginUpdate();
                        cbeItem.Items.Clear();
                        cbeItem.Items.AddRange(shareholders);
                        cbeItem.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the basket grid for one algorithm key. Nine shared columns always take
        /// positions 0 to 8 in a fixed order, and the available-volume column is hidden. The switch
        /// then shows the algorithm's own columns, hides the rest, and continues numbering from 8.
        /// An unrecognised key changes only the shared columns, and every other column keeps its
        /// previous state.
        /// </summary>
        private void CombOrderGridCellShow(string suanfa, bool isCheck = true)
        {
            int index = 0;
            colSelected.VisibleIndex= index;
            colInverstorId.VisibleIndex = ++index;
            colShareHolder.VisibleIndex = ++index;
            colStockID.VisibleIndex = ++index;
            colExchangeID.VisibleIndex = ++index;
            gr_Dirtction.VisibleIndex = ++index;
            colExeVol.VisibleIndex = ++index;
            colVolume.VisibleIndex = ++index;
            gr_Suanfa.VisibleIndex = ++index;
            colAvabVol.Visible = false;
            // For example, with "TWAP", the index runs on from 8, so BeginTime is 9, EndTime 10,
            // PriceType 11, Spin 12, Dradio 13 and VolumeType 14. Keys must match these exact
            // strings, including case and "TWAP+".
            switch (suanfa)
            {
                case "TWAP":
                    this.gr_BeginDate.Visible = false;
                    this.gr_EndDate.Visible = false;
                    this.gr_CFSD.Visible = false;
                    this.gr_ZXBL.Visible = false;
                    this.gr_SendType.Visible = false;
                    this.gr_SingleMinVol.Visible = false;
                    this.gr_SingleMaxVol.Visible = false;
                    this.gr_FinalTrade.Visible = false;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_PriceType.Visible = true;
                    this.gr_Dradio.Visible = true;
                    this.gr_Spin.Visible = true;
                    this.gr_VolumeType.Visible = true;

                    gr_BeginTime.VisibleIndex = ++index;
                    gr_EndTime.VisibleIndex = ++index;
                    gr_PriceType.VisibleIndex = ++index;
                    gr_Spin.VisibleIndex = ++index;
                    gr_Dradio.VisibleIndex = ++index;
                    gr_VolumeType.VisibleIndex = ++index;
                    break;
                // TWAP+ uses the TWAP layout followed by SingleMinVol, SingleMaxVol and
                // FinalTrade, which reach positions 15 to 17.
                case "TWAP+":
                    this.gr_BeginDate.Visible = false;
                    this.gr_EndDate.Visible = false;
                    this.gr_CFSD.Visible = false;
                    this.gr_ZXBL.Visible = false;
                    this.gr_SendType.Visible = false;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_PriceType.Visible = true;
                    this.gr_Dradio.Visible = true;
                    this.gr_Spin.Visible = true;
                    this.gr_VolumeType.Visible = true;
                    this.gr_SingleMinVol.Visible = true;
                    this.gr_SingleMaxVol.Visible = true;
                    this.gr_FinalTrade.Visible = true;

                    gr_BeginTime.VisibleIndex = ++index;
                    gr_EndTime.VisibleIndex = ++index;
                    gr_PriceType.VisibleIndex = ++index;
                    gr_Spin.VisibleIndex = ++index;
                    gr_Dradio.VisibleIndex = ++index;
                    gr_VolumeType.VisibleIndex = ++index;
                    gr_SingleMinVol.VisibleIndex = ++index;
                    gr_SingleMaxVol.VisibleIndex = ++index;
                    gr_FinalTrade.VisibleIndex = ++index;
                    break;
                // POV hides every time, price and volume-type column and shows only Spin, CFSD and
                // ZXBL, at positions 9 to 11.
                case "POV":
                    this.gr_BeginDate.Visible = false;
                    this.gr_EndDate.Visible = false;
                    this.gr_BeginTime.Visible = false;
                    this.gr_EndTime.Visible = false;
                    this.gr_PriceType.Visible = false;
                    this.gr_SendType.Visible = false;
                    this.gr_VolumeType.Visible = false;
                    this.gr_Dradio.Visible = false;
                    this.gr_SingleMinVol.Visible = false;
                    this.gr_SingleMaxVol.Visible = false;
                    this.gr_FinalTrade.Visible = false;
                    this.gr_Spin.Visible = true;
                    this.gr_CFSD.Visible = true;
                    this.gr_ZXBL.Visible = true;

                    gr_Spin.VisibleIndex = ++index;
                    gr_CFSD.VisibleIndex = ++index;
                    gr_ZXBL.VisibleIndex = ++index;
                    break;
                // VWAP is the only laid-out case that shows the date columns, placed ahead of the
                // times. BeginDate is 9 and Dradio ends at 16.
                case "VWAP":
                    this.gr_CFSD.Visible = false;
                    this.gr_ZXBL.Visible = false;
                    this.gr_SendType.Visible = false;
                    this.gr_SingleMinVol.Visible = false;
                    this.gr_SingleMaxVol.Visible = false;
                    this.gr_FinalTrade.Visible = false;
                    this.gr_BeginDate.Visible = true;
                    this.gr_EndDate.Visible = true;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_PriceType.Visible = true;
                    this.gr_Spin.Visible = true;
                    this.gr_VolumeType.Visible = true;
                    this.gr_Dradio.Visible = true;

                    gr_BeginDate.VisibleIndex = ++index;
                    gr_EndDate.VisibleIndex = ++index;
                    gr_BeginTime.VisibleIndex = ++index;
                    gr_EndTime.VisibleIndex = ++index;
                    gr_PriceType.VisibleIndex = ++index;
                    gr_Spin.VisibleIndex = ++index;
                    gr_VolumeType.VisibleIndex = ++index;
                    gr_Dradio.VisibleIndex = ++index;
                    break;
                // This case and the two that follow only toggle visibility and assign no
                // VisibleIndex. Columns they leave untouched, such as Spin or Dradio, keep
                // whatever state an earlier call gave them.
                case "VWAPPLUS":
                    this.gr_BeginDate.Visible = true;
                    this.gr_EndDate.Visible = true;
                    this.gr_CFSD.Visible = false;
                    this.gr_ZXBL.Visible = false;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_SendType.Visible = false;
                    this.gr_VolumeType.Visible = false;
                    this.gr_PriceType.Visible = false;
                    break;
                    case "TWAPOV":
                    this.gr_BeginDate.Visible = false;
                    this.gr_EndDate.Visible = false;
                    this.gr_CFSD.Visible = true;
                    this.gr_ZXBL.Visible = true;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_PriceType.Visible = false;
                    this.gr_PriceType.Visible = false;
                    this.gr_SendType.Visible = false;
                    this.gr_VolumeType.Visible = false;
                    break;
                case "TWAPPLUS":
                    this.gr_BeginDate.Visible = false;
                    this.gr_EndDate.Visible = false;
                    this.gr_CFSD.Visible = false;
                    this.gr_ZXBL.Visible = false;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_PriceType.Visible = false;
                    this.gr_PriceType.Visible = false;
                    this.gr_SendType.Visible = false;
                    this.gr_VolumeType.Visible = false;
                    break;
               // Iceberg puts Dradio first, at 9, then times, price type, Spin, SendType and the
               // single-volume limits, ending at 16. VolumeType and FinalTrade are hidden.
               case "Iceberg":
                    this.gr_BeginDate.Visible = false;
                    this.gr_EndDate.Visible = false;
                    this.gr_CFSD.Visible = false;
                    this.gr_ZXBL.Visible = false;
                    this.gr_VolumeType.Visible = false;
                    this.gr_FinalTrade.Visible = false;
                    this.gr_Dradio.Visible = true;
                    this.gr_BeginTime.Visible = true;
                    this.gr_EndTime.Visible = true;
                    this.gr_PriceType.Visible = true;
                    this.gr_Spin.Visible = true;
                    this.gr_SendType.Visible = true;
                    this.gr_SingleMinVol.Visible = true;
                    this.gr_SingleMaxVol.Visible = true;

                    gr_Dradio.VisibleIndex = ++index;
                    gr_BeginTime.VisibleIndex = ++index;
                    gr_EndTime.VisibleIndex = ++index;
                    gr_PriceType.VisibleIndex = ++index;
                    gr_Spin.VisibleIndex = ++index;
                    gr_SendType.VisibleIndex = ++index;
                    gr_SingleMinVol.VisibleIndex = ++index;
                    gr_SingleMaxVol.VisibleIndex = ++index;
                    break;
            }

            // Column widths are refitted after the changes to visibility and order, so newly shown
            // columns are sized to their content.
            this.gridViewGBasketItem.BestFitColumns();
        }
    }
}
