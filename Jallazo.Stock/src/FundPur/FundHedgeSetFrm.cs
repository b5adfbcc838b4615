/*
 * Edits the fee rates and the buy and sell price types used for the profit trial, then saves them
 * per user to a JSON config file. The constructor styles the controls and wires the handlers. The
 * Load event then fills both price combos from priceTypes, and only after that calls loadFee.
 * loadFee copies the values from the shared FundHedgeFeeData.Instance, or pulls broker defaults on
 * first use. Confirm runs saveFee, which writes the edits back into that same instance and the
 * global list, and closes with OK. Most rates appear in per-mille (stored fraction × 1000); fields
 * 9 and 10 of each market pass through unscaled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeSetFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single source of truth for both price combos. Load fills each combo's items from this
        /// array in this order, so a combo's SelectedIndex is also an index into this array.
        /// Reordering or extending it changes which stored price type maps to which item.
        /// </summary>
        private Enum[] priceTypes = new Enum[] { MonitorPriceType.买一价, MonitorPriceType.卖一价, MonitorPriceType.对手价 };

        /// <summary>
        /// Maps the buy combo's selected row back to its enum value. Relies on the items having
        /// been rebuilt from priceTypes in Load, so the two indices line up. Only saveFee reads it.
        /// </summary>
        private MonitorPriceType buyPriceType
        {
            // A SelectedIndex of -1 (nothing selected) would be out of range for the array, so a
            // valid selection must exist before this is read.
            get
            {
                return (MonitorPriceType)priceTypes[cbeBuyPriceType.SelectedIndex];
            }
        }

        /// <summary>
        /// Same mapping as buyPriceType, applied to the sell combo.
        /// </summary>
        private MonitorPriceType sellPriceType
        {
            get
            {
                return (MonitorPriceType)priceTypes[cbeSellPriceType.SelectedIndex];
            }
        }

        public FundHedgeSetFrm()
        {
            // initGui touches controls that InitializeComponent creates, so it must run second.
            InitializeComponent();
            initGui();

            // Combo filling and fee loading wait until Load rather than running in the
            // constructor. loadFee sets SelectedIndex values that are only meaningful once the
            // combos hold the priceTypes items.
            Load += FundHedgeSetFrm_Load;
        }

        /// <summary>
        /// Order matters here: the combos are filled with defaults first, so loadFee can then
        /// override the selection with stored values. It can also leave the defaults in place when
        /// nothing was stored.
        /// </summary>
        private void FundHedgeSetFrm_Load(object sender, EventArgs e)
        {
            // The designer seeds each combo with a single placeholder item. This call replaces
            // those items with the full priceTypes list and picks the default selection.
            InitComboxBoxContent(cbeBuyPriceType, priceTypes, MonitorPriceType.买一价);
            InitComboxBoxContent(cbeSellPriceType, priceTypes, MonitorPriceType.对手价);

            loadFee();
        }

        /// <summary>
        /// Applies the app colour scheme to buttons, inputs and combo drop-downs. It also hooks the
        /// button handlers and custom background drawing for the two market groups.
        /// </summary>
        private void initGui()
        {
            this.InitAppFormGUI();
            btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btCancel.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnDft.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Handlers are attached to MouseClick, not Click, so these actions fire only on a
            // mouse click inside the button.
            btConfirm.MouseClick += BtConfirm_MouseClick;
            btCancel.MouseClick += BtCancel_MouseClick;

            btnDft.MouseClick += BtnDft_MouseClick;

            shfee1.BackColor = AppConstantString.AppGridBackColor;
            shfee2.BackColor = AppConstantString.AppGridBackColor;
            shfee3.BackColor = AppConstantString.AppGridBackColor;
            shfee4.BackColor = AppConstantString.AppGridBackColor;
            shfee5.BackColor = AppConstantString.AppGridBackColor;
            shfee6.BackColor = AppConstantString.AppGridBackColor;
            shfee7.BackColor = AppConstantString.AppGridBackColor;
            shfee8.BackColor = AppConstantString.AppGridBackColor;
            shfee9.BackColor = AppConstantString.AppGridBackColor;
            shfee10.BackColor = AppConstantString.AppGridBackColor;
            shfee11.BackColor = AppConstantString.AppGridBackColor;
            shfee12.BackColor = AppConstantString.AppGridBackColor;
            shfee13.BackColor = AppConstantString.AppGridBackColor;
            szfee1.BackColor = AppConstantString.AppGridBackColor;
            szfee2.BackColor = AppConstantString.AppGridBackColor;
            szfee3.BackColor = AppConstantString.AppGridBackColor;
            szfee4.BackColor = AppConstantString.AppGridBackColor;
            szfee5.BackColor = AppConstantString.AppGridBackColor;
            szfee6.BackColor = AppConstantString.AppGridBackColor;
            szfee7.BackColor = AppConstantString.AppGridBackColor;
            szfee8.BackColor = AppConstantString.AppGridBackColor;
            szfee9.BackColor = AppConstantString.AppGridBackColor;
            szfee10.BackColor = AppConstantString.AppGridBackColor;
            szfee11.BackColor = AppConstantString.AppGridBackColor;
            szfee12.BackColor = AppConstantString.AppGridBackColor;
            szfee13.BackColor = AppConstantString.AppGridBackColor;
            cbeBuyPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeBuyPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeSellPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeSellPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Both market groups share one handler, which paints their content area in the grid
            // colour.
            lcgSHFee.CustomDrawBackground += LCG_CustomDrawBackground;
            lcgSZFee.CustomDrawBackground += LCG_CustomDrawBackground;
        }

        /// <summary>
        /// Rebuilds a combo's items from enum descriptions and selects the item matching
        /// defaultVal. Items are added inside BeginUpdate/EndUpdate so the list is updated as one
        /// batch.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values, Enum defaultVal)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(values[i].GetEnumFieldDescription());
            }

            cbe.Properties.EndUpdate();
            // IndexOf returns -1 when defaultVal is not in values. That case, like index 0, falls
            // back to the first item. Example: 对手价 sits at position 2, so index 2 is selected; an
            // absent value gives -1, which becomes 0.
            int index = values.ToList().IndexOf(defaultVal);
            cbe.SelectedIndex = index > 0 ? index : 0;
        }

        /// <summary>
        /// Restores defaults from two fee sources: the general trading-fee table (tsts1) and the
        /// investor-specific fee table (tsts2). It logs every entry of both, then picks specific
        /// rows by exchange, security type and business class. Each field is overwritten only when
        /// its row exists; otherwise the field keeps its current text. loadFee also calls this with
        /// null sender and args, so the body must not use either parameter.
        /// </summary>
        private void BtnDft_MouseClick(object sender, MouseEventArgs e)
        {
            var tsts1 = PresenterHelper.GetTradingFeeDatas();
            var tsts2 = PresenterHelper.GetInvestorTradingFeeDatas();
            // Writes each general fee row to the trace log as one bracket-separated line, so the
            // raw values behind the defaults can be inspected later.
            tsts1.ForEach(x =>
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("bsFee:");
                sb.Append($"[ExchangeID              :{x.ExchangeID}");
                sb.Append($"[ProductID               :{x.ProductID}");
                sb.Append($"[SecurityType            :{x.SecurityType}");
                sb.Append($"[SecurityID              :" + x.SecurityID);
                sb.Append($"[BizClass                :{x.BizClass}");
                sb.Append($"[StampTaxRatioByAmt      :{x.StampTaxRatioByAmt}");
                sb.Append($"[StampTaxRatioByPar      :{x.StampTaxRatioByPar}");
                sb.Append($"[StampTaxFeePerOrder     :{x.StampTaxFeePerOrder}");
                sb.Append($"[StampTaxFeeByVolume     :{x.StampTaxFeeByVolume}");
                sb.Append($"[StampTaxFeeMin          :{x.StampTaxFeeMin}");
                sb.Append($"[StampTaxFeeMax          :{x.StampTaxFeeMax}");
                sb.Append($"[TransferRatioByAmt      :{x.TransferRatioByAmt}");
                sb.Append($"[TransferRatioByPar      :{x.TransferRatioByPar}");
                sb.Append($"[TransferFeePerOrder     :{x.TransferFeePerOrder}");
                sb.Append($"[TransferFeeByVolume     :{x.TransferFeeByVolume}");
                sb.Append($"[TransferFeeMin          :{x.TransferFeeMin}");
                sb.Append($"[TransferFeeMax          :{x.TransferFeeMax}");
                sb.Append($"[HandlingRatioByAmt      :{x.HandlingRatioByAmt}");
                sb.Append($"[HandlingRatioByPar      :{x.HandlingRatioByPar}");
                sb.Append($"[HandlingFeePerOrder     :{x.HandlingFeePerOrder}");
                sb.Append($"[HandlingFeeByVolume     :{x.HandlingFeeByVolume}");
                sb.Append($"[HandlingFeeMin          :{x.HandlingFeeMin}");
                sb.Append($"[HandlingFeeMax          :{x.HandlingFeeMax}");
                sb.Append($"[RegulateRatioByAmt      :{x.RegulateRatioByAmt}");
                sb.Append($"[RegulateRatioByPar      :{x.RegulateRatioByPar}");
                sb.Append($"[RegulateFeePerOrder     :{x.RegulateFeePerOrder}");
                sb.Append($"[RegulateFeeByVolume     :{x.RegulateFeeByVolume}");
                sb.Append($"[RegulateFeeMin          :{x.RegulateFeeMin}");
                sb.Append($"[RegulateFeeMax          :{x.RegulateFeeMax}");
                sb.Append($"[SettlementRatioByAmt    :{x.SettlementRatioByAmt}");
                sb.Append($"[SettlementRatioByPar    :{x.SettlementRatioByPar}");
                sb.Append($"[SettlementFeePerOrder   :{x.SettlementFeePerOrder}");
                sb.Append($"[SettlementFeeByVolume   :{x.SettlementFeeByVolume}");
                sb.Append($"[SettlementFeeMin        :{x.SettlementFeeMin}");
                sb.Append($"[SettlementFeeMax        :{x.SettlementFeeMax}");
                TraceHelper.Default.Info(sb.ToString());
            });

            // List.Find returns the first matching row or null. Each sh_/sz_ variable therefore
            // holds at most one row, and a missing row leaves its field untouched further down.
            // Rows 1 and 2 are stock buy and sell; rows 3 and 4 are single-market stock ETF
            // purchase and redemption.
            var sh_fee1 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHAShares && x.BizClass == TTORATstpBizClassType.Buy);
            var sh_fee2 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHAShares && x.BizClass == TTORATstpBizClassType.Sell);
            var sh_fee3 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Purchase);
            var sh_fee4 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Redemption);
            var sz_fee1 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZMainAShares && x.BizClass == TTORATstpBizClassType.Buy);
            var sz_fee2 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZMainAShares && x.BizClass == TTORATstpBizClassType.Sell);
            var sz_fee3 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Purchase);
            var sz_fee4 = tsts1.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Redemption);

            // Logs every investor fee row in the same one-line format, tagged ivstFee.
            tsts2.ForEach(y =>
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("ivstFee:");
                sb.Append("[InvestorID      :" + y.InvestorID);
                sb.Append($"[ExchangeID      :{y.ExchangeID}");
                sb.Append($"[ProductID       :{y.ProductID}");
                sb.Append($"[SecurityType    :{y.SecurityType}");
                sb.Append("[SecurityID      :" + y.SecurityID);
                sb.Append($"[BizClass        :{y.BizClass}");
                sb.Append($"[BrokerageType   :{y.BrokerageType}");
                sb.Append($"[RatioByAmt      :{y.RatioByAmt}");
                sb.Append($"[RatioByPar      :{y.RatioByPar}");
                sb.Append($"[FeePerOrder     :{y.FeePerOrder}");
                sb.Append($"[FeeMin          :{y.FeeMin}");
                sb.Append($"[FeeMax          :{y.FeeMax}");
                sb.Append($"[FeeByVolume     :{y.FeeByVolume}");
                sb.Append("[DepartmentID    :" + y.DepartmentID);
                sb.Append($"[OrderType       :{y.OrderType}");

                TraceHelper.Default.Info(sb.ToString());
            });

            // Investor rows cover stock buy and sell (1, 2), ETF buy and sell (3, 4), and ETF
            // purchase and redemption (5, 6) for each exchange.
            var shivst_fee1 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHAShares && x.BizClass == TTORATstpBizClassType.Buy);
            var shivst_fee2 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHAShares && x.BizClass == TTORATstpBizClassType.Sell);
            var shivst_fee3 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Buy);
            var shivst_fee4 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Sse && x.SecurityType == TTORATstpSecurityTypeType.SHSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Sell);
            var shivst_fee5 = tsts2.Find(y => y.ExchangeID == TTORATstpExchangeIDType.Sse && y.SecurityType == TTORATstpSecurityTypeType.SHSingleMarketStockETF && y.BizClass == TTORATstpBizClassType.Purchase);
            var shivst_fee6 = tsts2.Find(y => y.ExchangeID == TTORATstpExchangeIDType.Sse && y.SecurityType == TTORATstpSecurityTypeType.SHSingleMarketStockETF && y.BizClass == TTORATstpBizClassType.Redemption);
            var szivst_fee1 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZMainAShares && x.BizClass == TTORATstpBizClassType.Buy);
            var szivst_fee2 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZMainAShares && x.BizClass == TTORATstpBizClassType.Sell);
            var szivst_fee3 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Buy);
            var szivst_fee4 = tsts2.Find(x => x.ExchangeID == TTORATstpExchangeIDType.Szse && x.SecurityType == TTORATstpSecurityTypeType.SZSingleMarketStockETF && x.BizClass == TTORATstpBizClassType.Sell);
            var szivst_fee5 = tsts2.Find(y => y.ExchangeID == TTORATstpExchangeIDType.Szse && y.SecurityType == TTORATstpSecurityTypeType.SZSingleMarketStockETF && y.BizClass == TTORATstpBizClassType.Purchase);
            var szivst_fee6 = tsts2.Find(y => y.ExchangeID == TTORATstpExchangeIDType.Szse && y.SecurityType == TTORATstpSecurityTypeType.SZSingleMarketStockETF && y.BizClass == TTORATstpBizClassType.Redemption);

            if (shivst_fee1 != null)
            {
                // Ratios are converted from a fraction to per-mille for display by multiplying by
                // 1000. Example: a RatioByAmt of 0.0003 shows as 0.3.
                shfee1.Text = (shivst_fee1.RatioByAmt * 1000).ToString();
            }
            if (shivst_fee2 != null)
            {
                shfee2.Text = (shivst_fee2.RatioByAmt * 1000).ToString();
            }
            if (sh_fee1 != null)
            {
                // Stamp tax comes from the general table's buy and sell rows, while commissions
                // above come from the investor table.
                shfee3.Text = (sh_fee1.StampTaxRatioByAmt * 1000).ToString();
            }
            if (sh_fee2 != null)
            {
                shfee4.Text = (sh_fee2.StampTaxRatioByAmt * 1000).ToString();
            }
            if (shivst_fee3 != null)
            {
                shfee5.Text = (shivst_fee3.RatioByAmt * 1000).ToString();
            }
            if (shivst_fee4 != null)
            {
                shfee6.Text = (shivst_fee4.RatioByAmt * 1000).ToString();
            }
            if (sh_fee1 != null)
            {
                // Transfer fees reuse the same general stock buy and sell rows already found for
                // the stamp tax.
                shfee7.Text = (sh_fee1.TransferRatioByAmt * 1000).ToString();
            }
            if (sh_fee2 != null)
            {
                shfee8.Text = (sh_fee2.TransferRatioByAmt * 1000).ToString();
            }

            if (shivst_fee5 != null)
            {
                // Per-volume fees go the other way: FeeByVolume is divided by 1000, not
                // multiplied. Example: 5 becomes 0.005.
                shfee9.Text = (shivst_fee5.FeeByVolume / 1000).ToString();
            }
            if (shivst_fee6 != null)
            {
                shfee10.Text = (shivst_fee6.FeeByVolume / 1000).ToString();
            }

            // ETF purchase and redemption transfer fees come from the general ETF rows 3 and 4,
            // scaled to per-mille like the other ratios.
            if (sh_fee3 != null)
            {
                shfee11.Text = (sh_fee3.TransferRatioByAmt * 1000).ToString();
            }
            if (sh_fee4 != null)
            {
                shfee12.Text = (sh_fee4.TransferRatioByAmt * 1000).ToString();
            }

            if (shivst_fee1 != null)
            {
                // The cross-market field is filled from the same investor stock-buy row as shfee1,
                // so both fields show the same value after a reset.
                shfee13.Text = (shivst_fee1.RatioByAmt * 1000).ToString();
            }

            // The Szse block mirrors the Sse block above field for field, with the same scaling
            // rules.
            if (szivst_fee1 != null)
            {
                szfee1.Text = (szivst_fee1.RatioByAmt * 1000).ToString();
            }
            if (szivst_fee2 != null)
            {
                szfee2.Text = (szivst_fee2.RatioByAmt * 1000).ToString();
            }
            if (sz_fee1 != null)
            {
                szfee3.Text = (sz_fee1.StampTaxRatioByAmt * 1000).ToString();
            }
            if (sz_fee2 != null)
            {
                szfee4.Text = (sz_fee2.StampTaxRatioByAmt * 1000).ToString();
            }

            if (szivst_fee3 != null)
            {
                szfee5.Text = (szivst_fee3.RatioByAmt * 1000).ToString();
            }
            if (szivst_fee4 != null)
            {
                szfee6.Text = (szivst_fee4.RatioByAmt * 1000).ToString();
            }
            if (sz_fee1 != null)
            {
                szfee7.Text = (sz_fee1.TransferRatioByAmt * 1000).ToString();
            }

            if (sz_fee2 != null)
            {
                szfee8.Text = (sz_fee2.TransferRatioByAmt * 1000).ToString();
            }

            if (szivst_fee5 != null)
            {
                szfee9.Text = (szivst_fee5.FeeByVolume / 1000).ToString();
            }
            if (szivst_fee6 != null)
            {
                szfee10.Text = (szivst_fee6.FeeByVolume / 1000).ToString();
            }
            if (sz_fee3 != null)
            {
                szfee11.Text = (sz_fee3.TransferRatioByAmt * 1000).ToString();
            }
            if (sz_fee4 != null)
            {
                szfee12.Text = (sz_fee4.TransferRatioByAmt * 1000).ToString();
            }

            if (szivst_fee1 != null)
            {
                // Like shfee13, szfee13 repeats the investor stock-buy ratio used for szfee1.
                szfee13.Text = (szivst_fee1.RatioByAmt * 1000).ToString();
            }

            // A reset also returns both combos to the same defaults that Load applies.
            cbeBuyPriceType.SelectedIndex = priceTypes.ToList().IndexOf(MonitorPriceType.买一价);
            cbeSellPriceType.SelectedIndex = priceTypes.ToList().IndexOf(MonitorPriceType.对手价);
        }

        /// <summary>
        /// Paints the group's content rectangle in the app grid colour. Setting Handled stops the
        /// layout group from drawing its own background over it.
        /// </summary>
        private void LCG_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void BtCancel_MouseClick(object sender, MouseEventArgs e)
        {
            // Setting DialogResult on a modal form closes it with Cancel, and no values are saved.
            DialogResult = DialogResult.Cancel;
        }

        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            // saveFee runs before DialogResult is set, so the shared fee data and the JSON file
            // are already updated when the caller sees OK.
            saveFee();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the editors from the shared FundHedgeFeeData.Instance. When that instance is
        /// marked as first use, it instead fetches broker defaults through BtnDft_MouseClick and
        /// returns early. In that case nothing from the instance is shown, and the price combos
        /// keep their reset values.
        /// </summary>
        private void loadFee()
        {
            var fee = FundHedgeFeeData.Instance;
            if (fee.IsFirstUse == IsFirstUseType.Is)
            {
                BtnDft_MouseClick(null, null);
                return;
            }
            // Stored rates are fractions and are shown in per-mille. Example: a stored 0.00025
            // shows as 0.25.
            shfee1.Text = (fee.SHFee1 * 1000).ToString();
            shfee2.Text = (fee.SHFee2 * 1000).ToString();
            shfee3.Text = (fee.SHFee3 * 1000).ToString();
            shfee4.Text = (fee.SHFee4 * 1000).ToString();
            shfee5.Text = (fee.SHFee5 * 1000).ToString();
            shfee6.Text = (fee.SHFee6 * 1000).ToString();
            shfee7.Text = (fee.SHFee7 * 1000).ToString();
            shfee8.Text = (fee.SHFee8 * 1000).ToString();
            // Fields 9 and 10 are stored and shown without scaling, matching how saveFee writes
            // them.
            shfee9.Text = fee.SHFee9.ToString();
            shfee10.Text = fee.SHFee10.ToString();
            shfee11.Text = (fee.SHFee11 * 1000).ToString();
            shfee12.Text = (fee.SHFee12 * 1000).ToString();
            shfee13.Text = (fee.SHFee13 * 1000).ToString();

            szfee1.Text = (fee.SZFee1 * 1000).ToString();
            szfee2.Text = (fee.SZFee2 * 1000).ToString();
            szfee3.Text = (fee.SZFee3 * 1000).ToString();
            szfee4.Text = (fee.SZFee4 * 1000).ToString();
            szfee5.Text = (fee.SZFee5 * 1000).ToString();
            szfee6.Text = (fee.SZFee6 * 1000).ToString();
            szfee7.Text = (fee.SZFee7 * 1000).ToString();
            szfee8.Text = (fee.SZFee8 * 1000).ToString();
            szfee9.Text = fee.SZFee9.ToString();
            szfee10.Text = fee.SZFee10.ToString();
            szfee11.Text = (fee.SZFee11 * 1000).ToString();
            szfee12.Text = (fee.SZFee12 * 1000).ToString();
            szfee13.Text = (fee.SZFee13 * 1000).ToString();

            // A stored price type of '\0' (default char) means none was saved, so the selection
            // chosen in Load stays. Otherwise the char is cast to MonitorPriceType and looked up
            // in priceTypes to find the combo row.
            if (fee.BuyPriceType != default(char))
            {
                cbeBuyPriceType.SelectedIndex = priceTypes.ToList().IndexOf((MonitorPriceType)fee.BuyPriceType);
            }
            if (fee.SellPriceType != default(char))
            {
                cbeSellPriceType.SelectedIndex = priceTypes.ToList().IndexOf((MonitorPriceType)fee.SellPriceType);
            }
        }

        /// <summary>
        /// Reads every editor back into FundHedgeFeeData.Instance and records the combo choices. It
        /// then replaces this user's entry in the global fee list and writes the whole list to
        /// disk.
        /// </summary>
        private void saveFee()
        {
            // TryParse leaves the out value at 0 when the text cannot be parsed, so an unparsable
            // field is saved as 0 with no warning. Parsing follows the current culture.
            double.TryParse(shfee1.Text, out double sHFee1);
            double.TryParse(shfee2.Text, out double sHFee2);
            double.TryParse(shfee3.Text, out double sHFee3);
            double.TryParse(shfee4.Text, out double sHFee4);
            double.TryParse(shfee5.Text, out double sHFee5);
            double.TryParse(shfee6.Text, out double sHFee6);
            double.TryParse(shfee7.Text, out double sHFee7);
            double.TryParse(shfee8.Text, out double sHFee8);
            double.TryParse(shfee9.Text, out double sHFee9);
            double.TryParse(shfee10.Text, out double sHFee10);
            double.TryParse(shfee11.Text, out double sHFee11);
            double.TryParse(shfee12.Text, out double sHFee12);
            double.TryParse(shfee13.Text, out double sHFee13);

            double.TryParse(szfee1.Text, out double sZFee1);
            double.TryParse(szfee2.Text, out double sZFee2);
            double.TryParse(szfee3.Text, out double sZFee3);
            double.TryParse(szfee4.Text, out double sZFee4);
            double.TryParse(szfee5.Text, out double sZFee5);
            double.TryParse(szfee6.Text, out double sZFee6);
            double.TryParse(szfee7.Text, out double sZFee7);
            double.TryParse(szfee8.Text, out double sZFee8);
            double.TryParse(szfee9.Text, out double sZFee9);
            double.TryParse(szfee10.Text, out double sZFee10);
            double.TryParse(szfee11.Text, out double sZFee11);
            double.TryParse(szfee12.Text, out double sZFee12);
            double.TryParse(szfee13.Text, out double sZFee13);
            // Per-mille input is turned back into a fraction by dividing by 1000, the inverse of
            // the display scaling. Example: 0.3 is stored as 0.0003.
            FundHedgeFeeData.Instance.SHFee1 = sHFee1 / 1000;
            FundHedgeFeeData.Instance.SHFee2 = sHFee2 / 1000;
            FundHedgeFeeData.Instance.SHFee3 = sHFee3 / 1000;
            FundHedgeFeeData.Instance.SHFee4 = sHFee4 / 1000;
            FundHedgeFeeData.Instance.SHFee5 = sHFee5 / 1000;
            FundHedgeFeeData.Instance.SHFee6 = sHFee6 / 1000;
            FundHedgeFeeData.Instance.SHFee7 = sHFee7 / 1000;
            FundHedgeFeeData.Instance.SHFee8 = sHFee8 / 1000;
            // Fields 9 and 10 are stored exactly as entered, with no division.
            FundHedgeFeeData.Instance.SHFee9 = sHFee9;
            FundHedgeFeeData.Instance.SHFee10 = sHFee10;
            FundHedgeFeeData.Instance.SHFee11 = sHFee11 / 1000;
            FundHedgeFeeData.Instance.SHFee12 = sHFee12 / 1000;
            FundHedgeFeeData.Instance.SHFee13 = sHFee13 / 1000;

            FundHedgeFeeData.Instance.SZFee1 = sZFee1 / 1000;
            FundHedgeFeeData.Instance.SZFee2 = sZFee2 / 1000;
            FundHedgeFeeData.Instance.SZFee3 = sZFee3 / 1000;
            FundHedgeFeeData.Instance.SZFee4 = sZFee4 / 1000;
            FundHedgeFeeData.Instance.SZFee5 = sZFee5 / 1000;
            FundHedgeFeeData.Instance.SZFee6 = sZFee6 / 1000;
            FundHedgeFeeData.Instance.SZFee7 = sZFee7 / 1000;
            FundHedgeFeeData.Instance.SZFee8 = sZFee8 / 1000;
            FundHedgeFeeData.Instance.SZFee9 = sZFee9;
            FundHedgeFeeData.Instance.SZFee10 = sZFee10;
            FundHedgeFeeData.Instance.SZFee11 = sZFee11 / 1000;
            FundHedgeFeeData.Instance.SZFee12 = sZFee12 / 1000;
            FundHedgeFeeData.Instance.SZFee13 = sZFee13 / 1000;

            FundHedgeFeeData.Instance.SZFee13 = sZFee13 / 1000;

            // Price types are stored as their enum value cast to char. loadFee casts that char
            // back to look the type up in priceTypes.
            FundHedgeFeeData.Instance.BuyPriceType = (char)buyPriceType;
            FundHedgeFeeData.Instance.SellPriceType = (char)sellPriceType;

            // The instance is tagged with the logged-in user id before it enters the shared list.
            FundHedgeFeeData.Instance.UserId = Global.LoginedStockUserIdAll;
            // All entries for this user are removed before the instance is added, so the list ends
            // with exactly one entry for the user. The full list, including other users' entries,
            // is then written to the relative path nativ\fundHedgeFee.json.
            Global.AllFundHedgeFeeData.RemoveAll(x => x.UserId == Global.LoginedStockUserIdAll);
            Global.AllFundHedgeFeeData.Add(FundHedgeFeeData.Instance);
            JsonConfigHelper.WriteConfig(Global.AllFundHedgeFeeData, "nativ\\fundHedgeFee.json");
        }
    }
}
