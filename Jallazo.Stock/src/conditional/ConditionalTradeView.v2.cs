/*
 * Part of a WinForms user control that works on the list of conditional orders shown in
 * condOrderMlgCtrl.gridView1. It exports orders to a CSV file, toggles row selection through two
 * checkboxes, shows a grid tooltip, opens creation dialogs, and deletes or batch-modifies selected
 * orders. Export writes one line per order. The trigger type picks the column layout, and small
 * helpers turn the orders' char codes into readable text. Selection state lives in each row's
 * IsSelected flag. Delete and modify read that flag through GetSelectedCondOrders, then set
 * condOrderChanged and call DumpCondOrder in that order.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        #region  导出条件单
        /// <summary>
        /// Asks for a target path first; if the dialog is cancelled, nothing is built or written.
        /// The file gets no header row, so every reader depends on the per-case column order below.
        /// An order whose CondTriggerType matches no case produces no line. Any exception raised
        /// while building rows, such as from the Substring calls in the wave case, leaves this
        /// method before anything is saved.
        /// </summary>
        private void ExportCondOrders(List<AppConditionalOrderData> condOrderDatas)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = "请选择要导出的文件路径";
            // Only the .csv extension is offered. The text is written later by
            // ExcelHelper.SaveCSVFile.
            fileDialog.Filter = "Excel文件(*.csv)|*.csv";
            // With RestoreDirectory set, the dialog restores the process's current directory after
            // it closes, so picking a folder here does not change relative paths elsewhere.
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = fileDialog.FileName;
                StringBuilder sb = new StringBuilder();
                foreach (AppConditionalOrderData item in condOrderDatas) // 逐行输出条件单
                {
                    // Because ?: binds looser than ||, the whole OR expression is the condition.
                    // dPrice is exported only for a '2'/'1' price-type pair (shown as 自定义价格 by
                    // GetCondOrderPriceTypeDesc) or for exchange '1' or '4' (SH or BJ). Example:
                    // exchange '2' with cOrderPriceType '3' gives 0; exchange '1' gives dPrice
                    // whatever the price type.
                    double decimalPrice = (item.cOrderPriceType == '2' && item.cTrgOrderPriceType == '1') || (item.cExchangeID == '1' || item.cExchangeID == '4') ? item.dPrice : 0d;
                    // Each case writes its own column order, and several columns appear only for
                    // some rows. Lines of different cases, or even of the same case, can have
                    // different column counts.
                    switch (item.CondTriggerType)
                    {
                        // Columns: fixed label, code.exchange, trigger kind, trigger detail, price
                        // type, price, volume, direction, CacheSpot, ticks, optional LivingTime,
                        // optional OrderSysID, investor, shareholder.
                        case CondTriggerType.StopProfit:
                        case CondTriggerType.StopLoss:
                            sb.Append("条件单,");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            // cCondType '2' is exported as a time trigger with TrgTime. Every
                            // other code goes through GetCondDesc, which leaves the comparison
                            // prefix empty for codes it does not know.
                            if (item.cCondType == '2')
                            {
                                sb.Append("时间触发,");
                                sb.Append($"{item.TrgTime},");
                            }
                            else
                            {
                                sb.Append("价格触发,");
                                sb.Append($"{GetCondDesc(item.cCondType, item.dCondPrice, (CondBasePriceType)item.cCondBasePriceType, item.Rate)},");
                            }
                            sb.Append($"{GetCondOrderPriceTypeDesc(item.cOrderPriceType, item.cTimeCondition, item.cVolumeCondition, item.cTrgOrderPriceType)},");
                            sb.Append($"{decimalPrice},");
                            sb.Append($"{item.Volume},");
                            sb.Append($"{item.Direction},");
                            sb.Append($"{item.CacheSpot},");
                            // LivingTime is added only for Sk orders that are not StopLoss. Sk
                            // StopLoss rows and non-Sk rows therefore have one column fewer here.
                            if (item.IsSkCond() && item.CondTriggerType != CondTriggerType.StopLoss)
                            {
                                sb.Append($"{item.PriceTicks},");
                                sb.Append($"{item.LivingTime},");
                            }
                            else
                            {
                                sb.Append($"{item.PriceTicks},");
                            }
                            // OrderSysID is written only when it is non-empty, so the investor and
                            // shareholder columns move left by one for orders without it.
                            if (!string.IsNullOrEmpty(item.OrderSysID))
                            {
                                sb.Append($"{item.OrderSysID},");
                            }
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                        // Position stop rows start with CondCase instead of a fixed label. They
                        // have no direction column and put volume and CacheSpot before the
                        // price-type description.
                        case CondTriggerType.PositionStopLoss:
                        case CondTriggerType.PositionStopProfit:
                            sb.Append($"{item.CondCase},");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            sb.Append($"{GetCondDesc(item.cCondType, item.dCondPrice, (CondBasePriceType)item.cCondBasePriceType, item.Rate)},");
                            sb.Append($"{item.Volume},");
                            sb.Append($"{item.CacheSpot},");
                            sb.Append($"{GetCondOrderPriceTypeDesc(item.cOrderPriceType, item.cTimeCondition, item.cVolumeCondition, item.cTrgOrderPriceType)},");
                            sb.Append($"{decimalPrice},");
                            if (item.IsSkCond())
                            {
                                sb.Append($"{item.PriceTicks},");
                                sb.Append($"{item.LivingTime},");
                            }
                            else
                            {
                                sb.Append($"{item.PriceTicks},");
                            }
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                        // Profit pull-back rows put RelativeParam after volume and move CacheSpot
                        // behind the tick columns, unlike the position stop layout above.
                        case CondTriggerType.ProfitPullBack:
                            sb.Append($"{item.CondCase},");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            sb.Append($"{GetCondDesc(item.cCondType, item.dCondPrice, (CondBasePriceType)item.cCondBasePriceType, item.Rate)},");
                            sb.Append($"{item.Volume},");
                            sb.Append($"{item.RelativeParam},");
                            sb.Append($"{GetCondOrderPriceTypeDesc(item.cOrderPriceType, item.cTimeCondition, item.cVolumeCondition, item.cTrgOrderPriceType)},");
                            sb.Append($"{decimalPrice},");
                            if (item.IsSkCond())
                            {
                                sb.Append($"{item.PriceTicks},");
                                sb.Append($"{item.LivingTime},");
                            }
                            else
                            {
                                sb.Append($"{item.PriceTicks},");
                            }
                            sb.Append($"{item.CacheSpot},");
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                        // Price-condition rows read their trigger prices from different places.
                        // For created orders (IsCreated) they come from the item itself. Otherwise
                        // they come from condOrderdata or childCondintialOrderData.
                        case CondTriggerType.UpstopBuy:
                        case CondTriggerType.DownstopBuy:
                        case CondTriggerType.JumpSell:
                        case CondTriggerType.JumpBuy:
                        case CondTriggerType.BidJumpBuy:
                        case CondTriggerType.AskJumpSell:
                            sb.Append("价格条件单,");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            sb.Append($"{item.CondCase},");
                            // For a created order, the first price column is AppendConditionPrice
                            // for Sk JumpBuy/JumpSell and dCondPrice otherwise. For jump cases,
                            // the second price after direction is the other value of that pair, so
                            // Sk jump rows read AppendConditionPrice then dCondPrice, and non-Sk
                            // rows the reverse. UpstopBuy and DownstopBuy get no second price
                            // column.
                            if (item.IsCreated())
                            {
                                if (item.IsSkCond())
                                {
                                    if (item.CondTriggerType == CondTriggerType.JumpSell || item.CondTriggerType == CondTriggerType.JumpBuy)
                                    {
                                        sb.Append($"{item.AppendConditionPrice},");
                                    }
                                    else
                                    {
                                        sb.Append($"{item.dCondPrice},");
                                    }
                                }
                                else
                                {
                                    sb.Append($"{item.dCondPrice},");
                                }
                                sb.Append($"{item.Volume},");
                                sb.Append($"{item.Direction},");
                                if (item.CondTriggerType == CondTriggerType.JumpBuy || item.CondTriggerType == CondTriggerType.JumpSell)
                                {
                                    if (item.IsSkCond())
                                    {
                                        sb.Append($"{item.dCondPrice},");
                                    }
                                    else
                                    {
                                        sb.Append($"{item.AppendConditionPrice},");
                                    }
                                }
                                else if (item.CondTriggerType == CondTriggerType.BidJumpBuy || item.CondTriggerType == CondTriggerType.AskJumpSell)
                                {
                                    sb.Append($"{item.RelativeParam},");
                                }
                            }
                            else
                            {
                                // For orders not yet created, non-Sk jump prices come from
                                // condOrderdata through ?.; a null condOrderdata interpolates as
                                // an empty field instead of throwing.
                                if (item.CondTriggerType == CondTriggerType.JumpBuy || item.CondTriggerType == CondTriggerType.JumpSell)
                                {
                                    if (item.IsSkCond())
                                    {
                                        sb.Append($"{item.dCondPrice},");
                                    }
                                    else
                                    {
                                        sb.Append($"{item.condOrderdata?.ConditionPrice},");
                                    }
                                }
                                else
                                {
                                    sb.Append($"{item.dCondPrice},");
                                }
                                sb.Append($"{item.Volume},");
                                sb.Append($"{item.Direction},");
                                // Sk jump orders take the second price from the child order's
                                // dCondPrice. After a batch modify, that value is TriggerPrice2,
                                // while the item's own dCondPrice is TriggerPrice.
                                if (item.CondTriggerType == CondTriggerType.JumpBuy || item.CondTriggerType == CondTriggerType.JumpSell)
                                {
                                    if (item.IsSkCond())
                                    {
                                        sb.Append($"{item.childCondintialOrderData?.dCondPrice},");
                                    }
                                    else
                                    {
                                        sb.Append($"{item.condOrderdata?.AppendConditionPrice},");
                                    }
                                }
                                else if (item.CondTriggerType == CondTriggerType.BidJumpBuy || item.CondTriggerType == CondTriggerType.AskJumpSell)
                                {
                                    sb.Append($"{item.RelativeParam},");
                                }
                            }
                            // Every price-condition row ends with the same tail, whichever branch
                            // filled the trigger columns: CacheSpot, price type, price, ticks,
                            // optional LivingTime, investor and shareholder.
                            sb.Append($"{item.CacheSpot},");
                            sb.Append($"{GetCondOrderPriceTypeDesc(item.cOrderPriceType, item.cTimeCondition, item.cVolumeCondition, item.cTrgOrderPriceType)},");
                            sb.Append($"{decimalPrice},");
                            if (item.IsSkCond())
                            {
                                sb.Append($"{item.PriceTicks},");
                                sb.Append($"{item.LivingTime},");
                            }
                            else
                            {
                                sb.Append($"{item.PriceTicks},");
                            }
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                        // Wave rows have no price-type, tick or CacheSpot columns. They carry two
                        // prices, volume and a sell/buy order label, then investor and
                        // shareholder.
                        case CondTriggerType.WaveCondOrder:
                            sb.Append("波段捞金单,");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            if (item.IsCreated())
                            {
                                // Direction is compared as text with "买入". The buy branch writes
                                // AppendConditionPrice before Order_Price and labels the row 先卖后买.
                                // Any other direction text takes the sell branch with the prices
                                // swapped.
                                if (item.Direction == "买入")
                                {
                                    sb.Append($"{item.AppendConditionPrice},");
                                    sb.Append($"{item.Order_Price},");
                                    sb.Append($"{item.Volume},");
                                    sb.Append("先卖后买,");
                                }
                                else
                                {
                                    sb.Append($"{item.Order_Price},");
                                    sb.Append($"{item.AppendConditionPrice},");
                                    sb.Append($"{item.Volume},");
                                    sb.Append("先买后卖,");
                                }
                            }
                            else
                            {
                                // Uncreated wave orders read condOrderdata without a null check.
                                // So these rows require condOrderdata to be set.
                                if (item.Direction == "买入")
                                {
                                    sb.Append($"{item.condOrderdata.AppendConditionPrice},");
                                    // Takes the text starting one character after "≥", ending
                                    // three characters before the first ",". Example: with "≥" at
                                    // index 3 and "," at index 10, the start is 4 and the length
                                    // is 10-3-3 = 4, so indices 4 to 7 are kept. If the resulting
                                    // length is negative, or the range runs past the string,
                                    // Substring throws ArgumentOutOfRangeException.
                                    sb.Append($"{item.CondType.Substring(item.CondType.IndexOf("≥") + 1, item.CondType.IndexOf(",") - item.CondType.IndexOf("≥") - 3)},");
                                    sb.Append($"{item.Volume},");
                                    sb.Append("先卖后买,");
                                }
                                else
                                {
                                    // Same extraction as the buy branch, but anchored on "≤" and
                                    // with the two prices in the opposite column order.
                                    sb.Append($"{item.CondType.Substring(item.CondType.IndexOf("≤") + 1, item.CondType.IndexOf(",") - item.CondType.IndexOf("≤") - 3)},");
                                    sb.Append($"{item.condOrderdata.AppendConditionPrice},");
                                    sb.Append($"{item.Volume},");
                                    sb.Append("先买后卖,");
                                }
                            }
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                        // Volume-condition rows always include both ticks and LivingTime, with no
                        // Sk check. The trigger column is the fixed text 指定价格 followed by
                        // dCondPrice.
                        case CondTriggerType.VolumeCond:
                            sb.Append("数量条件单,");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            sb.Append($"指定价格,");
                            sb.Append($"{item.dCondPrice},");
                            // The queue-volume threshold comes from RelativeParam, passed as text
                            // to GetVolumeCondDesc.
                            sb.Append($"{GetVolumeCondDesc(item.cCondType, item.RelativeParam)},");
                            sb.Append($"{GetCondOrderPriceTypeDesc(item.cOrderPriceType, item.cTimeCondition, item.cVolumeCondition, item.cTrgOrderPriceType)},");
                            sb.Append($"{decimalPrice},");
                            sb.Append($"{item.Volume},");
                            sb.Append($"{item.Direction},");
                            sb.Append($"{item.PriceTicks},");
                            sb.Append($"{item.LivingTime},");
                            sb.Append($"{item.CacheSpot},");
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                            // 暗盘
                        case CondTriggerType.UpStopAfterMarketBuy:
                        case CondTriggerType.DownStopAfterMarketBuy:
                        case CondTriggerType.UpStopAfterMarketSell:
                        case CondTriggerType.DownStopAfterMarketSell:
                            sb.Append($"{item.CondCase},");
                            sb.Append($"{item.SecurityID}.{GetCondOrderExchangeDesc(item.cExchangeID)},");
                            sb.Append($"{item.RelativeParam},");
                            sb.Append($"{item.Volume},");
                            sb.Append($"{item.CacheSpot},");
                            sb.Append($"{GetCondOrderPriceTypeDesc(item.cOrderPriceType, item.cTimeCondition, item.cVolumeCondition, item.cTrgOrderPriceType)},");
                            sb.Append($"{decimalPrice},");
                            if (item.IsSkCond())
                            {
                                sb.Append($"{item.PriceTicks},");
                                sb.Append($"{item.LivingTime},");
                            }
                            else
                            {
                                sb.Append($"{item.PriceTicks},");
                            }
                            if (!string.IsNullOrEmpty(item.OrderSysID))
                            {
                                sb.Append($"{item.OrderSysID},");
                            }
                            sb.Append($"{item.InvestorID},");
                            sb.AppendLine($"{item.ShareholderID}");
                            break;
                        // Trigger types not listed above are skipped with no line and no message,
                        // so the file can hold fewer lines than the list it was given.
                        default:
                            break;
                    }
                }
                // The whole text is written in one call after all rows are built. A false return
                // only produces the message; the user is not asked for another path.
                if (ExcelHelper.SaveCSVFile(path, sb.ToString()))
                {
                    MessageBox.Show("导出成功！");
                }
                else
                {
                    MessageBox.Show("导出失败，请检查文件是否已打开.");
                }
            }
        }

        /// <summary>
        /// Maps the exchange code to a suffix. Any code other than '1', '2' or '4' gives an empty
        /// string, so the exported symbol ends with a bare dot.
        /// </summary>
        private string GetCondOrderExchangeDesc(char exchangeID)
        {
            string exchangeDesc = string.Empty;
            switch (exchangeID)
            {
                case '1':
                    exchangeDesc = "SH";
                    break;
                case '2':
                    exchangeDesc = "SZ";
                    break;
                case '4':
                    exchangeDesc = "BJ";
                    break;
            }
            return exchangeDesc;
        }

        /// <summary>
        /// Builds comparison text plus threshold. Codes '4'/'c' and '5'/'d' share the last-price
        /// comparisons. An unknown code leaves the comparison empty but still appends the value.
        /// The base-price mode picks the threshold: the raw price, the rate as a percent, or the
        /// enum description scaled by (100 + rate)%.
        /// </summary>
        private string GetCondDesc(char condType, double condPrice, CondBasePriceType condBasePriceType, double rate)
        {
            string condDesc = string.Empty;
            string priceTrigerDesc = string.Empty;
            switch (condType)
            {
                case '4':
                case 'c':
                    condDesc = "最新价>=";
                    break;
                case '5':
                case 'd':
                    condDesc = "最新价<=";
                    break;
                case '6':
                    condDesc = "卖一价>=";
                    break;
                case '7':
                    condDesc = "卖一价<=";
                    break;
                case '8':
                    condDesc = "买一价>=";
                    break;
                case '9':
                    condDesc = "买一价<=";
                    break;
            }
            if (condBasePriceType == CondBasePriceType.自定义价格)
            {
                priceTrigerDesc = $"{ condDesc }{ condPrice }";
            }
            else if (condBasePriceType == CondBasePriceType.自定义百分比)
            {
                // Here rate is printed as given with a percent sign. Example: rate 3 gives
                // "…>=3%".
                priceTrigerDesc = $"{ condDesc }{ rate }%";
            }
            else
            {
                // The exact double comparison with 0 picks the unscaled form. Example: rate 5
                // appends "*105%", rate -3 appends "*97%", and rate 0 appends nothing after the
                // description.
                if (rate == 0) // 自定义基准价
                {
                    priceTrigerDesc = $"{ condDesc}{ DescriptionHelper.GetEnumFieldDescription(condBasePriceType)}";
                }
                else
                {
                    priceTrigerDesc = $"{ condDesc}{ DescriptionHelper.GetEnumFieldDescription(condBasePriceType)}*{100 + rate}%";
                }
            }
            return priceTrigerDesc;
        }

        /// <summary>
        /// Only 'a' and 'b' add a queue-volume comparison. Any other code returns condVolume alone;
        /// a null condVolume leaves only the prefix, because string concatenation treats null as
        /// empty.
        /// </summary>
        private string GetVolumeCondDesc(char condType, string condVolume)
        {
            string volumeCondDesc = string.Empty;
            switch (condType)
            {
                case 'a':
                    volumeCondDesc = "排队量>=";
                    break;
                case 'b':
                    volumeCondDesc = "排队量<=";
                    break;
            }
            return volumeCondDesc + condVolume;
        }

        /// <summary>
        /// priceType '2' is described by trgOrderPriceType. timeCondition is consulted only for
        /// '5', and volumeCondition only for '1'. Unknown codes give an empty string. Example: '5'
        /// with timeCondition '1' gives 最优五档成交转撤销, and any other timeCondition gives 最优五档成交转限价.
        /// </summary>
        private string GetCondOrderPriceTypeDesc(char priceType, char timeCondition, char volumeCondition, char trgOrderPriceType)
        {
            string priceTypeDesc = string.Empty;
            switch (priceType)
            {
                case '2':
                    switch (trgOrderPriceType)
                    {
                        case '1':
                            priceTypeDesc = "自定义价格";
                            break;
                        case '3':
                            priceTypeDesc = "卖一价";
                            break;
                        case '2':
                            priceTypeDesc = "最新价";
                            break;
                        case '4':
                            priceTypeDesc = "买一价";
                            break;
                    }
                    break;
                case '6':
                    priceTypeDesc = "本方最优";
                    break;
                case '3':
                    priceTypeDesc = "对手方最优";
                    break;
                case '5':
                    priceTypeDesc = timeCondition == '1'
                        ? "最优五档成交转撤销" : "最优五档成交转限价";
                    break;
                case '1':
                    // For market-type '1', volumeCondition '1' means cancel the rest after an
                    // immediate fill. Any other value is described as fill-all-or-cancel.
                    priceTypeDesc = volumeCondition == '1'
                        ? "立即成交转撤销" : "全额成交转撤销";
                    break;
            }

            return priceTypeDesc;
        }
        #endregion

        #region 条件委托相关方法
        /// <summary>
        /// Reads rows through handles 0 to RowCount-1 of gridView1 and keeps those whose IsSelected
        /// is set. The result is a new list and never null; it is empty when nothing is selected.
        /// </summary>
        private List<AppConditionalOrderData> GetSelectedCondOrders()
        {
            List<AppConditionalOrderData> condOrders = new List<AppConditionalOrderData>();
            int totalRows = condOrderMlgCtrl.gridView1.RowCount;
            for (int i = 0; i < totalRows; i++)
            {
                AppConditionalOrderData item = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(i);
                if (item.IsSelected)
                {
                    condOrders.Add(item);
                }
            }
            return condOrders;
        }

        /// <summary>
        /// isSelectAll follows ceCheckAll.Checked, and both branches clear ceCheckOther so the two
        /// boxes are never checked together. When CeCheckOther_CheckedChanged handles that uncheck,
        /// an unchecked box skips its inversion loop, so the bulk assignment below is not undone.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelectAll = true;
            if (ceCheckAll.Checked)
            {
                ceCheckOther.Checked = false;
                isSelectAll = true;
            }
            else
            {
                ceCheckOther.Checked = false;
                isSelectAll = false;
            }
            // Every non-null row gets the same flag. RefreshData redraws the grid before
            // DoChangeOrderCKEStatus runs on the new selection.
            int totalRows = condOrderMlgCtrl.gridView1.RowCount;
            for (int i = 0; i < totalRows; i++)
            {
                object row = condOrderMlgCtrl.gridView1.GetRow(i);
                if (row != null)
                {
                    ((AppConditionalOrderData)row).IsSelected = isSelectAll;
                }
            }
            condOrderMlgCtrl.gridView1.RefreshData();
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Inverts each row's IsSelected only while ceCheckOther is checked. Unchecking it leaves
        /// the selection as is but still calls DoChangeOrderCKEStatus.
        /// </summary>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            if (ceCheckOther.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    // The handler is detached while ceCheckAll is cleared. Without this,
                    // CeCheckAll_CheckedChanged would run, uncheck ceCheckOther and clear every
                    // row. The inversion below would then select every row, and ceCheckOther would
                    // end up unchecked.
                    ceCheckAll.CheckedChanged -= new EventHandler(CeCheckAll_CheckedChanged);
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += new EventHandler(CeCheckAll_CheckedChanged);
                }
                int totalRows = condOrderMlgCtrl.gridView1.RowCount;
                for (int i = 0; i < totalRows; i++)
                {
                    object row = condOrderMlgCtrl.gridView1.GetRow(i);
                    if (row != null)
                    {
                        AppConditionalOrderData item = (AppConditionalOrderData)row;
                        item.IsSelected = !item.IsSelected;
                    }
                }
                condOrderMlgCtrl.gridView1.RefreshData();
            }
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Shows a hint on collapsed rows only. Positions off a row hide any hint, and expanded
        /// rows get no tooltip.
        /// </summary>
        private void CondTradeToolTip_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo hitInfo = condOrderMlgCtrl.gridView1.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.RowHandle < 0) //RowHandle返回当前行句柄。鼠标位置如果非行，返回结果为负数
            {
                condTradeToolTip.HideHint();
                return;
            }
            // A negative data-source index leaves e.Info unset, so no tooltip is shown for that
            // position.
            int srcRowindex = condOrderMlgCtrl.gridView1.GetDataSourceRowIndex(hitInfo.RowHandle);
            if (srcRowindex < 0)
            {
                return;
            }
            // Any exception from the expansion check is swallowed, and that position simply gets
            // no tooltip.
            try
            {
                if (!condOrderMlgCtrl.gridView1.GetMasterRowExpanded(srcRowindex))
                {
                    e.Info = new ToolTipControlInfo("", "双击展开委托单明细", "提示");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each button builds a new modal ConditionalCaseForm with a case type, the button text (??
        /// guards a null Text), a service and the CREATE function. The new form replaces the
        /// reference kept in its field. This form subscribes no OnCreateCondOrder handler, unlike
        /// the other four.
        /// </summary>
        private void BtnAutoDebt_Click(object sender, EventArgs e)
        {
            autoDebtFrm = new ConditionalCaseForm(presenter, CondOrderType.AUTO_DEBT, btnAutoDebt.Text ?? "", CondOrderService.SK_STRATEGY, CondOrderFunc.CREATE);
            autoDebtFrm.ShowDialog();
        }

        private void BtnWave_Click(object sender, EventArgs e)
        {
            // Wave orders always use LOCAL_SERVICE. Price, stop and limit orders use whatever
            // conditionalInputCtrl.CondOrderService holds at click time.
            waveFrm = new ConditionalCaseForm(presenter, CondOrderType.WAVE, btnWave.Text ?? "", CondOrderService.LOCAL_SERVICE, CondOrderFunc.CREATE);
            waveFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            waveFrm.ShowDialog();
        }

        private void BtnPriceCond_Click(object sender, EventArgs e)
        {
            priceCondFrm = new ConditionalCaseForm(presenter, CondOrderType.PRICE, btnPriceCond.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.CREATE);
            priceCondFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            priceCondFrm.ShowDialog();
        }

        private void BtnStopProfit_Click(object sender, EventArgs e)
        {
            stopProfitFrm = new ConditionalCaseForm(presenter, CondOrderType.STOP, btnStopProfit.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.CREATE);
            stopProfitFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            stopProfitFrm.ShowDialog();
        }

        private void BtnLimitCond_Click(object sender, EventArgs e)
        {
            // Limit orders open only after Global.SkStockLogined() reports a login; otherwise the
            // user sees a message and no form is built.
            if (!Global.SkStockLogined())
            {
                MessageBox.Show("策略服务没有初始化！");
                return;
            }
            limitCondFrm = new ConditionalCaseForm(presenter, CondOrderType.LIMIT, btnLimitCond.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.CREATE);
            limitCondFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            limitCondFrm.ShowDialog();
        }

        /// <summary>
        /// Only marks the order list as changed; nothing is reloaded or saved here.
        /// </summary>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            condOrderChanged = true;
        }

        /// <summary>
        /// 删除条件单
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            //只支持删除非结束状态
            List<AppConditionalOrderData> condOrders = GetSelectedCondOrders()?.FindAll(x => x.AllowDeleted());
            // Only orders passing AllowDeleted count. If none are selected, or none pass, the user
            // is told to select and nothing is removed.
            if (condOrders.Count <= 0)
            {
                MessageBox.Show("请选择需要删除的条件单.");
                return;
            }

            // Go by the code, not the names. daySelectCondOrderCount counts Sk auto-debt orders
            // whose start and end dates differ, and the message labels them 跨日. The remainder is
            // shown as 当日. Example: 5 orders, 2 of them auto-debt spanning dates, gives
            // "3条当日条件单和2条跨日条件单".
            int daySelectCondOrderCount= condOrders.Count(x => x.isSkAutoDebtOrder && x.AutoDebtData.szStartDate != x.AutoDebtData.szEndDate);
            int crossDaysSelectCondOrderCount = condOrders.Count - daySelectCondOrderCount;
            DialogResult rt = MessageBox.Show($"确认删除{crossDaysSelectCondOrderCount}条当日条件单和"
                + $"{daySelectCondOrderCount}条跨日条件单吗？", "删除提示", MessageBoxButtons.OKCancel);

            if (rt != DialogResult.OK) return;

            // Auto-debt orders are cancelled through presenter.HandleAutoDebtOrder with
            // CANCEL_GT_ORDER. All others are removed from condOrderSrc by PrmKey.
            condOrders.ForEach(x =>
            {
                if (x.isSkAutoDebtOrder)
                {
                    presenter.HandleAutoDebtOrder(x.AutoDebtData, BelsaRioOption.CANCEL_GT_ORDER);
                }
                else
                {
                    condOrderSrc.Remove(x.PrmKey);
                }
            });
            // condOrderChanged is set before DumpCondOrder runs, in the same order as the modify
            // path.
            condOrderChanged = true;
            DumpCondOrder();
        }

        /// <summary>
        /// 修改条件单
        /// </summary>
        private void BtnModify_Click(object sender, EventArgs e)
        {
            //只支持同一类型批量修改（不包括波段捞金、国债逆回购）
            List<AppConditionalOrderData> condOrders = GetSelectedCondOrders()?.FindAll(
                x => x.isSkAutoDebtOrder == false && x.CondTriggerType != CondTriggerType.WaveCondOrder);

            // Auto-debt and wave orders are filtered out first. A selection made only of those
            // gets the same message as an empty selection.
            if (condOrders.Count <= 0)
            {
                MessageBox.Show("请选择需要修改的条件单(波段捞金、国债逆回购暂不支持批量修改).");
                return;
            }
            // Every order must share one trigger type. Example: one StopLoss and one StopProfit
            // form two groups and are rejected.
            if (condOrders.GroupBy(x => x.CondTriggerType).Count() > 1)
            {
                MessageBox.Show("请选择同一场景条件单.");
                return;
            }
            var triggerType = condOrders[0].CondTriggerType;
            ModifyCondSettingForm modifyForm = new ModifyCondSettingForm(
                triggerType, condOrders, false);
            // Only DialogResult.Yes applies the settings. Any other result leaves every order
            // untouched and skips DumpCondOrder.
            if (modifyForm.ShowDialog() == DialogResult.Yes)
            {
                var condSetting = modifyForm.CondSetting;
                // dCondPrice, AppendConditionPrice and iVolume are written on each order before
                // the branch for its type. The branches that follow then add or overwrite fields,
                // some on condOrderdata instead of the item.
                condOrders.ForEach(x =>
                {
                    x.dCondPrice = condSetting.TriggerPrice;
                    x.AppendConditionPrice = condSetting.TriggerPrice2;
                    x.iVolume = condSetting.Volume;
                    // The branch is chosen by triggerType, taken from the first order, which
                    // equals every order's type because of the grouping check. The later branches
                    // test x.CondTriggerType, which still holds that same value because no earlier
                    // branch has run.
                    if (triggerType == CondTriggerType.PriceCond || triggerType == CondTriggerType.StopCond || triggerType == CondTriggerType.LimitCond)
                    {
                        x.cDirection = condSetting.Direction;
                        x.GTDate = condSetting.GTDate;
                        x.LivingTime = condSetting.LivingTime;
                        x.cCondBasePriceType = (char)condSetting.BasePriceType;
                        x.Rate = condSetting.Rate;
                        x.cCondType = (char)condSetting.TriggerPriceType;
                        x.cOrderPriceType = (char)condSetting.OrderPriceType;
                        x.cTrgOrderPriceType = (char)condSetting.TrgOrderPriceType;
                        x.CondTriggerType = condSetting.Case;
                        x.CondOrderService = condSetting.IsCacheSpot;
                        x.cExchangeID = (char)condSetting.ExchangeID;
                        x.ConditionPriceYD = condSetting.ConditionPriceYD;
                        x.CondBasePriceYD = condSetting.CondBasePriceYD;
                    }
                    else if (triggerType == CondTriggerType.PositionStopLoss || triggerType == CondTriggerType.PositionStopProfit || triggerType == CondTriggerType.ProfitPullBack)
                    {
                        x.CondTriggerType = condSetting.Case;
                        x.CondOrderService = condSetting.IsCacheSpot;
                    }
                    else if (triggerType == CondTriggerType.UpstopBuy || triggerType == CondTriggerType.DownstopBuy || triggerType == CondTriggerType.JumpBuy || triggerType == CondTriggerType.JumpSell || triggerType == CondTriggerType.BidJumpBuy || triggerType == CondTriggerType.AskJumpSell)
                    {
                        // Jump orders keep their settings mostly in condOrderdata, so these
                        // branches require condOrderdata to be set. For Sk orders, the child order
                        // gets the two trigger prices swapped: dCondPrice takes TriggerPrice2 and
                        // AppendConditionPrice takes TriggerPrice.
                        if (x.CondTriggerType == CondTriggerType.JumpBuy|| x.CondTriggerType == CondTriggerType.JumpSell)
                        {
                            x.condOrderdata.ConditionPrice = condSetting.TriggerPrice;
                            x.condOrderdata.AppendConditionPrice = condSetting.TriggerPrice2;
                            x.condOrderdata.VolumeTotalOriginal = condSetting.Volume;
                            if (x.IsSkCond())
                            {
                                x.childCondintialOrderData.dCondPrice = condSetting.TriggerPrice2;
                                x.childCondintialOrderData.AppendConditionPrice = condSetting.TriggerPrice;
                                x.childCondintialOrderData.cCondType = (char)condSetting.TriggerPriceType;
                                x.childCondintialOrderData.cCondBasePriceType = (char)condSetting.BasePriceType;
                            }
                            x.condOrderdata.RelativeParam = condSetting.RelativeParam;
                            x.condOrderdata.mOrderPriceType = (char)condSetting.OrderPriceType;
                            x.condOrderdata.mTimeCondition = (char)condSetting.TimeCondition;
                            x.condOrderdata.mVolumeCondition = (char)condSetting.VolumeCondition;
                            x.condOrderdata.LivingTime = condSetting.LivingTime;
                            x.condOrderdata.CondCase = condSetting.Case;
                            x.condOrderdata.CacheSpot = condSetting.IsCacheSpot;
                            x.condOrderdata.ConditionPriceYD = condSetting.ConditionPriceYD;
                            x.condOrderdata.CondBasePriceYD = condSetting.CondBasePriceYD;
                        }
                        else
                        {
                            x.cDirection = condSetting.Direction;
                            x.GTDate = condSetting.GTDate;
                            x.LivingTime = condSetting.LivingTime;
                            x.cCondType = (char)condSetting.TriggerPriceType;
                            x.cOrderPriceType = (char)condSetting.OrderPriceType;
                            x.cTimeCondition = (char)condSetting.TimeCondition;
                            x.cVolumeCondition = (char)condSetting.VolumeCondition;
                            x.CondTriggerType = condSetting.Case;
                            x.CondOrderService = condSetting.IsCacheSpot;
                            x.cExchangeID = (char)condSetting.ExchangeID;
                        }
                    }
                    else if (x.CondTriggerType == CondTriggerType.VolumeCond)
                    {
                        x.CondTriggerType = condSetting.Case;
                        x.cDirection = condSetting.Direction;
                        x.GTDate = condSetting.GTDate;
                        x.LivingTime = condSetting.LivingTime;
                        x.CondOrderService = condSetting.IsCacheSpot;
                        x.cExchangeID = (char)condSetting.ExchangeID;
                    }
                    else if (x.CondTriggerType == CondTriggerType.UpStopAfterMarketBuy || x.CondTriggerType == CondTriggerType.DownStopAfterMarketBuy || x.CondTriggerType == CondTriggerType.UpStopAfterMarketSell || x.CondTriggerType == CondTriggerType.DownStopAfterMarketSell)
                    {
                        x.CondTriggerType = condSetting.Case;
                        x.cExchangeID = (char)condSetting.ExchangeID;
                        x.RelativeParam = condSetting.RelativeParam;
                        if (x.IsSkCond())
                        {
                            x.dCondPrice = condSetting.TriggerPrice;
                        }
                        else
                        {
                            x.condOrderdata.ConditionPrice = condSetting.TriggerPrice;
                        }
                        x.condOrderdata.mOrderPriceType = (char)condSetting.OrderPriceType;
                        x.condOrderdata.mTimeCondition = (char)condSetting.TimeCondition;
                        x.condOrderdata.mVolumeCondition = (char)condSetting.VolumeCondition;
                        x.condOrderdata.LivingTime = condSetting.LivingTime;
                        x.condOrderdata.CacheSpot = condSetting.IsCacheSpot;
                    }
                });

                // The flag is set before DumpCondOrder, as in the delete path, and only after
                // every selected order has been updated.
                condOrderChanged = true;
                DumpCondOrder();
            }
        }
        #endregion
    }
}
