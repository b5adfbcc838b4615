/*
 * Copies the check state of the entries in clb_fields into one of many field dictionaries kept on
 * the form, choosing the dictionary by myExportType. Each entry's Value, as a string, is the key,
 * and the stored flag is true only when that entry is fully checked. Only keys already present in
 * the chosen dictionary are written. The list can therefore switch fields on or off but never adds
 * or removes fields, and any field with no matching entry keeps its earlier flag. The method
 * returns nothing, and its only effect is on that one dictionary.
 */
#region

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter;
using Jallazo.Common;

#endregion

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : XtraForm
    {
        /// <summary>
        /// 按照当前的列表 选中列表保存到字段值中
        /// </summary>
        private void ChangeExpoetWriteStatus()
        {
            // The switch picks exactly one target dictionary and runs one loop over the list. An
            // export type with no case here falls out of the switch and saves nothing, so a new
            // ExportType value needs its own case before its field choices are kept. The cases are
            // independent, so their order does not matter.
            switch (myExportType)
            {
                #region 一般导出

                // Current stock orders keep their flags in StockOrderFieldsDic. The historical and
                // current-date order exports use StockOrderFieldsNewDic and StockOrderExFieldsDic,
                // so the three selections never affect each other.
                case ExportType.StockOrder://委托
                    //保存字段情况
                    for (int i = 0; i < clb_fields.Items.Count; i++)
                    {
                        // Entries are read in index order. When two entries carry the same key,
                        // the later one decides the stored flag.
                        var item = clb_fields.Items[i];
                        // The key is whatever ToString returns for the entry's Value, so it must
                        // match the dictionary's key text exactly. A null Value makes ToString
                        // throw NullReferenceException, which ends the loop partway and keeps the
                        // updates already made for earlier entries.
                        var key = item.Value.ToString();
                        // Only CheckState.Checked gives true. Unchecked and Indeterminate both
                        // store false.
                        var val = item.CheckState == CheckState.Checked;
                        // The ContainsKey test keeps the dictionary's key set fixed: an entry
                        // whose key is missing is skipped rather than added. For example, with {A:
                        // false, B: true, C: true} and entries A checked, B unchecked and X
                        // checked, the result is {A: true, B: false, C: true}. X is ignored, and C
                        // keeps its old flag because no entry names it.
                        if (StockOrderFieldsDic.ContainsKey(key))
                        {
                            // The existing flag is overwritten in place. No other dictionary and
                            // no other key changes during this pass.
                            StockOrderFieldsDic[key] = val;
                        }
                    }
                    break;
                // Current trades write StockTradeFieldsDic. Historical trades use
                // StockTradeFieldsNewDic, so choices made on one export do not carry over to the
                // other.
                case ExportType.StockTrade://成交
                    //保存字段情况
                    for (int i = 0; i < clb_fields.Items.Count; i++)
                    {
                        // The loop body here repeats the StockOrder case exactly; only the target
                        // dictionary differs.
                        var item = clb_fields.Items[i];
                        var key = item.Value.ToString();
                        var val = item.CheckState == CheckState.Checked;
                        if (StockTradeFieldsDic.ContainsKey(key))
                        {
                            StockTradeFieldsDic[key] = val;
                        }
                    }
                    break;
                // StockPosition has no body of its own and shares the next label. Current and
                // historical position exports therefore read and write the same
                // StockPositionFieldsDic, and a choice saved for one is seen by the other.
                case ExportType.StockPosition:
                case ExportType.StockPositionHistroy://持仓
                    //保存字段情况
                    for (int i = 0; i < clb_fields.Items.Count; i++)
                    {
                        var item = clb_fields.Items[i];
                        var key = item.Value.ToString();
                        var val = item.CheckState == CheckState.Checked;
                        if (StockPositionFieldsDic.ContainsKey(key))
                        {
                            StockPositionFieldsDic[key] = val;
                        }
                    }
                    break;
                // The braces only scope the loop variables. They change nothing compared with the
                // cases written without braces.
                case ExportType.StockOrderHistroy://历史委托
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            // StockOrderFieldsNewDic is the historical-order store, distinct from
                            // StockOrderFieldsDic used by the StockOrder case.
                            if (StockOrderFieldsNewDic.ContainsKey(key))
                            {
                                StockOrderFieldsNewDic[key] = val;
                            }
                        }
                    }
                    break;
                // Historical trades write StockTradeFieldsNewDic, separate from the
                // StockTradeFieldsDic used by the StockTrade case.
                case ExportType.StockTradeHistroy://历史成交
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockTradeFieldsNewDic.ContainsKey(key))
                            {
                                StockTradeFieldsNewDic[key] = val;
                            }
                        }
                    }
                    break;
                // The StockHodingProit export stores its flags in StockHoldingProfitFieldsDic. The
                // label and the dictionary name are spelled differently, so search for both when
                // tracing this case.
                case ExportType.StockHodingProit://持仓盈亏
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockHoldingProfitFieldsDic.ContainsKey(key))
                            {
                                StockHoldingProfitFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // StockJSD keeps its flags in StockJSDFilesDic, named with "Files" rather than
                // "Fields".
                case ExportType.StockJSD://交收表
                    //保存字段情况
                    for (int i = 0; i < clb_fields.Items.Count; i++)
                    {
                        var item = clb_fields.Items[i];
                        var key = item.Value.ToString();
                        var val = item.CheckState == CheckState.Checked;
                        if (StockJSDFilesDic.ContainsKey(key))
                        {
                            StockJSDFilesDic[key] = val;
                        }
                    }
                    break;
                // Historical credit orders write CreditOrderFieldsDic. CreditOrderCurrentDate uses
                // CreditOrderExFieldsDic and CreditOrder uses CreditOrderBaseFieldsDic, so the
                // credit order exports have three separate dictionaries.
                case ExportType.CreditOrderHistroy://信用交易历史委托
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditOrderFieldsDic.ContainsKey(key))
                            {
                                CreditOrderFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // Historical credit trades write CreditTradeFieldsDic, while the CreditTrade case
                // below writes CreditTradeBaseFieldsDic.
                case ExportType.CreditTradeHistroy://信用交易历史成交
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditTradeFieldsDic.ContainsKey(key))
                            {
                                CreditTradeFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // Historical credit debt writes CreditDebtFieldsDic. The current CreditDebt case
                // uses CreditDebtExFieldsDic, so the two are kept apart.
                case ExportType.CreditDebtHistroy://信用交易历史合约
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditDebtFieldsDic.ContainsKey(key))
                            {
                                CreditDebtFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // Current-date stock orders write StockOrderExFieldsDic, the third stock-order
                // dictionary alongside StockOrderFieldsDic and StockOrderFieldsNewDic.
                case ExportType.StockOrderCurrentDate://当日股票委托单
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockOrderExFieldsDic.ContainsKey(key))
                            {
                                StockOrderExFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // Current-date credit orders write CreditOrderExFieldsDic, separate from the
                // historical and base credit order dictionaries.
                case ExportType.CreditOrderCurrentDate://当日单信用交易委托
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditOrderExFieldsDic.ContainsKey(key))
                            {
                                CreditOrderExFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditPosition writes CreditPositionExFieldsDic. Unlike the stock position
                // cases, no second export type shares this dictionary.
                case ExportType.CreditPosition://信用持仓
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditPositionExFieldsDic.ContainsKey(key))
                            {
                                CreditPositionExFieldsDic[key] = val;
                            }
                        }
                    }
                    break;

                // Stock assets write StockAssetFieldsDic. Credit assets, below, have their own
                // CreditAssetFieldsDic.
                case ExportType.StockAsset://股票资产表
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockAssetFieldsDic.ContainsKey(key))
                            {
                                StockAssetFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditAsset follows the same pattern with CreditAssetFieldsDic, independent of
                // the stock asset flags.
                case ExportType.CreditAsset:
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditAssetFieldsDic.ContainsKey(key))
                            {
                                CreditAssetFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // StockDeposite writes StockDepositeFieldsDic. The credit counterpart below uses
                // CreditDepositeFieldsDic.
                case ExportType.StockDeposite://股票存储证券表
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockDepositeFieldsDic.ContainsKey(key))
                            {
                                StockDepositeFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditDeposite writes CreditDepositeFieldsDic, independent of the stock deposit
                // flags.
                case ExportType.CreditDeposite:
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditDepositeFieldsDic.ContainsKey(key))
                            {
                                CreditDepositeFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditDebt writes CreditDebtExFieldsDic, not the CreditDebtFieldsDic used by the
                // historical debt case.
                case ExportType.CreditDebt://信用负债
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditDebtExFieldsDic.ContainsKey(key))
                            {
                                CreditDebtExFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditRepayment writes CreditRepaymentFieldsDic. Keys not present there are
                // skipped, as in every other case.
                case ExportType.CreditRepayment://负债偿还
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditRepaymentFieldsDic.ContainsKey(key))
                            {
                                CreditRepaymentFieldsDic[key] = val;
                            }
                        }
                    }

                    break;
                // CreditOrder writes CreditOrderBaseFieldsDic, the third credit order store.
                case ExportType.CreditOrder://交易委托
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditOrderBaseFieldsDic.ContainsKey(key))
                            {
                                CreditOrderBaseFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditTrade writes CreditTradeBaseFieldsDic, separate from the historical
                // CreditTradeFieldsDic.
                case ExportType.CreditTrade://交易成交
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditTradeBaseFieldsDic.ContainsKey(key))
                            {
                                CreditTradeBaseFieldsDic[key] = val;
                            }
                        }
                    }
                    break;

                #endregion

                // The cases from here on sit outside the region but follow the same copy-back
                // pattern. TradePool writes StockTradePoolFieldsDic.
                case ExportType.TradePool://交易使用情况
                    {
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockTradePoolFieldsDic.ContainsKey(key))
                            {
                                StockTradePoolFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // StockRealTimeProfit writes StockRealTimeProfitDic, whose name lacks "Fields" but
                // which is indexed the same way.
                case ExportType.StockRealTimeProfit:
                    {
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (StockRealTimeProfitDic.ContainsKey(key))
                            {
                                StockRealTimeProfitDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditRealTimeProfit writes CreditRealTimeProfitDic, independent of the stock
                // real-time profit flags.
                case ExportType.CreditRealTimeProfit:
                    {
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditRealTimeProfitDic.ContainsKey(key))
                            {
                                CreditRealTimeProfitDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditBrokerSecuriy writes CreditBrokerSecuriyDic, spelled the same way as the
                // enum label.
                case ExportType.CreditBrokerSecuriy:
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditBrokerSecuriyDic.ContainsKey(key))
                            {
                                CreditBrokerSecuriyDic[key] = val;
                            }
                        }
                    }
                    break;
                // CreditPostQuota writes CreditPostQuotaDic.
                case ExportType.CreditPostQuota:
                    {
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditPostQuotaDic.ContainsKey(key))
                            {
                                CreditPostQuotaDic[key] = val;
                            }
                        }
                    }

                    break;
                // CreditTradePool writes CreditTradePoolFieldsDic, separate from the stock pool
                // dictionary used by TradePool and from the futures pool below.
                case ExportType.CreditTradePool:
                    {
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (CreditTradePoolFieldsDic.ContainsKey(key))
                            {
                                CreditTradePoolFieldsDic[key] = val;
                            }
                        }
                    }
                    break;

                // The futures cases write dictionaries named without "Dic" (FutureOrderFields and
                // others), yet they are looked up and assigned exactly like the rest.
                case ExportType.FutureOrder://期货当日委托
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (FutureOrderFields.ContainsKey(key))
                            {
                                FutureOrderFields[key] = val;
                            }
                        }
                    }
                    break;
                // Futures trades write FutureTradeFields, separate from FutureOrderFields.
                case ExportType.FutureTrade://期货当日成交
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (FutureTradeFields.ContainsKey(key))
                            {
                                FutureTradeFields[key] = val;
                            }
                        }
                    }
                    break;
                // FutureAsset writes FutureAssetFields.
                case ExportType.FutureAsset: //期货资产
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (FutureAssetFields.ContainsKey(key))
                            {
                                FutureAssetFields[key] = val;
                            }
                        }
                    }
                    break;
                // FuturePosition writes FuturePositionFields, which no other export type shares.
                case ExportType.FuturePosition://期货持仓
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (FuturePositionFields.ContainsKey(key))
                            {
                                FuturePositionFields[key] = val;
                            }
                        }
                    }
                    break;
                // FutureDeposite breaks the futures naming and writes FutureDepositeFieldsDic.
                case ExportType.FutureDeposite://交割确认
                    {
                        //保存字段情况
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (FutureDepositeFieldsDic.ContainsKey(key))
                            {
                                FutureDepositeFieldsDic[key] = val;
                            }
                        }
                    }
                    break;
                // FutureMarginRate has no braces, like the early stock cases, and writes
                // FutureMarginRateFields.
                case ExportType.FutureMarginRate://保证金率
                    //保存字段情况
                    for (int i = 0; i < clb_fields.Items.Count; i++)
                    {
                        var item = clb_fields.Items[i];
                        var key = item.Value.ToString();
                        var val = item.CheckState == CheckState.Checked;
                        if (FutureMarginRateFields.ContainsKey(key))
                        {
                            FutureMarginRateFields[key] = val;
                        }
                    }
                    break;
                // FutureCommRate writes FutureCommRateFields, using the same key and flag rules as
                // the margin-rate case.
                case ExportType.FutureCommRate://手续费率
                    //保存字段情况
                    for (int i = 0; i < clb_fields.Items.Count; i++)
                    {
                        var item = clb_fields.Items[i];
                        var key = item.Value.ToString();
                        var val = item.CheckState == CheckState.Checked;
                        if (FutureCommRateFields.ContainsKey(key))
                        {
                            FutureCommRateFields[key] = val;
                        }
                    }
                    break;
                // FutureTradePool writes FutureTradePoolFieldsDic, the third trade-pool dictionary
                // alongside the stock and credit ones.
                case ExportType.FutureTradePool:
                    {
                        for (int i = 0; i < clb_fields.Items.Count; i++)
                        {
                            var item = clb_fields.Items[i];
                            var key = item.Value.ToString();
                            var val = item.CheckState == CheckState.Checked;
                            if (FutureTradePoolFieldsDic.ContainsKey(key))
                            {
                                FutureTradePoolFieldsDic[key] = val;
                            }
                        }
                    }
                    // After the last case the method returns. At most one dictionary has changed,
                    // and only at keys that appear both in it and in the list.
                    break;
            }
        }
    }
}
