/*
 * Keeps the control's futures basket records in basketTradeRecordSrc, keyed by BasketRecordID.
 * LoadIniData fills them on a worker thread from the presenter's orders and queues each basket
 * order's report in ProxyQueue. RunDeQueue then runs forever on one background thread: it applies
 * queued reports, refreshes child positions and markets about once a second, and asks for grid
 * refreshes. Every grid refresh is posted to the UI thread with BeginInvoke and is skipped while
 * the matching stop flag is set during editing. Placing an order reads the entry widgets through
 * the Tgt properties, builds one record, saves all records through the presenter and shows it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SynoRia.Basket
{
    // 篮子交易(期货): 其余各片段共用的字段、录入值、构造与加载、列表刷新和委托回报队列
    public partial class BasketTradeControl
    {
        /// <summary>
        /// Basket definitions keyed by basket name; placing an order looks up TgtBasketName here
        /// and refuses when the name is missing.
        /// </summary>
        private Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// The grid binds to a list copy of the values, and presenter.SaveData receives the whole
        /// dictionary after each new basket.
        /// </summary>
        public Dictionary<string, BasketCTPTradeRecordData> basketTradeRecordSrc = new Dictionary<string, BasketCTPTradeRecordData>();
        /// <summary>
        /// LoadIniData empties this queue before refilling it, so reports from an earlier load are
        /// not applied after a reload.
        /// </summary>
        private ConcurrentQueue<BasketCTPTradeRecorDataQueue> ProxyQueue = new ConcurrentQueue<BasketCTPTradeRecorDataQueue>();
        /// <summary>
        /// Created and started only once by LoadIniData as a background thread, so it does not keep
        /// the process alive.
        /// </summary>
        private Thread DoQueueThd;
        /// <summary>
        /// The basket whose children fill the child grid; when it is null, UpdateBarketDataSource
        /// picks the last record.
        /// </summary>
        private BasketCTPTradeRecordData mInterestedBasket;
        private List<BaseData_product> SrtProductDatas;
        // 以股指持仓建篮子的品种代码; 为空时各品种都建空篮子
        private string SrtPositionIndexId = "";
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        private List<AppInstrumentData> allToraInstrumentData = new List<AppInstrumentData>();
        /// <summary>
        /// Holds the OrderSysID of each basket order once.
        /// </summary>
        private List<string> MyOrderKeyLst = new List<string>();
        private List<RepositoryItemButtonEdit> rstyBtnEdits = new List<RepositoryItemButtonEdit>();
        private List<RepositoryItemButtonEdit> rstyChildBtnEdits = new List<RepositoryItemButtonEdit>();
        private BTRStrategySetting editingBTRStrategySetting;
        private DataFormatForm formatFrm;

        /// <summary>
        /// TgtDirectionType casts the entry at cbeDirection.SelectedIndex, so the combo's items
        /// must follow this order; index 2 yields BuyClose.
        /// </summary>
        private Enum[] directions = new Enum[] { ApiCTPDirectionType.BuyOpen, ApiCTPDirectionType.SellOpen, ApiCTPDirectionType.BuyClose, ApiCTPDirectionType.BuyCloseToday,
            ApiCTPDirectionType.BuyCloseYd, ApiCTPDirectionType.SellClose, ApiCTPDirectionType.SellCloseToday, ApiCTPDirectionType.SellCloseYd };
        /// <summary>
        /// TgtOrderPriceType indexes this with cbePriceType.SelectedIndex; index 1 yields
        /// QueuePrice.
        /// </summary>
        private Enum[] priceTypes = new Enum[] { MonitorPriceType.LimitPrice, MonitorPriceType.QueuePrice, MonitorPriceType.RivalPrice, MonitorPriceType.CTPWudangjiaToCancle };
        // 各数量策略即BtPlaceBasketCheck所检查的几种
        private Enum[] basketPolicys = new Enum[] { BasketTradePolicyType.固定数量方式, BasketTradePolicyType.固定金额方式, BasketTradePolicyType.资金权重方式 };
        /// <summary>
        /// Index 0 here is 持仓比例单边方式 while index 0 of basketPolicys is 固定数量方式, so the same combo
        /// index means a different policy for the 我的持仓 basket.
        /// </summary>
        private Enum[] basketHoldingPolicys = new Enum[] { BasketTradePolicyType.持仓比例单边方式, BasketTradePolicyType.持仓比例双边方式, BasketTradePolicyType.固定数量方式 };
        // 算法即UpdateStrategyBtnVisible所分的几种; 未登录股票时只有信号委托
        private Enum[] methods = new Enum[] { TradeMethodType.信号委托方式, TradeMethodType.VWAP方式, TradeMethodType.TWAP方式, TradeMethodType.均匀比例方式, TradeMethodType.加权比例方式,
            TradeMethodType.方向跟随方式, TradeMethodType.DVWAP方式, TradeMethodType.PVWAP方式, TradeMethodType.委托方式实例集 };
        /// <summary>
        /// TgtOrderType switches to this one-entry list when Global.SkStockLogined() is false, so
        /// the order-type combo must then hold one item.
        /// </summary>
        private Enum[] methodsNormal = new Enum[] { TradeMethodType.信号委托方式 };

        // -1: 没有聚焦行或尚未记下顶行
        private int parentBasketFocusRowIndex = -1;
        private int parentBasketTOPViewIndex = -1;
        private int livingOrderFocusRowIndex = -1;
        private int CHDTOPViewIndex = -1;
        private bool CHDChangedAllowed = true;
        /// <summary>
        /// Set true only at the end of BasketTradeControl_Load.
        /// </summary>
        private bool ControlLoaded = false;
        private bool isOrderStatusUpdated;
        /// <summary>
        /// While true, RunDeQueue still dequeues reports but drops them.
        /// </summary>
        private bool stopProxyQueue;
        /// <summary>
        /// While true, the rebind posted by UpdateBarketDataSource does nothing; the flag is read
        /// when the post runs, not when it is queued.
        /// </summary>
        private bool stopUpdGruiBaketCord;
        /// <summary>
        /// Set on mouse-down in child-grid editors and cleared on mouse-leave;
        /// UpdateChdBarketDataSource returns early while it is set.
        /// </summary>
        private bool stopChildGuiBasketCord;
        /// <summary>
        /// When true, a new basket goes to the investor shown in cbeInvestors instead of
        /// Global.LoginedFutureInvestorID.
        /// </summary>
        private bool continsMoreInverst;
        private bool continsMoreShareHolder;

        // 代码建立的列与编辑器(MlgCtrl_OnInitGuiCalled、InitGui)
        private GridColumn[] basketTradeColumns;
        private GridColumn[] basketChildColumns;
        private GridColumn basketTradeProgressColumn;
        private GridColumn basketTradeActionColumn;
        private GridColumn basketChdSelColumn;
        private GridColumn basketChdVolumeColumn;
        private GridColumn basketChildTradeProgressColumn;
        private GridColumn basketChildTradeActionColumn;
        private RepositoryItemProgressBar basketTradeProgressBar;
        private RepositoryItemProgressBar basketChildTradeProgressBar;
        private RepositoryItemButtonEdit basketTradeActionBtnEdit;
        private RepositoryItemButtonEdit basketChildTradeActionBtnEdit;
        private RepositoryItemCheckEdit basketChdSelectedEdit;
        private RepositoryItemTextEdit childRecordPriceTextEdit;
        private RepositoryItemTextEdit childRecordPriceTextCanEdit;
        private RepositoryItemSpinEdit RsDT1;
        private RepositoryItemSpinEdit RsDT2;
        private RepositoryItemSpinEdit RsDT3;
        private DevExpress.Utils.ToolTipController tool_tip;
        private RepositoryItemButtonEdit mStartEditor, mStartWithBDEditor, mStartEnableEditor, mStartEnableEditorBD, mStartEditorPaceNoStartCanBD,
            mStartEditorPaceNoStart, mStartEditorSetPaceNoStart, mStartEditorSetPaceNoStartWithBD, mEndEditor, mEndWithBDEditor;
        private RepositoryItemButtonEdit mStartOrderEditor, mStartNomalOrderEditor, mStartSetOrderEditor, mRunOrderEditor, mStopOrderEditor,
            mEndOrderEditor, mCancleOrderEditor, mCancleSetOrderEditor, mcfOrderEditor;

        /// <summary>
        /// Empty text makes BtPlaceBasketOrder_MouseClick return without a message.
        /// </summary>
        private string TgtBasketName
        {
            get { return cbeBaskets.Text; }
        }
        private ApiCTPDirectionType TgtDirectionType
        {
            get { return (ApiCTPDirectionType)this.directions[cbeDirection.SelectedIndex]; }
        }
        private MonitorPriceType TgtOrderPriceType
        {
            get { return (MonitorPriceType)this.priceTypes[cbePriceType.SelectedIndex]; }
        }
        // "我的持仓"篮子的策略取basketHoldingPolicys, 其余篮子取basketPolicys(与cbeBasketOrderPolicy的项同序)
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                // No selection falls back to fixed quantity instead of indexing with -1.
                if (cbeBasketOrderPolicy.SelectedIndex < 0)
                    return BasketTradePolicyType.固定数量方式;
                if (cbeBaskets.Text == "我的持仓")
                    return (BasketTradePolicyType)this.basketHoldingPolicys[cbeBasketOrderPolicy.SelectedIndex];
                return (BasketTradePolicyType)this.basketPolicys[cbeBasketOrderPolicy.SelectedIndex];
            }
        }
        private TradeMethodType TgtOrderType
        {
            // No selection gives 信号委托方式. Otherwise the list is chosen by the login state at the
            // moment of reading, so index 1 is VWAP方式 only while logged in.
            get { return cbeBasketOrderType.SelectedIndex < 0 ? TradeMethodType.信号委托方式 : (TradeMethodType)(Global.SkStockLogined() ? this.methods : this.methodsNormal)[cbeBasketOrderType.SelectedIndex]; }
        }
        private CTPHedgeFlag TgtHedgeFlag
        {
            // Only index 1 means hedging; index 0, any other index and no selection all give
            // speculative.
            get { return cbeHedgeFlag.SelectedIndex == 1 ? CTPHedgeFlag.Hedging : CTPHedgeFlag.Speculative; }
        }
        private int TgtBasketVolume
        {
            // The decimal-to-int cast truncates toward zero, so 12.7 becomes 12.
            get { return (int)seBasketVolume.Value; }
        }
        // seRatio为百分数, 25即0.25
        private double TgtRatio
        {
            get { return (double)(this.seRatio.Value / 100m); }
        }
        private double TgtFixMoney
        {
            // Text that does not parse, including empty text, gives 0, because TryParse sets the
            // out value to 0 on failure.
            get { double f = 0; double.TryParse(teMoney.Text, out f); return f; }
        }

        public BasketTradeControl(Jallazo.Framework.Layout.IAppLayoutManager manager)
        {
            // InitGui runs after InitializeComponent, so the designer's grids exist before
            // code-built columns and editors are attached.
            InitializeComponent();
            InitGui();
            this.Load += BasketTradeControl_Load;
            this.VisibleChanged += BasketTradeControl_VisibleChanged;
        }

        // 控件与下拉内容就绪后才建presenter(见VisibleChanged)
        private void BasketTradeControl_Load(object sender, EventArgs e)
        {
            InitInvestors();
            IniControlContent();
            ControlLoaded = true;
            // Calls the visibility handler directly with null arguments, so its work also runs
            // when the control is already visible when it loads.
            BasketTradeControl_VisibleChanged(null, null);
        }

        /// <summary>
        /// Copies the presenter's records for the logged-in futures investor into
        /// basketTradeRecordSrc. Keys already present are left untouched, so records held locally
        /// win.
        /// </summary>
        private void RemoverRecorData()
        {
            foreach (var item in presenter.basketTradeRecordSrc.Keys)
            {
                if (presenter.basketTradeRecordSrc[item].investorID == Global.LoginedFutureInvestorID && !basketTradeRecordSrc.ContainsKey(item))
                    basketTradeRecordSrc.Add(item, presenter.basketTradeRecordSrc[item]);
            }
        }

        // 在工作线程上运行: 当日委托与成交入队, 刷新篮子列表, 再回到界面线程载入篮子下拉
        private void LoadIniData()
        {
            while (ProxyQueue.TryDequeue(out _)) { }
            allToraInstrumentData = presenter.GetWholeInstruments();
            presenter.LoadOrders().ForEach(x =>
            {
                // Orders whose OrderRef yields no basket id are skipped; they are neither recorded
                // nor queued.
                string basketId = presenter.GetBasketIdByOrderRef(x.OrderRef);
                if (string.IsNullOrEmpty(basketId))
                    return;
                if (!MyOrderKeyLst.Contains(x.OrderSysID))
                    MyOrderKeyLst.Add(x.OrderSysID);
                ProxyQueue.Enqueue(new BasketCTPTradeRecorDataQueue(x, basketId));
            });
            UpdateBarketDataSource();
            // Posts the basket combo load to the UI thread without waiting, after the basket grid
            // refresh has been posted.
            this.BeginInvoke(new EventHandler((a, b) => { LoadBasketContent(); }));
            if (DoQueueThd == null)
            {
                DoQueueThd = new Thread(RunDeQueue);
                DoQueueThd.IsBackground = true;
                DoQueueThd.Start();
            }
        }

        // 委托回报按篮子编号记入篮子; stopProxyQueue期间丢弃. 每秒刷新子单的持仓(可执行数量)与行情(价格), 同证券篮子的定时刷新
        private void RunDeQueue()
        {
            // Loops until the control is disposed, about 100 ms per pass. pass starts at 1, so the
            // child refresh first runs on pass 10 and then on 20, 30 and so on.
            for (int pass = 1; !IsDisposed; ++pass)
            {
                BasketCTPTradeRecorDataQueue item;
                // The && short-circuits, so RefreshChildren runs only every tenth pass, and
                // changed starts true when it touched at least one child.
                bool changed = pass % 10 == 0 && RefreshChildren();
                // Takes at most 500 reports per pass, so a burst spreads over several passes and
                // the grids still refresh between them.
                for (int n = 0; n < 500 && ProxyQueue.TryDequeue(out item); ++n)
                {
                    // Only type 1 reports that carry an order are applied; any other item is still
                    // dequeued, so it is lost.
                    if (stopProxyQueue || item.BasketTradeRecordType != 1 || item.toraOrder == null)
                        continue;
                    try
                    {
                        BasketCTPTradeRecordData record;
                        // Reports for a basket id not in basketTradeRecordSrc are dropped without
                        // error.
                        if (basketTradeRecordSrc.TryGetValue(item.basketId, out record))
                        {
                            record.UpdateChildOrderStatus(item.toraOrder);
                            changed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing report is logged and skipped, so the thread keeps running.
                        TraceHelper.Default.Error("篮子委托回报处理失败:" + ex.Message);
                    }
                }
                // Without a window handle both refresh methods would have nothing to post to, so
                // the rebind waits for a later pass.
                if (changed && IsHandleCreated)
                {
                    UpdateBarketDataSource();
                    UpdateChdBarketDataSource();
                }
                Thread.Sleep(100);
            }
        }

        // 未取到行情的合约随即订阅
        private bool RefreshChildren()
        {
            // Iterates ToList copies, so the loop never enumerates the live collections. It
            // returns true once any basket has a child, even when no market was found.
            bool refreshed = false;
            foreach (var record in basketTradeRecordSrc.Values.ToList())
                foreach (var child in record.ChildOrderRecords.ToList())
                {
                    // The position is looked up by SecurityIdKey, while the market is looked up by
                    // SecurityID.
                    child.SetPostionVolume(presenter.CalculateHuanQuanKeYong(child.SecurityIdKey));
                    AppMarketData market = PresenterHelper.FindFutureCacheMarket(child.SecurityID);
                    // With no cached market the child keeps the prices it had.
                    if (market != null) child.AssignMarket(market);
                    refreshed = true;
                }
            return refreshed;
        }

        private void UpdateBarketDataSource()
        {
            // Returns without posting while there is no handle, since BeginInvoke needs one.
            if (!IsHandleCreated) return;
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                if (stopUpdGruiBaketCord) return;
                // Binds a new list copy of the values, so the grid never enumerates the dictionary
                // itself.
                this.appBasketDataBingdingSource.DataSource = basketTradeRecordSrc.Values.ToList();
                this.appBasketDataBingdingSource.ResetBindings(false);
                // Restores the remembered focused row and top row after the rebind.
                gridViewBasket.FocusedRowHandle = parentBasketFocusRowIndex;
                gridViewBasket.TopRowIndex = parentBasketTOPViewIndex;
                // 没有关注的篮子时取最后一个
                if (mInterestedBasket == null && basketTradeRecordSrc.Count > 0)
                {
                    // Last() and the bound list follow the same enumeration order, so row Count -
                    // 1 is that record; with three records, row 2 is focused.
                    mInterestedBasket = basketTradeRecordSrc.Values.Last();
                    gridViewBasket.FocusedRowHandle = basketTradeRecordSrc.Count - 1;
                    UpdateChdBarketDataSource();
                }
            }));
        }

        // 立即在调用线程上把关注的篮子的子单放入子单列表, 并更新全选与分组勾选
        private void UpdateUpdateChdBarketDataSourceImditly(BasketCTPTradeRecordData data)
        {
            if (data == null) return;
            // The basket is remembered before the existence check, so later refreshes keep asking
            // for it.
            this.mInterestedBasket = data;
            if (!basketTradeRecordSrc.ContainsKey(data.BasketRecordID)) return;
            // Uses the dictionary's current record for that id, not the object passed in.
            var curdata = basketTradeRecordSrc[data.BasketRecordID];
            multiLevelGridControl.UpdateDataSourceImmediately(curdata.ChildOrderRecords);
            int sel = curdata.ChildOrderRecords.Count(x => x.ExeSelected);
            // For example, 5 children with 3 selected passes 3, 2 and 5.
            DoChangeCKEStatus(sel, curdata.ChildOrderRecords.Count - sel, curdata.ChildOrderRecords.Count, true);
            DoChangeTradeCTPCKEStatus(curdata.ChildOrderRecords);
        }

        // 子单编辑器按下鼠标期间不刷新, 以免编辑中途重绑
        private void UpdateChdBarketDataSource()
        {
            if (stopChildGuiBasketCord || mInterestedBasket == null || !IsHandleCreated) return;
            // Both checks run before posting, and mInterestedBasket is read again when the post
            // runs.
            if (!basketTradeRecordSrc.ContainsKey(mInterestedBasket.BasketRecordID)) return;
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                if (mInterestedBasket != null)
                    UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
            }));
        }

        private void BtMgntBasket_MouseClick(object sender, MouseEventArgs e)
        {
            // Asks another module, through CrossDllMessageHandler, to show the basket management
            // view.
            var showMsg = new CrossDllMessage(CrossDllMessageType.AA_CmdtShow);
            showMsg.showType = CmdtShowType.BasketBase;
            CrossDllMessageHandler.Instance.SendMessage(showMsg);
        }

        private void BtPolicySettings_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog opens for the current TgtOrderType; the setting is kept only on OK and is
            // reused for later orders even if the order type changes.
            var sr = new BTRStrategySettingFormEx(TgtOrderType, true, true);
            if (sr.ShowDialog() == DialogResult.OK)
                this.editingBTRStrategySetting = sr.myBTRSetting;
        }

        // 由所选篮子与录入值生成一个期货篮子记录, 存盘并显示
        private void BtPlaceBasketOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (presenter == null || string.IsNullOrEmpty(TgtBasketName))
                return;
            GBasketData basketData;
            if (!basketSrc.TryGetValue(TgtBasketName, out basketData))
            {
                MessageBox.Show("篮子不存在");
                return;
            }
            // Algorithm orders need saved settings; signal orders do not.
            if (TgtOrderType != TradeMethodType.信号委托方式 && this.editingBTRStrategySetting == null)
            {
                MessageBox.Show("请设置算法参数");
                return;
            }
            // The policy-specific entry checks run before the empty-basket check.
            if (!BtPlaceBasketCheck())
                return;
            if (basketData.BasketItems.Count <= 0)
            {
                MessageBox.Show(TgtBasketName.Equals("我的持仓") ? "没有持仓数据" : "该篮子内没有成分合约");
                return;
            }
            var record = new BasketCTPTradeRecordData();
            string investor = continsMoreInverst ? cbeInvestors.Text : Global.LoginedFutureInvestorID;
            // The Tgt properties read the widgets once here, so later edits on the panel do not
            // change this record.
            record.Ini(investor, cbeShareholders.Text, TgtDirectionType, TgtOrderPriceType, TgtOrderPolicyType, TgtOrderType, 0, TgtBasketVolume, TgtRatio, TgtFixMoney,
                basketData, editingBTRStrategySetting, DateTime.MaxValue, BasketPostionExcuteType.Order_ByVolume, TgtHedgeFlag, allToraInstrumentData);
            // The indexer replaces any record with the same BasketRecordID instead of throwing.
            basketTradeRecordSrc[record.BasketRecordID] = record;
            // Saves the whole dictionary, not just the new record.
            presenter.SaveData(basketTradeRecordSrc);
            // Shows the new basket's children at once on this UI thread, then posts the basket
            // grid rebind.
            UpdateUpdateChdBarketDataSourceImditly(record);
            UpdateBarketDataSource();
        }

        private void LcSmartMovePosition_Click(object sender, EventArgs e)
        {
            var msg = new CrossDllMessage(CrossDllMessageType.UpdateStockView);
            msg.showType = CmdtShowType.PriceMonitoring;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void ChildRecordPriceTextCanEdit_EditValueChanged(object sender, EventArgs e)
        {
            double value;
            // Text that is not a number gives 0. Zero and negative prices are ignored, and a null
            // EditValue reaches TryParse as null, which also fails.
            double.TryParse((sender as TextEdit).EditValue?.ToString(), out value);
            if (value > 0)
            {
                // Writes the price into the child record selected in the child grid; with no
                // selection nothing changes.
                var f = XtraGridHelper.GetCTPSelectedChdBaksetData<BasketCTPChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (f != null)
                    f.exePrice = value;
            }
        }
        /// <summary>
        /// Each editable child column pauses child-grid refreshes on mouse-down and resumes them on
        /// mouse-leave.
        /// </summary>
        private void ChildRecordPriceTextCanEdit_MouseDown(object sender, MouseEventArgs e) { stopChildGuiBasketCord = true; }
        private void ChildRecordPriceTextCanEdit_MouseLeave(object sender, EventArgs e) { stopChildGuiBasketCord = false; }
        private void RsDT2_MouseDown(object sender, MouseEventArgs e) { stopChildGuiBasketCord = true; }
        private void RsDT2_MouseLeave(object sender, EventArgs e) { stopChildGuiBasketCord = false; }
        private void RsDT3_MouseDown(object sender, MouseEventArgs e) { stopChildGuiBasketCord = true; }
        private void RsDT3_MouseLeave(object sender, EventArgs e) { stopChildGuiBasketCord = false; }
        private void RsDT2_EditValueChanged(object sender, EventArgs e) { }
        private void RsDT2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) { }
    }
}
