/*
 * Fills the four pickers of the cross-account transfer form to match the transfer direction held
 * in CurrentDepositeType. The four pickers are the outgoing and incoming account combo boxes and
 * the outgoing and incoming node combo boxes. Each case asks PresenterHelper for the accounts of
 * its two sides, lists their ids, preselects the first entry and caches that asset object in
 * stockAsset, creditAsset, futureAsset or optionAsset. It then sets the captions of grpOut and
 * grpIn. Stock and credit sides also get node choices from MtpNodeManger.Dft, while futures and
 * option sides get an emptied node box. Every box is cleared before it is refilled, so a repeated
 * call replaces the entries instead of appending to them.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
         /// <summary>
         /// Rebuilds all four pickers for the current direction. Only the asset fields of the two
         /// sides in play are reset to null and refilled. The other two fields keep whatever an
         /// earlier call left in them. There is no default branch, so a direction not listed here
         /// leaves every control and field exactly as it was.
         /// </summary>
         private void InitStockAccountIdByDepositeType()
        {
            // Each case is a braced block, so local names such as allstockAssets, stkList and
            // futureAsset can be declared again in every case without clashing.
            switch (CurrentDepositeType)
            {
                // Stock side out, credit side in. The outgoing box lists stock accounts and the
                // incoming box lists credit accounts. Both node boxes are filled: stock nodes on
                // the out side and credit nodes on the in side.
                case DepositeAcrossEnum.CreditFenliuToStock:
                    {
                        // The stock lookup returns a list; a null result and an empty list are
                        // handled the same way below.
                        var allstockAssets = PresenterHelper.GetAllToraAsset();
                        // The field is cleared before the result is checked. If no stock accounts
                        // come back, it is then null instead of holding an account chosen for an
                        // earlier direction.
                        stockAsset = null;
                        // BeginUpdate and EndUpdate bracket the item changes so the editor treats
                        // the clear and the adds as one batch. The EndUpdate sits outside the if,
                        // so it also runs when the list is null or empty.
                        cbeFromAcctType.Properties.BeginUpdate();
                        // Clearing first stops repeated calls from piling up entries: with two
                        // stock accounts, three calls still leave two items, not six.
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allstockAssets != null && allstockAssets.Count > 0)
                        {
                            foreach (var a in allstockAssets)
                            {
                                // Stock assets expose the id as AccountId, while credit and option
                                // assets use AccountID. These belong to different asset types, so
                                // the spelling must match the list being read when a loop is
                                // edited.
                                cbeFromAcctType.Properties.Items.Add(a.AccountId);
                            }

                            // The cached field and the selected item both point at element 0, so
                            // they agree from the start. For accounts [A, B, C], the box shows A's
                            // id and stockAsset holds A's object.
                            stockAsset = allstockAssets[0];
                            // Only set inside the count check, because index 0 does not exist when
                            // no items were added.
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        // The caption marks the outgoing group as the stock account side.
                        grpOut.Text = "出金账户--证券";

                        // The same pattern for the incoming side: credit accounts go into
                        // cbeToAcctType, and the first one is cached in creditAsset.
                        var allCreditAssets = PresenterHelper.GetAllCreditAsset();
                        creditAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allCreditAssets != null && allCreditAssets.Count > 0)
                        {
                            foreach (var a in allCreditAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountID);
                            }

                            // With an empty credit list, creditAsset stays null and the incoming
                            // box has no items and no selection.
                            creditAsset = allCreditAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--两融";

                        // Node choices come from the shared MtpNodeManger.Dft instance. Each entry
                        // is the node id followed by a fixed suffix, so nodeId 3 shows as "3号节点".
                        // Entries are added in list order, so item i corresponds to StkNodes[i].
                        var stkList = MtpNodeManger.Dft.StkNodes;
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        // A null or empty node list leaves the box without items and without a
                        // selection.
                        if(stkList!=null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                            cbeOutNode.SelectedIndex = 0;
                        }
                        cbeOutNode.Properties.EndUpdate();

                        // The incoming node box is filled from the credit node list, matching the
                        // credit account on this side.
                        var crtList = MtpNodeManger.Dft.CrtNodes;          
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        if (crtList != null && crtList.Count > 0)
                        {
                            crtList.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                            CbeInNode.SelectedIndex = 0;
                        }
                        // EndUpdate runs whether or not any credit nodes were added.
                        CbeInNode.Properties.EndUpdate();

                        break;
                    }
                // The reverse of the case above. Credit accounts go in the outgoing box and stock
                // accounts in the incoming box, with the captions swapped to match.
                case DepositeAcrossEnum.StockToCreditFenliu:
                    {
                        var allCreditAssets = PresenterHelper.GetAllCreditAsset();
                        creditAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allCreditAssets != null && allCreditAssets.Count > 0)
                        {
                            foreach (var a in allCreditAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountID);
                            }

                            creditAsset = allCreditAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--两融";

                        // The incoming side now reads the stock accounts and caches the first one
                        // in stockAsset.
                        var allstockAssets = PresenterHelper.GetAllToraAsset();
                        stockAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allstockAssets != null && allstockAssets.Count > 0)
                        {
                            foreach (var a in allstockAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountId);
                            }

                            // For a single stock account, the incoming box has one item, it is
                            // selected, and stockAsset refers to it.
                            stockAsset = allstockAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--证券";

                        // The local names do not follow the lists here. stkList holds CrtNodes for
                        // the outgoing credit side, and crtList below holds StkNodes for the
                        // incoming stock side.
                        var stkList = MtpNodeManger.Dft.CrtNodes;
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                            cbeOutNode.SelectedIndex = 0;
                        }
                        cbeOutNode.Properties.EndUpdate();

                        // The incoming stock side takes the stock node list.
                        var crtList = MtpNodeManger.Dft.StkNodes;
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        if (crtList != null && crtList.Count > 0)
                        {
                            crtList.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                            CbeInNode.SelectedIndex = 0;
                        }
                        CbeInNode.Properties.EndUpdate();

                        break;
                    }
                // Stock out, futures in. The futures side has a single account, so the incoming
                // box gets at most one item and no node list.
                case DepositeAcrossEnum.StockToFuturee:
                    {
                        var allstockAssets = PresenterHelper.GetAllToraAsset();
                        stockAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allstockAssets != null && allstockAssets.Count > 0)
                        {
                            foreach (var a in allstockAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountId);
                            }

                            stockAsset = allstockAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--证券";

                        // GetAssetData(true) returns one asset object rather than a list, so it is
                        // only checked for null. The local has the same name as the field, which
                        // is why the field is written through this.
                        var futureAsset = PresenterHelper.GetAssetData(true);
                        this.futureAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        // If no futures asset comes back, the incoming box stays empty and
                        // this.futureAsset stays null.
                        if (futureAsset != null)
                        {
                            cbeToAcctType.Properties.Items.Add(futureAsset.AccountId);

                            // Cached only after the id has been added, so the field and the single
                            // box item refer to the same object.
                            this.futureAsset = futureAsset;
                            cbeToAcctType.SelectedIndex = 0;

                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--期货";


                        // Stock nodes fill the outgoing node box for the stock side.
                        var stkList = MtpNodeManger.Dft.StkNodes;
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                            cbeOutNode.SelectedIndex = 0;
                        }
                        cbeOutNode.Properties.EndUpdate();

                        // The futures side has no node choice, so the incoming node box is
                        // emptied.
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        CbeInNode.Properties.EndUpdate();
                        // Text is reset separately because Items.Clear only removes list entries,
                        // not the value already shown in the editor from an earlier direction.
                        CbeInNode.Text = "";

                        break;
                    }
                // Futures out, stock in. The futures asset is cached first, then stock accounts
                // fill the incoming box. The outgoing node box is emptied and the incoming node
                // box gets the stock nodes.
                case DepositeAcrossEnum.FutureToStock:
                    {
                        // The local is spelled futrueAsset here, so it does not hide the field;
                        // this.futureAsset is still written explicitly.
                        var futrueAsset = PresenterHelper.GetAssetData(true);
                        this.futureAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (futrueAsset != null)
                        {
                            cbeFromAcctType.Properties.Items.Add(futrueAsset.AccountId);

                            this.futureAsset = futrueAsset;
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--期货";

                        // Stock accounts fill the incoming side, and the first one is cached.
                        var allstockAssets = PresenterHelper.GetAllToraAsset();
                        stockAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allstockAssets != null && allstockAssets.Count > 0)
                        {
                            foreach (var a in allstockAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountId);
                            }

                            stockAsset = allstockAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--证券";

                        // The outgoing node box is cleared and blanked because the futures side
                        // offers no nodes.
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        cbeOutNode.Properties.EndUpdate();
                        cbeOutNode.Text = "";

                        // Stock nodes go to the incoming node box, since the stock account is on
                        // the incoming side here.
                        var stkList = MtpNodeManger.Dft.StkNodes;
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                            CbeInNode.SelectedIndex = 0;
                        }
                        CbeInNode.Properties.EndUpdate();

                        break;
                    }
                // Credit out, futures in. This works like the stock-to-futures case, except that
                // the outgoing side lists credit accounts and its node box uses CrtNodes.
                case DepositeAcrossEnum.CreditFenliuToFuturee:
                    {
                        var allCreditAssets = PresenterHelper.GetAllCreditAsset();
                        creditAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allCreditAssets != null && allCreditAssets.Count > 0)
                        {
                            foreach (var a in allCreditAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountID);
                            }

                            creditAsset = allCreditAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--两融";

                        // A single futures asset on the incoming side, handled the same way as in
                        // the stock-to-futures case.
                        var futureAsset = PresenterHelper.GetAssetData(true);
                        this.futureAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (futureAsset != null)
                        {
                            cbeToAcctType.Properties.Items.Add(futureAsset.AccountId);
                            this.futureAsset = futureAsset;
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--期货";


                        // Credit nodes serve the outgoing credit account; stkList is only the
                        // local name reused from the other cases.
                        var stkList = MtpNodeManger.Dft.CrtNodes;
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                            cbeOutNode.SelectedIndex = 0;
                        }
                        cbeOutNode.Properties.EndUpdate();

                        // The incoming futures side gets an empty node box with blank text.
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        CbeInNode.Properties.EndUpdate();
                        CbeInNode.Text = "";

                        break;
                    }
                // Futures out, credit in. The outgoing node box is emptied and the incoming node
                // box takes the credit nodes.
                case DepositeAcrossEnum.FutureToCreditFenliu:
                    {
                        var futrueAsset = PresenterHelper.GetAssetData(true);
                        this.futureAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (futrueAsset != null)
                        {
                            cbeFromAcctType.Properties.Items.Add(futrueAsset.AccountId);
                            this.futureAsset = futrueAsset;
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--期货";

                        // Credit accounts fill the incoming box, and the first one is cached in
                        // creditAsset.
                        var allCreditAssets = PresenterHelper.GetAllCreditAsset();
                        creditAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allCreditAssets != null && allCreditAssets.Count > 0)
                        {
                            foreach (var a in allCreditAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountID);
                            }

                            creditAsset = allCreditAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--两融";

                        // The outgoing futures side has no node list.
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        cbeOutNode.Properties.EndUpdate();
                        cbeOutNode.Text = "";

                        // Credit nodes for the incoming credit side, again held in a local named
                        // stkList.
                        var stkList = MtpNodeManger.Dft.CrtNodes;
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                            CbeInNode.SelectedIndex = 0;
                        }
                        CbeInNode.Properties.EndUpdate();


                        break;
                    }
                // Stock out, option in. Option accounts arrive as a list keyed by AccountID and
                // are cached in optionAsset. Only the stock side gets nodes; the option side's
                // node box is emptied.
                case DepositeAcrossEnum.StockToOption:
                    {
                        var allstockAssets = PresenterHelper.GetAllToraAsset();
                        stockAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allstockAssets != null && allstockAssets.Count > 0)
                        {
                            foreach (var a in allstockAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountId);
                            }

                            stockAsset = allstockAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--证券";

                        // The option lookup is handled like the credit lookup: a null or empty
                        // list leaves optionAsset null and the incoming box without a selection.
                        var allOptionAssets = PresenterHelper.GetAllOptionAsset();
                        optionAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allOptionAssets != null && allOptionAssets.Count > 0)
                        {
                            foreach (var a in allOptionAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountID);
                            }

                            // For option accounts [X, Y], the incoming box shows X's id and
                            // optionAsset holds X.
                            optionAsset = allOptionAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--期权";

                        var stkList = MtpNodeManger.Dft.StkNodes;
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                            cbeOutNode.SelectedIndex = 0;
                        }
                        cbeOutNode.Properties.EndUpdate();

                        // The option side has no nodes, so the incoming node box is emptied and
                        // blanked.
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        CbeInNode.Properties.EndUpdate();
                        CbeInNode.Text = "";

                        break;
                    }
                // Option out, stock in. Options fill the outgoing box and stock accounts the
                // incoming box. The outgoing node box is blanked and the incoming one lists stock
                // nodes.
                case DepositeAcrossEnum.OptionToStock:
                    {
                        var allOptionAssets = PresenterHelper.GetAllOptionAsset();
                        optionAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allOptionAssets != null && allOptionAssets.Count > 0)
                        {
                            foreach (var a in allOptionAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountID);
                            }


                            // The first option account is cached and selected on the outgoing
                            // side.
                            optionAsset = allOptionAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--期权";

                        var allstockAssets = PresenterHelper.GetAllToraAsset();
                        stockAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allstockAssets != null && allstockAssets.Count > 0)
                        {
                            foreach (var a in allstockAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountId);
                            }

                            // The first stock account is cached and selected on the incoming side.
                            stockAsset = allstockAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--证券";

                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        cbeOutNode.Properties.EndUpdate();
                        cbeOutNode.Text = "";

                        // Stock nodes serve the incoming stock side.
                        var stkList = MtpNodeManger.Dft.StkNodes;
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                            CbeInNode.SelectedIndex = 0;
                        }
                        CbeInNode.Properties.EndUpdate();

                        break;
                    }
                // Here the outgoing box is filled with the single futures account and the incoming
                // box with the option accounts. The captions follow the data: futures on the out
                // group, options on the in group.
                case DepositeAcrossEnum.OptionToFuture:
                    {
                        var futureAsset = PresenterHelper.GetAssetData(true);
                        this.futureAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (futureAsset != null)
                        {
                            cbeFromAcctType.Properties.Items.Add(futureAsset.AccountId);
                            this.futureAsset = futureAsset;
                            cbeFromAcctType.SelectedIndex = 0;

                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--期货";

                        // Option accounts fill the incoming box, and the first one is cached in
                        // optionAsset.
                        var allOptionAssets = PresenterHelper.GetAllOptionAsset();
                        optionAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allOptionAssets != null && allOptionAssets.Count > 0)
                        {
                            foreach (var a in allOptionAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountID);
                            }

                            optionAsset = allOptionAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--期权";

                        // Neither side has nodes, so both node boxes are emptied and their text is
                        // cleared.
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        cbeOutNode.Properties.EndUpdate();
                        cbeOutNode.Text = "";

                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        CbeInNode.Properties.EndUpdate();
                        CbeInNode.Text = "";

                        break;
                    }
                // Here the outgoing box receives the option accounts and the incoming box the
                // futures account, with captions matching what each box holds. Both node boxes end
                // up empty.
                case DepositeAcrossEnum.FutureToOption:
                    {
                        var allOptionAssets = PresenterHelper.GetAllOptionAsset();
                        optionAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allOptionAssets != null && allOptionAssets.Count > 0)
                        {
                            foreach (var a in allOptionAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountID);
                            }


                            optionAsset = allOptionAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--期权";

                        // The single futures asset goes to the incoming box; a null result leaves
                        // that box empty and the field null.
                        var futureAsset = PresenterHelper.GetAssetData(true);
                        this.futureAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (futureAsset != null)
                        {
                            cbeToAcctType.Properties.Items.Add(futureAsset.AccountId);
                            this.futureAsset = futureAsset;
                            cbeToAcctType.SelectedIndex = 0;

                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--期货";


                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        cbeOutNode.Properties.EndUpdate();
                        // Both node boxes are blanked, because neither the option side nor the
                        // futures side offers nodes.
                        cbeOutNode.Text = "";
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        CbeInNode.Properties.EndUpdate();
                        CbeInNode.Text = "";

                        break;
                    }
                // Option out, credit in. Only the incoming credit side gets a node list, taken
                // from CrtNodes.
                case DepositeAcrossEnum.OptionToCerditFenliu:
                    {
                        var allOptionAssets = PresenterHelper.GetAllOptionAsset();
                        optionAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allOptionAssets != null && allOptionAssets.Count > 0)
                        {
                            foreach (var a in allOptionAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountID);
                            }


                            optionAsset = allOptionAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--期权";

                        // Credit accounts fill the incoming box, and the first one is cached in
                        // creditAsset.
                        var allCreditAssets = PresenterHelper.GetAllCreditAsset();
                        creditAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allCreditAssets != null && allCreditAssets.Count > 0)
                        {
                            foreach (var a in allCreditAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountID);
                            }

                            creditAsset = allCreditAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--两融";

                        // The outgoing option side has no nodes, so its box is emptied and
                        // blanked.
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        cbeOutNode.Properties.EndUpdate();
                        cbeOutNode.Text = "";

                        // Credit nodes fill the incoming node box for the credit side.
                        var stkList = MtpNodeManger.Dft.CrtNodes;
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                            CbeInNode.SelectedIndex = 0;
                        }
                        CbeInNode.Properties.EndUpdate();

                        break;
                    }
                // Credit out, option in. Credit accounts and credit nodes are on the outgoing
                // side; option accounts are on the incoming side, with an empty node box.
                case DepositeAcrossEnum.CerditFenliuToOption:
                    {
                        var allCreditAssets = PresenterHelper.GetAllCreditAsset();
                        creditAsset = null;
                        cbeFromAcctType.Properties.BeginUpdate();
                        cbeFromAcctType.Properties.Items.Clear();
                        if (allCreditAssets != null && allCreditAssets.Count > 0)
                        {
                            foreach (var a in allCreditAssets)
                            {
                                cbeFromAcctType.Properties.Items.Add(a.AccountID);
                            }

                            creditAsset = allCreditAssets[0];
                            cbeFromAcctType.SelectedIndex = 0;
                        }
                        cbeFromAcctType.Properties.EndUpdate();
                        grpOut.Text = "出金账户--两融";


                        // Option accounts fill the incoming box, and the first one is cached in
                        // optionAsset.
                        var allOptionAssets = PresenterHelper.GetAllOptionAsset();
                        optionAsset = null;
                        cbeToAcctType.Properties.BeginUpdate();
                        cbeToAcctType.Properties.Items.Clear();
                        if (allOptionAssets != null && allOptionAssets.Count > 0)
                        {
                            foreach (var a in allOptionAssets)
                            {
                                cbeToAcctType.Properties.Items.Add(a.AccountID);
                            }


                            optionAsset = allOptionAssets[0];
                            cbeToAcctType.SelectedIndex = 0;
                        }
                        cbeToAcctType.Properties.EndUpdate();
                        grpIn.Text = "入金账户--期权";

                        // Credit nodes fill the outgoing node box for the credit side.
                        var stkList = MtpNodeManger.Dft.CrtNodes;
                        cbeOutNode.Properties.BeginUpdate();
                        cbeOutNode.Properties.Items.Clear();
                        if (stkList != null && stkList.Count > 0)
                        {
                            stkList.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                            cbeOutNode.SelectedIndex = 0;
                        }
                        cbeOutNode.Properties.EndUpdate();
                        // The incoming option side has no nodes, so its box is emptied and its
                        // text cleared.
                        CbeInNode.Properties.BeginUpdate();
                        CbeInNode.Properties.Items.Clear();
                        CbeInNode.Properties.EndUpdate();
                        CbeInNode.Text = "";


                        // Every case ends in break, because C# does not allow one non-empty case
                        // to fall through into the next.
                        break;
                    }
            }
        }
    }
}
