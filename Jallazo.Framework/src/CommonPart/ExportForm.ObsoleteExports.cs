/*
 * Builds CSV exports of stock position rows and stock trade rows from the checked entries of the
 * clb_fields list, lets the user reorder those entries and choose the output path, and binds
 * incoming data to the form. Init records the export kind, may prune a field dictionary, calls
 * SetupFields and casts the data into the typed list field for that kind. The browse handler puts
 * the chosen path in te_filePath, and the two export methods read that path, walk clb_fields in
 * its current order and check state, and emit one value per checked caption. Each export catches
 * every exception, logs it and returns false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Linq;
using System.IO;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : DevExpress.XtraEditors.XtraForm
    {
 
        /// <summary>
        /// Builds the whole CSV in memory before touching the file: a header row of checked
        /// captions, then one row per position in stockPositions using the same caption order.
        /// Every value is followed by a comma, so each row ends with a trailing comma; for example,
        /// with 证券代码 and 市值 checked, the header is "证券代码,市值," and a row is "code,1234.50,". Returns
        /// true once the file is written.
        /// </summary>
        [Obsolete]
		private bool ExportStockPositionHistroyToCSV()
        {
            try
            {
                // Because all rows are formatted first, an exception while formatting is caught
                // before the existing file at te_filePath is deleted, so that file is left
                // untouched.
                StringBuilder sb = new StringBuilder(); 
                //添加中文表头，事实上，现在的Excel也可以识别中文默认表头
                string csvHeader = "";
                // The header text is item.ToString(), the same string the switch below matches on,
                // so captions must equal the case labels exactly; a checked caption that matches
                // no label gets a header cell but never a value.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clb_fields.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        csvHeader += item.ToString() + ",";
                    }
                }
                sb.AppendLine(csvHeader);
                // With no position list set, the output holds only the header row.
                if(stockPositions != null)
                {
                    foreach (AppCommonPositionData position in stockPositions)
                    {
                        string content = "";
                        // The items are walked again in the same order as the header loop, which
                        // is what keeps each value under its own column.
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clb_fields.Items)
                        {
                            //没勾选，不导出
                            if (item.CheckState != CheckState.Checked)
                            {
                                continue;
                            }
                            switch (item.ToString())
                            {
                                case "投资者代码":
                                    // Every field in this method is checked with 3 as the first
                                    // argument, while the trade export uses 2; a value is appended
                                    // only when the call returns true.
                                    if (IsNeedWriteFileds(3, "投资者代码"))
                                    {
                                        content += position.InvestorID + ",";
                                    }
  
                                    break;

                                case "证券代码":
                                    if (IsNeedWriteFileds(3, "证券代码"))
                                    {
                                        content += position.SecurityID + ",";
                                    }

                                    break;
                                case "证券名称":
                                    if (IsNeedWriteFileds(3, "证券名称"))
                                    {
                                        content += position.SecurityName + ",";
                                    }
  
                                    break;
                                case "交易所":
                                    if (IsNeedWriteFileds(3, "交易所"))
                                    {
                                        // ExchangeId is cast to ToraExchangeType and written as
                                        // its Chinese enum description, whereas the market column
                                        // below uses GetEnumFieldDescription.
                                        content += DescriptionHelper.GetEnumFieldChineseDescription((ToraExchangeType )position.ExchangeId) + ",";
                                    }

                                    break;
                                case "市场":
                                    if (IsNeedWriteFileds(3, "市场"))
                                    {
                                        content += DescriptionHelper.GetEnumFieldDescription((ToraMarketIDType)position.MarketId) + ",";
                                    }

                                    break;

                                case "股东账户代码":
                                    if (IsNeedWriteFileds(3, "股东账户代码"))
                                    {
                                        content += position.ShareHolderID + ",";
                                    }
  
                                    break;
                                case "交易日":
                                    if (IsNeedWriteFileds(3, "交易日"))
                                    {
                                        content += position.TradingDay + ",";
                                    }
  
                                    break;
                                case "历史持仓":
                                    if (IsNeedWriteFileds(3, "历史持仓"))
                                    {
                                        // string.Format with "{0}" formats the number using the
                                        // current culture.
                                        content += (string.Format("{0}", position.YdPosition)) + ",";
                                    }
  
                                    break;
                                case "股份余额":
                                    if (IsNeedWriteFileds(3, "股份余额"))
                                    {
                                        content += (string.Format("{0}", position.Position)) + ",";
                                    }
  
                                    break;
                                case "股份可用":
                                    if (IsNeedWriteFileds(3, "股份可用"))
                                    {
                                        content += (string.Format("{0}", position.AvailablePosition)) + ",";
                                    }
  
                                    break;
                                case "市值":
                                    if (IsNeedWriteFileds(3, "市值"))
                                    {
                                        // "F2" fixes two decimals, so 1234.5 becomes "1234.50" and
                                        // 7 becomes "7.00".
                                        content += position.MarketValue.ToString("F2") + ",";
                                    }
                                    break;
                                case "买入均价":
                                    if (IsNeedWriteFileds(3, "买入均价"))
                                    {
                                        // The cost price is rounded to three decimals through
                                        // GetDoubleRund, so 12.34567 is written as 12.346.
                                        content += (string.Format("{0}", GetDoubleRund(position.PositionCostPrice))) + ",";
                                    }
                                    break;
                                case "浮动盈亏":
                                    if (IsNeedWriteFileds(3, "浮动盈亏"))
                                    {
                                        // The floating profit is taken already formatted as a
                                        // string and written as is.
                                        content += position.FloatingProfitStr + ",";
                                    }
  
                                    break;
                            }
                        }
                        // AppendLine ends the row with Environment.NewLine.
                        sb.AppendLine(content);
                    }
                } 
               
                // Deleting first matters because FileMode.OpenOrCreate on an existing file writes
                // from the start without truncating, so a shorter export would otherwise leave the
                // old file's tail bytes behind.
                if (File.Exists(te_filePath.Text))
                {
                    File.Delete(te_filePath.Text);
                }
                using (FileStream fs = new FileStream(te_filePath.Text, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    // Disposing the StreamWriter flushes it and closes the underlying FileStream;
                    // the outer using then disposes the already closed stream, which does nothing
                    // further.
                    using (StreamWriter sw = new StreamWriter(fs, AppConstantString.SystemEncoding))
                    {
                        sw.Write(sb.ToString());
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The full exception text is logged; if the failure came after the delete, the old
                // file is already gone.
                TraceHelper.Default.Error(ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// The decimal overload converts to double first and then rounds to three places with
        /// Math.Round's default midpoint-to-even rule, so the result is a double, not a decimal.
        /// </summary>
        private double GetDoubleRund(decimal price)
        {
            return Math.Round((double)price, 3);
        }

        /// <summary>
        /// Same three-place rounding for values that are already double, such as the trade fill
        /// price.
        /// </summary>
        private double GetDoubleRund(double price)
        {
            return Math.Round(price, 3);
        }
		
		/// <summary>
		/// Streams the stock trade export instead of building it all at once: the file is deleted
		/// and opened first, rows go into a StringBuilder, and the builder is written to the file
		/// and cleared each time the row counter passes MAX_EXPORT_NUM, which caps memory for large
		/// lists. Returns true when writing finishes.
		/// </summary>
		[Obsolete]
        private bool ExportStockTradePoolToCSV()
        {
            try
            {
                // Here the delete comes before any row is formatted, so a failure while building
                // rows leaves an empty or partly written file rather than the old one.
                if (File.Exists(te_filePath.Text))
                {
                    File.Delete(te_filePath.Text);
                }
                using (FileStream fs = new FileStream(te_filePath.Text, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    //根据fs构建一个StreamWriter
                    using (StreamWriter sw = new StreamWriter(fs, AppConstantString.SystemEncoding))
                    {
                        StringBuilder sb = new StringBuilder();
                        //添加中文表头，事实上，现在的Excel也可以识别中文默认表头
                        string csvHeader = "";
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clb_fields.Items)
                        {
                            if (item.CheckState == CheckState.Checked)
                            {
                                csvHeader += item.ToString() + ",";
                            }
                        }
                        // The header sits at the start of the builder, so it goes out with the
                        // first flushed chunk.
                        sb.AppendLine(csvHeader);
                        // When stockTrades is null, the write below is never reached, so the
                        // builder with the header is dropped and the file is created empty.
                        if (stockTrades != null)
                        {
                            // num counts rows appended since the last flush, and it is incremented
                            // before the check. Trace with MAX_EXPORT_NUM of 2: trades 1 and 2
                            // bring num to 2; trade 3 makes it 3, so the header and rows 1 and 2
                            // are written, num resets to 0 and row 3 is appended; trade 6 then
                            // flushes rows 3, 4 and 5.
                            int num = 0;
                            foreach (AppCommonFillData trade in stockTrades)
                            {
                                num++;
                                if (num > MAX_EXPORT_NUM)
                                {
                                    // Writing and clearing happens before the current trade's row
                                    // is built, so that row always starts the next chunk.
                                    sw.Write(sb.ToString());
                                    sb.Clear();
                                    num = 0;
                                }
                                string content = "";
                                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clb_fields.Items)
                                {
                                    //没勾选，不导出
                                    if (item.CheckState != CheckState.Checked)
                                    {
                                        continue;
                                    }
                                    switch (item.ToString())
                                    {
                                        case "投资者代码":
                                            if (IsNeedWriteFileds(2, "投资者代码"))
                                            {
                                                content += trade.InvestorId + ",";
                                            } 
                                            break;

                                        case "证券代码":
                                            if (IsNeedWriteFileds(2, "证券代码"))
                                            {
                                                content += trade.SecurityId + ",";
                                            }
 
                                            break;
                                        case "证券名称":
                                            if (IsNeedWriteFileds(2, "证券名称"))
                                            {
                                                content += trade.SecurityName + ",";
                                            }
 
                                            break;
                                        case "交易所":
                                            if (IsNeedWriteFileds(2, "交易所"))
                                            {
                                                content += DescriptionHelper.GetEnumFieldChineseDescription((ToraExchangeType)trade.ExchangeId) + ",";
                                            }
 
                                            break;

                                        case "成交方向":
                                            if (IsNeedWriteFileds(2, "成交方向"))
                                            {
                                                content += trade.DirectionStr + ",";
                                            }

                                            break;

                                        case "成交量":
                                            if (IsNeedWriteFileds(2, "成交量"))
                                            {
                                                content += (string.Format("{0}", trade.FillAmount)) + ",";                      
                                            }
 
                                            break;
                                        case "成交价":
                                            if (IsNeedWriteFileds(2, "成交价"))
                                            {
                                                content += (string.Format("{0}", GetDoubleRund(trade.FillPrice))) + ",";
                                            }
 
                                            break;
                                        case "交易日":
                                            if (IsNeedWriteFileds(2, "交易日"))
                                            {
                                                content += trade.TradingDay + ",";
                                            }

                                            break;
                                        case "成交日期":
                                            if (IsNeedWriteFileds(2, "成交日期"))
                                            {
                                                content += trade.TradeDate + ",";
                                            }
 
                                            break;
                                        case "成交时间":
                                            if (IsNeedWriteFileds(2, "成交时间"))
                                            {
                                                content += trade.TradeTime + ",";
                                            }
 
                                            break;
                                        case "资金账户":
                                            if (IsNeedWriteFileds(2, "资金账户"))
                                            {
                                                content += trade.AccountId + ",";
                                            }
 
                                            break;

                                        case "股东账户代码":
                                            if (IsNeedWriteFileds(2, "股东账户代码"))
                                            {
                                                content += trade.ShareHolderId + ",";
                                            }
 
                                            break;

                                        case "成交编号":
                                            if (IsNeedWriteFileds(2, "成交编号"))
                                            {
                                                // A null TradeId still produces a cell, " ,", so the
                                                // columns after it keep their position; a present ID
                                                // is trimmed of surrounding spaces.
                                                if (trade.TradeId != null)
                                                {
                                                    content += trade.TradeId.Trim() + ",";
                                                }
                                                else
                                                {
                                                    content += " ,";
                                                }
                                            }

                                            break;
                                    }
                                }
                                sb.AppendLine(content);
                            }
                            // Writes whatever is left after the last flush, which is the final
                            // partial chunk or, for an empty list, just the header.
                            if(sb.Length > 0)
                            {
                                sw.Write(sb.ToString());
                            }

                        }
 
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Opens the save dialog and, only on OK, stores the chosen name both in te_filePath, which
        /// the exports read, and in Global.LastExportFilePath; on cancel the previous path stays.
        /// </summary>
        private void Btn_browser_MouseClick(object sender, MouseEventArgs e)
        {
            saveFileDialog.Title = "导出Excel";
            // The filter offers csv, xls and xlsx extensions, but the export methods in this file
            // write comma-separated text whatever extension is chosen.
            saveFileDialog.Filter = "Excel文件(*.csv)|*.csv|Excel文件(*.xls)|*.xls|Excel文件(*.xlsx)|*.xlsx";
            DialogResult result = this.saveFileDialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                te_filePath.Text = saveFileDialog.FileName;
                Global.LastExportFilePath = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Moves the selected caption down one place by taking the item just below it and
        /// reinserting that item at the selected index. For example, with five items and item 2
        /// selected, item 3 is removed and inserted at index 2, so the selected item now sits at
        /// index 3. Reordering here changes the column order of later exports.
        /// </summary>
        private void Btn_moveDown_MouseClick(object sender, MouseEventArgs e)
        {
            int selectIndex = clb_fields.SelectedIndex;
            int newIndex = selectIndex + 1;
            // Returns when nothing is selected (SelectedIndex is -1) or the selected item is
            // already last.
            if (selectIndex < 0 || newIndex >= clb_fields.Items.Count)
                return;

            DevExpress.XtraEditors.Controls.CheckedListBoxItem selectItem = clb_fields.Items[newIndex];
            // BeginUpdate and EndUpdate keep the control from redrawing between the remove and the
            // insert.
            clb_fields.BeginUpdate();
            clb_fields.Items.RemoveAt(newIndex);
            clb_fields.Items.Insert(selectIndex, selectItem);
            clb_fields.EndUpdate();
        }

        /// <summary>
        /// Moves the selected caption up one place by removing the item above it and inserting that
        /// item at the selected index. Since the removal shifts the list by one, the insert lands
        /// just after the selected item; with item 3 selected, item 2 moves to index 3 and the
        /// selected item ends at index 2.
        /// </summary>
        private void Btn_moveUp_MouseClick(object sender, MouseEventArgs e)
        {
            int selectIndex = clb_fields.SelectedIndex;
            int newIndex = selectIndex - 1;
            // Covers both no selection (-1 gives -2) and the first item (0 gives -1).
            if (newIndex < 0)
                return;

            DevExpress.XtraEditors.Controls.CheckedListBoxItem selectItem = clb_fields.Items[newIndex];
            clb_fields.BeginUpdate();
            clb_fields.Items.RemoveAt(newIndex);
            clb_fields.Items.Insert(selectIndex, selectItem);
            clb_fields.EndUpdate();
        }
        
        /// <summary>
        /// Prepares the form for one export kind: stores the kind, fills the field list through
        /// SetupFields, and casts data with "as" into the list field for that kind. A null data
        /// argument leaves that field as it was, and data of the wrong type sets the field to null.
        /// A kind with no case here does nothing beyond storing it.
        /// </summary>
        public void Init(ExportType exportType, object data)
        {
            // The kind is assigned before SetupFields runs in every case below.
            myExportType = exportType;
            switch (exportType)
            {
                case ExportType.StockOrder:
                    SetupFields(); 
                    if (data != null) stockOrders = data as List<AppToraOrderData>;
                    break;
                case ExportType.StockOrderAction:
                    SetupFields(); 
                    if (data != null) stockActionOrders = data as List<AppToraOrderActionData>;
                    break;
                case ExportType.StockTrade:
                    SetupFields(); 
                    // Fills stockTrades, the list ExportStockTradePoolToCSV reads.
                    if (data != null) stockTrades = data as List<AppCommonFillData>;
                    break;
                case ExportType.StockPosition:
                    SetupFields(); 
                    if (data != null) stockPositions = data as List<AppCommonPositionData>;
                    break;
                case ExportType.StockOrderHistroy:
					// In this case the data is stored before SetupFields, because the turnover
					// check must see the rows before the field list is built.
					if (data != null) stockOrdersHistroy = data as List<AppLiShiStockOrderDataItem>;
                    // Enumerable.All returns true on an empty list, so an empty history also drops
                    // the 成交金额 column, as does a list where every turnover is zero.
                    if(stockOrdersHistroy != null && stockOrdersHistroy.All(x => x.turnover == 0))
                    {
                        // Dictionary.Remove returns false without throwing when the key is already
                        // gone, so running Init again with this kind does no harm; the removal is
                        // not undone later in this method.
                        StockOrderFieldsNewDic.Remove("成交金额");
				    } 
                    SetupFields(); 
                    break;
                case ExportType.StockTradeHistroy:
                    if (data != null) stockTradesHistroy = data as List<AppLiShiStockTradeDataItem>;
                    // Two separate checks, each run before SetupFields: 节点号 is dropped when every
                    // row has an empty ServerId, and 来源 when every row has an empty OrderFuncType;
                    // an empty list drops both.
                    if (stockTradesHistroy != null && stockTradesHistroy.All(x => string.IsNullOrEmpty(x.ServerId)))
                    {
                        StockTradeFieldsNewDic.Remove("节点号");
                    }
                    if (stockTradesHistroy != null && stockTradesHistroy.All(x => string.IsNullOrEmpty(x.OrderFuncType)))
                    {
                        StockTradeFieldsNewDic.Remove("来源");
                    }
                    SetupFields(); 
                    break;
                case ExportType.StockHstyCapital:
                    SetupFields(); 
                    if (data != null) stockHstyCapital = data as List<AppLiShiStockCaptialItem>;
                    break;
                case ExportType.StockHstyFundSrl:
                    SetupFields(); 
                    if (data != null) stockHstyFundSrl = data as List<AppLiShiStockFundSerialItem>;
                    break;
                case ExportType.StockHstyPost:
                    SetupFields(); 
                    if (data != null) stockHstyPost = data as List<AppLiShiHoldingDataItem>;
                    break;
                case ExportType.StockHstyPrft:
                    SetupFields(); 
                    if (data != null) stockHstyPrft = data as List<AppLiShiProfitDataItem>;
                    break;
                case ExportType.StockPositionHistroy:
                    SetupFields(); 
                    // Fills the same stockPositions field as StockPosition, which is the list
                    // ExportStockPositionHistroyToCSV reads.
                    if (data != null) stockPositions = data as List<AppCommonPositionData>;
                    break;
                case ExportType.StockHodingProit:
                    SetupFields(); 
                    if (data != null) stockProfit = data as List<AppLiShiProfitDataUser>;
                    break;
                case ExportType.StockJSD:
                    SetupFields();
                    if (data != null) stockJsd = data as List<AppLiShiJSDDataItem>;
                    break;
                case ExportType.CreditJSD:
                    SetupFields();
                    if (data != null) creditJsd = data as List<AppLiShiJSDDataItem>;
                    break;
                case ExportType.FutureOrder:
                    SetupFields(); 
                    if (data != null) futureOrders = data as List<AppCtpOrderData>;
                    break;
                case ExportType.FutureTrade:
                    SetupFields(); 
                    if (data != null) futureTrades = data as List<AppCommonFillData>;
                    break;
                case ExportType.FutureAsset:
                    SetupFields(); 
                    // This kind takes a single AppAssetData object, not a list.
                    if (data != null) futureAsset = data as AppAssetData;
                    break;
                case ExportType.FuturePosition:
                    SetupFields(); 
                    if (data != null) futurePositions = data as List<AppCommonPositionData>;
                    break;
                case ExportType.FutureDeposite:
                    SetupFields(); 
                    if (data != null) futureDeposites = data as List<AppDepositeData>;
                    break;
                case ExportType.FutureMarginRate:
                    SetupFields(); 
                    if (data != null) futureMarginRate = data as List<CtpInstrumentMarginRate>;
                    break;
                case ExportType.FutureCommRate:
                    SetupFields(); 
                    if (data != null) futureCommRate = data as List<CtpInstCommissionRate>;
                    break;
                case ExportType.FutureTradePool:
                    SetupFields(); 
                    // The future trade pool uses its own field, futureTradePool, not stockTrades.
                    if (data != null) futureTradePool = data as List<AppCommonFillData>;
					break;
                case ExportType.CreditOrderHistroy:
                    SetupFields();
                    if (data != null) creditOrdersHistroy = data as List<AppLiShiCreditOrderDataItem>;
                    break;
                case ExportType.CreditTradeHistroy:
                    if (data != null) creditTradesHistroy = data as List<AppLiShiCreditTradeDataItem>;
                    // Same pruning as the stock trade history, applied to the credit trade field
                    // dictionary; the data must be assigned first so the All checks can run on it.
                    if (creditTradesHistroy != null && creditTradesHistroy.All(x => string.IsNullOrEmpty(x.ServerId)))
                    {
                        CreditTradeFieldsDic.Remove("节点号");
                    }
                    if (creditTradesHistroy != null && creditTradesHistroy.All(x => string.IsNullOrEmpty(x.OrderFuncType)))
                    {
                        CreditTradeFieldsDic.Remove("来源");
                    }
                    SetupFields();
                    break;
                case ExportType.CreditDebtHistroy:
                    SetupFields();
                    if (data != null) creditDebtsHistroy = data as List<AppLiShiCreditDebtDataItem>;
                    break;
                case ExportType.CreditHstyCapital:
                    SetupFields();
                    if (data != null) creditHstyCapital = data as List<AppLiShiStockCaptialItem>;
                    break;
                case ExportType.CreditHstyFundSrl:
                    SetupFields();
                    if (data != null) creditHstyFundSrl = data as List<AppLiShiStockFundSerialItem>;
                    break;
                case ExportType.CreditHstyPrft:
                    SetupFields();
                    if (data != null) creditHstyPrft = data as List<AppLiShiProfitDataItem>;
                    break;
                case ExportType.CreditHoldingHistroy:
                    // The 盈亏比例 column is removed from the credit position fields every time,
                    // whatever the data holds, before the field list is built.
                    CreditPositionFieldsDic.Remove("盈亏比例");
                    SetupFields();
                    if (data != null) creditHoldingsHistroy = data as List<AppLiShiCreditHoldingDataItem>;
                    break;
                case ExportType.TradePool:
                    SetupFields();
                    if (data != null) stockTradesPoolHistroy = data as List<AppLiShiStockTradeDataItem>;
                    break;
                case ExportType.CreditTradePool:
                    SetupFields();
                    if (data != null) creditTradesPoolHistroy = data as List<AppLiShiCreditTradeDataItem>;
                    break;
                case ExportType.StockOrderCurrentDate:
                    SetupFields();
                    if (data != null) stockOrdersCurrentDate = data as List<CurrentDateStockOrderData>;
                    break;
                case ExportType.CreditOrderCurrentDate:
                    SetupFields();
                    if (data != null) creditOrdersCurrentDate = data as List<CurrentDateCreditOrderData>;
                    break;


                case ExportType.CreditPosition:
                    SetupFields();
                    if (data != null) creditPositions = data as List<AppCreditPositionData>;
                    break;
                case ExportType.StockAsset:
                    SetupFields();
                    if (data != null) stockAsset = data as List<AppAssetData>;
                    break;
                case ExportType.CreditAsset:
                    SetupFields();
                    if (data != null) creditAsset = data as List<CurrentDateCreditAssetData>;
                    break;
                case ExportType.StockDeposite:
                    SetupFields();
                    if (data != null) stockDeposites = data as List<AppDepositeData>;
                    break;
                case ExportType.CreditDeposite:
                    SetupFields();
                    if (data != null) creditDeposites = data as List<AppDepositeData>;
                    break;

                case ExportType.CreditDebt:
                    SetupFields();
                    if (data != null) creditDebts = data as List<AppCreditCreditDebtData>;
                    break;
                case ExportType.CreditRepayment:
                    SetupFields();
                    if (data != null) creditRepayments = data as List<AppCreditRepaymentData>;
                    break;
                case ExportType.CreditOrder:
                    SetupFields();
                    if (data != null) creditOrders = data as List<AppCreditOrderData>;
                    break;
                case ExportType.CreditTrade:
                    SetupFields();
                    if (data != null) creditTrades = data as List<AppCreditTradeData>;
                    break;
                case ExportType.CreditOrderAction:
                    SetupFields();
                    if (data != null) creditActionOrders = data as List<AppToraOrderActionData>;
                    break;

                case ExportType.StockRealTimeProfit:
                    SetupFields();
                    if (data != null) stockRealTimeProfit = data as List<AppStockRealTimeProfitData>;
                    break;
                case ExportType.CreditRealTimeProfit:
                    SetupFields();
                    if (data != null) creditRealTimeProfit = data as List<AppCreditRealTimeProfitData>;
                    break;
                case ExportType.CreditBrokerSecuriy:
                    SetupFields();
                    if (data != null) creditBrokerSecurity = data as List<AppCreditBrokerCreditSecurity>;
                    break;
                case ExportType.CreditPostQuota:
                    SetupFields();
                    if (data != null) creditPostQuota = data as List<AppCreditPositionQuotaData>;
                    break;

                case ExportType.OptionHstyOrder:
                    SetupFields();
                    if (data != null) optionOrderSrc = data as List<AppCQCOptionHistoryOrderData>;
                    break;
                case ExportType.OptionHstyDelivery:
                    SetupFields();
                    if (data != null) optionDeliverySrc = data as List<AppCQCOptionHistoryDeliveryData>;
                    break;
                case ExportType.OptionHstyPosition:
                    SetupFields();
                    if (data != null) optionPositionSrc = data as List<AppCQCOptionHistoryPositionData>;
                    break;
                case ExportType.OptionHstyMoneyDtl:
                    SetupFields();
                    if (data != null) optionMoneyDetailSrc = data as List<AppCQCOptionHistoryMoneyDetailData>;
                    break;
                case ExportType.OptionHstyDepositeAply:
                    SetupFields();
                    if (data != null) optionDepositeAplySrc = data as List<AppCQCOptionHistoryDepositeAplyData>;
                    break;

                case ExportType.OptionCurOrder:
                    SetupFields();
                    if (data != null) curOptionOrders = data as List<AppOptionOrderData>;
                    break;
                case ExportType.OptionCurTrade:
                    SetupFields();
                    if (data != null) curOptionTrades = data as List<AppOptionTradeData>;
                    break;
                case ExportType.OptionCurAsset:
                    SetupFields();
                    if (data != null) curOptionAssets = data as List<AppOptionTradingAccountData>;
                    break;
                case ExportType.OptionCurPosition:
                    SetupFields();
                    if (data != null) curOptionPositions = data as List<AppOptionPositionData>;
                    break;
                case ExportType.OptionCurFundSerial:
                    SetupFields();
                    if (data != null) curOptionFundSerials = data as List<AppOptionDepositeData>;
                    break;
                case ExportType.OptionCurTradeSmy:
                    SetupFields();
                    // This kind takes a single OptionTradeSmyPackage object, not a list.
                    if (data != null) curOptionTradeSmyPkg = data as OptionTradeSmyPackage;
                    break;
            }
        }
    }
}
