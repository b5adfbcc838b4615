/*
 * Fills the form's checked field list for the current export type. A single switch on myExportType
 * picks one field dictionary, adds each of its keys as a list item, and ticks or clears that item
 * from the key's boolean value. The dictionaries are only read here, so whatever filled them
 * before SetupFields runs decides the starting selection, and myExportType must already be set.
 * Several export types read the same dictionary, so a change to that dictionary changes the list
 * shown for each of those types. All additions happen between BeginUpdate and EndUpdate so the
 * list is filled as one batch.
 */
using Jallazo.BizAdapter;
using Jallazo.Cache;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the list from the one dictionary chosen by myExportType, turning each key into an
        /// item whose check state copies the key's value. If the export type matches no case, or
        /// the chosen dictionary has no keys, nothing is added. The list then keeps whatever items
        /// it already held. Add appends, so the list must be empty beforehand if it should show
        /// only the chosen type's fields. Item order follows the order in which the dictionary's
        /// Keys enumerates.
        /// </summary>
        private void SetupFields()
        {
            // BeginUpdate holds back redrawing while items are added one by one; it pairs with the
            // EndUpdate at the end of the method, which every case reaches through its break.
            clb_fields.BeginUpdate();
            // The cases differ only in which dictionary they read. Each loop body adds a key, then
            // sets the check state of the item just added, so a change to that pattern has to be
            // made in every case.
            switch (myExportType)
            {
                // Reads OptionOrderFieldDic, a dictionary no other case uses, so the selection set
                // in it affects only this export type.
                case ExportType.OptionHstyOrder:
                    foreach (string key in OptionOrderFieldDic.Keys)
                    {
                        // The new item is the last one in the list, which is why the following
                        // lines address it as Items.Count - 1. On an empty list the first key
                        // makes Count 1 and its index 0; with three items already present, the new
                        // one has index 3.
                        clb_fields.Items.Add(key);
                        // The key is looked up in the same dictionary it was just taken from, so
                        // the lookup always finds it. For a dictionary holding A as true and B as
                        // false, the list gets A ticked at index 0 and B cleared at index 1.
                        if (OptionOrderFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            // The false branch sets Unchecked explicitly, so every item's state
                            // comes from the dictionary value rather than from whatever state a
                            // new item starts with.
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    // C# does not allow control to fall from one non-empty case section into the
                    // next, so each section ends with break and jumps straight to EndUpdate.
                    break;

                // Reads OptionDeliveryFieldDic. Its keys become the item texts, so those strings
                // are what the user sees and picks from.
                case ExportType.OptionHstyDelivery:
                    foreach (string key in OptionDeliveryFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionDeliveryFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads OptionPositionFieldDic. This dictionary is separate from
                // OptionCurPositionFieldDic, which the OptionCurPosition case reads, so the two
                // position exports keep independent field selections.
                case ExportType.OptionHstyPosition:
                    foreach (string key in OptionPositionFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionPositionFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads OptionMoneyDtlFieldDic; an empty dictionary here leaves the list without
                // any items for this export type.
                case ExportType.OptionHstyMoneyDtl:
                    foreach (string key in OptionMoneyDtlFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionMoneyDtlFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads OptionDepositeAplyFieldDic, used by no other case.
                case ExportType.OptionHstyDepositeAply:
                    foreach (string key in OptionDepositeAplyFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionDepositeAplyFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockOrder reads StockOrderFieldsDic. StockOrderHistroy reads
                // StockOrderFieldsNewDic and StockOrderCurrentDate reads StockOrderExFieldsDic, so
                // these three order exports each take their fields from a different dictionary.
                case ExportType.StockOrder:
                    foreach (string key in StockOrderFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockOrderFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockOrderFieldsNewDic, which no other case reads.
                case ExportType.StockOrderHistroy:
                    foreach (string key in StockOrderFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockOrderFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockTrade reads StockTradeFieldsDic, while StockTradeHistroy reads
                // StockTradeFieldsNewDic and TradePool reads StockTradePoolFieldsDic.
                case ExportType.StockTrade:
                    foreach (string key in StockTradeFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockTradeFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // The TradePool export type reads a dictionary whose name starts with Stock.
                // FutureTradePool and CreditTradePool each read their own dictionary.
                case ExportType.TradePool:
                    foreach (string key in StockTradePoolFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockTradePoolFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads StockTradeFieldsNewDic, the dictionary for the trade-history export only.
                case ExportType.StockTradeHistroy:
                    foreach (string key in StockTradeFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockTradeFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockHstyCapitalFieldsNewDic is also read by the CreditHstyCapital case. A key
                // added to or removed from it shows up in, or drops out of, both lists.
                case ExportType.StockHstyCapital:
                    // Because the dictionary is shared, ticking a field in it before this method
                    // runs pre-selects that field for both StockHstyCapital and CreditHstyCapital.
                    foreach (string key in StockHstyCapitalFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHstyCapitalFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockHstyFundSrlFieldsNewDic is shared with the CreditHstyFundSrl case, so both
                // exports list the same fields with the same starting checks.
                case ExportType.StockHstyFundSrl:
                    foreach (string key in StockHstyFundSrlFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHstyFundSrlFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockHstyPostFieldsNewDic is read only here. No Credit case reads it.
                case ExportType.StockHstyPost:
                    foreach (string key in StockHstyPostFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHstyPostFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockHstyPrftFieldsNewDic is shared with the CreditHstyPrft case.
                case ExportType.StockHstyPrft:
                    foreach (string key in StockHstyPrftFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHstyPrftFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // StockPositionHistroy and StockPosition both read StockPositionFieldsDic, so the
                // two export types always start with the same field list and the same checks.
                case ExportType.StockPositionHistroy:
                    foreach (string key in StockPositionFieldsDic.Keys)
                    {
                        // With StockPositionFieldsDic holding five keys, two of them true, either
                        // of the two position exports shows five items with two ticked.
                        clb_fields.Items.Add(key);
                        if (StockPositionFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Same dictionary as the StockPositionHistroy case above; this case is written out
                // separately rather than stacked as a shared label.
                case ExportType.StockPosition:
                    foreach (string key in StockPositionFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockPositionFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockHoldingProfitFieldsDic for the StockHodingProit export type, and no
                // other case reads it.
                case ExportType.StockHodingProit:
                    foreach (string key in StockHoldingProfitFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHoldingProfitFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // StockJSDFilesDic feeds both this case and CreditJSD, so the two exports share
                // one field set.
                case ExportType.StockJSD:
                    foreach (string key in StockJSDFilesDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockJSDFilesDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // The Future cases read dictionaries whose names end in Fields or FieldsDic. None
                // of them is shared with a Stock, Credit or Option case.
                case ExportType.FutureOrder:
                    foreach (string key in FutureOrderFields.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureOrderFields[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FutureTradeFields, separate from FutureTradePoolFieldsDic, so the Future
                // trade and trade-pool exports are set up independently.
                case ExportType.FutureTrade:
                    foreach (string key in FutureTradeFields.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureTradeFields[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FutureAssetFields. Its boolean values alone decide which asset fields
                // start ticked.
                case ExportType.FutureAsset:
                    foreach (string key in FutureAssetFields.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureAssetFields[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FuturePositionFields, used by this case only.
                case ExportType.FuturePosition:
                    foreach (string key in FuturePositionFields.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FuturePositionFields[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FutureDepositeFieldsDic, separate from the Stock and Credit deposit
                // dictionaries.
                case ExportType.FutureDeposite:
                    foreach (string key in FutureDepositeFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureDepositeFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FutureMarginRateFields; its key order is the order the fields appear in
                // the list.
                case ExportType.FutureMarginRate:
                    foreach (string key in FutureMarginRateFields.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureMarginRateFields[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FutureCommRateFields, used by this case only.
                case ExportType.FutureCommRate:
                    foreach (string key in FutureCommRateFields.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureCommRateFields[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads FutureTradePoolFieldsDic, the last of the Future cases.
                case ExportType.FutureTradePool:
                    foreach (string key in FutureTradePoolFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (FutureTradePoolFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // CreditOrderHistroy reads CreditOrderFieldsDic. CreditOrderCurrentDate reads
                // CreditOrderExFieldsDic and CreditOrder reads CreditOrderBaseFieldsDic, so the
                // three Credit order exports each have their own dictionary.
                case ExportType.CreditOrderHistroy:
                    foreach (string key in CreditOrderFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditOrderFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // CreditTradeHistroy reads CreditTradeFieldsDic, while CreditTrade reads
                // CreditTradeBaseFieldsDic.
                case ExportType.CreditTradeHistroy:
                    foreach (string key in CreditTradeFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditTradeFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // CreditDebtHistroy reads CreditDebtFieldsDic, while the CreditDebt case reads
                // CreditDebtExFieldsDic.
                case ExportType.CreditDebtHistroy:
                    foreach (string key in CreditDebtFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditDebtFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // CreditHoldingHistroy reads CreditPositionFieldsDic, while CreditPosition reads
                // CreditPositionExFieldsDic. The dictionary name here follows position, not
                // holding.
                case ExportType.CreditHoldingHistroy:
                    foreach (string key in CreditPositionFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditPositionFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // This Credit case reads the Stock dictionary StockHstyCapitalFieldsNewDic, the
                // same one the StockHstyCapital case uses.
                case ExportType.CreditHstyCapital:
                    foreach (string key in StockHstyCapitalFieldsNewDic.Keys)
                    {
                        // With the shared dictionary, the items added here have the same texts,
                        // order and check states as those the StockHstyCapital case adds.
                        clb_fields.Items.Add(key);
                        if (StockHstyCapitalFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockHstyFundSrlFieldsNewDic, shared with StockHstyFundSrl.
                case ExportType.CreditHstyFundSrl:
                    foreach (string key in StockHstyFundSrlFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHstyFundSrlFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockHstyPrftFieldsNewDic, shared with StockHstyPrft.
                case ExportType.CreditHstyPrft:
                    foreach (string key in StockHstyPrftFieldsNewDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockHstyPrftFieldsNewDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockJSDFilesDic, shared with StockJSD, so a change to that dictionary
                // affects both exports.
                case ExportType.CreditJSD:
                    foreach (string key in StockJSDFilesDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockJSDFilesDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditTradePoolFieldsDic, used by this case only.
                case ExportType.CreditTradePool:
                    foreach (string key in CreditTradePoolFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditTradePoolFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockOrderExFieldsDic, the third Stock order dictionary alongside
                // StockOrderFieldsDic and StockOrderFieldsNewDic.
                case ExportType.StockOrderCurrentDate:
                    foreach (string key in StockOrderExFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockOrderExFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditOrderExFieldsDic, used by this case only.
                case ExportType.CreditOrderCurrentDate:
                    foreach (string key in CreditOrderExFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditOrderExFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditPositionExFieldsDic, not the CreditPositionFieldsDic that
                // CreditHoldingHistroy uses.
                case ExportType.CreditPosition:
                    foreach (string key in CreditPositionExFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditPositionExFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockAssetFieldsDic; CreditAsset reads its own CreditAssetFieldsDic.
                case ExportType.StockAsset:
                    foreach (string key in StockAssetFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockAssetFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditAssetFieldsDic, used by this case only.
                case ExportType.CreditAsset:
                    foreach (string key in CreditAssetFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditAssetFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockDepositeFieldsDic. StockDeposite, CreditDeposite and FutureDeposite
                // each read a different dictionary.
                case ExportType.StockDeposite:
                    foreach (string key in StockDepositeFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockDepositeFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditDepositeFieldsDic, used by this case only.
                case ExportType.CreditDeposite:
                    foreach (string key in CreditDepositeFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditDepositeFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditDebtExFieldsDic, separate from the CreditDebtFieldsDic used for
                // CreditDebtHistroy.
                case ExportType.CreditDebt:
                    foreach (string key in CreditDebtExFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditDebtExFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditRepaymentFieldsDic, used by this case only.
                case ExportType.CreditRepayment:
                    foreach (string key in CreditRepaymentFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditRepaymentFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditOrderBaseFieldsDic, the third Credit order dictionary.
                case ExportType.CreditOrder:
                    foreach (string key in CreditOrderBaseFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditOrderBaseFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditTradeBaseFieldsDic, separate from CreditTradeFieldsDic.
                case ExportType.CreditTrade:
                    foreach (string key in CreditTradeBaseFieldsDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditTradeBaseFieldsDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads StockRealTimeProfitDic; the Credit counterpart below reads its own
                // CreditRealTimeProfitDic.
                case ExportType.StockRealTimeProfit:
                    foreach (string key in StockRealTimeProfitDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StockRealTimeProfitDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;

                // Reads CreditRealTimeProfitDic, used by this case only.
                case ExportType.CreditRealTimeProfit:
                    foreach (string key in CreditRealTimeProfitDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditRealTimeProfitDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads CreditBrokerSecuriyDic for the CreditBrokerSecuriy export type.
                case ExportType.CreditBrokerSecuriy:
                    foreach (string key in CreditBrokerSecuriyDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditBrokerSecuriyDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads CreditPostQuotaDic, used by this case only.
                case ExportType.CreditPostQuota:
                    foreach (string key in CreditPostQuotaDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (CreditPostQuotaDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // The OptionCur cases read dictionaries separate from the OptionHsty ones above,
                // so current and history option exports keep their own field selections.
                case ExportType.OptionCurOrder:
                    foreach (string key in OptionCurOrderFieldDic.Keys)
                    {   
                        clb_fields.Items.Add(key);
                        if (OptionCurOrderFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads OptionCurTradeFieldDic. The space before .Keys is allowed by C# and does
                // not change the lookup.
                case ExportType.OptionCurTrade:
                    foreach (string key in OptionCurTradeFieldDic .Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionCurTradeFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads OptionCurAssetFieldDic, used by this case only.
                case ExportType.OptionCurAsset:
                    foreach (string key in OptionCurAssetFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionCurAssetFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads OptionCurPositionFieldDic, separate from OptionPositionFieldDic.
                case ExportType.OptionCurPosition:
                    foreach (string key in OptionCurPositionFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionCurPositionFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads OptionCurFundSerialFieldDic, used by this case only.
                case ExportType.OptionCurFundSerial:
                    foreach (string key in OptionCurFundSerialFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionCurFundSerialFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // Reads OptionCurTradeSmyFieldDic, the last of the OptionCur cases.
                case ExportType.OptionCurTradeSmy:
                    foreach (string key in OptionCurTradeSmyFieldDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (OptionCurTradeSmyFieldDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    break;
                // StockOrderAction has no statements of its own, so C# lets it share the next
                // label's body. Both export types list the fields of StcokOrderActionFiledDic.
                case ExportType.StockOrderAction:
                case ExportType.CreditOrderAction:
                    // For either action export, a dictionary with four keys, one of them true,
                    // yields four items with the first-enumerated true key ticked and the rest
                    // cleared.
                    foreach (string key in StcokOrderActionFiledDic.Keys)
                    {
                        clb_fields.Items.Add(key);
                        if (StcokOrderActionFiledDic[key])
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Checked;
                        }
                        else
                        {
                            clb_fields.Items[clb_fields.Items.Count - 1].CheckState = CheckState.Unchecked;
                        }
                    }
                    // This break also ends the StockOrderAction path, since both labels run the
                    // same section.
                    break;
            }
            // Ends the batch begun at the top; the list is redrawn once with all the added items.
            // Unmatched export types pass straight from the switch to this line.
            clb_fields.EndUpdate();
        }
    }
}
