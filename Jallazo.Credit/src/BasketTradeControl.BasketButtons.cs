/*
 * Handles the basket trading screen's buttons and grid actions: cancelling, replacing or
 * re-sending live credit orders, loading a basket file, and running, stopping or deleting the
 * selected baskets. Basket file loading and the bulk run, stop and delete actions run on a worker
 * task through Task.Run. Those actions gather rows from gridViewBasket, show their confirmation
 * dialogs through Invoke, and then call the presenter. A loaded basket is validated, filled in
 * with instrument data, names and quotas, and stored in basketTradeRecordSrc under its
 * basketRecordID; DelAll later hides baskets there or removes them. The presenter stays null until
 * the control first becomes visible after ControlLoaded is set, and every handler that calls it
 * depends on that having happened.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using System.Collections.Concurrent;
using DevExpress.Data;

#endregion


//篮子交易界面展示类
namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        #region partial class methord

		/// <summary>
		/// Acts on the Tag of the button pressed in the live-order grid. Tag 0 asks for
		/// confirmation and cancels the order, tag 1 replaces it, tag 2 re-sends the unsettled
		/// volume at a price taken from the quote, and any other tag does nothing. Nothing happens
		/// at all when no row is selected.
		/// </summary>
		void repositoryItemCancleOrder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var theOrderToRegainCommi = gridViewLiveOrder.GetSelectedData<AppCreditOrderData>(appLiveToraOrderDataBindingSource);
            if (theOrderToRegainCommi != null)
            {
                // The cast needs the button's Tag to be a boxed int; a Tag of any other type
                // throws InvalidCastException before any action is taken.
                int tag = (int)e.Button.Tag;
                switch (tag)
                {
                    case 0:
                        {
                                // The prompt shows the security name and the unsettled volume, and
                                // DoCancelOrder runs only on a Yes answer.
                                if (MessageBox.Show(String.Format("{0}:{1},是否要撤单？", theOrderToRegainCommi.SecurityName,
                                    theOrderToRegainCommi.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    DoCancelOrder(theOrderToRegainCommi);
                                }
                            break;
                        }
                    case 1:
                        {
                            // Replacing asks for no confirmation in this handler; DoReplaceOrder
                            // receives the selected order as it is.
                            DoReplaceOrder(theOrderToRegainCommi);
                            break;
                        }
                    case 2:
                        {
                            // The confirmation is asked only when the TradeConfim setting is on.
                            // Otherwise result stays Yes and the order is re-sent straight away.
                            DialogResult result = DialogResult.Yes;
                            if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeConfim)
                            {
                                result = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Exclamation);

                            }

                            if (result == DialogResult.Yes)
                            {
                                int vol = theOrderToRegainCommi.VolumeUnsettled;
                                // The lookup key is SecurityID and ExchangeIDStr joined by a dot.
                                // If no security matches, the whole action ends silently with no
                                // message.
                                var sec = this.presenter.FindSecurity(theOrderToRegainCommi.SecurityID + "." + theOrderToRegainCommi.ExchangeIDStr);
                                if (sec != null)
                                {

                                    double dPrice = 0.0;

                                    // Only bonds get a re-insert request. For other products the
                                    // two bond repurchase categories are passed over without a
                                    // message, and every other category shows a generic error.
                                    if (sec.IsBond())
                                    {
                                        var mkData = this.presenter.GetMarketDataByInst(theOrderToRegainCommi.SecurityID, theOrderToRegainCommi.ExchangeIDStr);

                                        if (null != mkData)
                                        {

                                            // The setting picks a quote level from 1 to 5. An
                                            // order with direction B takes that level's bid and
                                            // any other direction takes its ask, while any other
                                            // setting value uses LastPrice. For example, setting 3
                                            // on a B order gives BidPrice3.
                                            switch (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderDirectFill_MarketOrderType_ZQ)
                                            {
                                                case 1:
                                                    {
                                                        if (theOrderToRegainCommi.Direction == (char)ApiCreditDirectionType.B)
                                                            dPrice = mkData.BidPrice1;
                                                        else
                                                            dPrice = mkData.AskPrice1;

                                                        break;
                                                    }
                                                case 2:
                                                    {
                                                        if (theOrderToRegainCommi.Direction == (char)ApiCreditDirectionType.B)
                                                            dPrice = mkData.BidPrice2;
                                                        else
                                                            dPrice = mkData.AskPrice2;

                                                        break;
                                                    }
                                                case 3:
                                                    {
                                                        if (theOrderToRegainCommi.Direction == (char)ApiCreditDirectionType.B)
                                                            dPrice = mkData.BidPrice3;
                                                        else
                                                            dPrice = mkData.AskPrice3;
                                                        break;

                                                    }
                                                case 4:
                                                    {
                                                        if (theOrderToRegainCommi.Direction == (char)ApiCreditDirectionType.B)
                                                            dPrice = mkData.BidPrice4;
                                                        else
                                                            dPrice = mkData.AskPrice4;

                                                        break;
                                                    }
                                                case 5:
                                                    {
                                                        if (theOrderToRegainCommi.Direction == (char)ApiCreditDirectionType.B)
                                                            dPrice = mkData.BidPrice5;
                                                        else
                                                            dPrice = mkData.AskPrice5;

                                                        break;

                                                    }
                                                default:
                                                    dPrice = mkData.LastPrice;
                                                    break;
                                            }
                                        }

                                        // When no market data is found, dPrice is still 0.0 at
                                        // this point and the request goes out with that price. The
                                        // order's remaining unsettled volume is sent as
                                        // LimitTrigger with SpecialClose and AnyVolume conditions.
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(theOrderToRegainCommi, sec, (ApiCreditDirectionType)theOrderToRegainCommi.Direction, MonitorPriceType.LimitTrigger, ApiStockTimeConditionType.SpecialClose, ApiStockVolumeConditionType.AnyVolume, vol, dPrice, true);
                                    }
                                    else
                                    {
                                        ProductCategory productType = (ProductCategory)sec.GetProductId();

                                        switch (productType)
                                        {

                                            case ProductCategory.AppProdBondRepurchase:
                                            case ProductCategory.IaProdBondRepurchase:
                                                {
                                                    break;
                                                }
                                            default:
                                                MessageBox.Show("发生错误.");
                                                break;
                                        }
                                    }
                                }
                            }

                            break;
                        }
                    default:
                        return;
                }
            }
        }
        #endregion


        #region button events
        /// <summary>
        /// Loading starts only after the file dialog returns OK. The parsing and validation in
        /// UserMarketLoad then run on a worker task instead of the UI thread.
        /// </summary>
        void Btn_LoadBasket_Click(object sender, EventArgs e)
        {
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                Task.Run(() =>
                {
                    UserMarketLoad();
                });
            }
        }

        /// <summary>
        /// StopAll runs off the UI thread because it can block on its confirmation dialog and
        /// pauses 10 ms between requests.
        /// </summary>
        void Btn_StopBasket_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                StopAll();
            });
        }

        /// <summary>
        /// 停止选中的所有继续可交易的篮子交易委托，更新交易指标
        /// </summary>
        void StopAll()
        {
            // Collects each selected basket for which HandleBTROrderCount with false returns more
            // than zero. Selected rows with a count of zero are left out, and if the list ends up
            // empty a notice is shown instead of a prompt.
            List<BasketCreditTradeRecordData> currentShowBasketList = new List<BasketCreditTradeRecordData>();

            var cnt = this.gridViewBasket.RowCount;

            for (int i = 0; i < cnt; i++)
            {
                var row = this.gridViewBasket.GetRow(i);
                if (row != null)
                {
                    BasketCreditTradeRecordData data = (BasketCreditTradeRecordData)row;

                    if (data.ExeSelected && presenter.HandleBTROrderCount(data, false) > 0)
                    {
                        currentShowBasketList.Add(data);
                    }
                }
            }

            if (currentShowBasketList.Count > 0)
            {

                int cntPre = currentShowBasketList.Count;

                var res = DialogResult.No;
                // The dialog goes through Invoke because this method runs on a worker task. res is
                // read only after Invoke returns, and Invoke returns only after the UI thread has
                // run the delegate, so the answer is already set.
                this.Invoke((EventHandler)delegate
                {
                    res = MessageBox.Show(string.Format("总共可终止篮子数量{0}条，是否立即终止？", cntPre), "提示", MessageBoxButtons.YesNo);
                });

                if (res == DialogResult.Yes)
                {
                    // Walks the list from its end and checks ExeSelected again, so a basket
                    // deselected while the prompt was open is skipped. Each HandleBTROrder call is
                    // followed by a 10 ms pause.
                    for (int i = currentShowBasketList.Count - 1; i > -1; i--)
                    {
                        BasketCreditTradeRecordData data = currentShowBasketList[i];
                        if (data.ExeSelected)
                        {
                            presenter.HandleBTROrder(data, false);

                            Thread.Sleep(10);
                        }
                    }
                }
            }
            else
            {
                this.Invoke((EventHandler)delegate
                {
                    MessageBox.Show("当前没有需要终止的委托/算法");
                });
            }
        }

        /// <summary>
        /// 运行选中的所有继续可交易的篮子交易委托，更新交易指标
        /// </summary>
        void RunAll()
        {
            // Follows the same flow as StopAll but passes true to both presenter calls. Only
            // selected baskets whose HandleBTROrderCount with true is above zero are counted and
            // offered.
            List<BasketCreditTradeRecordData> currentShowBasketList = new List<BasketCreditTradeRecordData>();

            var cnt = this.gridViewBasket.RowCount;

            for (int i = 0; i < cnt; i++)
            {
                var row = this.gridViewBasket.GetRow(i);
                if (row != null)
                {
                    BasketCreditTradeRecordData data = (BasketCreditTradeRecordData)row;

                    if (data.ExeSelected && presenter.HandleBTROrderCount(data, true) > 0)
                    {
                        currentShowBasketList.Add(data);
                    }
                }
            }

            if (currentShowBasketList.Count > 0)
            {

                int cntPre = currentShowBasketList.Count;

                var res = DialogResult.No;
                this.Invoke((EventHandler)delegate
                {
                    res = MessageBox.Show(string.Format("总共可运行篮子数量{0}条，是否立即运行？", cntPre), "提示", MessageBoxButtons.YesNo);
                });

                if (res == DialogResult.Yes)
                {
                    // Like StopAll, goes in reverse and checks ExeSelected again at confirmation
                    // time, pausing 10 ms after each call.
                    for (int i = currentShowBasketList.Count - 1; i > -1; i--)
                    {
                        BasketCreditTradeRecordData data = currentShowBasketList[i];
                        if (data.ExeSelected)
                        {
                            presenter.HandleBTROrder(data, true);

                            Thread.Sleep(10);
                        }
                    }
                }
            }
            else
            {
                this.Invoke((EventHandler)delegate
                {
                    MessageBox.Show("当前没有需要执行的委托/算法");
                });
            }
        }

        void Btn_RunBasket_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                RunAll();
            });
        }

        /// <summary>
        /// 删除选中的几条篮子记录
        /// </summary>
        void DelAll()
        {
            // Builds the list of selected baskets that may be deleted. noTradeCnt sums, over the
            // listed baskets, the child records that have left the new status with volume still to
            // execute.
            List<BasketCreditTradeRecordData> currentShowBasketList = new List<BasketCreditTradeRecordData>();

            var cnt = this.gridViewBasket.RowCount;

            int noTradeCnt = 0;

            for (int i = 0; i < cnt; i++)
            {
                var row = this.gridViewBasket.GetRow(i);
                if (row != null)
                {
                    BasketCreditTradeRecordData data = (BasketCreditTradeRecordData)row;

                    // A selected basket whose children are all still in the new status is added
                    // with ShowToUserTmp unchanged. If that flag is not false, confirming removes
                    // the basket from basketTradeRecordSrc outright.
                    if (data.ExeSelected)
                    {
                        int tmpTradeCnt = 0;
                        // Once any child has left the new status, the basket is skipped entirely
                        // if any child can still be cancelled. Otherwise the basket is marked to
                        // be hidden rather than removed.
                        if (data.ChildOrderRecords.Find(x => x.ExeStatus != "新建") != null)
                        {
                            bool hasError = true;
                            for (int j = data.ChildOrderRecords.Count - 1; j >= 0; j--)
                            {
                                var childData = data.ChildOrderRecords[j];
                                if (childData.CanBeCancelled())
                                {
                                    //有撤单还可以交易
                                    hasError = false;
                                }
                                else
                                {
                                    if (childData.GetExeLeftVol() > 0)
                                    {
                                        if (!childData.ExeStatus.Equals("新建"))
                                        {
                                            tmpTradeCnt++;

                                            data.ShowToUserTmp = false;
                                        }
                                    }
                                }
                            }

                            // Example: three children, none cancellable, in states new, non-new
                            // with 100 left, and non-new with 0 left. This gives tmpTradeCnt 1 and
                            // hasError true, so the basket is listed and flagged hidden, and
                            // noTradeCnt grows by 1.
                            if (!hasError) continue;
                            data.ShowToUserTmp = false;
                        }
                        noTradeCnt += tmpTradeCnt;

                        currentShowBasketList.Add(data);
                    }
                }
            }

            if (currentShowBasketList.Count > 0)
            {

                int cntPre = currentShowBasketList.Count;

                var res = DialogResult.No;
                this.Invoke((EventHandler)delegate
                {
                    // When noTradeCnt is above zero, the prompt uses the wording that reports how
                    // many child records have not reached their trade target.
                    if (noTradeCnt <= 0)
                        res = MessageBox.Show(string.Format("总共可删除篮子数量{0}条，是否立即删除？", cntPre), "提示", MessageBoxButtons.YesNo);
                    else
                        res = MessageBox.Show(string.Format("总共可删除篮子数量{0}条，其中{1}条成分股还没有实现成交目标，确定立即删除/隐藏么？", cntPre, noTradeCnt), "提示", MessageBoxButtons.YesNo);
                });


                if (res == DialogResult.Yes)
                {
                    for (int i = currentShowBasketList.Count - 1; i > -1; i--)
                    {
                        BasketCreditTradeRecordData data = currentShowBasketList[i];
                        if (data.ExeSelected)
                        {
                            // Hidden baskets keep their record in basketTradeRecordSrc and only
                            // clear ShowToUser. Baskets still flagged for showing are deleted by
                            // basketRecordID.
                            if (data.ShowToUserTmp == false)
                            {
                                data.ShowToUser = false;

                            }
                            else
                            {
                                //无交易次，进行彻底删除
                                basketTradeRecordSrc.Remove(data.basketRecordID);
                            }

                            Thread.Sleep(10);
                        }
                    }

                    // mInterestedBasket is cleared before both grids are refreshed, because the
                    // current basket may just have been removed from the source.
                    mInterestedBasket = null;
                    this.UpdateBarketDataSource();
                    UpdateChdBarketDataSource();
                }
            }
            else
            {
                this.Invoke((EventHandler)delegate
                {
                    MessageBox.Show("当前没有可删除的篮子");
                });
            }


        }

        /// <summary>
        /// Deletion runs on a worker task because DelAll waits on a confirmation and pauses between
        /// records.
        /// </summary>
        void Btn_DelBasket_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                DelAll();
            });



        }

        /// <summary>
        /// Runs on the UI thread. It asks for confirmation only when TradeAllConfim is set, then
        /// sends each selected live order through PresenterHelper.CreditOrderTradeByMarket one
        /// after another.
        /// </summary>
        void Btn_TradeAll_Click(object sender, EventArgs e)
        {
            var res = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeAllConfim)
            {
                res = MessageBox.Show("确认所选委托全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (res == DialogResult.Yes)
            {
                List<AppCreditOrderData> currentShowOrderList = new List<AppCreditOrderData>(100);
                var cnt = this.gridViewLiveOrder.RowCount;

                for (int i = 0; i < cnt; i++)
                {
                    // Every row in the view is cast straight to AppCreditOrderData, so the
                    // live-order grid must hold only rows of that type.
                    AppCreditOrderData data = (AppCreditOrderData)this.gridViewLiveOrder.GetRow(i);
                    if (data.IsSelected)
                    {
                        currentShowOrderList.Add(data);
                    }
                }
                // When no order is selected, the method stops after a notice even though the user
                // has already confirmed.
                if (currentShowOrderList.Count <= 0)
                {
                    MessageBox.Show("未选中任何委托.");
                    return;
                }

                currentShowOrderList.ForEach(x =>
                {
                    PresenterHelper.CreditOrderTradeByMarket(x, '\0');
                });
            }
        }

        /// <summary>
        /// Uses the same selection rule as Btn_TradeAll, with the prompt controlled by
        /// CancleAllConfim. Each selected order is cancelled through DoCancelOrder without a prompt
        /// of its own.
        /// </summary>
        void Btn_CancleAll_Click(object sender, EventArgs e)
        {
            var res = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim)
            {
                res = MessageBox.Show("确认撤销选中的委托吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (res == DialogResult.Yes)
            {
                List<AppCreditOrderData> currentShowOrderList = new List<AppCreditOrderData>(100);
                var cnt = this.gridViewLiveOrder.RowCount;

                for (int i = 0; i < cnt; i++)
                {
                    AppCreditOrderData data = (AppCreditOrderData)this.gridViewLiveOrder.GetRow(i);
                    if (data.IsSelected)
                    {
                        currentShowOrderList.Add(data);
                    }
                }
                if (currentShowOrderList.Count <= 0)
                {
                    MessageBox.Show("未选中任何委托.");
                    return;
                }

                currentShowOrderList.ForEach(x =>
                {
                    DoCancelOrder(x);
                });
            }
        }
        #endregion

        #region private routines

        /// <summary>
        /// Reads the chosen basket file through UserGMarketManage, validates it and fills in each
        /// child record, then stores it as the current basket. A failed check or a No answer
        /// returns before anything is stored.
        /// </summary>
        private void UserMarketLoad()
        {
            string erroMsg = "";
            var fileName = BasketFileReader.FileName;
            // saveName is the file name up to its last dot; for example, "a.b.csv" gives "a.b".
            // The chosen file must have an extension, because without a dot LastIndexOf returns -1
            // and Substring throws.
            var ext = BasketFileReader.SafeFileName.LastIndexOf('.');
            var saveName = BasketFileReader.SafeFileName.Substring(0, ext);
            //用户自定义读篮子，需要读取到loader的篮子
            List<ErrorLoadFileLog> errorLogs = null;

            bool needAdjustSupper = false;

            var recordData = UserGMarketManage.DefaultGMarket.LoadCreditBasketData(fileName, saveName, out erroMsg, out errorLogs, out needAdjustSupper);

            if (recordData != null)
            {
                // Weight policy can't be mixed with other policies. If any child uses Weight, a
                // single child with another policy aborts the load.
                if (recordData.ChildOrderRecords.Find(x => x.PolicyType == BasketTradePolicyType.Weight) != null)
                {
                    if (recordData.ChildOrderRecords.Find(x => x.PolicyType != BasketTradePolicyType.Weight) != null)
                    {
                        //错误 部分为权重分配，请不要添加到同一个篮子
                        MessageBox.Show("装载类型为权重时，应所有都为权重，请返回修改");
                        return;
                    }
                }
                //检测是否有重复交易的情况
                var cnts = recordData.ChildOrderRecords.GroupBy(x => x.SecurityIdKey).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
                if (cnts != null && cnts.Count > 0)
                {
                    MessageBox.Show("存在相同的股票" + cnts[0] + ",请返回修改");
                    return;
                }
                // When the reader logged row errors, the error form decides the outcome, and any
                // answer other than Yes drops the load. In that case the multi-shareholder checks
                // and the success message below are not run.
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke((Action)(() =>
                  {
                      ret = (new ErrorLoadFileLogForm(errorLogs, (recordData?.ChildOrderRecords.Count) ?? 0, errorLogs.Count)).ShowDialog();
                  }));
                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                //否则的话，提示全部成功
                else
                {
                    if (recordData.ChildOrderRecords != null)
                    {
                        // Rejects a child that names an investor but no shareholder when that
                        // investor has more than one shareholder on the child's exchange. The next
                        // check applies the same rule, using the logged-in credit user, to
                        // children that name neither.
                        if (recordData.ChildOrderRecords.Find(x => !string.IsNullOrEmpty(x.investorID) && string.IsNullOrEmpty(x.shareholderID) && LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit, x.GetExchangeId(), x.investorID)) != null)
                        {
                            this.Invoke((Action)(() =>
                            {
                                MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }));
                            return;
                        }
                        if (recordData.ChildOrderRecords.Find(x => (string.IsNullOrEmpty(x.investorID) && string.IsNullOrEmpty(x.shareholderID) && LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit, x.GetExchangeId(), Jallazo.Common.Global.LoginedCreditUserId))) != null)
                        {
                            this.Invoke((Action)(() =>
                            {
                                MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }));
                            return;
                        }
                    }
                    this.Invoke((Action)(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(fileName), (recordData.ChildOrderRecords.Count)));
                    }));
                }

                //需要开启算法前，弹出设置说明
                if (recordData.ChildOrderRecords.Find(x => x.SmartType == BasketSmartType.Strategy) != null)
                {
                    //弹出界面，设置说明任意价款项
                    this.Invoke((Action)(() =>
                    {
                        var frmStrategyMarkIntro = new Jallazo.Credit.Basket.BasketDirectionSettingFormEx();
                        frmStrategyMarkIntro.ShowDialog();
                        // The SmartType chosen in the dialog overwrites the basket's value and
                        // every child's value, whatever each child was loaded with.
                        var smartType = frmStrategyMarkIntro.SmartType;
                        recordData.SmartType = smartType;
                        recordData.ChildOrderRecords.ForEach(x =>
                        {
                            x.SmartType = smartType;
                        });
                    }));
                }

                // Counts the children for which WaringCancleOderCntRunS05ComberOrder returns true,
                // and keeps the first one's SecurityID.SecurityName for the prompt. For example,
                // three flagged children give a prompt naming the first and the count 3, and
                // answering No ends the load.
                int cnt = 0;
                string secKey = "";
                foreach (var data in recordData.ChildOrderRecords)
                {
                    if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(data.childStragetSetting, data.Direction))
                    {
                        if (string.IsNullOrEmpty(secKey))
                            secKey = data.SecurityID + "." + data.SecurityName;
                        cnt++;
                    }
                }

                if (cnt > 0)
                {
                    var result = DialogResult.Yes;
                    this.Invoke((Action)(() =>
                    {
                        result = MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", secKey, cnt), "交易提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation);
                    }));
                    if (result == DialogResult.No)
                        return;
                }

                // The control's instrument table and the current node id are attached to the
                // record before the child records are filled in.
                recordData.allToraInstrumentData = this.allToraInstrumentData;
                recordData.ServerId = MtpNodeManger.Dft.CurCRTNodeId;

                if (recordData.ChildOrderRecords != null)
                {
                    foreach (var data in recordData.ChildOrderRecords)
                    {
                        //待加入合约
                        if (string.IsNullOrEmpty(data.SecurityName))
                        {
                            data.SecurityName = this.presenter.GetStockName(data.SecurityID, data.ExchangeID);
                        }

                        // A child's orgPolicyOrder, when present, is given the same current node
                        // id.
                        if (data.orgPolicyOrder != null)
                        {
                            data.orgPolicyOrder.szNode = MtpNodeManger.Dft.CurCRTNodeId;
                        }

                        var sec = this.presenter.FindSecurity(data.SecurityID + "." + data.ExchangeID);
                        if (sec != null)
                        {
                            //选中记录对象进行指数显示
                            data.InstrumentData = sec;

                            //上证科创板限价委托时，默认价格为涨跌停价
                            if (data.priceTypeEnum == MonitorPriceType.LimitTrigger && sec.IsSHKC)
                            {
                                // For SHKC instruments with a LimitTrigger price type, direction
                                // '0' takes the upper limit price and any other direction the
                                // lower limit price. This replaces the exePrice that was loaded
                                // from the file.
                                data.exePrice = data.Direction == '0' ? sec.UpperLimitPrice : sec.LowerLimitPrice;
                            }
                        }
                    }
                }

                //获取可用资金目前交易代码
                var creditBuy =
                recordData.ChildOrderRecords.FindAll(x => x.Direction == 'j');
                // The presenter queries are issued only when the basket has children with those
                // directions: 'j' triggers QueryCreditPositionQuota, and 'i' or 'm' triggers
                // QueryCreditDebt.
                if (creditBuy != null && creditBuy.Count > 0)
                {
                    presenter.QueryCreditPositionQuota();
                }


                //获取待还额度
                var creditSell =
                recordData.ChildOrderRecords.FindAll(
                        x => x.Direction == 'i' || x.Direction == 'm');
                if (creditSell != null && creditSell.Count > 0)
                {
                    presenter.QueryCreditDebt();
                }

                //当价格 大于0，或者其它条件满足后，重新执行一次真正的数量计算
                if (recordData.ChildOrderRecords.Find(x => x.exePrice <= 0) == null)
                {
                    // Runs only when every child has a price above zero. A single child without a
                    // price leaves all volumes as loaded and skips CalcVolumeByPolicy.
                    recordData.ChildOrderRecords.ForEach(x =>
                    {
                        var sec = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeID);
                        if (sec != null)
                        {
                            x.AssignInstrmnetData(sec);
                        }
                    });

                    recordData.CalcVolumeByPolicy();

                }
                // Storing under basketRecordID replaces any basket already held with the same id.
                basketTradeRecordSrc[recordData.basketRecordID] = recordData;

                // ServerId is set again here from CurCRTNode.nodeId, overwriting the CurCRTNodeId
                // value assigned above.
                recordData.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;

                //加载新篮子时，计算新篮子每条篮子的数量，不再随着行情文件加载变化
                var childs = recordData.ChildOrderRecords.ToList();

                // The loop runs over a ToList copy, so changes the Gen calls make to
                // ChildOrderRecords don't change which children are visited.
                childs.ForEach(x =>
                {
                    x.PostionVolume = this.presenter.CalculateHuanQuanKeYong(x.SecurityID + "." + x.ExchangeID);

                    // A child with volume, the Market method and the new status gets
                    // GenChildOrderRecordV2 from its parent. A child with volume that
                    // IsSuanfaOrder and NeedRemindSplitComberOrder both accept gets
                    // GenChildOrderRecordV3, and one child can meet both conditions.
                    if (x.ExcuteVolume > 0 && x.ExetradeMethodType == TradeMethodType.Market && x.ExeStatus.Equals("新建"))
                    {
                        //市价委托,以一定百分比转换为市价委托
                        if (x.parentBasket != null)
                            x.parentBasket.GenChildOrderRecordV2(x);
                    }

                    if (x.ExcuteVolume > 0 && x.IsSuanfaOrder() && NeedRemindSplitComberOrder(x))
                    {
                        //满足算法
                        x.parentBasket.GenChildOrderRecordV3(x);
                    }
                });

                mInterestedBasket = recordData;

                // Focus goes to the last basket that has children. For example, four stored
                // baskets of which three have children give index 2, and none with children gives
                // -1.
                this.livingOrderFocusRowIndex = this.basketTradeRecordSrc.Values.ToList().FindAll(x => (x.ChildOrderRecords.Count > 0)).Count - 1;
                // Saving to local storage is flagged only when SaveLoadBasket is on; the record is
                // already stored in memory either way.
                if (CreditBasketTradeConfig.Cfg.SaveLoadBasket)
                {
                    recordData.NeedSaveDataToLocal = true;
                }

                UpdateBarketDataSource();
                // The batch-edit question is asked after the grid refresh. On Yes,
                // ChangeStageSetting and the refreshes are queued with BeginInvoke, so they run
                // after the message box callback has returned.
                if (needAdjustSupper)
                {
                    this.Invoke((Action)(() =>
              {
                  var result = MessageBox.Show("是否批量修改成分股交易参数？", "修改提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);
                  if (result == DialogResult.Yes)
                  {
                      this.BeginInvoke((EventHandler)delegate
                      {
                          ChangeStageSetting(recordData, true);
                          UpdateUpdateChdBarketDataSourceImditly(recordData);

                          UpdateBarketDataSource();
                      });
                  }
              }));
                }



            }
            else
            {
                // No record came back. The reader's error message takes priority; otherwise, when
                // errors were logged, the log form is shown with 0 as the loaded count because
                // recordData is null.
                this.Invoke((EventHandler)delegate
                 {
                     if (!string.IsNullOrEmpty(erroMsg))
                     {
                         MessageBox.Show(erroMsg, "读取错误");
                     }

                     else
                     {
                         if (errorLogs.Count > 0)
                         {
                             (new ErrorLoadFileLogForm(errorLogs, recordData?.ChildOrderRecords.Count ?? 0, errorLogs.Count)).ShowDialog();
                         }
                     }
                 });
            }
        }

        //历史查询筛选设置
        void lbl_Down_Click(object sender, EventArgs e)
        {
            // One filter form is kept and reused across clicks. It is rebuilt only when it was
            // never created or has been disposed.
            if (formatFrm == null || formatFrm.IsDisposed)
            {
                formatFrm = new DataFormatForm(1, AppAssetType.Credit);
            }

            formatFrm.ShowDialog();
        }
        #endregion

        #region property or varidate
        /// <summary>
        /// 检查执行数量是否超过该证券单笔最大委托数量
        /// </summary>
        private bool AllowHFOrderVolume(BasketCreditChildOrderRecordData childRecordData, out int maxOrderVolume)
        {
            // The instrument's buy limits apply to both directions: MaxMarketOrderBuyVolume for
            // MarketTrigger and MaxLimitOrderBuyVolume otherwise. Without InstrumentData the
            // method returns true with maxOrderVolume 0. For example, a limit of 1,000,000 with
            // exeVolume 1,200,000 gives false, while an equal volume passes.
            maxOrderVolume = 0;

            if (null != childRecordData.InstrumentData)
            {
                if (childRecordData.priceTypeEnum == MonitorPriceType.MarketTrigger)
                {
                    maxOrderVolume = childRecordData.InstrumentData.MaxMarketOrderBuyVolume;
                }
                else
                {
                    maxOrderVolume = childRecordData.InstrumentData.MaxLimitOrderBuyVolume;
                }

                if (childRecordData.exeVolume > maxOrderVolume)
                {
                    return false;
                }
            }

            return true;

        }
        #endregion

        private void BasketTradeControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The presenter is built once, on the first visible change after ControlLoaded is
                // set. LoadData's result replaces basketTradeRecordSrc and sets
                // needBasketDataUpdated only when it is not null, and LoadIniData then runs on a
                // worker task.
                if (ControlLoaded && presenter == null)
                {
                    presenter = new BasketCreditTradePresenter(this);

                    var basketData = presenter.LoadData();

                    if (basketData != null)
                    {
                        this.basketTradeRecordSrc = basketData;

                        needBasketDataUpdated = true;
                    }

                    Task.Run(() =>
                    {
                        this.LoadIniData();
                    });
                }

                // LoadBasketContent runs every time the control becomes visible, not only the
                // first time.
                this.LoadBasketContent();
            }
        }
    }

}
