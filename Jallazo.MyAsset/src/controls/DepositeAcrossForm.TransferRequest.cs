/*
 * Drives a form that moves money between four kinds of trading account, labelled 证券, 两融, 期货 and 期权
 * in the type combo, by sending a bank-out request for the source account. On load it reads each
 * kind's asset data into the stockAsset, creditAsset, optionAsset and futureAsset fields, and
 * fills cb_Desp with one "source转target" entry for each ordered pair of logged-in kinds. The
 * account combo handlers look up the chosen account by its text, store it in the matching field
 * and call the integer overload of cbeFromAcctType_SelectedIndexChanged, which fills cbeOutBankId
 * (argument 1) or cbeInBankId (argument 2) with that account's bank card ids. The transfer button
 * checks the inputs, sets CurrentDepositeType from the cb_Desp text and, after a Yes confirmation,
 * picks one presenter request by the source kind. Every lookup branches on CurrentDepositeType, so
 * that value and the asset fields must be set before the bank combos or the card lookups are used.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.MyAsset.controls
{
    //公共基本账号类转账
    public partial class DepositeAcrossForm : XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        /// <summary>
        /// Fills one bank card combo for the current transfer type. OutOrInType 1 fills
        /// cbeOutBankId from the source side's list, 2 fills cbeInBankId from the target side's
        /// list, and any other value changes nothing. The list comes from stockAsset, creditAsset
        /// or optionAsset, whichever the case names, or from futureBankAccountList for a futures
        /// side. When the asset field is null, the combo is emptied and an error message is shown.
        /// Types with no case here, such as Unknown, leave both combos as they are.
        /// </summary>
        private void cbeFromAcctType_SelectedIndexChanged(int OutOrInType)
        {
            // Each case pairs a source list for 1 with a target list for 2. For example,
            // ZhengQuanZhuanQiHuo reads stockAsset for the out combo and futureBankAccountList for
            // the in combo.
            switch (CurrentDepositeType)
            {
                // ZhengCHengZhengJuan is the type that the 证券转两融 entry maps to in
                // btnReqDeposite_Click: cards of stockAsset go in the out combo, cards of
                // creditAsset in the in combo.
                case DepositeAcrossEnum.ZhengCHengZhengJuan:
                    if (OutOrInType == 1)//出金
                    {
                        if (stockAsset != null)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, stockAsset.BankAccountList);
                        }
                        else
                        {
                            // Clearing before the message means cards of an earlier account can no
                            // longer be picked while this side's asset is missing.
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (creditAsset != null)
                        {
                            CreateCbeBankItems(this.cbeInBankId, creditAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // ZhengQuanZhuanRongZi (两融转证券) runs the other way: creditAsset feeds the out combo
                // and stockAsset the in combo.
                case DepositeAcrossEnum.ZhengQuanZhuanRongZi:
                    if (OutOrInType == 1)//出金
                    {
                        if (creditAsset != null)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, creditAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (stockAsset != null)
                        {
                            CreateCbeBankItems(this.cbeInBankId, stockAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // ZhengQuanZhuanQiHuo (证券转期货): out cards come from stockAsset, and in cards come
                // from the form-level futureBankAccountList rather than from futureAsset.
                case DepositeAcrossEnum.ZhengQuanZhuanQiHuo:
                    if (OutOrInType == 1)//出金
                    {
                        if (stockAsset != null)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, stockAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (futureBankAccountList.Count >= 0)
                        {
                            // The futures side has no per-account asset here, so the shared
                            // futureBankAccountList is listed as it stands.
                            CreateCbeBankItems(this.cbeInBankId, futureBankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到银行卡号");
                        }
                    }
                    break;
                // LiangRongZhuanQiHuo (两融转期货): creditAsset feeds the out combo and
                // futureBankAccountList the in combo.
                case DepositeAcrossEnum.LiangRongZhuanQiHuo:
                    if (OutOrInType == 1)//出金
                    {
                        if (creditAsset != null)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, creditAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (futureBankAccountList.Count >= 0)
                        {
                            CreateCbeBankItems(this.cbeInBankId, futureBankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到银行卡号");
                        }
                    }
                    break;
                // QiHuoZhuanZhengQuan (期货转证券): futureBankAccountList feeds the out combo and
                // stockAsset the in combo.
                case DepositeAcrossEnum.QiHuoZhuanZhengQuan:
                    if (OutOrInType == 1)//出金
                    {
                        if (futureBankAccountList.Count >= 0)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, futureBankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到银行卡号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (stockAsset != null)
                        {
                            CreateCbeBankItems(this.cbeInBankId, stockAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // QiHuoZhuanLiangRong (期货转两融): futureBankAccountList feeds the out combo and
                // creditAsset the in combo.
                case DepositeAcrossEnum.QiHuoZhuanLiangRong:
                    if (OutOrInType == 1)//出金
                    {
                        if (futureBankAccountList.Count >= 0)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, futureBankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到银行卡号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (creditAsset != null)
                        {
                            CreateCbeBankItems(this.cbeInBankId, creditAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // ZhengQuanZhuanQiQuan (证券转期权): stockAsset feeds the out combo and optionAsset the
                // in combo.
                case DepositeAcrossEnum.ZhengQuanZhuanQiQuan:
                    if (OutOrInType == 1)//出金
                    {
                        if (stockAsset != null)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, stockAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (optionAsset != null)

                        {
                            CreateCbeBankItems(this.cbeInBankId, optionAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // QiQuanZhuanZhengQuan (期权转证券): optionAsset feeds the out combo and stockAsset the
                // in combo.
                case DepositeAcrossEnum.QiQuanZhuanZhengQuan:
                    if (OutOrInType == 1)//出金
                    {
                        if (optionAsset != null)

                        {
                            CreateCbeBankItems(this.cbeOutBankId, optionAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (stockAsset != null)

                        {
                            CreateCbeBankItems(this.cbeInBankId, stockAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // QiHuoZhuanQiQuan (期货转期权): futureBankAccountList feeds the out combo and
                // optionAsset the in combo.
                case DepositeAcrossEnum.QiHuoZhuanQiQuan:
                    if (OutOrInType == 1)//出金
                    {
                        if (futureBankAccountList.Count >= 0)
                        {
                            CreateCbeBankItems(this.cbeOutBankId, futureBankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到银行卡号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (optionAsset != null)

                        {
                            CreateCbeBankItems(this.cbeInBankId, optionAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // QiQuanZhuanQiHuo (期权转期货): optionAsset feeds the out combo and
                // futureBankAccountList the in combo.
                case DepositeAcrossEnum.QiQuanZhuanQiHuo:
                    if (OutOrInType == 1)//出金
                    {
                        if (optionAsset != null)

                        {
                            CreateCbeBankItems(this.cbeOutBankId, optionAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (futureBankAccountList.Count >= 0)
                        {
                            CreateCbeBankItems(this.cbeInBankId, futureBankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到银行卡号");
                        }
                    }
                    break;
                // LiangRongZhuanQiQuan (两融转期权): creditAsset feeds the out combo and optionAsset
                // the in combo.
                case DepositeAcrossEnum.LiangRongZhuanQiQuan:
                    if (OutOrInType == 1)//出金
                    {
                        if (creditAsset != null)

                        {
                            CreateCbeBankItems(this.cbeOutBankId, creditAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (optionAsset != null)

                        {
                            CreateCbeBankItems(this.cbeInBankId, optionAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
                // QiQuanZhuanLiangRong (期权转两融): optionAsset feeds the out combo and creditAsset
                // the in combo.
                case DepositeAcrossEnum.QiQuanZhuanLiangRong:
                    if (OutOrInType == 1)//出金
                    {
                        if (optionAsset != null)

                        {
                            CreateCbeBankItems(this.cbeOutBankId, optionAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeOutBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    else if (OutOrInType == 2)//入金
                    {
                        if (creditAsset != null)

                        {
                            CreateCbeBankItems(this.cbeInBankId, creditAsset.BankAccountList);
                        }
                        else
                        {
                            ClearCBEBankItem(this.cbeInBankId);
                            ShowError("没有查到资金账号");
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs when the source account text changes. The transfer type decides which kind the
        /// source is. The stock group looks the text up in PresenterHelper.GetAllToraAsset by
        /// AccountId, and the credit and option groups look it up by AccountID in their own lists.
        /// A matching record replaces the cached asset field, and the out combo is refilled through
        /// the integer overload with 1. For a futures source there is no lookup; the out combo is
        /// refilled only while futureAsset is non-null.
        /// </summary>
        private void cbeFromAcctType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CurrentDepositeType)
            {
                case DepositeAcrossEnum.ZhengCHengZhengJuan:
                case DepositeAcrossEnum.ZhengQuanZhuanQiHuo:
                case DepositeAcrossEnum.ZhengQuanZhuanQiQuan:

                    {
                        // Reset first, so that a failed lookup leaves no earlier account behind
                        // for GetBankAccount and the send step. The out combo is refilled only
                        // when a record matches.
                        stockAsset = null;
                        var assetData = PresenterHelper.GetAllToraAsset();
                        if (assetData != null)
                        {
                            // List.Find returns the first record whose AccountId equals the combo
                            // text exactly, or null when none does.
                            var selectOneData = assetData.Find(x => x.AccountId == this.cbeFromAcctType.Text);
                            if (selectOneData != null)
                            {
                                stockAsset = selectOneData;
                                // Argument 1 makes the integer overload fill cbeOutBankId from the
                                // record just stored.
                                cbeFromAcctType_SelectedIndexChanged(1);
                            }
                        }

                    }
                    break;
                // These are the three types whose source is the credit account, the same grouping
                // as the credit branch of GetBankAccount.
                case DepositeAcrossEnum.ZhengQuanZhuanRongZi:
                case DepositeAcrossEnum.LiangRongZhuanQiHuo:
                case DepositeAcrossEnum.LiangRongZhuanQiQuan:
                    {
                        creditAsset = null;
                        var assetData = PresenterHelper.GetAllCreditAsset();
                        if (assetData != null)
                        {
                            var selectOneData = assetData.Find(x => x.AccountID == this.cbeFromAcctType.Text);
                            if (selectOneData != null)
                            {
                                creditAsset = selectOneData;
                                cbeFromAcctType_SelectedIndexChanged(1);
                            }
                        }
                    }
                    break;
                // Futures source: futureAsset is read once on load and is not replaced here, so
                // changing the account text only refills the out cards from futureBankAccountList.
                case DepositeAcrossEnum.QiHuoZhuanZhengQuan:
                case DepositeAcrossEnum.QiHuoZhuanLiangRong:
                case DepositeAcrossEnum.QiHuoZhuanQiQuan:
                    if (futureAsset != null)
                    {
                        cbeFromAcctType_SelectedIndexChanged(1);
                    }
                    break;
                // Option source: the record is matched by AccountID in
                // PresenterHelper.GetAllOptionAsset and cached in optionAsset.
                case DepositeAcrossEnum.QiQuanZhuanQiHuo:
                case DepositeAcrossEnum.QiQuanZhuanZhengQuan:
                case DepositeAcrossEnum.QiQuanZhuanLiangRong:
                    {
                        optionAsset = null;
                        var assetData = PresenterHelper.GetAllOptionAsset();
                        if (assetData != null)
                        {
                            var selectOneData = assetData.Find(x => x.AccountID == this.cbeFromAcctType.Text);
                            if (selectOneData != null)
                            {
                                optionAsset = selectOneData;
                                cbeFromAcctType_SelectedIndexChanged(1);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirror of the source handler for the target account. The type picks which list to search
        /// with cbeToAcctType.Text, the matching record replaces the cached field, and argument 2
        /// refills cbeInBankId. The case groups follow each type's target side, so for
        /// ZhengCHengZhengJuan this handler sets creditAsset while the source handler sets
        /// stockAsset.
        /// </summary>
        private void cbeToAcctType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CurrentDepositeType)
            {
                case DepositeAcrossEnum.ZhengCHengZhengJuan:
                case DepositeAcrossEnum.QiHuoZhuanLiangRong:
                case DepositeAcrossEnum.QiQuanZhuanLiangRong:
                    {
                        // creditAsset is shared with the source handler, but the credit-target
                        // types here and the credit-source types there do not overlap, so for any
                        // one type only one handler writes it.
                        creditAsset = null;
                        var assetData = PresenterHelper.GetAllCreditAsset();
                        if (assetData != null)
                        {
                            var selectOneData = assetData.Find(x => x.AccountID == this.cbeToAcctType.Text);
                            if (selectOneData != null)
                            {
                                creditAsset = selectOneData;
                                cbeFromAcctType_SelectedIndexChanged(2);
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.ZhengQuanZhuanRongZi:
                case DepositeAcrossEnum.QiHuoZhuanZhengQuan:
                case DepositeAcrossEnum.QiQuanZhuanZhengQuan:
                    {
                        stockAsset = null;
                        var assetData = PresenterHelper.GetAllToraAsset();
                        if (assetData != null)
                        {
                            var selectOneData = assetData.Find(x => x.AccountId == this.cbeToAcctType.Text);
                            if (selectOneData != null)
                            {
                                stockAsset = selectOneData;
                                // Argument 2 makes the integer overload fill cbeInBankId.
                                cbeFromAcctType_SelectedIndexChanged(2);
                            }
                        }
                    }
                    break;
                // Futures target: as on the source side, there is no lookup, and the in cards are
                // refilled from futureBankAccountList while futureAsset is non-null.
                case DepositeAcrossEnum.ZhengQuanZhuanQiHuo:
                case DepositeAcrossEnum.LiangRongZhuanQiHuo:
                case DepositeAcrossEnum.QiQuanZhuanQiHuo:
                    if (futureAsset != null)
                    {
                        cbeFromAcctType_SelectedIndexChanged(2);
                    }
                    break;
                // Option target: the record is matched by AccountID and replaces optionAsset,
                // which the source handler also writes for option-source types.
                case DepositeAcrossEnum.QiHuoZhuanQiQuan:
                case DepositeAcrossEnum.ZhengQuanZhuanQiQuan:
                case DepositeAcrossEnum.LiangRongZhuanQiQuan:
                    {
                        optionAsset = null;
                        var assetData = PresenterHelper.GetAllOptionAsset();
                        if (assetData != null)
                        {
                            var selectOneData = assetData.Find(x => x.AccountID == this.cbeToAcctType.Text);
                            if (selectOneData != null)
                            {
                                optionAsset = selectOneData;
                                cbeFromAcctType_SelectedIndexChanged(2);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 初始化划转下拉框
        /// </summary>
        private void InitDepositeComboxEidt()
        {
            //默认不支持划转类型
            HashSet<string> supportDepositeTypeHashSet = new HashSet<string>();

            // The four labels and the four login flags below are paired by index, so their order
            // must stay the same in both arrays.
            string[] allAcctType = new string[] { "证券", "两融", "期货", "期权" };
            bool[] accountLogined = new bool[]
            {
                Global.StockLogined(),//证券账号是否登陆
                Global.CreditLogined(),//融资账号是否登陆
                Global.FutureLogined(),//期货账号是否登陆
                Global.OptionLogined()//期权账号是否登陆
            };
            // Every ordered pair of distinct logged-in kinds adds one "source转target" text. With
            // all four logged in that gives 12 entries. With only 证券 and 期货 logged in it gives
            // 证券转期货 and 期货转证券. These texts are exactly the ones the switch in btnReqDeposite_Click
            // maps to a transfer type.
            for (int i = 0; i < accountLogined.Length; i++)//循环判断
            {
                for (int j = 0; j < accountLogined.Length; j++)
                {
                    if (i == j) continue;

                    if (accountLogined[i] && accountLogined[j])
                    {
                        // A HashSet holds each pair text at most once.
                        supportDepositeTypeHashSet.Add(allAcctType[i] + "转" + allAcctType[j]);
                        continue;
                    }
                }
            }

            // BeginUpdate and EndUpdate group the clear and the refill into a single list update.
            this.cb_Desp.Properties.BeginUpdate();
            this.cb_Desp.Properties.Items.Clear();
            this.cb_Desp.Properties.Items.AddRange(supportDepositeTypeHashSet.ToList());
            this.cb_Desp.Properties.EndUpdate();

            // Selects the first entry, so the combo shows a transfer type text after load.
            this.cb_Desp.SelectedIndex = 0;
        }

        /// <summary>
        /// Escape closes the form; other keys are ignored.
        /// </summary>
        private void XinGuShenGouForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void DepositeForm_Load(object sender, EventArgs e)
        {
            // Builds the presenter that btnReqDeposite_Click and the futures query below call.
            presenter = new XtraDepositeCrossPresenter(this, AppAssetType.All);

            // GetAssetData(true) is stored as the futures asset and GetAssetData(false) as the
            // stock asset. The combo handlers and card lookups read these cached fields.
            futureAsset = PresenterHelper.GetAssetData(true);

            stockAsset = PresenterHelper.GetAssetData(false);//得到交易账户
            creditAsset = PresenterHelper.GetCreditAssetData();
            optionAsset = PresenterHelper.GetOptionAssetData();//期权账户信息
            // Two editors are taken from repositoryItemButtonEdit1 via Clone. mInTransEditor shows
            // its first button and mLiveNTransEditor hides it.
            this.mInTransEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit1.Clone();//赋值

            this.mInTransEditor.Buttons[0].Visible = true;

            this.mLiveNTransEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit1.Clone();

            this.mLiveNTransEditor.Buttons[0].Visible = false;
            // Runs after the asset fields are set, so the first transfer type is listed with the
            // accounts already loaded.
            this.InitDepositeComboxEidt();//初始化划转下拉框

            // The futures account registration query is sent only while futures is logged in.
            if (Global.FutureLogined())
            {
                presenter.CtpReqQryAccountregister();
            }

            // layoutControlItem3 is moved into the layout's customization list, so it is not shown
            // on the form.
            this.layoutControlItem3.HideToCustomization();
        }

        /// <summary>
        /// Finds the card with the given id in the source side's list for the current type, the
        /// same list the integer handler loads into cbeOutBankId. Ids are compared with exact
        /// string equality. No match, a null asset, an empty futures list or Unknown all give null.
        /// </summary>
        private BankAccount GetBankAccount(string bankAccountId)
        {

            switch (CurrentDepositeType)
            {
                case DepositeAcrossEnum.ZhengCHengZhengJuan:
                case DepositeAcrossEnum.ZhengQuanZhuanQiHuo:
                case DepositeAcrossEnum.ZhengQuanZhuanQiQuan:
                    if (stockAsset != null)
                    {
                        foreach (var bankAccount in stockAsset.BankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                case DepositeAcrossEnum.ZhengQuanZhuanRongZi:
                case DepositeAcrossEnum.LiangRongZhuanQiHuo:
                case DepositeAcrossEnum.LiangRongZhuanQiQuan:
                    {
                        if (creditAsset != null)
                        {
                            foreach (var bankAccount in creditAsset.BankAccountList)
                            {
                                if (bankAccount.BankAccountId == bankAccountId)
                                    return bankAccount;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.QiHuoZhuanZhengQuan:
                case DepositeAcrossEnum.QiHuoZhuanLiangRong:
                case DepositeAcrossEnum.QiHuoZhuanQiQuan:
                    if (futureBankAccountList.Count > 0)
                    {
                        foreach (var bankAccount in futureBankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                case DepositeAcrossEnum.QiQuanZhuanQiHuo:
                case DepositeAcrossEnum.QiQuanZhuanZhengQuan:
                case DepositeAcrossEnum.QiQuanZhuanLiangRong:
                    if (optionAsset != null)
                    {
                        foreach (var bankAccount in optionAsset.BankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                // Unknown, and any value without a case, returns null at once.
                default: return null;
            }

            return null;
        }
        /// <summary>
        /// 根据组合方式的不同，获取出金
        /// </summary>
        private BankAccount GetOutBankAccount(string bankAccountId)
        {

            // Searches the target side's list for each type, the same list the integer handler
            // loads into cbeInBankId. Credit is searched for the three credit-target types, stock
            // for the three stock-target types, and so on. It returns the first card whose id
            // equals the argument, else null.
            switch (CurrentDepositeType)//进出金
            {
                case DepositeAcrossEnum.ZhengCHengZhengJuan:
                case DepositeAcrossEnum.QiHuoZhuanLiangRong:
                case DepositeAcrossEnum.QiQuanZhuanLiangRong:
                    if (creditAsset != null)
                    {
                        foreach (var bankAccount in creditAsset.BankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                case DepositeAcrossEnum.ZhengQuanZhuanRongZi:
                case DepositeAcrossEnum.QiHuoZhuanZhengQuan:
                case DepositeAcrossEnum.QiQuanZhuanZhengQuan:
                    if (stockAsset != null)
                    {
                        foreach (var bankAccount in stockAsset.BankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                case DepositeAcrossEnum.ZhengQuanZhuanQiHuo:
                case DepositeAcrossEnum.LiangRongZhuanQiHuo:
                case DepositeAcrossEnum.QiQuanZhuanQiHuo:
                    if (futureBankAccountList.Count > 0)
                    {
                        foreach (var bankAccount in futureBankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                case DepositeAcrossEnum.QiHuoZhuanQiQuan:
                case DepositeAcrossEnum.ZhengQuanZhuanQiQuan:
                case DepositeAcrossEnum.LiangRongZhuanQiQuan:
                    if (optionAsset != null)
                    {
                        foreach (var bankAccount in optionAsset.BankAccountList)
                        {
                            if (bankAccount.BankAccountId == bankAccountId)
                                return bankAccount;
                        }
                    }
                    break;
                default: return null;
            }

            return null;
        }

        /// <summary>
        /// 发起出金
        /// </summary>
        private void btnReqDeposite_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order. The first failure shows a message and returns, so
            // nothing is sent. Any exception goes to the catch below.
            try
            {
                // DespiteProcess is reset to "0" at the start of every attempt, including attempts
                // that stop at a check.
                DespiteProcess = "0";
                // Both account texts must be non-empty before the amount and card checks run.
                if (string.IsNullOrEmpty(this.cbeFromAcctType.Text))
                {
                    MessageBox.Show("请选择正确的出金资金账号!");
                    return;
                }
                if (string.IsNullOrEmpty(this.cbeToAcctType.Text))
                {
                    MessageBox.Show("请选择正确的入金资金账号!");
                    return;
                }
                double mny;
                // double.TryParse uses the current culture. Text such as "1000.50" passes, while
                // an empty box or "abc" stops here.
                if (!double.TryParse(this.teTransferMny.Text, out mny))
                {
                    MessageBox.Show("请输入正确的转账金额！");
                    return;
                }

                // teFromPass is the only password the requests below receive.
                if (this.teFromPass.Text == "")
                {
                    MessageBox.Show("请正确填写出金账户资金密码！");
                    return;
                }
                // Both card combos must hold text. A combo emptied by ClearCBEBankItem stops the
                // click at one of these two checks.
                if (this.cbeOutBankId.Text == "")
                {
                    MessageBox.Show("请正确选择出金银行卡号！");
                    return;
                }
                if (this.cbeInBankId.Text == "")
                {
                    MessageBox.Show("请正确选择入金银行卡号！");
                    return;
                }

                // This lookup runs on the CurrentDepositeType left by the combo handlers, before
                // the switch below sets it again from cb_Desp.Text. It searches the source side's
                // list for the chosen out card.
                var bankAccount = GetBankAccount(this.cbeOutBankId.Text);
                if (bankAccount == null)
                {
                    MessageBox.Show("出金账户银行卡信息错误！");
                    return;
                }

                var outBankAccount = GetOutBankAccount(this.cbeOutBankId.Text);

                if (bankAccount == null)
                {
                    MessageBox.Show("出金账户银行卡信息错误！");
                    return;
                }

                string bankAccountPwd = "";
                if (this.teFromPass.Text == "")
                {
                    MessageBox.Show("请正确填写银行卡密码！");
                    return;
                }
                bankAccountPwd = this.teFromPass.Text;

                // Maps the cb_Desp text, built as "source转target" in InitDepositeComboxEidt, to a
                // transfer type. Any other text gives Unknown, which the send switch rejects with
                // a message.
                switch (this.cb_Desp.Text)
                {
                    case "证券转两融":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.ZhengCHengZhengJuan;
                        }
                        break;
                    case "两融转证券":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.ZhengQuanZhuanRongZi;
                        }
                        break;
                    case "证券转期货":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.ZhengQuanZhuanQiHuo;
                        }
                        break;
                    case "期货转证券":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.QiHuoZhuanZhengQuan;
                        }
                        break;
                    case "期货转两融":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.QiHuoZhuanLiangRong;
                        }
                        break;
                    case "两融转期货":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.LiangRongZhuanQiHuo;
                        }
                        break;
                    case "证券转期权":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.ZhengQuanZhuanQiQuan;
                        }
                        break;
                    case "期权转证券":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.QiQuanZhuanZhengQuan;
                        }
                        break;
                    case "期货转期权":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.QiHuoZhuanQiQuan;
                        }
                        break;
                    case "期权转期货":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.QiQuanZhuanQiHuo;
                        }
                        break;
                    case "两融转期权":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.LiangRongZhuanQiQuan;
                        }
                        break;
                    case "期权转两融":
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.QiQuanZhuanLiangRong;
                        }
                        break;
                    default:
                        {
                            this.CurrentDepositeType = DepositeAcrossEnum.Unknown;
                        }
                        break;
                }


                // Transfers whose target is futures also require the target fund password and the
                // target bank password to be filled in.
                if (CurrentDepositeType == DepositeAcrossEnum.ZhengQuanZhuanQiHuo
                    || CurrentDepositeType == DepositeAcrossEnum.LiangRongZhuanQiHuo
                    || CurrentDepositeType == DepositeAcrossEnum.QiQuanZhuanQiHuo)
                {
                    if (string.IsNullOrWhiteSpace(this.teToPass.Text))
                    {
                        MessageBox.Show("请正确填写入金账户资金密码！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.teToBankPass.Text))
                    {
                        MessageBox.Show("请正确填写入金银行卡密码！");
                        return;
                    }
                }



                // Only a Yes answer sends a request; No ends the click with nothing sent.
                DialogResult rlt = MessageBox.Show("请确保出金和入金是同一张银行卡账号，是否立即划转?", "转账提示", MessageBoxButtons.YesNo);
                if (rlt == DialogResult.Yes)
                {
                    // The request is chosen by the source kind alone; the target kind does not
                    // change which presenter method is called.
                    switch (CurrentDepositeType)
                    {
                        case DepositeAcrossEnum.ZhengCHengZhengJuan:
                        case DepositeAcrossEnum.ZhengQuanZhuanQiHuo:
                        case DepositeAcrossEnum.ZhengQuanZhuanQiQuan:

                            {
                                // CurrentDespoiteData is cleared before each request is sent.
                                this.CurrentDespoiteData = null;
                                // The source account is fetched again from the presenter by its
                                // text, and the out card is matched in that new list by the id
                                // found earlier.
                                var toraData = presenter.GetToraAppAssetDataByAccountId(this.cbeFromAcctType.Text);
                                if (toraData != null && toraData.BankAccountList != null)
                                {
                                    // First throws InvalidOperationException when no card has the
                                    // id. That exception lands in the catch below and is shown as
                                    // a failure message.
                                    var selBankData = toraData.BankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).First();
                                    if (selBankData != null)
                                    {
                                        // Only ZhengCHengZhengJuan sends a node: the cbeOutNode
                                        // text with "号节点" removed, so "2号节点" becomes "2". The
                                        // other stock-source types send an empty string.
                                        var dir = this.CurrentDepositeType == DepositeAcrossEnum.ZhengCHengZhengJuan ?
                                            this.cbeOutNode.Text.Replace("号节点", "") : "";

                                        // The account id comes from the cached stockAsset, while
                                        // the card comes from the freshly fetched toraData.
                                        presenter.ToraReqStockToBank(selBankData, stockAsset.AssetAccountId, this.teFromPass.Text, mny, dir);
                                    }
                                }
                            }
                            break;
                        case DepositeAcrossEnum.ZhengQuanZhuanRongZi:
                        case DepositeAcrossEnum.LiangRongZhuanQiHuo:
                        case DepositeAcrossEnum.LiangRongZhuanQiQuan:
                            {
                                this.CurrentDespoiteData = null;
                                var creditData = presenter.GetCreditAppAssetDataByAccountId(this.cbeFromAcctType.Text);
                                if (creditData != null && creditData.BankAccountList != null)
                                {
                                    var selBankData = creditData.BankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).First();
                                    if (selBankData != null)
                                    {
                                        // Here only ZhengQuanZhuanRongZi sends the trimmed
                                        // cbeOutNode text; the other two credit-source types send
                                        // an empty string.
                                        var dir = this.CurrentDepositeType == DepositeAcrossEnum.ZhengQuanZhuanRongZi ?
                                            this.cbeOutNode.Text.Replace("号节点", "") : "";

                                        // The department id comes from the freshly fetched
                                        // creditData, and the account id from the cached
                                        // creditAsset.
                                        presenter.CreditReqStockToBank(selBankData, creditAsset.AccountID, this.teFromPass.Text, mny, creditData.DepartmentID, dir);
                                    }
                                }
                            }
                            break;
                        case DepositeAcrossEnum.QiHuoZhuanZhengQuan:
                        case DepositeAcrossEnum.QiHuoZhuanLiangRong:
                        case DepositeAcrossEnum.QiHuoZhuanQiQuan:
                            {
                                this.CurrentDespoiteData = null;
                                // For a futures source the account text is not used. The broker
                                // and account ids come from GetCTPAppAssetData, and the card is
                                // matched in futureBankAccountList.
                                var appData = presenter.GetCTPAppAssetData();
                                if (appData != null && futureBankAccountList.Count > 0)
                                {
                                    var selBankData = futureBankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).First();
                                    if (selBankData != null)
                                    {
                                        presenter.CtpReqFromFutureToBankByFuture(selBankData, appData.BrokerId, appData.AssetAccountId, teFromPass.Text, mny);
                                    }
                                }
                            }
                            break;
                        case DepositeAcrossEnum.QiQuanZhuanQiHuo:
                        case DepositeAcrossEnum.QiQuanZhuanZhengQuan:
                        case DepositeAcrossEnum.QiQuanZhuanLiangRong:
                            {
                                this.CurrentDespoiteData = null;
                                // Both the option account id and the department id passed below
                                // come from this freshly fetched optionData.
                                var optionData = presenter.GetOptionAppAssetDataByAccountId(this.cbeFromAcctType.Text);
                                if (optionData != null && optionData.BankAccountList != null)
                                {
                                    var selBankData = optionData.BankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).First();
                                    if (selBankData != null)
                                    {
                                        var dir = this.CurrentDepositeType == DepositeAcrossEnum.ZhengQuanZhuanRongZi ?
                                            this.cbeOutNode.Text.Replace("号节点", "") : "";
                                        presenter.OptionReqStockToBank(selBankData, optionData.AccountID, this.teFromPass.Text, mny, optionData.DepartmentID, dir);
                                    }
                                }
                            }
                            break;
                        // Unknown, which comes from an unmatched cb_Desp text, reaches this branch
                        // and gets only the message.
                        default:
                            {
                                this.CurrentDespoiteData = null;
                                MessageBox.Show("暂不支持该品种转账");
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks, the lookups or the request ends here. A message
                // is shown and the button is enabled again.
                btnReqDeposite.Enabled = true;
                MessageBox.Show("划转失败：" + ex.Message);
            }

        }


        /// <summary>
        /// Empties the item list of the given combo; the integer handler calls it when a side's
        /// asset is missing.
        /// </summary>
        private void ClearCBEBankItem(ComboBoxEdit eidt)
        {
            eidt.Properties.Items.Clear();
        }


        /// <summary>
        /// Replaces the combo's items with each card's BankAccountId in list order, then selects
        /// the first. A null list throws in the foreach.
        /// </summary>
        private void CreateCbeBankItems(ComboBoxEdit eidt, List<BankAccount> aBankAcct)
        {
            eidt.Properties.Items.Clear();
            foreach (var ba in aBankAcct)
            {
                var tlIndex = eidt.Properties.Items.Add(ba.BankAccountId);
            }

            eidt.SelectedIndex = 0;
        }

        public void UpdateBankBanlance(double moeny)
        {

        }

        public void UpdateDeposite(List<AppDepositeData> data)
        {

        }
    }
}
