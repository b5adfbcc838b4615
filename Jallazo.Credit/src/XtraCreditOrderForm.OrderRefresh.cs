/*
 * Refreshes the credit order grids after an order query response. It reloads orders from the
 * presenter and rebuilds, in place, the full order list and the list of cancellable live orders
 * behind the two binding sources. It then restores each grid's focused row by primary key.
 * Live-order checkbox states carry over by key, and newly seen cancellable orders get a default
 * from liveOrder_SelectedType. Add2CreditTradeMap separately keeps trade records of four direction
 * codes in mCreditTradeMapSrc, keyed by PrmKey.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common4;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.BizAdapter;
using System.Linq.Expressions;
using DevExpress.XtraEditors.ViewInfo;
using System.Net.NetworkInformation;
using System.Net.WebSockets;
using DevExpress.XtraGrid;
using DevExpress.Utils.Extensions;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.WellKnownTypes;
using DevExpress.XtraGrid.Editors;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using System.Data.Common;
using DevExpress.Data;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        private static readonly object securityLocker = new object();

        private void Add2CreditTradeMap(AppCreditTradeData x)
        {
            // Records with any other Direction are dropped, and a later record with the same
            // PrmKey overwrites the earlier one.
            if (x.Direction == '0' || x.Direction == '1' || x.Direction == 'i' || x.Direction == 'j')
                mCreditTradeMapSrc[x.PrmKey] = x;
        }

        // =================================================================================================
        private void OnRspQryCreditOrder()
        {
            // Per-exchange counts of orders carrying an OrderSysID, handed to DoRefreshOrderCount
            // once the loop ends.
            int solCntSH = 0;
            int solCntSZ = 0;
            int solCntCross = 0;

            // 同时需要更新【委托信息】的数据 
            var newDataOrg = presenter.LoadCreditOrders(true);

            // The array snapshot fixes positions, so idx1 matches each order's index in data,
            // which is filled in the same order.
            var newData = newDataOrg.ToArray();

            // Live-list sizes before and after the rebuild; a shrink can trigger
            // DoChangeOrderCKEStatus further down.
            var old1 = 0;
            var new1 = 0;

            // The order list's lock is taken first and the live list's lock is nested inside it,
            // so both lists change together.
            lock (appCreditOrderDataBindingSource)
            {
                int idx1 = -1;
                int idx2 = -1;

                // Both lists are cleared and refilled rather than replaced, so each binding source
                // keeps the same list instance and RefreshData redraws it.
                var data = this.appCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;

                string key1 = "";
                lock (appLiveCreditOrderDataBindingSource)
                {
                    var dataLive = this.appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;

                    // An empty response empties both grids and returns early, which skips the
                    // focus restore and UpdateVolumeTip.
                    if (newData.Length == 0) // 没有有效的委托数据，全部清空
                    {
                        data.Clear();
                        gridViewOrder.RefreshData();

                        dataLive.Clear();
                        gridViewLiveOrder.RefreshData();
                        return;
                    }

                    // Focused rows are read before the lists are cleared, because afterwards the
                    // old row handles no longer point at these objects.
                    var rowNewY = (AppCreditOrderData)gridViewOrder.GetRow(gridViewOrder.FocusedRowHandle);
                    var rowNewX = (AppCreditOrderData)gridViewLiveOrder.GetRow(gridViewLiveOrder.FocusedRowHandle);

                    // Primary keys are kept as strings for LocateByValue after the refresh; an
                    // empty key means no row was focused.
                    var v1 = gridViewOrder.GetFocusedRowCellValue("PrimaryKey");
                    var v2 = gridViewLiveOrder.GetFocusedRowCellValue("PrimaryKey");

                    key1 = "";
                    if (v1 != null)
                        key1 = v1.ToString();
                    
                    string key2 = "";
                    if (v2 != null )
                        key2 = v2.ToString();


                    data.Clear();
                    old1 = dataLive.Count;

                    // Maps each old live order's key to its IsSelected state so a user's checkbox
                    // choices survive the rebuild.
                    var lvOrdSelects = new Dictionary<string, bool>();
                    dataLive.ForEach(x =>
                    {
                        lvOrdSelects[x.PrimaryKey] = x.IsSelected;
                    });

                    dataLive.Clear();

                    var i = 0;
                    var cnt = newData.Length;
                    while (i < cnt)
                    {
                        var x = newData[i];
                        data.Add(x); // newDataOrg的原始数据（全部） 

                        if (rowNewY != null && x.PrimaryKey == rowNewY.PrimaryKey)
                            idx1 = i;

                        // Only orders for which Cancellable() is true enter the live list; every
                        // order enters data.
                        if (x.Cancellable())
                        {
                            if (rowNewX != null && x.PrimaryKey == rowNewX.PrimaryKey)
                                idx2 = i;

                            if (lvOrdSelects.TryGetValue(x.PrimaryKey, out var sel))
                            {
                                x.IsSelected = sel;
                            }
                            else
                            {
                                // Defaults for a new key: "all" selects it, "part" selects only
                                // orders whose UserProductInfo is "Jallazo-PC", "none" clears it,
                                // and any other value leaves IsSelected as loaded.
                                if (liveOrder_SelectedType == "all")
                                    x.IsSelected = true;
                                else if (liveOrder_SelectedType == "part")
                                {
                                    // 半自动委托标示 Jallazo-PC 为非程序化交易订单
                                    if (x.UserProductInfo == "Jallazo-PC")
                                        x.IsSelected = true;
                                    else
                                        x.IsSelected = false;
                                }
                                else if (liveOrder_SelectedType == "none")
                                    x.IsSelected = false;
                            }

                            dataLive.Add(x); // 可撤单委托            
                        }

                        // 不管是未全成交委托，还是已经成交委托，只要交易所返回了委托编号（OrderSysId），表示可以撤单了，就纳入统计
                        if (!string.IsNullOrEmpty(x.OrderSysID))
                        {
                            // Exchange codes other than '1', '2' and '4' are not counted. For
                            // example, three orders with IDs on '1', '1' and '2' give counts 2, 1
                            // and 0.
                            switch (x.ExchangeID)
                            {
                                case '1': // sh
                                    solCntSH++;
                                    break;
                                case '2': // sz
                                    solCntSZ++;
                                    break;
                                case '4': // cross
                                    solCntCross++;
                                    break;
                            }
                        }

                        i++;
                    }

                    new1 = dataLive.Count;

                    DoRefreshOrderCount(solCntSH, solCntSZ, solCntCross);

                    // 依据FocusedRowHandle定位会重置这个值，造成选择的行跳转；
                    gridViewLiveOrder.RefreshData();

                    if (!string.IsNullOrEmpty(key2))
                    {
                        // An int.MinValue result means the key is gone, and focus is then left
                        // where RefreshData put it.
                        var row2 = gridViewLiveOrder.LocateByValue("PrimaryKey", key2);
                        if (row2 != int.MinValue )
                        {
                            gridViewLiveOrder.FocusedRowHandle = row2;
                            gridViewLiveOrder.SelectRow(row2);
                        }
                    }
                    else
                    {
                        // Without a saved key, idx2 is passed to GetRowHandle and that row is
                        // selected; idx2 stays -1 when nothing matched.
                        var row1 = gridViewLiveOrder.GetRowHandle(idx2);
                        gridViewLiveOrder.SelectRow(row1);
                    }

                    // The checkbox status is revisited only when live orders disappeared while the
                    // select-all box is shown gray.
                    if ((old1 > new1) && ck_Sel_All.Properties.Appearance.ForeColor == Color.Gray)
                        DoChangeOrderCKEStatus();
                }

                // The full order grid is refreshed after the live lock is released but still
                // inside the outer lock.
                gridViewOrder.RefreshData();

                if (!string.IsNullOrEmpty(key1))
                {
                    var row1 = gridViewOrder.LocateByValue("PrimaryKey", key1);
                    if (row1 != int.MinValue)
                    {
                        gridViewOrder.FocusedRowHandle = row1;
                        gridViewOrder.SelectRow(row1);
                    }
                }
                else
                {
                    // Same fallback as the live grid, using idx1 when no key was focused.
                    var row1 = gridViewOrder.GetRowHandle(idx1);
                    gridViewOrder.SelectRow(row1);
                }
            }

            // 更新成交数量
            UpdateVolumeTip();
        }
    }
}
