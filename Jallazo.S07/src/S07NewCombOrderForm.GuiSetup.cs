/*
 * Sets up the look and wiring of the combined-order form's controls, and implements the view
 * callbacks that its presenters call. InitGui gives the two grids centred text and the shared grid
 * style. It paints combos, spin edits, time edits and buttons in the app colours, attaches click
 * and selection handlers, sets default selections and spin limits, and loads the price-type combos
 * from suanfaPriceType. Btn_TWAPAddDefault_Click also reads suanfaPriceType, so both depend on
 * that list and on the combos listing its entries in the same order. ShowToast and FillLkSecuritys
 * pass their work to the UI thread with BeginInvoke; ShowErrMsg and OperCombOrderDone act directly
 * on the calling thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Builds the form's visual state in a fixed order: form-wide styling first, then per-grid
        /// alignment and grid styling, then colours, event hooks, default selections, spin limits
        /// and combo contents. Handlers are attached with +=, so each further call to InitGui adds
        /// another subscription and each handler would then run once per call.
        /// </summary>
        private void InitGui()
        {            
            XtraGridHelper.InitAppFormGUI(this);

            // Centres every column header and cell of the basket grid before the shared grid
            // styling is applied, so any alignment the helper sets would override these values.
            foreach (GridColumn col in gridViewGBasketItem.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewGBasketItem);

            // Gives the user grid the same treatment as the basket grid: its headers and cells are
            // centred first, then the shared grid style is applied.
            foreach (GridColumn col in gr_User.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
            XtraGridHelper.InitAppGridViewGUI(gr_User);
            // Input editors and their drop-down lists take the grid background colour, so the
            // editors look the same as the grids around them.
            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            rg_Direction.BackColor = AppConstantString.AppGridBackColor;
            rg_CreditSellLX.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;            
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;           
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rdDirection.BackColor = AppConstantString.AppGridBackColor;
            spinVolume.BackColor = AppConstantString.AppGridBackColor;
            cb_User.BackColor = AppConstantString.AppGridBackColor;
            cb_User.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
            rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;           
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVVARatio.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVVAFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spinNTWAPreq.BackColor = AppConstantString.AppGridBackColor;
            // The order-placing buttons use the toolbar button background with white text so they
            // stand out from the input fields.
            PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVOrderBtn.ForeColor = Color.White;
            PlaceTPOVVAOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVVAOrderBtn.ForeColor = Color.White;
            btn_User.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // Each strategy panel's start and end time editors are coloured in pairs: NTWAP, TWAP,
            // TWAP-add, TWAP-plus and TWAP-OV.
            timeNTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeNTWAPEnd.BackColor = AppConstantString.AppGridBackColor;          
            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;

            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;

            timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;

            timeTWAPOVStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPOVEnd.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOrderBtn.ForeColor = Color.White;
            PlaceTWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSOrderBtn.ForeColor = Color.White;
            PlaceTWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSCancleBtn.ForeColor = Color.White;

            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = Color.White;

            timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceVWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPPLUSOrderBtn.ForeColor = Color.White;

            cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Changing the TWAP interval-time choice now runs
            // CbeTwapInterTime_SelectedIndexChanged. The VWAP and TWAP-add interval combos below
            // get the same kind of hook.
            cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;

            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;
            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += CbeTwapAddInterTime_SelectedIndexChanged;
            btn_manageBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_manageBasket.ForeColor = Color.White;
            // This assignment comes after the earlier one for btn_User, so the toolbar button
            // background is the colour that stays.
            btn_User.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_User.ForeColor = Color.White;
            btn_Import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The import button keeps the toolbar background but uses goldenrod text instead of
            // white, which sets it apart from the order and cancel buttons.
            btn_Import.ForeColor = Color.Goldenrod;

            btn_TPOVCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVCancle.ForeColor = Color.White;

            btn_TPOVVACancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVVACancle.ForeColor = Color.White;

            btn_CancleTWAP.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_CancleTWAP.ForeColor = Color.White;

            PlaceTWAPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOVOrderBtn.ForeColor = Color.White;

            PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddOrderBtn.ForeColor = Color.White;

            PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPCancleBtn.ForeColor = Color.White;

            PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddCancleBtn.ForeColor = Color.White;

            PlaceNTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceNTWAPOrderBtn.ForeColor = Color.White;

            simpleButton2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            simpleButton2.ForeColor = Color.White;


            btn_Cancle3.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Cancle3.ForeColor = Color.White;

            vwapPlusCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            vwapPlusCancleBtn.ForeColor = Color.White;



            // The max-order label uses the market-up colour and lblKePing uses the market-down
            // colour, so the two figures are told apart by colour.
            lbl_MaxOrder.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            lblKePing.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICEOrderBtn.ForeColor = Color.White;
            paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICECancleOrder.ForeColor = Color.White;
            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;



            txtTPOVUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTPOVDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTPOV.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAP.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;

            cmbLimitPriceTypeTWAPAdd.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;

            cbeTWAPAddVolumeType.BackColor = AppConstantString.AppGridBackColor;

            teTwapAddMinVol.BackColor = AppConstantString.AppGridBackColor;

            teTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;

            // Each strategy panel has a defaults button, styled here and wired to a Click handler
            // that resets that panel's inputs.
            btn_TWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_VWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_IcebergDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TWAPAddDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TWAPDefault.Click += Btn_TWAPDefault_Click;
            btn_VWAPDefault.Click += Btn_VWAPDefault_Click;
            btn_IcebergDefault.Click += Btn_IcebergDefault_Click;
            btn_TWAPAddDefault.Click += Btn_TWAPAddDefault_Click;
            // Changes to the main volume spin are routed to SpinVolume_ValueChanged from this
            // point on.
            spinVolume.ValueChanged += SpinVolume_ValueChanged;


            // The volume-type combos start on their first entry. The iceberg price type starts on
            // its second entry (index 1) and the iceberg volume type on its first.
            cbVolumeType.SelectedIndex = 0;
            cbVWAPVolumeType.SelectedIndex = 0;

            cbICEPriceType.SelectedIndex = 1;
            cbICEVolumeType.SelectedIndex = 0;

            // Prepares the security lookup for credit assets. Its rows are supplied later through
            // FillLkSecuritys.
            lueSecurity.Init(AppAssetType.Credit);

            // Only the TPOV, TWAP and VWAP frequency spins get bounds here; the other frequency
            // spins keep their designer limits.
            InitiInterTimeSpainEdit();



            // The TWAP and VWAP price-type combos are filled from the same suanfaPriceType list,
            // so an index into that list also indexes these combos.
            InitComboxBoxContent(cbTwapPriceType, this.suanfaPriceType);
            InitComboxBoxContent(cbVWAPPriceType, this.suanfaPriceType);

        }
        /// <summary>
        /// Resets the TWAP-add panel to its defaults: limit price type, the second ratio option, a
        /// signed ratio, the first leftover-volume and interval choices, and a frequency of 30.
        /// Setting cbeTwapAddInterTime.SelectedIndex raises the SelectedIndexChanged handler
        /// attached in InitGui whenever the index actually changes.
        /// </summary>
        private void Btn_TWAPAddDefault_Click(object sender, EventArgs e)
        {
            // FindIndex gives the position of OO_Limit_2 within suanfaPriceType, and that position
            // is used as-is as the combo index. It selects the right item only when
            // cbTwapAddPriceType lists its entries in the same order as suanfaPriceType.
            cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex<System.Enum>(suanfaPriceType, S05OrderPriceType.OO_Limit_2);
            cmbTwapAddRadioType.SelectedIndex = 1;
            // The ratio's sign follows the direction choice. If rdDirection is on its first option
            // (index 0), the ratio is 1; on any other option, such as index 1, it is -1.
            spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
            cbeTwapAddInterTime.SelectedIndex = 0;
            spinTWAPAddFreq.Value = 30;
        }
        /// <summary>
        /// Restricts the TPOV, TWAP and VWAP frequency spins to the range 3 to 600. For each spin
        /// the maximum is set before the minimum.
        /// </summary>
        private void InitiInterTimeSpainEdit()
        {

            spinTPOVFreq.Properties.MaxValue = 600;
            spinTPOVFreq.Properties.MinValue = 3;
            spinTWAPFreq.Properties.MaxValue = 600;
            spinTWAPFreq.Properties.MinValue = 3;
            spinVWAPFreq.Properties.MaxValue = 600;
            spinVWAPFreq.Properties.MinValue = 3;
        }
        /// <summary>
        /// Shows a modal message box on the calling thread and blocks until it is closed. Unlike
        /// ShowToast and FillLkSecuritys, it is not marshalled through BeginInvoke.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            MessageBox.Show(pErrMsg);
        }
        /// <summary>
        /// Can be called from any thread, because the work is queued to the form's UI thread with
        /// BeginInvoke and the method returns without waiting. As with any BeginInvoke call, the
        /// form's window handle must already exist.
        /// </summary>
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            BeginInvoke((EventHandler)((object e, EventArgs s) =>
            {
                // Bounds is read when the queued delegate runs, so the toast is placed over the
                // form where it stands at that moment. The form is then raised so the toast stays
                // next to it.
                Toast.Show(msg, Bounds);
                this.BringToFront();
            }));
        }

        /// <summary>
        /// Marks the form's result as OK. When the form is shown with ShowDialog, setting
        /// DialogResult closes it and returns OK to the code that opened it. Unlike ShowToast, this
        /// runs on whatever thread calls it.
        /// </summary>
        public void OperCombOrderDone()
        {
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Satisfies IViewDisposeGuiDataSource; the body is empty, so calling it releases nothing.
        /// </summary>
        public void DisposeGuiDataSource()
        {
        }
        /// <summary>
        /// Loads the security lookup that InitGui prepared for credit assets. The list is handed to
        /// the lookup on the UI thread through BeginInvoke, so this can be called from a background
        /// thread and returns before the lookup is filled.
        /// </summary>
        public void FillLkSecuritys(List<AppCreditSecurityData> data)
        {

            BeginInvoke((EventHandler)((object e, EventArgs s) =>
            {
                lueSecurity.InitDataSource(data);
            }));
        }
    }
}
