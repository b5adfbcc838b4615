/*
 * Rebuilds the all-orders grid and the live-order grid of the credit order form from freshly
 * loaded orders, and keeps the user's focus and check marks across the reload. RefreshOrderGrids
 * locks both binding sources and refills their backing lists. It counts orders per exchange for
 * doRefreshOrderCount, restores the focused rows and then updates the volume tip.
 * StoreTradeIfValidDirection separately files a trade into mCreditTradeMapSrc by its key when its
 * direction is one of four accepted codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Jallazo.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Collections.Concurrent;
using System.Drawing;

using Jallazo.Common4;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        private static readonly object securityLocker = new object();

        /// <summary>
        /// Stores a trade only when its Direction is '0', '1', 'i' or 'j'; any other direction
        /// leaves the map untouched. A later trade with the same PrmKey replaces the earlier one.
        /// </summary>
        private void StoreTradeIfValidDirection(AppCreditTradeData x)
        {
            if (x.Direction == '0' || x.Direction == '1' || x.Direction == 'i' || x.Direction == 'j')
            {
                mCreditTradeMapSrc[x.PrmKey] = x;
            }
        }

        private void RefreshOrderGrids()
        {
            // Per-exchange counts of orders that carry a non-empty OrderSysID, handed to
            // doRefreshOrderCount once the loop ends.
            int sseOpenCount = 0;
            int szOpenCount = 0;
            int bjOpenCount = 0;
            // The orders are loaded before either lock is taken, so the load itself runs without
            // holding the binding sources.
            AppCreditOrderData[] orders = presenter.LoadCreditOrders(true).ToArray();
            int beforeLiveOderCount = 0;
            int afterLiveOderCount = 0;


            // An empty string means no row was focused, which sends the restore step below to its
            // index-based fallback.
            string pChosenOrderPrimaryKey = "";
            string pChosenLiveOrderPrimaryKey = "";

            // Both sources stay locked for the whole rebuild, the order list first and then the
            // live list, so code locking either one never sees a half-filled list.
            lock (appCreditOrderDataBindingSource)
            {
                int pOrderSelectedIdx = -1;
                int pLiveOrderSelectedIdx = -1;

                Int32 topVisibleRowHandle = gridViewLiveOrder.TopRowIndex;
                int old_selectHandle = gridViewLiveOrder.FocusedRowHandle;

                List<AppCreditOrderData> _appCreditOrderData = appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                lock (appLiveCreditOrderDataBindingSource)
                {
                    List<AppCreditOrderData> _appLiveCreditOrderData = appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
                    // On an empty load both lists are cleared and the method returns inside the
                    // locks. doRefreshOrderCount and UpdateVolumeTip are skipped, so the counts
                    // and the tip keep their previous values.
                    if (orders.Length == 0)
                    {
                        _appCreditOrderData.Clear();
                       
                        gridViewOrder.RefreshData();
                        _appLiveCreditOrderData.Clear();
                        gridViewLiveOrder.RefreshData();
                        return;
                    }

                    //选择行的id
                    var selectRow = (AppCreditOrderData)gridViewOrder.GetRow(gridViewOrder.FocusedRowHandle);
                    // Focused rows and keys are read before the lists are cleared, while the grids
                    // still show the previous data.
                    var lselectRow = (AppCreditOrderData)gridViewLiveOrder.GetRow(gridViewLiveOrder.FocusedRowHandle);
                    var primaryKey = gridViewOrder.GetFocusedRowCellValue("PrimaryKey");
                    var lprimaryKey = gridViewLiveOrder.GetFocusedRowCellValue("PrimaryKey");

                    if (primaryKey != null)
                    {
                        pChosenOrderPrimaryKey = primaryKey.ToString();
                    }
                    if (lprimaryKey != null)
                    {
                        pChosenLiveOrderPrimaryKey = lprimaryKey.ToString();
                    }

                    _appCreditOrderData.Clear();
                    beforeLiveOderCount = _appLiveCreditOrderData.Count;
                    // Remembers each live order's check mark by PrimaryKey, so the marks carry
                    // over to the freshly loaded objects that replace them; with duplicate keys,
                    // the last one wins.
                    var lvOrdSelects = new Dictionary<string, bool>();
                    _appLiveCreditOrderData.ForEach(x => { lvOrdSelects[x.PrimaryKey] = x.IsSelected; });
                    _appLiveCreditOrderData.Clear();

                    int ordersLength = orders.Length;
                    for (int ofs = 0; ofs < ordersLength; ofs++)
                    {
                        var pOrder = orders[ofs];
                        _appCreditOrderData.Add(pOrder);
                        // ofs equals the list position here, because every loaded order is
                        // appended to the all-orders list.
                        if (selectRow != null && pOrder.PrimaryKey == selectRow.PrimaryKey)
                        {
                            pOrderSelectedIdx = ofs;
                        }

                        //活动委托
                        if (pOrder.Cancellable())
                        {
                            // Records ofs, the order's position in the full orders array; for
                            // example, a live order at orders[2] gives 2.
                            if (lselectRow != null && pOrder.PrimaryKey == lselectRow.PrimaryKey)
                            {
                                pLiveOrderSelectedIdx = ofs;
                            }
                            bool pOrderSelected;
                            if (lvOrdSelects.TryGetValue(pOrder.PrimaryKey, out pOrderSelected))
                            {
                                pOrder.IsSelected = pOrderSelected;
                            }
                            else
                            {
                                // Only orders new to the live list get a default mark from
                                // liveOrder_SelectedType. With "part", only orders whose
                                // UserProductInfo is "Jallazo-PC" are marked. With any other
                                // value, IsSelected stays as loaded.
                                switch (liveOrder_SelectedType)
                                {
                                    case "all": pOrder.IsSelected = true; break;
                                    case "part":
                                        if (pOrder.UserProductInfo == "Jallazo-PC")
                                        { pOrder.IsSelected = true; break; }
                                        else { pOrder.IsSelected = false; break; }
                                    case "none": pOrder.IsSelected = false; break;
                                    default: break;
                                }
                            }
                            _appLiveCreditOrderData.Add(pOrder);
                        }

                        // Orders without an OrderSysID are not counted, and exchange IDs other
                        // than the three listed fall through uncounted.
                        if (!string.IsNullOrEmpty(pOrder.OrderSysID))
                        {
                            switch ((TTORATstpExchangeIDType)pOrder.ExchangeID)
                            {
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE: sseOpenCount++; break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE: szOpenCount++; break;
                                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE: bjOpenCount++; break;
                                default: break;
                            }
                        }
                    }

                    // Compared with beforeLiveOderCount below to detect that the live list shrank.
                    afterLiveOderCount = _appLiveCreditOrderData.Count;
                    doRefreshOrderCount(sseOpenCount, szOpenCount, bjOpenCount);

                    gridViewLiveOrder.RefreshData();
                    // Focus is restored by primary key. If that key is no longer in the live list,
                    // LocateByValue returns InvalidRowHandle and the focus is left as the grid
                    // sets it.
                    if (!string.IsNullOrEmpty(pChosenLiveOrderPrimaryKey))
                    {
                        int rowHandle = gridViewLiveOrder.LocateByValue("PrimaryKey", pChosenLiveOrderPrimaryKey);

                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        {
                            gridViewLiveOrder.FocusedRowHandle = rowHandle;
                            gridViewLiveOrder.SelectRow(rowHandle);
                        }
                    }
                    else
                    {
                        // With no focused key, this selects the row for the index matched during
                        // the loop, which stays -1 when the previously focused live row was not
                        // matched.
                        int rowHandle = gridViewLiveOrder.GetRowHandle(pLiveOrderSelectedIdx);
                        gridViewLiveOrder.SelectRow(rowHandle);
                    }
                    // Runs only when the live list got shorter and the select-all check box is
                    // drawn gray; both conditions must hold.
                    if (beforeLiveOderCount > afterLiveOderCount && this.ck_Sel_All.Properties.Appearance.ForeColor == Color.Gray)
                    {
                        DoChangeOrderCKEStatus();
                    }
                }
                // Refreshed after the live lock is released but while the order list is still
                // locked.
                gridViewOrder.RefreshData();

                if (!string.IsNullOrEmpty(pChosenOrderPrimaryKey))
                {
                    int rowHandle = gridViewOrder.LocateByValue("PrimaryKey", pChosenOrderPrimaryKey);
                    if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    {
                        gridViewOrder.FocusedRowHandle = rowHandle;
                        gridViewOrder.SelectRow(rowHandle);
                    }                   
                }
                else
                {
                    // Same fallback as the live grid: the index matched in the loop, -1 when no
                    // row was found.
                    int rowHandle = gridViewOrder.GetRowHandle(pOrderSelectedIdx);
                    gridViewOrder.SelectRow(rowHandle);
                }
            }
            // Runs after both locks are released, and only on the non-empty path.
            UpdateVolumeTip();
        }
    }

}
