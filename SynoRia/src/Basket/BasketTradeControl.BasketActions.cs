/*
 * Handles the basket trading control's user actions: the parent basket grid's action buttons,
 * loading and deleting basket files, bulk trade and cancel on live orders, and the child grid's
 * selection checkboxes and column layout. Baskets live in basketTradeRecordSrc, keyed by
 * BasketRecordID. mInterestedBasket is the basket whose children fill the child grid, and most
 * actions refresh one or both grids afterwards. The presenter is created the first time the
 * control becomes visible after loading, so the handlers that call it depend on that having
 * happened. Basket files load on a thread-pool task, which marshals its dialogs back to the UI
 * thread with Invoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;

namespace SynoRia.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<BasketCTPTradePresenter>
    {

        /// <summary>
        /// Handles the action buttons in the parent basket grid. The row is found from the editor's
        /// location, not from the focused row, so the action applies to the row whose button was
        /// pressed. Tags are 0 start, 1 stop, 2 strategy, 3 supplement. Any exception is caught
        /// and its message is shown to the user.
        /// </summary>
        private void BasketTradeActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tag is read before the try block, so a button whose Tag is not a boxed int
            // throws here, outside the catch below.
            int buttonTag = (int)e.Button.Tag;

            try
            {
                int selRowIndex = -1;
                ButtonEdit btnEdit = (ButtonEdit)sender;
                // The editor's Location lies inside the clicked cell, so the hit test returns that
                // cell's row handle. A hit outside a row cell leaves the index at -1, and negative
                // handles return quietly with no message.
                GridHitInfo hitInfo = gridViewBasket.CalcHitInfo(btnEdit.Location);
                if (hitInfo.InRowCell)
                {
                    selRowIndex = hitInfo.RowHandle;
                }
                if (selRowIndex < 0) return;
                // GetRow gives null when the handle has no data object behind it; the user is then
                // told to pick a parent order.
                BasketCTPTradeRecordData curBasketData = (BasketCTPTradeRecordData)gridViewBasket.GetRow(selRowIndex);
                if (curBasketData == null)
                {
                    MessageBox.Show("请选择对应的母单进行操作");
                    return;
                }
                // This runs for every tag before the branch, so the child display status is
                // updated even when the user later declines a confirmation.
                ExcuteBasketChildRecordShowStatus(curBasketData, buttonTag);
                //“0=立即开始”,
                //“1=立即结束”,
                //“2=策略设置”,
                //“3= 补单” ,  
                if (buttonTag == 0)//立即开始
                {
                    // The count drives both the early exit and the number shown in the prompt; for
                    // example, a count of 5 shows "共有5条" and asks Yes/No.
                    int cnt = presenter.HandleBTROrderCount(curBasketData, true);
                    if (cnt <= 0)
                    {
                        MessageBox.Show("当前篮子没有需要执行的委托");
                        return;
                    }
                    DialogResult dr = MessageBox.Show($"当前篮子共有{cnt}条需要委托,是否立即执行？", "执行提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        if (dr == DialogResult.Yes)
                        {
                            presenter.HandleBTROrder(curBasketData, true);
                            // Rebinds the parent grid so that status changes made by the presenter
                            // become visible.
                            UpdateBarketDataSource();
                        }
                    }
                }
                else if (buttonTag == 1)//立即结束
                {
                    // The same count call with false counts the orders or algorithms to end; on
                    // Yes, HandleBTROrder(false) processes them.
                    int cnt = presenter.HandleBTROrderCount(curBasketData, false);
                    if (cnt <= 0)
                    {
                        MessageBox.Show("当前篮子没有需要结束的委托/算法");
                        return;
                    }
                    if (MessageBox.Show($"当前篮子共有{cnt}条需要撤单,是否立即执行？", "执行提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        presenter.HandleBTROrder(curBasketData, false);
                        UpdateBarketDataSource();
                    }
                }
                else if (buttonTag == 2)//策略设置
                {
                    if (curBasketData.ChildOrderRecords.Count > 0)
                    {
                        // The first child whose status is "新建" and that CanBeExcute serves as the
                        // template, so the dialog opens with that child's initialised strategy
                        // settings. This lookup ignores ExeSelected.
                        BasketCTPChildOrderRecordData childData = curBasketData.ChildOrderRecords.Find(x => x.ExeStatus.Equals("新建") && x.CanBeExcute);
                        if (childData != null)
                        {
                            childData.InitCTPChildStrageSetting();

                            BTRStrategySettingForm frm = new BTRStrategySettingForm(childData.childCtpStragetSetting);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                BTRCTPStrategySetting Setting = frm.myBtrSetting;
                                // On OK the setting goes only to children that are "新建", selected
                                // and executable, and the parent's predictMoney is reset to 0 for
                                // each one. The child grid is refreshed whether or not the dialog
                                // was confirmed, and the branch then returns.
                                curBasketData.ChildOrderRecords.ForEach(x =>
                                {
                                    if (x.ExeStatus == "新建" && x.ExeSelected && x.CanBeExcute)
                                    {
                                        x.ChangeNormalTradeSetting(Setting);
                                        x.parentBasket.predictMoney = 0;
                                    }
                                });
                            }
                            UpdateUpdateChdBarketDataSourceImditly(curBasketData);
                        }
                    }
                    return;

                }
                else if (buttonTag == 3)//补单
                {
                    // Counts the children whose AllBasketSupplement() is true and that are
                    // selected and executable. The count is only used for the prompt:
                    // RunSupplementOrder receives the whole basket.
                    int cnt = curBasketData.ChildOrderRecords.FindAll(x => x.AllBasketSupplement() && x.ExeSelected && x.CanBeExcute).Count();
                    if (cnt <= 0)
                    {
                        MessageBox.Show($"当前篮子不需要需要补单");
                        return;
                    }

                    if (cnt > 0 && MessageBox.Show($"当前篮子共有{cnt}条需要补单,是否立即执行？", "执行提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        RunSupplementOrder(curBasketData);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex.Message);
            }
        }

        private bool ChangeStageSetting(BasketTradeRecordData record, bool isModify = true)
        {
            return false;
        }

        public string GetSecurityName(string securityId, string exchangeId)
        {
            string name = "";
            return name;
        }

        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The holdings entry "我的持仓" switches the policy list to basketHoldingPolicys; any
            // other basket, or empty text, uses basketPolicys. The first policy is then selected,
            // and the volume resets to 1 only when the text is not empty.
            string text = cbeBaskets.Text;
            if (!string.IsNullOrEmpty(text))
            {
                //设置0
                if (text == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketHoldingPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                seBasketVolume.Value = 1;
            }
            else
            {
                InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);
                cbeBasketOrderPolicy.SelectedIndex = 0;
            }
        }

        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            // Orders that are not cancellable are skipped silently. Cancellable ones go to the
            // shared default order-insert presenter.
            if (pOrder.Cancellable())
            {
                Jallazo.BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
            }
        }

        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        private void DoReplaceOrder(BasketCTPChildOrderRecordData recorderData, AppCtpOrderData pOrder, string basketId, bool isBD = false, int leftVol = 0)
        {
            // A null order stops with a message before any dialog opens.
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            // The futures asset is loaded only to feed the replace dialog. isBD, basketId and
            // leftVol are passed straight to it.
            AppAssetData curAsset = presenter.LoadFutureAsset();
            XtraCtpReplaceForm frm = new XtraCtpReplaceForm(pOrder, curAsset, isBD, basketId, leftVol);
            // An order is placed only when the dialog returns OK and its Order flag is set. The
            // dialog's limit flag, price, volume and hedge flag then go to HandleChildBDOrder for
            // this child record.
            if (frm.ShowDialog() == DialogResult.OK && frm.Order)
            {
                presenter.HandleChildBDOrder(recorderData, frm.LimitOrder, frm.LimitPrice, frm.OrderVolume, frm.HegaFlage);
            }
        }
        private ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            // Delegates the check for a product id to orderCheckPresenter.
            return orderCheckPresenter.CheckDirectFillMarketOrderType(productId);
        }

        private void repositoryItemCancleOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        private void BasketTradeControl_VisibleChanged(object sender, EventArgs e)
        {
            // Later visibility changes do nothing, because the presenter is already non-null.
            // Before that, setup waits until ControlLoaded is set.
            if (Visible && ControlLoaded)
            {
                if (presenter == null)
                {
                    presenter = new BasketCTPTradePresenter(this);
                    // The queue flag is cleared before loading. LoadIniData runs on a thread-pool
                    // task, so it must not touch controls directly.
                    stopProxyQueue = false;
                    presenter.LoadBasketData();
                    RemoverRecorData();
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        LoadIniData();
                    });
                }
            }
        }

        private void cbeBasketOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the ordinary and pre-placed order types show layoutControlItem4. The price-type
            // list is refilled with the same priceTypes in both branches.
            if (cbeBasketOrderType.Text == "0-普通委托" || cbeBasketOrderType.Text == "5-预埋单")
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                InitComboxBoxContent(cbePriceType, priceTypes);
            }
            else
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitComboxBoxContent(cbePriceType, priceTypes);
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            // The file dialog runs on the UI thread. The load runs on a task, which is why
            // UserMarketLoad uses Invoke for its later dialogs.
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                System.Threading.Tasks.Task.Run(() =>
                {
                    UserMarketLoad();
                });
            }
        }

        private void Btn_LoadBasket_Click(object sender, EventArgs e)
        {
            // Does the same as labelControl1_Click: pick a file, then load it on a background
            // task.
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                System.Threading.Tasks.Task.Run(() =>
                {
                    UserMarketLoad();
                });
            }
        }

        private void Btn_DelBasket_Click(object sender, EventArgs e)
        {
            // A basket is removed only when it is a key in basketTradeRecordSrc and every child
            // still has status "新建"; a single child in any other status blocks deletion.
            BasketCTPTradeRecordData data = XtraGridHelper.GetSelectedCTPBaksetData<BasketCTPTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (data == null)
            {
                MessageBox.Show("请选中需要删除的母单列");
                return;
            }

            if (basketTradeRecordSrc.ContainsKey(data.BasketRecordID))
            {
                if (data.ChildOrderRecords.Find(x => x.ExeStatus != "新建") != null)
                {
                    MessageBox.Show("已运行篮子不支持删除");
                    return;
                }

                if (MessageBox.Show("确定要删除选中篮子吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    basketTradeRecordSrc.Remove(data.BasketRecordID);
                    // When the deleted basket is the one shown in the child grid, it is dropped
                    // and the child grid refreshed. The parent grid is not rebound here; only
                    // isOrderStatusUpdated is set.
                    if (mInterestedBasket != null && data.basketRecordID == mInterestedBasket.basketRecordID)
                    {
                        mInterestedBasket = null;
                        UpdateChdBarketDataSource();
                    }
                    isOrderStatusUpdated = true;
                }
            }
        }

        private void Btn_TradeAll_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.Yes;
            // When TradeAllConfim is off, dr stays Yes and the loop runs with no prompt.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim)
            {
                dr = MessageBox.Show("确认所选委托全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (dr == DialogResult.Yes)
            {
                // Walks every row index from 0 to RowCount-1 in the live order view, whatever the
                // selection, and passes each cancellable order to TradeByMarketPrice.
                int rowLiveCount = gridViewLiveOrder.RowCount;

                if (rowLiveCount <= 0) return;
                for (int i = 0; i < rowLiveCount; i++)
                {
                    AppToraOrderData order = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                    if (order.Cancellable())
                    {
                        TradeByMarketPrice(order);
                    }
                }
            }
        }

        private void Btn_CancleAll_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.Yes;
            // Uses the same pattern as trade-all. Every cancellable row in the live order view is
            // cancelled through DoCancelOrder, not only the highlighted rows.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                dr = MessageBox.Show("确认撤销选中的委托吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (dr == DialogResult.Yes)
            {
                int rowCount = gridViewLiveOrder.RowCount;
                if (rowCount <= 0) return;
                for (int i = 0; i < rowCount; i++)
                {
                    AppToraOrderData order = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                    if (order.Cancellable())
                    {
                        DoCancelOrder(order);
                    }
                }
            }
        }

        private void TradeByMarketPrice(AppToraOrderData pOrder)
        {
        }

        private void UserMarketLoad()
        {
            List<ErrorLoadFileLog> errorLogs;
            string fileName = BasketFileReader.FileName;
            // The basket name is the file name up to its last dot: "basket.csv" gives n = 6 and
            // the name "basket". A name with no dot gives n = -1, and Substring then throws.
            int n = BasketFileReader.SafeFileName.LastIndexOf('.');
            string basketName = BasketFileReader.SafeFileName.Substring(0, n);
            string erroMsg = "";
            // A null result means the load failed, with erroMsg or errorLogs explaining why. A
            // non-null result can still carry row-level errors in errorLogs.
            BasketCTPTradeRecordData recordData = Jallazo.BizAdapter.Mvp.UserGMarketManage.DefaultGMarket.LoadCTPBasketData(fileName, basketName, out erroMsg, out errorLogs);
            if (recordData != null)
            {
                //组内标的是否有重复？
                List<string> ds = recordData.ChildOrderRecords.GroupBy(x => x.SecurityIdKey).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
                if (ds != null && ds.Count > 0)
                {
                    MessageBox.Show("存在相同的股票" + ds[0] + ",请返回修改");
                    return;
                }

                // Rejects the whole basket if any child's instrument has a ProductId other than
                // '1'. Securities missing from the instrument list, or a null list, do not cause
                // rejection.
                bool has = false;
                recordData.ChildOrderRecords.ForEach(x =>
                {
                    if (allToraInstrumentData != null)
                    {
                        AppInstrumentData curData = allToraInstrumentData.Find(y => y.SecurityId == x.SecurityID);
                        if (curData != null)
                        {
                            if (curData.ProductId != '1')
                            {
                                has = true;
                            }
                        }
                    }
                });
                if (has)
                {
                    MessageBox.Show("不支持期权合约的篮子，请返回修改");
                    return;
                }


                // If there are row errors, the log form is shown modally on the UI thread, and
                // loading continues only when it returns Yes. Otherwise a message reports how many
                // rows were loaded.
                if (errorLogs.Count > 0)
                {
                    System.Windows.Forms.DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() => { ret = new ErrorLoadFileLogForm(errorLogs, recordData?.ChildOrderRecords.Count ?? 0, errorLogs.Count).ShowDialog(); }));

                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    this.Invoke(new Action(() => { MessageBox.Show($"{Path.GetFileName(fileName)}已全部装载{recordData.ChildOrderRecords.Count}条"); }));
                }

                // Attaches the instrument list and the logged-in investor to the basket. Each
                // child then has its strategy status reset with null and gets instrument data
                // where it has none.
                recordData.allToraInstrumentData = allToraInstrumentData;
                recordData.investorID = Global.LoginedFutureInvestorID;
                recordData.ChildOrderRecords.ForEach(y =>
                {
                    y.AssignNormalChildStrategyOrderStatus(null);
                    if (y.InstruData == null && recordData.allToraInstrumentData != null)
                    {
                        AppInstrumentData curData = recordData.allToraInstrumentData.Find(z => z.SecurityId == y.SecurityID);
                        if (curData != null)
                        {
                            y.AssignInstrmnetData(curData);
                        }
                    }
                });
                // The indexer replaces a basket that has the same BasketRecordID instead of
                // throwing. The whole dictionary is then saved through the presenter.
                basketTradeRecordSrc[recordData.BasketRecordID] = recordData;

                presenter.SaveData(basketTradeRecordSrc);
                mInterestedBasket = recordData;
                // The index is the number of baskets that have at least one child, minus one. For
                // example, three baskets of which two have children give index 1.
                parentBasketFocusRowIndex = basketTradeRecordSrc.Values.ToList().FindAll(x =>
                {
                    return x.ChildOrderRecords.Count > 0;
                }).Count - 1;
                UpdateBarketDataSource();
                UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
            }
            else
            {
                // Failure path on the UI thread: a non-empty erroMsg is shown on its own.
                // Otherwise the error log form is shown with a loaded count of 0, since recordData
                // is null here.
                this.Invoke(new EventHandler(delegate
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                    else
                    {
                        if (errorLogs.Count > 0)
                        {
                            new ErrorLoadFileLogForm(errorLogs, recordData?.ChildOrderRecords.Count ?? 0, errorLogs.Count).ShowDialog();
                        }
                    }
                }));
            }
        }

        private void lbl_Down_Click(object sender, EventArgs e)
        {
            // The format form is built once and reused until it is disposed, then shown modally.
            if (formatFrm == null || formatFrm.IsDisposed)
            {
                formatFrm = new DataFormatForm(10, AppAssetType.Stock);
            }

            formatFrm.ShowDialog();
        }

        private void GridViewChdBasket_Click(object sender, EventArgs e)
        {
            // A click records the child grid's focused row and re-enables CHDChangedAllowed.
            // Scrolling the wheel disables the flag and resets the index to -1.
            livingOrderFocusRowIndex = multiLevelGridControl.gridView1.FocusedRowHandle;
            CHDChangedAllowed = true;
        }

        private void GridViewChdBasket_MouseWheel(object sender, MouseEventArgs e)
        {
            CHDChangedAllowed = false;
            livingOrderFocusRowIndex = -1;
        }

        private void BasketTS_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo hit = multiLevelGridControl.gridView1.CalcHitInfo(e.ControlMousePosition);
            // Hides the hint whenever the pointer is not over a data cell: a negative row handle
            // or no column.
            if (hit.RowHandle < 0 || hit.Column == null)
            {
                BasketTS.HideHint();
                return;
            }
        }
        private void gridViewChdBasket_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gridViewBasket_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The focus index is recorded only when both the old and the new handle are
            // non-negative. Moves from or to negative handles, such as initial focus, leave it
            // unchanged.
            if (e.FocusedRowHandle >= 0 && e.PrevFocusedRowHandle >= 0)
            {
                parentBasketFocusRowIndex = e.FocusedRowHandle;
            }
        }

        private void gridViewChdBasket_TopRowChanged(object sender, EventArgs e)
        {
            // Stores the child grid's scroll position whenever it changes.
            if (CHDTOPViewIndex != multiLevelGridControl.gridView1.TopRowIndex)
            {
                CHDTOPViewIndex = multiLevelGridControl.gridView1.TopRowIndex;
            }
        }

        private void gridViewBasket_TopRowChanged(object sender, EventArgs e)
        {
            // Stores the parent grid's scroll position.
            parentBasketTOPViewIndex = gridViewBasket.TopRowIndex;
        }

        private void labelControl1_Click_1(object sender, EventArgs e)
        {
            // The help form is shown non-modally, so the grid stays usable.
            APPHelpForm helpFrm = new APPHelpForm(APPHelpType.QMBaskets);
            helpFrm.Show();
        }

        /// <summary>
        /// The limit depends on the price type: DirectFillMarketOrder uses the maximum market-order
        /// buy volume, and anything else uses the limit-order maximum. For example, a maximum of
        /// 1,000,000 with an ExcuteVolume of 1,200,000 returns false. Without instrument data it
        /// returns true, with maxOrderVolume left at 0.
        /// </summary>
        private bool AllowHFOrderVolume(BasketChildOrderRecordData childRecordData, out int maxOrderVolume)
        {
            maxOrderVolume = 0;
            if (childRecordData.InstruData != null)
            {
                if (childRecordData.priceTypeEnum == MonitorPriceType.DirectFillMarketOrder)
                {
                    maxOrderVolume = childRecordData.InstruData.MaxMarketOrderBuyVolume;
                }
                else
                {
                    maxOrderVolume = childRecordData.InstruData.MaxLimitOrderBuyVolume;
                }

                if (childRecordData.ExcuteVolume > maxOrderVolume) return false;
            }

            return true;
        }

        private void DoChangeCKEStatus(int selCnt, int uselCnt, int cnt,bool showTip = false)
        {
            // Both handlers are detached so that setting Checked below does not run
            // CeSltAll_CheckedChanged, which would overwrite ExeSelected on every child. They are
            // reattached at the end.
            this.ceSltAll.CheckedChanged -= new System.EventHandler(this.CeSltAll_CheckedChanged);
            this.ceUSltAll.CheckedChanged -= new System.EventHandler(this.CeUntiSlt_CheckedChanged);
            // Later checks win. Mixed selection shows a checked box in gray, all selected shows
            // checked gold, and none selected shows unchecked gold. With cnt 0, both equality
            // checks hold and the box ends up unchecked.
            if (selCnt > 0 && uselCnt > 0)
            {
                ceSltAll.Checked = true;
                this.ceSltAll.Properties.Appearance.ForeColor = Color.Gray;
            }
            if (selCnt == cnt)
            {
                ceSltAll.Checked = true;
                ceUSltAll.Checked = false;
                this.ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
            }
            if (uselCnt == cnt)
            {
                ceSltAll.Checked = false;
                this.ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
            }
            this.ceSltAll.CheckedChanged += new System.EventHandler(this.CeSltAll_CheckedChanged);
            this.ceUSltAll.CheckedChanged += new System.EventHandler(this.CeUntiSlt_CheckedChanged);
        }

        private void CeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or unchecking sets every child in the bound list to that state and always
            // clears the invert box. The child grid is then refreshed from mInterestedBasket when
            // one is set.
            this.ceSltAll.Properties.Appearance.ForeColor = Color.Gold;
            this.ceSltAll.Text = "全选";
            bool exeSelected = true;
            if (ceSltAll.Checked)
            {
                ceUSltAll.Checked = false;
                exeSelected = true;
            }
            else
            {
                ceUSltAll.Checked = false;
                exeSelected = false;
            }

            if (multiLevelGridControl.bsData.DataSource != null)
            {

                (multiLevelGridControl.bsData.DataSource as List<BasketCTPChildOrderRecordData>).ForEach(x =>
                {
                    x.ExeSelected = exeSelected;
                });
                multiLevelGridControl.gridView1.RefreshData();
                if (mInterestedBasket != null)
                {
                    UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
                }
            }
        }

        private void CeUntiSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (ceUSltAll.Checked)
            {
                // The select-all box is cleared with its handler detached, so the blanket
                // assignment there does not undo the per-child flip below.
                if (ceSltAll.Checked)
                {
                    ceSltAll.CheckedChanged -= new System.EventHandler(this.CeSltAll_CheckedChanged);
                    ceSltAll.Checked = false;
                    ceSltAll.CheckedChanged += new System.EventHandler(this.CeSltAll_CheckedChanged);
                }

                if ( multiLevelGridControl.bsData.DataSource != null)
                {
                    (multiLevelGridControl.bsData.DataSource as List<BasketCTPChildOrderRecordData>).ForEach(x =>
                    {
                        // Flips each child separately, so a child that was selected becomes
                        // unselected and the other way round.
                        x.ExeSelected = !x.ExeSelected;
                    });
                    multiLevelGridControl.gridView1.RefreshData();
                }
            }
            // This refresh also runs when the invert box is unchecked, even though no flags
            // changed.
            if (mInterestedBasket != null)
            {
                UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
            }
        }

        public void UpdateGBaksetSrc()
        {
            // BeginInvoke queues the reload on the UI thread without waiting, so background code
            // can call this method.
            this.BeginInvoke(new EventHandler(delegate
            {
                LoadBasketContent();
            }
            ));
        }

        private void GridViewETFBasket_MouseDown(object sender, MouseEventArgs e)
        {
        }


        private void RefreshBasketMemberInfo()
        {
            // The flag is held true while columns are reordered and cleared at the end. The
            // selection column always takes index 0.
            stopChildGuiBasketCord = true;
            int curIdx = 0;
            basketChdSelColumn.AbsoluteIndex = basketChdSelColumn.VisibleIndex = curIdx++;
            for (int i = 0; i < basketChildColumns.Length; i++)
            {
                GridColumn gridColumn = basketChildColumns[i];
                string colText = gridColumn.Caption;
                if (colText.Equals("执行价格"))
                {
                    colText = "价格";
                }
                // A column found by its own caption in the visibility settings takes that setting.
                // "执行价格" falls back to the "价格" entry. Visible columns are numbered in turn;
                // columns with no entry keep their current visibility and index.
                if (PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities.ContainsKey(gridColumn.Caption))
                {
                    gridColumn.Visible = PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities[gridColumn.Caption].Visible;
                    if (gridColumn.Visible)
                    {
                        gridColumn.VisibleIndex = gridColumn.AbsoluteIndex = curIdx++;
                    }
                }
                else if (colText.Equals("价格"))
                {
                    if (PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities.ContainsKey(colText))
                    {
                        gridColumn.Visible = PrivateSettingConfigManager.PrivateSetting.BasketMemberInfoConfig.BasketMemberInfoVisibilities[colText].Visible;
                        if (gridColumn.Visible)
                        {
                            gridColumn.VisibleIndex = gridColumn.AbsoluteIndex = curIdx++;
                        }
                    }
                }
            }
            // The "...", progress and action columns are placed last. For example, two visible
            // configured columns give selection 0, columns 1 and 2, "..." 3, progress 4 and action
            // 5.
            GridColumn motherColumn = multiLevelGridControl.gridView1.Columns.ToList().Find(x => x.Caption == "...");
            if (motherColumn != null)
            {
                motherColumn.VisibleIndex = motherColumn.AbsoluteIndex = curIdx++;
            }
            //进度
            basketChildTradeProgressColumn.VisibleIndex = basketChildTradeProgressColumn.AbsoluteIndex = curIdx++;
            //动作
            basketChildTradeActionColumn.VisibleIndex = basketChildTradeActionColumn.AbsoluteIndex = curIdx++;
            multiLevelGridControl.gridView1.Focus();
            stopChildGuiBasketCord = false;
        }

        public void CreateBasketExternal(BasketTradeRecordData recordData)
        {
        }
        private void DoAppendInitOrder(List<AppToraOrderData> dataLst)
        {
            // Appends only the orders whose BasketSInfo is not a key of basketTradeRecordSrc;
            // orders whose key matches a stored basket are skipped.
            int iRowCount = dataLst.Count;
            for (int i = 0; i < iRowCount; i++)
            {
                string basketSInfo = dataLst[i].BasketSInfo;
                if (!basketTradeRecordSrc.ContainsKey(basketSInfo))
                {
                    DoAppendOrder(dataLst[i]);
                }
            }
        }
    }
}
