/*
 * Shows today's new share issues in a grid, one row for each issue paired with each matching
 * shareholder account, and submits a subscription for every row left checked. On Load, InitData
 * takes the issue list from the presenter and passes it to UpdateXinguDataDeatile. That method
 * fetches quotas and calls InitIpoQuota, which clones each issue per shareholder, grades it
 * against that account's quota and binds the result. It then merges order statuses from
 * LoadIPOOrders. Later order updates arrive through Presenter_UpdateToraOrderEvent, which patches
 * the matching row in mYXinguSrc and rebinds on the UI thread. The button handler reads checked
 * rows back from the grid and makes one ShenGouXinGu call per row.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.LoginV2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.Automatic
{
    public partial class XinGuShenGouView : XtraUserControl
    {
        /// <summary>
        /// Assigned in the constructor and used for every data load and submission; a null argument
        /// to the constructor throws on the subscription line.
        /// </summary>
        public AutomaticTradePresenter presenter { get; set; }

        public XinGuShenGouView(AutomaticTradePresenter pr)
        {
            InitializeComponent();
            InitGui();
            this.presenter = pr;
            // Subscribed before the control has a window handle, so events can arrive early; the
            // handler's IsHandleCreated check drops those.
            this.presenter.UpdateToraOrderEvent += Presenter_UpdateToraOrderEvent;
            // Loading waits for Load, when the handle exists, because UpdateXinguDataDeatile ends
            // with BeginInvoke, which needs one.
            this.Load += XinGuShenGouView_Load;
        }
        void InitGui()
        {
            GridView[] grids = new GridView[] { this.gridViewTodayXinGu, };
            foreach (var item in grids)
            {
                foreach (GridColumn col in item.Columns)
                {
                    // Right-aligns every column header and cell, including colname, whose designer
                    // setting is Near.
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(item);
            }
            // Only the button's colours are set here; its Click handler is wired in the designer.
            xinGuShenGouBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            xinGuShenGouBtn.ForeColor = Color.White;
        }

        private void XinGuShenGouView_Load(object sender, EventArgs e)
        {
            InitData();
        }

        //更新今日新股
        private void UpdateXinguData(List<TodayXinGuData> IpoList)
        {
            UpdateXinguDataDeatile(IpoList);
        }
        /// <summary>
        /// 更新新股数据
        /// </summary>
        /// <param name="IpoList"></param>
        private void UpdateXinguDataDeatile(List<TodayXinGuData> IpoList)
        {
            // Cleared first and keyed by purchaseId, so a code repeated in IpoList keeps only its
            // last entry.
            mTodayXinguSrc.Clear();
            // With a null or empty list, or a null quota list, InitIpoQuota does not run and
            // mYXinguSrc keeps the rows from the previous load.
            if (IpoList != null && IpoList.Count > 0)
            {
                foreach (var item in IpoList)
                {
                    mTodayXinguSrc[item.purchaseId] = item;
                }

                var ipos = this.presenter.GetIpoAllQuota();
                if (ipos != null)
                {
                    // Stored because InitIpoQuota reads its quotas from this field rather than
                    // from a parameter.
                    this.IpoQuoDataSrc = ipos;
                    InitIpoQuota();
                }

            }
            // Orders are merged even when no issues were loaded.
            var orders = this.presenter.LoadIPOOrders();
            if (orders != null)
            {
                foreach (var itmPrder in orders)
                {
                    // Find returns the first match, so when several shareholder rows share a code
                    // and exchange, only the first gets this order's status.
                    var pos = mYXinguSrc.Find(x => x.purchaseId == itmPrder.SecurityID && x.exchangeId == itmPrder.ExchangeIDStr);
                    if (pos != null)
                    {
                        //根据所有申购单刷新新股显示状态
                        pos.OrderStatus = itmPrder.OrderStatusStr;
                    }
                }
                //Invoke
                BeginInvoke(new EventHandler(delegate(object a, EventArgs b) {
                    // Rebinding is queued to the UI thread; when orders is null it is skipped and
                    // the grid keeps the binding set by InitIpoQuota.
                    todayXinGuDataBindingSource.DataSource = mYXinguSrc;
                    todayXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }
        //更新申购单数据
        private void Presenter_UpdateToraOrderEvent(AppToraOrderData data)
        {
            // BeginInvoke throws when the control has no window handle, so updates that arrive
            // before creation or after disposal are ignored.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // The row is changed on whichever thread raised the event; only the rebind is
            // marshalled to the UI thread.
            var pos = mYXinguSrc.Find(x => x.purchaseId == data.SecurityID && x.exchangeId == data.ExchangeIDStr);
            if (pos != null)
            {
                pos.OrderStatus = data.OrderStatusStr;
            }
            //Invoke
            BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
            {
                todayXinGuDataBindingSource.DataSource = mYXinguSrc;
                todayXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        //从引擎层加载新股数据
        private void InitData()
        {
            // Runs once from Load; the issue list comes straight from the presenter.
            var iposrc = this.presenter.GetTodayXinGuData();
            UpdateXinguDataDeatile(iposrc);
        }



        /// <summary>
        /// Today's issues keyed by purchaseId, one entry per code, before being expanded per
        /// shareholder.
        /// </summary>
        private readonly Dictionary<string, TodayXinGuData> mTodayXinguSrc = new Dictionary<string, TodayXinGuData>();
        /// <summary>
        /// Quota rows per investor and shareholder, replaced only when GetIpoAllQuota returns
        /// non-null.
        /// </summary>
        private List<AppIpoQuotaData> IpoQuoDataSrc = new List<AppIpoQuotaData>();
        /// <summary>
        /// Rows bound to the grid; replaced by InitIpoQuota and patched in place by the
        /// order-status code.
        /// </summary>
        private List<TodayXinGuData> mYXinguSrc = new List<TodayXinGuData>();

        //按账户分开显示，则按账户显示额度
        private void InitIpoQuota()
        {
            //根据登录账户自动增加股东代码

            var shareholder = Jallazo.Common.LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.Stock);
            // Each issue is cloned once for every stock shareholder on its exchange. Two
            // shareholders on that exchange give two rows; none gives no row.
            List<TodayXinGuData> pos = new List<TodayXinGuData>();
            foreach (var iposgx in mTodayXinguSrc.Values)
            {
                foreach (var shareholderitm in shareholder)
                {
                    // The issue's exchange string is translated through the ToraExchangeId mapping
                    // before it is compared with the shareholder's ExchangeID.
                    if (shareholderitm.ExchangeID == EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", iposgx.exchangeId))
                    {
                        var temp = iposgx.Clone();
                        temp.InverstorId = shareholderitm.InvestorID;
                        temp.ShareHolderId = shareholderitm.ShareholderID;
                        pos.Add(temp);
                    }
                }
            }
            foreach (var xingu in pos)
            {
                // A row with no quota entry for its investor and shareholder is treated as having
                // zero quota on every board.
                var quo = this.IpoQuoDataSrc.Find(x => x.InverstorId == xingu.InverstorId && x.ShareHolderId == xingu.ShareHolderId);
                if (quo == null)
                {
                    quo = new AppIpoQuotaData();
                    quo.SHMaxVolume = 0;
                    quo.SZMaxVolume = 0;
                    quo.KCMaxVolume = 0;
                }
                // CheckFlag 2 marks rows whose governing quota is zero or less. That is KC for
                // type 3 on SSE, SH for other SSE types, and SZ for SZSE.
                if (xingu.exchangeId == "SSE") //SH
                {
                    if (xingu.type == 3)
                    {
                        if (quo.KCMaxVolume <= 0)
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                    else
                    {
                        if (quo.SHMaxVolume <= 0)
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                }
                else if (xingu.exchangeId == "SZSE") //SZ
                {
                    if (quo.SZMaxVolume <= 0)
                    {
                        xingu.CheckFlag = 2;
                    }
                }
                //针对可转债新股和配售码的处理
                if (xingu.AssetClassFlag == 1)
                {
                    // Rows with AssetClassFlag 1 are marked available and checked without any
                    // quota test. Their SGRightView and qtyUpperLimit keep the cloned values, so
                    // the button submits them only if SGRightView is already 0.
                    xingu.Right = "可申购";
                    xingu.IsChecked = true;
                }
                else
                {
                    // The type decides which quota governs. Type 1 uses SH or SZ by exchange,
                    // types 2 and 4 only SZSE, and type 3 only SSE with the KC quota. Any other
                    // type and exchange pair keeps its cloned fields.
                    if (xingu.type == 1)
                    {
                        if (xingu.exchangeId == "SSE") //SH
                        {
                            //根据沪申购dlg
                            if (quo.SHMaxVolume > 0)
                            {
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;
                                // 0 is the check editor's checked value and -1 its unchecked
                                // value, and the button submits only rows at 0.
                                xingu.SGRightView = 0;//申购Can
                                xingu.SGRightView_Init = 0;//申购Can
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;
                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }

                            // Caps the quantity at the quota, truncated to int. For example,
                            // SHMaxVolume 5000 and qtyUpperLimit 10000 give 5000; a zero quota
                            // makes it 0.
                            xingu.qtyUpperLimit = Math.Min((int)quo.SHMaxVolume, xingu.qtyUpperLimit); //申购上限
                        }
                        else if (xingu.exchangeId == "SZSE")//SZ
                        {
                            //根据深申购dlg
                            if (quo.SZMaxVolume > 0)
                            {
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;
                                xingu.SGRightView = 0;//申购Can
                                xingu.SGRightView_Init = 0;//申购Can
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;
                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }
                            // Same cap, using the Shenzhen quota.
                            xingu.qtyUpperLimit = Math.Min((int)quo.SZMaxVolume, xingu.qtyUpperLimit); //申购上限
                        }
                    }
                    else if (xingu.type == 2)
                    {
                        if (xingu.exchangeId == "SZSE") //SZ
                        {
                            //根据深申购dlg申购pos
                            if (quo.SZMaxVolume > 0)
                            {
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;
                                xingu.SGRightView = 0;//申购Can
                                xingu.SGRightView_Init = 0;//申购Can
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;
                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }
                            xingu.qtyUpperLimit = Math.Min((int)quo.SZMaxVolume, xingu.qtyUpperLimit); //申购上限
                        }
                    }
                    else if (xingu.type == 3)
                    {
                        if (xingu.exchangeId == "SSE") //SH
                        {
                            //沪申购dlg
                            if (quo.KCMaxVolume > 0)
                            {
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;
                                xingu.SGRightView = 0;//申购Can
                                xingu.SGRightView_Init = 0;//申购Can
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;
                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }
                            // Type 3 rows are capped by the KC quota, not the SH quota.
                            xingu.qtyUpperLimit = Math.Min((int)quo.KCMaxVolume, xingu.qtyUpperLimit); //申购上限
                        }
                    }
                    else if (xingu.type == 4)
                    {
                        if (xingu.exchangeId == "SZSE") //SZ
                        {
                            //根据深申购dlg
                            if (quo.SZMaxVolume > 0)
                            {
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;
                                xingu.SGRightView = 0;//申购Can
                                xingu.SGRightView_Init = 0;//申购Can
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;
                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }
                            xingu.qtyUpperLimit = Math.Min((int)quo.SZMaxVolume, xingu.qtyUpperLimit); //申购上限
                        }
                    }
                }
            }
            // The new list replaces mYXinguSrc and is bound directly on the calling thread, unlike
            // the BeginInvoke rebinds in the other methods.
            this.mYXinguSrc = pos;
            this.todayXinGuDataBindingSource.DataSource = pos;
            todayXinGuDataBindingSource.ResetBindings(false);
        }

        private void xinGuShenGouBtn_Click(object sender, EventArgs e)
        {
            // Without a logged-in stock user, only the login dialog is shown. Nothing is submitted
            // even after a successful login, so the button must be clicked again.
            if (string.IsNullOrEmpty(Global.LoginedStockUserId))
            {
                LoginV2Form fm = new LoginV2Form();
                fm.ShowDialog();
                return;
            }
            List<TodayXinGuData> tradeList = new List<TodayXinGuData>();
            // Walks view row handles and maps each to its data-source index, because sorting can
            // make the view order differ from the bound list.
            for (int i = 0; i < gridViewTodayXinGu.RowCount; i++)
            {
                try
                {
                    // The unboxing cast throws when the cell holds null or a non-int value, and
                    // the empty catch then skips that row.
                    int flag = (int)gridViewTodayXinGu.GetRowCellValue(i, "SGRightView");
                    if (flag == 0)
                    {
                        int sourcerowindex = gridViewTodayXinGu.GetDataSourceRowIndex(i);
                        var Trade_src = todayXinGuDataBindingSource[sourcerowindex] as TodayXinGuData;
                        tradeList.Add(Trade_src);
                    }
                }
                catch
                {
                }
            }
            if (tradeList.Count > 0)
            {
                foreach (var itmdata in tradeList)
                {
                    //申购
                    char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", itmdata.exchangeId);
                    // A price that fails to parse is sent as 0.
                    double tempPrice = 0;
                    double.TryParse(itmdata.price, out tempPrice);
                    // One call per collected row, ordering that row's full capped quantity for its
                    // investor and shareholder; the final argument is always false.
                    this.presenter.ShenGouXinGu(itmdata.purchaseId,//申购代码
                        exchangeId,//SSE,SZSE
                        itmdata.qtyUpperLimit,//新股全部打新，根据股票额度
                        tempPrice,//默认为0
                        itmdata.InverstorId,//客户id
                        itmdata.ShareHolderId,//股东账户id
                        false
                         );
                }
            }
            else
            {
                // Shown when no row had SGRightView 0.
                MessageBox.Show("未选中新股");
            }
        }

    }
}
