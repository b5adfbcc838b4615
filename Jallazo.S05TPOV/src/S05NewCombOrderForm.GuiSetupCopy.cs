/*
 * Gives every grid, editor, button and separator label on the combined algorithmic order form the
 * application's shared colours, then sets up the form's behaviour before it is shown. A single
 * method does all the work, in a fixed order: form-wide and grid styling first, then per-control
 * colours, then event wiring for the interval combos, the default buttons and the TWAP time
 * editors. After that it sets initial selections, initialises the security lookup, the interval
 * spin editors and three price-type combos. Last, it sizes the window from the algorithm-type
 * flag. Each event subscription uses +=, so every call adds the handlers again and a handler then
 * runs once per call made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.ModelBasic;
using Jallazo.SharedControls;
using Jallazo.SharedControls.BizS05TradeShower;
using Google.Protobuf;
namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Builds the form's look and wiring in one pass. Every colour assignment here runs after
        /// the shared helpers, so where both touch the same property, the value set in this method
        /// is the one that stays. The final block picks a window height and returns early; anything
        /// added below that block runs only when the flag matches none of its cases.
        /// </summary>
        private void InitGui()
        {
            // Grid
            XtraGridHelper.InitAppFormGUI(this);
            // 篮子
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewGBasketItem.Columns)
            {
                // Far alignment pushes both header and cell text to the right edge of each basket
                // column, which lines up numeric values.
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // The grid-view helper runs after the alignment loop, so any setting it applies to the
            // same appearance options takes effect over the values set in the loop.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewGBasketItem);

            // The user grid gets the same right alignment and shared grid styling as the basket
            // grid, in the same order.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gr_User.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(this.gr_User);

            // The basket combo's box and its drop-down list both need the colour set; setting only
            // BackColor would leave the opened list in its default colour.
            this.cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            this.cmb_allBasket.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Radio groups expose a plain BackColor, so they need no separate drop-down
            // appearance.
            this.rg_Direction.BackColor = AppConstantString.AppGridBackColor;

            this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.rdDirection.BackColor = AppConstantString.AppGridBackColor;

            this.spinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.cb_User.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;

            // The interval-type and volume-type radio groups are coloured like the other inputs so
            // the panels blend with the grid background.
            this.rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
            this.rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;

            this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Each limit-price and ratio-type combo gets both the box colour and the drop-down
            // colour, for the same reason as the basket combo.
            this.cmbLimitPriceTypeTWAP.BackColor = AppConstantString.AppGridBackColor;
            this.cmbLimitPriceTypeTWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbLimitPriceTypeTWAPAdd.BackColor = AppConstantString.AppGridBackColor;
            this.cmbLimitPriceTypeTWAPAdd.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The two depth combos sit in the POV-related panels and follow the same two-part
            // colouring.
            this.cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbTWAPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbTwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapAddLeftVolTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbeTWAPAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTWAPAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Ratio and frequency spin editors only have their box coloured, because they have no
            // drop-down list.
            this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            this.spinTWAPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            this.spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;

            this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            this.spinTWAPOVFreq.BackColor = AppConstantString.AppGridBackColor;

            // Order-placing buttons use the tool-button background with white text; the same pair
            // of settings is repeated for each place and cancel button below.
            this.PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTPOVOrderBtn.ForeColor = Color.White;

            this.btn_User.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // TWAP
            this.timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            // TWAP, TWAP-add, ICE, TWAP-plus and TWAP-OV start and end time editors share one
            // colour so every time range looks the same across panels.
            this.timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
            this.timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPOVStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPOVEnd.BackColor = AppConstantString.AppGridBackColor;

            // Frequency spin editors for each TWAP-style panel and the ICE panel are coloured
            // here.
            this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            this.spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEFreq.BackColor = AppConstantString.AppGridBackColor;

            this.cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbTwapAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPOrderBtn.ForeColor = Color.White;

            // The ICE place and cancel buttons get the same tool-button styling as the TWAP
            // buttons.
            this.paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICEOrderBtn.ForeColor = Color.White;

            this.paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.paceICECancleOrder.ForeColor = Color.White;

            this.PlaceTWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPPLUSOrderBtn.ForeColor = Color.White;

            this.PlaceTWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPPLUSCancleBtn.ForeColor = Color.White;

            // VWAP
            this.timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            // The VWAP panel has date editors as well as time editors, and both kinds are coloured
            // the same way.
            this.dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;

            this.PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceVWAPOrderBtn.ForeColor = Color.White;

            // The VWAP-plus panel repeats the VWAP set of date, time and frequency editors, each
            // coloured the same way.
            this.timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            this.spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

            this.PlaceVWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceVWAPPLUSOrderBtn.ForeColor = Color.White;

            this.btn_manageBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_manageBasket.ForeColor = Color.White;

            this.btn_User.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_User.ForeColor = Color.White;

            this.btn_Import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The import button keeps the tool-button background but uses goldenrod text, which
            // sets it apart from the white-text action buttons.
            this.btn_Import.ForeColor = Color.Goldenrod;

            this.btn_TPOVCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_TPOVCancle.ForeColor = Color.White;

            this.simpleButton2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.simpleButton2.ForeColor = Color.White;

            this.VWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.VWAPPLUSCancleBtn.ForeColor = Color.White;

            this.PlaceTWAPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPOVOrderBtn.ForeColor = Color.White;

            this.PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPCancleBtn.ForeColor = Color.White;

            this.btn_Cancle3.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Cancle3.ForeColor = Color.White;

            this.PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPAddOrderBtn.ForeColor = Color.White;

            this.PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.PlaceTWAPAddCancleBtn.ForeColor = Color.White;

            // The maximum-order label uses the market "up" foreground colour and the KePing label
            // uses the market "down" colour, so the two figures read in contrasting colours.
            this.lbl_MaxOrder.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.lblKePing.ForeColor = AppConstantString.AppGridMarketDownForeColor;


            // Price-type and volume-type combos get both box and drop-down colours before they are
            // filled later in this method.
            this.cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbTwapPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbTwapAddPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The upper and lower price text boxes for TWAP, TWAP-add, POV and VWAP are coloured
            // individually because each is a separate editor.
            this.txtTWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            this.txtTWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;

            this.txtTWAPAddUPPrice.BackColor = AppConstantString.AppGridBackColor;
            this.txtTWAPAddDOWNPrice.BackColor = AppConstantString.AppGridBackColor;

            this.spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;

            //POV
            this.txtTPOVUPPrice.BackColor = AppConstantString.AppGridBackColor;
            this.txtTPOVDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            this.cmbLimitPriceTypeTPOV.BackColor = AppConstantString.AppGridBackColor;
            this.cmbLimitPriceTypeTPOV.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.txtVWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            this.txtVWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
            // The TWAP-add maximum and minimum volume editors are coloured alongside the ratio
            // editors of the same panel.
            this.teTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;
            this.teTwapAddMinVol.BackColor = AppConstantString.AppGridBackColor;
            this.spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            this.cmbLimitPriceTypeVWAP.BackColor = AppConstantString.AppGridBackColor;
            this.cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            this.cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbICEPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbICEVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            this.cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            this.cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The interval combo's selection handler is attached here. Any change to its selection
            // made after this point, including changes made by calls later in this method, raises
            // the handler.
            this.cbeTwapInterTime.SelectedIndexChanged +=
                new EventHandler(this.CbeTwapInterTime_SelectedIndexChanged);

            this.cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            this.cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The VWAP interval combo gets its own handler, separate from the TWAP one.
            this.cbeVwapInterTime.SelectedIndexChanged +=
                new EventHandler(this.CbeVwapInterTime_SelectedIndexChanged);

            this.cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The TWAP-add interval combo also gets its own handler, so each panel reacts only to
            // its own interval choice.
            this.cbeTwapAddInterTime.SelectedIndexChanged +=
                new EventHandler(this.CbeTwapAddInterTime_SelectedIndexChanged);

            // The four default buttons only get a background colour. Their text colour is not set
            // here, unlike the place and cancel buttons, so they keep their default text colour.
            this.btn_TWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_VWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_IcebergDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_TWAPAddDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Each default button is wired to its own panel's handler, so clicking one affects
            // only the panel its handler works on.
            this.btn_TWAPDefault.Click += new System.EventHandler(this.Btn_TWAPDefault_Click);
            this.btn_VWAPDefault.Click += new System.EventHandler(this.Btn_VWAPDefault_Click);
            this.btn_IcebergDefault.Click += new System.EventHandler(this.Btn_IcebergDefault_Click);
            this.btn_TWAPAddDefault.Click += new System.EventHandler(this.Btn_TWAPAddDefault_Click);


            // TWAP
            this.timeTWAPStart.EditValueChanged += new System.EventHandler(this.timeTWAPStart_EditValueChanged);
            // The end-time editor is wired right after the start-time editor, so both ends of the
            // TWAP time range raise their own handler whenever their value changes.
            this.timeTWAPEnd.EditValueChanged += new System.EventHandler(this.timeTWAPEnd_EditValueChanged);


            // Selecting index 0 starts both volume-type combos on their first entry instead of on
            // no selection.
            cbVolumeType.SelectedIndex = 0;
            cbVWAPVolumeType.SelectedIndex = 0;

            // The security lookup is initialised with the stock asset type, which sets the kind of
            // security this form works with.
            lueSecurity.Init(AppAssetType.Stock);

            // Runs after the interval-combo handlers are attached, so any selection changes it
            // makes on those combos already reach the handlers.
            this.InitiInterTimeSpainEdit();

            // The TWAP, VWAP and TWAP-add price-type combos are filled from the same
            // suanfaPriceType source, so their items match. The ICE price-type combo is not filled
            // here.
            InitComboxBoxContent(this.cbTwapPriceType, suanfaPriceType);
            InitComboxBoxContent(this.cbVWAPPriceType, suanfaPriceType);
            InitComboxBoxContent(this.cbTwapAddPriceType, suanfaPriceType);

            // 分隔条颜色
            this.lblPOV1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            // In DevExpress appearance objects, a back colour is used only when UseBackColor is
            // true. Without this flag, the separator label would ignore the line colour and keep
            // its skin colour.
            this.lblPOV1.Appearance.Options.UseBackColor = true;

            this.lblPOV2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblPOV2.Appearance.Options.UseBackColor = true;

            // The TWAP separator labels follow the same colour-and-flag pair as the POV ones;
            // every separator needs both settings.
            this.lblTwap1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTwap1.Appearance.Options.UseBackColor = true;

            this.lblTwap2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTwap2.Appearance.Options.UseBackColor = true;

            this.lblTwap3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTwap3.Appearance.Options.UseBackColor = true;

            this.lblVWAP1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblVWAP1.Appearance.Options.UseBackColor = true;

            this.lblVWAP2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblVWAP2.Appearance.Options.UseBackColor = true;

            this.lblVWAP3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblVWAP3.Appearance.Options.UseBackColor = true;

            this.lblVWAP4.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblVWAP4.Appearance.Options.UseBackColor = true;

            // The ICE and TWAP-add separator labels get the same pair of settings.
            this.lblICE1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblICE1.Appearance.Options.UseBackColor = true;

            this.lblICE2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblICE2.Appearance.Options.UseBackColor = true;

            this.lblICE3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblICE3.Appearance.Options.UseBackColor = true;

            this.lblICE4.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblICE4.Appearance.Options.UseBackColor = true;

            this.lblTWAPAdd1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTWAPAdd1.Appearance.Options.UseBackColor = true;

            this.lblTWAPAdd2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTWAPAdd2.Appearance.Options.UseBackColor = true;

            this.lblTWAPAdd3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTWAPAdd3.Appearance.Options.UseBackColor = true;

            this.lblTWAPAdd4.Appearance.BackColor = AppConstantString.AppLineBackColor;
            this.lblTWAPAdd4.Appearance.Options.UseBackColor = true;
            // The algorithm-type flag chooses the window height. The width stays 537 for each of
            // the values 0 to 6, while the height grows with the panels shown. For example, a flag
            // of 3 returns after setting 537 by 905. A flag outside 0 to 6 matches no case, so the
            // window keeps the size it already has.
            if (mSuanFaTypeFlag == 0)
            {
                this.Size = new Size(537, 700);
                return;
            }
            // Flag 1 gives 800, a taller window than flag 0's 700.
            if (mSuanFaTypeFlag == 1)
            {
                this.Size = new Size(537, 800);
                return;
            }
            if (mSuanFaTypeFlag == 2)
            {
                this.Size = new Size(537, 850);
                return;
            }
            // Flags 3 and 4 both give a height of 905, the largest of the seven cases.
            if (mSuanFaTypeFlag == 3)
            {
                this.Size = new Size(537, 905);
                return;
            }
            if (mSuanFaTypeFlag == 4)
            {
                this.Size = new Size(537, 905);
                return;
            }

            // Flag 5 repeats flag 2's height of 850.
            if (mSuanFaTypeFlag == 5)
            {
                this.Size = new Size(537, 850);
                return;
            }

            // Flag 6 gives 900, which is just below the 905 of flags 3 and 4. It is the last case,
            // so the early returns above never reach it for any other flag.
            if (mSuanFaTypeFlag == 6)
            {
                this.Size = new Size(537, 900);
                return;
            }
        }
    }
}
