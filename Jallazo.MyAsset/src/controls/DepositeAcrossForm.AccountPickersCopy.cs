/*
 * Fills the cross-account transfer form for the direction held in CurrentDepositeType. Each of the
 * twelve branches loads source and target accounts from PresenterHelper into cbeFromAcctType and
 * cbeToAcctType, sets the grpOut and grpIn captions, and fills the outgoing and incoming node
 * combos from MtpNodeManger.Dft. The securities side always takes StkNodes and the credit side
 * always takes CrtNodes, while futures and option sides get an emptied, blanked node combo. Each
 * branch also resets the asset fields for its two sides to null and then sets each one to the
 * first loaded account, so the fields match the preselected rows.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset.controls
{
    /// <summary>
    ///  划拨窗口
    /// </summary>
    public partial class DepositeAcrossForm : DevExpress.XtraEditors.XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        /// <summary>
        /// 初始化账号
        /// </summary>
        private void InitStockAccountIdByDepositeType()
        {
            //同花顺-》两融
            if (CurrentDepositeType == DepositeAcrossEnum.ThsLoan)
            {
                //出金同花顺，同花顺没有节点
                var list = PresenterHelper.GetAllToraAsset();
                // Reset before loading, so that when no securities accounts come back, stockAsset
                // is null rather than still holding an account from an earlier call. Only the two
                // asset fields for this direction are reset; the other two keep whatever they held
                // before.
                stockAsset = null;
                // BeginUpdate and EndUpdate bracket the item changes so the editor properties take
                // them as one batch. Every BeginUpdate in this method is paired with an EndUpdate,
                // including the path where the list is empty.
                cbeFromAcctType.Properties.BeginUpdate();
                // Clearing first keeps a repeated call from stacking duplicate account IDs on top
                // of the previous entries.
                cbeFromAcctType.Properties.Items.Clear();
                // A null list and an empty list both skip the fill. The combo is then left with no
                // items and no new selection, and stockAsset stays null.
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        // Items are added in list order, so combo index i matches list[i].
                        // Securities accounts expose AccountId, while credit and option accounts
                        // expose AccountID.
                        cbeFromAcctType.Properties.Items.Add(item.AccountId);
                    }
                    // The default asset matches the preselected row. For example, with accounts A
                    // and B the combo lists A then B, index 0 is selected, and stockAsset is A.
                    stockAsset = list[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                // Every branch sets both captions to the kind of account it loaded on that side;
                // here the outgoing side is labelled as securities.
                grpOut.Text = "出金账户--证券";
                //入金信用股票账号
                var creditAccounts = PresenterHelper.GetAllCreditAsset();
                // The incoming side mirrors the outgoing one. Credit accounts from
                // GetAllCreditAsset fill cbeToAcctType, and creditAsset becomes the first of them
                // or stays null.
                creditAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (creditAccounts != null && creditAccounts.Count > 0)
                {
                    foreach (var item in creditAccounts)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountID);
                    }
                    creditAsset = creditAccounts[0];
                    // Selecting index 0 only happens after the items are added, because there is
                    // no row 0 to select before the fill.
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();
                grpIn.Text = "入金账户--两融";

                //出金节点
                var crtNodes = MtpNodeManger.Dft.StkNodes;
                // Outgoing nodes come from StkNodes, held in a local named crtNodes. Each entry is
                // shown as its nodeId followed by the suffix, so nodeId 2 is shown as "2号节点".
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                    // The first node is preselected only when at least one node exists. Otherwise
                    // the combo is left with no items.
                    cbeOutNode.SelectedIndex = 0;
                }
                cbeOutNode.Properties.EndUpdate();
                //入金节点
                var stkNodes = MtpNodeManger.Dft.CrtNodes;
                // Incoming nodes come from CrtNodes, held in a local named stkNodes. This is the
                // list used for the credit side in every branch.
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                if (stkNodes != null && stkNodes.Count > 0)
                {
                    stkNodes.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                    CbeInNode.SelectedIndex = 0;
                }
                CbeInNode.Properties.EndUpdate();
            }
            //两融-》同花顺
            else if (CurrentDepositeType == DepositeAcrossEnum.LoanThs)
            {
                // Reverse of the branch above: credit accounts become the source. They fill
                // cbeFromAcctType, and creditAsset is set to the first account or left null.
                var creditAccounts = PresenterHelper.GetAllCreditAsset();
                creditAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (creditAccounts != null && creditAccounts.Count > 0)
                {
                    foreach (var item in creditAccounts)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountID);
                    }
                    creditAsset = creditAccounts[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();
                grpOut.Text = "出金账户--两融";

                // Securities accounts now fill the target combo. stockAsset again ends up null
                // when GetAllToraAsset returns null or an empty list.
                var list = PresenterHelper.GetAllToraAsset();
                stockAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountId);
                    }
                    stockAsset = list[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();
                grpIn.Text = "入金账户--证券";

                //出金节点
                var stkNodes = MtpNodeManger.Dft.CrtNodes;
                // The credit side is outgoing in this branch, so cbeOutNode takes CrtNodes, held
                // in a local named stkNodes.
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                if (stkNodes != null && stkNodes.Count > 0)
                {
                    stkNodes.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                    cbeOutNode.SelectedIndex = 0;
                }
                cbeOutNode.Properties.EndUpdate();
                //入金节点
                var dotNodes = MtpNodeManger.Dft.StkNodes;
                // The incoming securities side takes StkNodes, which is the same list the first
                // branch used for its outgoing side.
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                if (dotNodes != null && dotNodes.Count > 0)
                {
                    dotNodes.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                    CbeInNode.SelectedIndex = 0;
                }
                CbeInNode.Properties.EndUpdate();
            }
            //同花顺-》期货
            else if (CurrentDepositeType == DepositeAcrossEnum.ThsFutures)
            {
                // Securities to futures: the securities list fills the source combo exactly as in
                // the first branch.
                var list = PresenterHelper.GetAllToraAsset();
                stockAsset = null;

                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountId);
                    }
                    stockAsset = list[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--证券";
                // The futures side is one asset from GetAssetData(true) rather than a list. The
                // target combo therefore holds at most one account ID, and futureAsset is that
                // asset or null.
                var rzrqAcct = PresenterHelper.GetAssetData(true);
                futureAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                // Only a null check is needed here, since there is no collection that could be
                // empty.
                if (rzrqAcct != null)
                {
                    cbeToAcctType.Properties.Items.Add(rzrqAcct.AccountId);
                    futureAsset = rzrqAcct;
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--期货";
                //出金节点
                var crtNodes = MtpNodeManger.Dft.StkNodes;
                // Only the securities side has nodes in this direction, so only cbeOutNode is
                // filled.
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                    cbeOutNode.SelectedIndex = 0;
                }
                cbeOutNode.Properties.EndUpdate();
                //入金节点,期货没有
                CbeInNode.Properties.BeginUpdate();
                // The futures side has no node list. Its items are cleared inside the update
                // bracket, and then the text is blanked as well so that the editor shows no node.
                CbeInNode.Properties.Items.Clear();
                CbeInNode.Properties.EndUpdate();
                CbeInNode.Text = "";
            }
            //期货-》同花顺
            else if (CurrentDepositeType == DepositeAcrossEnum.FuturesThs)
            {
                // Futures to securities: the single futures asset becomes the source. It fills
                // cbeFromAcctType, and futureAsset is set to it.
                var rzrqAcct = PresenterHelper.GetAssetData(true);

                futureAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (rzrqAcct != null)
                {
                    cbeFromAcctType.Properties.Items.Add(rzrqAcct.AccountId);
                    futureAsset = rzrqAcct;
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();
                grpOut.Text = "出金账户--期货";
                // Securities accounts fill the target combo. As in the other branches, stockAsset
                // is reset first so that an empty result leaves it null.
                var list = PresenterHelper.GetAllToraAsset();
                stockAsset = null;

                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountId);
                    }
                    stockAsset = list[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--证券";
                //出金节点--期货没有
                cbeOutNode.Properties.BeginUpdate();
                // There is no outgoing node for futures, so cbeOutNode is emptied and its text
                // blanked.
                cbeOutNode.Properties.Items.Clear();
                cbeOutNode.Properties.EndUpdate();
                cbeOutNode.Text = "";

                //入金节点
                var crtNodes = MtpNodeManger.Dft.StkNodes;
                // Incoming securities nodes come from StkNodes, held in a local named crtNodes.
                // The first node is preselected when any exist.
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                    CbeInNode.SelectedIndex = 0;
                }
                CbeInNode.Properties.EndUpdate();
            }
            //两融-》期货
            else if (CurrentDepositeType == DepositeAcrossEnum.LoanFutures)
            {
                // Credit to futures: credit accounts fill the source combo, and creditAsset takes
                // the first account or stays null.
                var creditAccounts = PresenterHelper.GetAllCreditAsset();
                creditAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (creditAccounts != null && creditAccounts.Count > 0)
                {
                    foreach (var item in creditAccounts)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountID);
                    }
                    creditAsset = creditAccounts[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();
                grpOut.Text = "出金账户--两融";

                // The futures target is the single asset from GetAssetData(true), so cbeToAcctType
                // ends with zero or one entry.
                var rzrqAcct = PresenterHelper.GetAssetData(true);
                futureAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (rzrqAcct != null)
                {
                    cbeToAcctType.Properties.Items.Add(rzrqAcct.AccountId);
                    futureAsset = rzrqAcct;
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();
                grpIn.Text = "入金账户--期货";

                //出金节点
                var crtNodes = MtpNodeManger.Dft.CrtNodes;
                // The outgoing credit side takes CrtNodes, matching the credit node list used in
                // every other branch.
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                    cbeOutNode.SelectedIndex = 0;
                }
                cbeOutNode.Properties.EndUpdate();
                //入金节点,期货没有
                CbeInNode.Properties.BeginUpdate();
                // The incoming futures side has no nodes, so CbeInNode is emptied and blanked.
                CbeInNode.Properties.Items.Clear();
                CbeInNode.Properties.EndUpdate();
                CbeInNode.Text = "";
            }
            //期货-》两融
            else if (CurrentDepositeType == DepositeAcrossEnum.FuturesLoan)
            {
                // Futures to credit: the single futures asset becomes the source, and futureAsset
                // is reset to null first so a missing asset leaves it null.
                var rzrqAcct = PresenterHelper.GetAssetData(true);

                futureAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (rzrqAcct != null)
                {
                    cbeFromAcctType.Properties.Items.Add(rzrqAcct.AccountId);
                    futureAsset = rzrqAcct;
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();
                grpOut.Text = "出金账户--期货";
                // Credit accounts fill the target combo in list order, and creditAsset takes the
                // first account.
                var creditAccouts = PresenterHelper.GetAllCreditAsset();
                creditAsset = null;

                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (creditAccouts != null && creditAccouts.Count > 0)
                {
                    foreach (var item in creditAccouts)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountID);
                    }
                    creditAsset = creditAccouts[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--两融";
                //出金节点--期货没有
                cbeOutNode.Properties.BeginUpdate();
                // The outgoing futures side has no nodes, so cbeOutNode is cleared and blanked.
                cbeOutNode.Properties.Items.Clear();
                cbeOutNode.Properties.EndUpdate();
                cbeOutNode.Text = "";

                //入金节点
                var crtNodes = MtpNodeManger.Dft.CrtNodes;
                // The incoming credit side takes CrtNodes and preselects the first node when the
                // list is non-empty.
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                    CbeInNode.SelectedIndex = 0;
                }
                CbeInNode.Properties.EndUpdate();
            }
            else if (CurrentDepositeType == DepositeAcrossEnum.ThsOption)
            {
                // Securities to option: the securities list fills the source combo, and stockAsset
                // defaults to its first account.
                var list = PresenterHelper.GetAllToraAsset();
                stockAsset = null;

                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountId);
                    }
                    stockAsset = list[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--证券";
                // Option accounts come as a list from GetAllOptionAsset. Their IDs fill
                // cbeToAcctType, and optionAsset takes the first account or stays null for a null
                // or empty list.
                var accounts = PresenterHelper.GetAllOptionAsset();
                optionAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (accounts != null && accounts.Count > 0)
                {
                    foreach (var item in accounts)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountID);
                    }
                    optionAsset = accounts[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--期权";
                    //出金节点
                var crtNodes = MtpNodeManger.Dft.StkNodes;
                // Outgoing securities nodes come from StkNodes.
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                    cbeOutNode.SelectedIndex = 0;
                }
                cbeOutNode.Properties.EndUpdate();
                //入金节点
                CbeInNode.Properties.BeginUpdate();
                // As in every branch that involves option accounts, the option side gets no node
                // list, so the incoming node combo is emptied and blanked.
                CbeInNode.Properties.Items.Clear();
                CbeInNode.Properties.EndUpdate();
                CbeInNode.Text = "";
            }
            else if(CurrentDepositeType == DepositeAcrossEnum.OptionThs)
            {
                // Option to securities: option accounts fill the source combo, and optionAsset is
                // set to the first one or stays null.
                var accounts = PresenterHelper.GetAllOptionAsset();
                optionAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (accounts != null && accounts.Count > 0)
                {
                    foreach (var item in accounts)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountID);
                    }
                    optionAsset = accounts[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--期权";

                
                // Securities accounts fill the target combo, and stockAsset follows the
                // preselected first row.
                var list = PresenterHelper.GetAllToraAsset();
                stockAsset = null;

                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountId);
                    }
                    stockAsset = list[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--证券";

                
                // Option is the source in this branch, so the outgoing node combo is emptied and
                // blanked.
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                cbeOutNode.Properties.EndUpdate();
                cbeOutNode.Text = "";

                //入金节点
                var stkNodes = MtpNodeManger.Dft.StkNodes;
                // Incoming securities nodes come from StkNodes, and the first node is preselected
                // when the list is non-empty.
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                if (stkNodes != null && stkNodes.Count > 0)
                {
                    stkNodes.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                    CbeInNode.SelectedIndex = 0;
                }
                CbeInNode.Properties.EndUpdate();
            }
            //期货-》期权
            else if (CurrentDepositeType == DepositeAcrossEnum.FuturesOption)
            {
                // Futures to option: the single futures asset is the source. Neither side has
                // nodes, so this branch and the next one blank both node combos.
                var rzrqAcct = PresenterHelper.GetAssetData(true);

                futureAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (rzrqAcct != null)
                {
                    cbeFromAcctType.Properties.Items.Add(rzrqAcct.AccountId);
                    futureAsset = rzrqAcct;
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--期货";

                // Option accounts fill the target combo, and optionAsset takes the first account.
                var accounts = PresenterHelper.GetAllOptionAsset();
                optionAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (accounts != null && accounts.Count > 0)
                {
                    foreach (var item in accounts)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountID);
                    }
                    optionAsset = accounts[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--期权";

                //出金节点
                cbeOutNode.Properties.BeginUpdate();
                // Both node combos are emptied and blanked because neither a futures nor an option
                // side has a node list.
                cbeOutNode.Properties.Items.Clear();
                cbeOutNode.Properties.EndUpdate();
                cbeOutNode.Text = "";

                //入金节点
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                CbeInNode.Properties.EndUpdate();
                CbeInNode.Text = "";
            }
            //期权-》期货
            else if (CurrentDepositeType == DepositeAcrossEnum.OptionFutures)
            {
                // Mirror of the previous branch: option accounts are the source and the single
                // futures asset is the target.
                var accounts = PresenterHelper.GetAllOptionAsset();
                optionAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (accounts != null && accounts.Count > 0)
                {
                    foreach (var item in accounts)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountID);
                    }
                    optionAsset = accounts[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--期权";

                // GetAssetData(true) supplies the futures target. When it returns null, the combo
                // stays empty and futureAsset stays null.
                var rzrqAcct = PresenterHelper.GetAssetData(true);

                futureAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (rzrqAcct != null)
                {
                    cbeToAcctType.Properties.Items.Add(rzrqAcct.AccountId);
                    futureAsset = rzrqAcct;
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--期货";

                //出金节点
                cbeOutNode.Properties.BeginUpdate();
                // With no nodes on either side, both node combos are cleared and their text set to
                // empty.
                cbeOutNode.Properties.Items.Clear();
                cbeOutNode.Properties.EndUpdate();
                cbeOutNode.Text = "";

                //入金节点
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                CbeInNode.Properties.EndUpdate();
                CbeInNode.Text = "";
            }
            else if (CurrentDepositeType == DepositeAcrossEnum.LoanOption)
            {
                // The local named rzrqAcct holds the credit account list here, which is a list
                // rather than the single futures asset that a local of the same name holds in
                // other branches.
                var rzrqAcct = PresenterHelper.GetAllCreditAsset();

                creditAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (rzrqAcct!=null&&rzrqAcct.Count>0)
                {
                    foreach (var item in rzrqAcct)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountID);
                    }
                    creditAsset = rzrqAcct[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--两融";

                // Option accounts fill the target combo, and optionAsset defaults to the first
                // account.
                var accounts = PresenterHelper.GetAllOptionAsset();
                optionAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (accounts != null && accounts.Count > 0)
                {
                    foreach (var item in accounts)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountID);
                    }
                    optionAsset = accounts[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--期权";

                //出金节点
                var crtNodes = MtpNodeManger.Dft.CrtNodes;
                // The outgoing credit side takes CrtNodes.
                cbeOutNode.Properties.BeginUpdate();
                cbeOutNode.Properties.Items.Clear();
                if (crtNodes != null && crtNodes.Count > 0)
                {
                    crtNodes.ForEach(x => cbeOutNode.Properties.Items.Add(x.nodeId + "号节点"));
                    cbeOutNode.SelectedIndex = 0;
                }
                cbeOutNode.Properties.EndUpdate();
                //入金节点
                CbeInNode.Properties.BeginUpdate();
                // The incoming option side has no nodes, so CbeInNode is cleared and blanked.
                CbeInNode.Properties.Items.Clear();

                CbeInNode.Properties.EndUpdate();
                CbeInNode.Text = "";
            }
            else if (CurrentDepositeType == DepositeAcrossEnum.OptionLoan)
            {
                // Option to credit: option accounts fill the source combo, and optionAsset takes
                // the first account or stays null.
                var accounts = PresenterHelper.GetAllOptionAsset();
                optionAsset = null;
                cbeFromAcctType.Properties.BeginUpdate();
                cbeFromAcctType.Properties.Items.Clear();
                if (accounts != null && accounts.Count > 0)
                {
                    foreach (var item in accounts)
                    {
                        cbeFromAcctType.Properties.Items.Add(item.AccountID);
                    }
                    optionAsset = accounts[0];
                    cbeFromAcctType.SelectedIndex = 0;
                }
                cbeFromAcctType.Properties.EndUpdate();

                grpOut.Text = "出金账户--期权";

                // Credit accounts fill the target combo, and creditAsset is reset first so that an
                // empty result leaves it null.
                var rzrqAcct = PresenterHelper.GetAllCreditAsset();

                creditAsset = null;
                cbeToAcctType.Properties.BeginUpdate();
                cbeToAcctType.Properties.Items.Clear();
                if (rzrqAcct != null && rzrqAcct.Count > 0)
                {
                    foreach (var item in rzrqAcct)
                    {
                        cbeToAcctType.Properties.Items.Add(item.AccountID);
                    }
                    creditAsset = rzrqAcct[0];
                    cbeToAcctType.SelectedIndex = 0;
                }
                cbeToAcctType.Properties.EndUpdate();

                grpIn.Text = "入金账户--两融";

                //出金节点
                cbeOutNode.Properties.BeginUpdate();
                // The outgoing option side has no nodes, so cbeOutNode is cleared and blanked.
                cbeOutNode.Properties.Items.Clear();
                cbeOutNode.Properties.EndUpdate();
                cbeOutNode.Text = "";

                //入金节点
                var stkNodes = MtpNodeManger.Dft.CrtNodes;
                // Incoming credit nodes come from CrtNodes. This is the last branch, so any other
                // CurrentDepositeType value leaves every combo, caption and asset field as it was.
                CbeInNode.Properties.BeginUpdate();
                CbeInNode.Properties.Items.Clear();
                if (stkNodes != null && stkNodes.Count > 0)
                {
                    stkNodes.ForEach(x => CbeInNode.Properties.Items.Add(x.nodeId + "号节点"));
                    CbeInNode.SelectedIndex = 0;
                }
                CbeInNode.Properties.EndUpdate();
            }
        }
    }
}
