/*
 * Runs the lifecycle of the stock basket trading control. The constructor subscribes to the shared
 * account events, and Load starts three WinForms refresh timers, creates the presenter and fills
 * the grids through RunLoad. A node change reruns RunLoad to reset and reload. A stock logout
 * saves the column layout and basket records through the presenter, disposes it, empties every
 * cache and closes the page. The presenter field is the shared state that marks a live session:
 * RunLoad and DoClearGuiCache both do nothing presenter-related while it is null, and disposal
 * stops the timers and detaches the account handlers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Concurrent;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;



namespace Jallazo.Stock.Basket
{
  public partial class BasketTradeControl : UserControl, Jallazo.Common.Mvp.IBasketTradeView<Jallazo.BizAdapter.BasketTradePresenter>
  {
    #region param members
    /// <summary>
    /// Basket definitions keyed by string; emptied on logout together with the other caches.
    /// </summary>
    private Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
    /// <summary>
    /// Basket trade records keyed by string; on logout this dictionary is handed to the presenter's
    /// three save calls before it is cleared, and the auto-order tick reads a snapshot of its
    /// values.
    /// </summary>
    public Dictionary<string, BasketTradeRecordData> basketTradeRecordSrc = new Dictionary<string, BasketTradeRecordData>();
    /// <summary>
    /// Thread-safe queue for record updates; logout sets stopProxyQueue to true.
    /// </summary>
    private ConcurrentQueue<BasketTradeRecorDataQueue> ProxyQueue = new ConcurrentQueue<BasketTradeRecorDataQueue>();

    protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
    private List<AppInstrumentData> allToraInstrumentData = new List<AppInstrumentData>();
    /// <summary>
    /// Starts at DateTime.MaxValue until a login time is assigned.
    /// </summary>
    DateTime skLoginTime = DateTime.MaxValue;
    private Dictionary<string, BaskekOrderRecordData> BasketOrderList = new Dictionary<string, BaskekOrderRecordData>();
    private Dictionary<string, BaskekTradeRecordData> BasketTradeList = new Dictionary<string, BaskekTradeRecordData>();

    /// <summary>
    /// Fixed value sets typed as Enum[] so that arrays drawn from different enum types share one
    /// element type.
    /// </summary>
    private Enum[] directions = new Enum[] { ApiToraDirectionType.TORA_TSTP_D_Buy, ApiToraDirectionType.TORA_TSTP_D_Sell };
    private Enum[] priceTypes = new Enum[] { MonitorPriceType.Last, MonitorPriceType.Ask, MonitorPriceType.Bid, MonitorPriceType.First, MonitorPriceType.Vwap, MonitorPriceType.MyAvgPriceType, MonitorPriceType.UserPriceType, MonitorPriceType.LimitPriceType, MonitorPriceType.TargetBuyPriceType, MonitorPriceType.TargetSellPriceType, MonitorPriceType.AskBidMid, MonitorPriceType.UpOrDown };
    private Enum[] priceSuanfaTypes = new Enum[] { MonitorPriceType.HuangJinGePrice, MonitorPriceType.XiaoDanPrice, MonitorPriceType.FengLangPrice, MonitorPriceType.GuoLongPrice, MonitorPriceType.Ask, MonitorPriceType.Bid, MonitorPriceType.First, MonitorPriceType.NextXJPrice, MonitorPriceType.NextDFPrice, MonitorPriceType.NextSRVwap, MonitorPriceType.NextGJPrice };
    private Enum[] priceTypesApex = new Enum[] { MonitorPriceType.Last, MonitorPriceType.Ask, MonitorPriceType.Bid, MonitorPriceType.First, MonitorPriceType.Vwap, MonitorPriceType.MyAvgPriceType };
    private Enum[] priceEnumTypes = new Enum[] { MonitorPriceType.VolumeWeight, MonitorPriceType.DynamicCov, MonitorPriceType.ToporTWAP, MonitorPriceType.PointCov, MonitorPriceType.ULikeCov, MonitorPriceType.Bid };
    private Enum[] priceForToraType = new Enum[] { MonitorPriceType.HuangJinGePrice, MonitorPriceType.XiaoDanPrice, MonitorPriceType.FengLangPrice, MonitorPriceType.GuoLongPrice, MonitorPriceType.Ask, MonitorPriceType.Bid, MonitorPriceType.First, MonitorPriceType.NextXJPrice, MonitorPriceType.NextDFPrice, MonitorPriceType.NextSRVwap, MonitorPriceType.NextGJPrice };
    private Enum[] basketPolicys = new Enum[] { BasketTradePolicyType.BasketInitiative, BasketTradePolicyType.BasketPostion, BasketTradePolicyType.ToraPostion, BasketTradePolicyType.ToraOrderPostion, BasketTradePolicyType.UserInitiative, BasketTradePolicyType.UserPostion, BasketTradePolicyType.TradeLiveSetBalance };
    private Enum[] methods = new Enum[] { TradeMethodType.Normal, TradeMethodType.VWAP, TradeMethodType.TWAP, TradeMethodType.POV, TradeMethodType.Vlike, TradeMethodType.Limit };
    private Enum[] methodsNormal = new Enum[] { TradeMethodType.Normal };
    private Enum[] methodsApex = new Enum[] { TradeMethodType.Normal, TradeMethodType.VWAP, TradeMethodType.TWAP, TradeMethodType.POV };
    private Enum[] basketHoldingPolicys = new Enum[] { BasketTradePolicyType.BasketInitiative, BasketTradePolicyType.BasketPostion, BasketTradePolicyType.UserPostion, BasketTradePolicyType.TradeLiveSetBalance, BasketTradePolicyType.ToraPostion, BasketTradePolicyType.UserInitiative };
    private Enum[] basketUserPolicys = new Enum[] { BasketTradePolicyType.BasketPostion, BasketTradePolicyType.BasketInitiative, BasketTradePolicyType.ToraPostion, BasketTradePolicyType.UserInitiative };
    private Enum[] basketUserPostionPolicys = new Enum[] { BasketTradePolicyType.BasketPostion, BasketTradePolicyType.UserInitiative };
    private Enum[] basketPostionExcuteType = new Enum[] { BasketPostionExcuteType.hend, BasketPostionExcuteType.swap };

    /// <summary>
    /// Row and top-row indices all start at -1.
    /// </summary>
    private int parentBasketFocusRowIndex = -1;
    private int parentBasketTOPViewIndex = -1;
    private int livingOrderFocusRowIndex = -1;
    private int CHDTOPViewIndex = -1;

    /// <summary>
    /// -1 is the state logout returns to, with no basket selected.
    /// </summary>
    private int mInterstedBasketId = -1;
    private List<string> RunS05Id = new List<string>();
    DateTime editingtrgTime = DateTime.MaxValue;
    DialogResult changeTwapVolRst = DialogResult.No;
    private Dictionary<string, AppToraOrderData> toraOrderKey = new Dictionary<string, AppToraOrderData>();
    List<string> MyOrderKeyLst = new List<string>();
    List<RepositoryItemButtonEdit> rstyBtnEdits = new List<RepositoryItemButtonEdit>();
    List<RepositoryItemButtonEdit> rstyChildBtnEdits = new List<RepositoryItemButtonEdit>();

    private Dictionary<string, AppMarketData> refreshMarketSrc = new Dictionary<string, AppMarketData>();

    private readonly Dictionary<string, CurrentDateStockOrderData> toraOrderSrc = new Dictionary<string, CurrentDateStockOrderData>();
    /// <summary>
    /// Preallocated for 1000 items so the first thousand adds do not grow the list.
    /// </summary>
    private readonly List<AppLiShiStockTradeDataItem> stockTradePoolSrc = new List<AppLiShiStockTradeDataItem>(1000);
    char[] suanType = new char[] { '5', '6', '7', 'k', 'j', 'n', 't', 'u', 'v', 'z', 'u', 'D', 'F', 'O', 'P', 'Q', 'R', 'W', '1', '2' };
    private bool CHDChangedAllowed = true;

    #endregion

    #region new member方法

    /// <summary>
    /// InitializeComponent runs first so the designer-created controls exist before InitGui and the
    /// event hookups use them. The three AppAccountLogouedHandler.Default subscriptions are removed
    /// in BasketTradeControl_Disposed; without that, the shared handler would keep the disposed
    /// control reachable and keep calling into it.
    /// </summary>
    public BasketTradeControl(Jallazo.Framework.Layout.IAppLayoutManager manager)
    {
      InitializeComponent();
      InitGui();
      LayoutManager = manager;
      assestDataSrc = new Dictionary<string, AppAssetData>();
      this.Load += new EventHandler(BasketTradeControl_Load);
      this.Disposed += new EventHandler(BasketTradeControl_Disposed);
      gridBasket.MouseClick += new MouseEventHandler(GridBasket_MouseDoubleClick);
      AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
      AppAccountLogouedHandler.Default.SKAccountLogined += new EventHandler<AccountLogoutedEventArgs>(Default_SKAccountLogined);
      AppAccountLogouedHandler.Default.OnNodeChanged += new EventHandler<AccountNodeChangedEventArgs>(Default_OnNodeChanged);
    }
    #endregion
    
    #region Event Handlers

    /// <summary>
    /// Intervals are 800 ms for the basket grid, 1500 ms for the child grid and 500 ms for living
    /// orders; WinForms timers tick on the UI thread. The presenter must be created before
    /// GetWholeInstruments and RunLoad, because RunLoad returns at once while presenter is null.
    /// ControlLoaded is set only after all loading steps return.
    /// </summary>
    private void BasketTradeControl_Load(object sender, EventArgs e)
    {
      updGruiTimer = new Timer();
      updGruiTimer.Tick += new EventHandler(UpdGruiTimer_Tick);
      updGruiTimer.Interval = 800;
      updGruiTimer.Start();
      tradeDisplayCtrl.StartUpdateGuiTimer();

      updGruiChdTimer = new Timer();
      updGruiChdTimer.Tick += new EventHandler(UpdGruiChdTimer_Tick);
      updGruiChdTimer.Interval = 1500;
      updGruiChdTimer.Start();

      updGruiChdLivingOrderTimer = new Timer();
      updGruiChdLivingOrderTimer.Tick += new EventHandler(UpdGruiChdLivingOrderTimer_Tick);
      updGruiChdLivingOrderTimer.Interval = 500;
      updGruiChdLivingOrderTimer.Start();

      multiLevelGridControl.StartTimer();

      tradeDisplayCtrl.StartTimer();
      InitInvestors();
      this.presenter = new BasketTradePresenter(this);
      this.allToraInstrumentData = presenter.GetWholeInstruments();
      LcHideAsset_Click(null, null);
      RunLoad();
      LoadBasketContent();
      IniControlContent();

      ControlLoaded = true;
    }

    /// <summary>
    /// Ignores non-stock accounts; the reload is marshalled to the UI thread because it rebinds
    /// grid data sources.
    /// </summary>
    private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
    {
      if (e.AccountType != AppAssetType.Stock) { return; }
      MethodInvoker del = () =>
      {
        RunLoad();
      };
      XtraGridHelper.UpdateGuiByInvoker(this, del);
    }

    /// <summary>
    /// Invoke is synchronous, so when this returns the caches are already cleared and the presenter
    /// disposed, whichever thread raised the logout.
    /// </summary>
    private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
    {
      if (e.LogoutedAccountType != AppAssetType.Stock) { return; }
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler((a, b) =>
        {
          DoClearGuiCache();
        }));
      }
      else
        DoClearGuiCache();
    }

    /// <summary>
    /// The login event reuses AccountLogoutedEventArgs, so LogoutedAccountType carries the
    /// logged-in account type here; only stock logins rebuild the method choices.
    /// </summary>
    private void Default_SKAccountLogined(object sender, AccountLogoutedEventArgs e)
    {
      if (e.LogoutedAccountType != AppAssetType.Stock) { return; }
      if (this.InvokeRequired)
      {
        this.Invoke(new EventHandler((a, b) =>
        {
          InitComboxContentForMethods();
        }));
      }
      else
      {
        InitComboxContentForMethods();
      }
    }

    /// <summary>
    /// Columns are keyed by Caption in both grids. Dictionary.Add throws ArgumentException if two
    /// columns in one view share a caption, so captions must be unique per view. Dump is called
    /// only after all four dictionaries are assigned.
    /// </summary>
    private void SaveBasketCellConfig()
    {
      Dictionary<string, bool> basketGridViewCellShow = new Dictionary<string, bool>();
      Dictionary<string, int> basketGridViewCellSize = new Dictionary<string, int>();
      Dictionary<string, bool> basketChildGridViewCellShow = new Dictionary<string, bool>();
      Dictionary<string, int> basketChildGridViewCellSize = new Dictionary<string, int>();
      foreach (GridColumn cellColumn in gridViewBasket.Columns)
      {
        basketGridViewCellShow.Add(cellColumn.Caption, cellColumn.Visible);
        basketGridViewCellSize.Add(cellColumn.Caption, cellColumn.Width);
      }
      foreach (GridColumn cellColumn in multiLevelGridControl.gridView1.Columns)
      {
        basketChildGridViewCellShow.Add(cellColumn.Caption, cellColumn.Visible);
        basketChildGridViewCellSize.Add(cellColumn.Caption, cellColumn.Width);
      }
      BasketCellShowConfig.Cfg.CellShow = basketGridViewCellShow;
      BasketCellShowConfig.Cfg.CellSize = basketGridViewCellSize;
      BasketCellShowConfig.Cfg.CellChildShow = basketChildGridViewCellShow;
      BasketCellShowConfig.Cfg.CellChildSize = basketChildGridViewCellSize;
      BasketCellShowConfig.Cfg.Dump();
    }
    /// <summary>
    /// Order matters. Layout and records are saved while presenter and basketTradeRecordSrc still
    /// hold data, and only then is the presenter disposed and the dictionary cleared; reversing
    /// this would save empty data. Once presenter is null, a later call skips saving, and RunLoad
    /// does nothing.
    /// </summary>
    private void DoClearGuiCache()
    {
      if (presenter != null)
      {
        SaveBasketCellConfig();
        presenter.SaveData(basketTradeRecordSrc);
        presenter.SaveBasketData(basketTradeRecordSrc);
        presenter.SaveExtendDayBasketData(basketTradeRecordSrc);
        presenter.Dispose();
        presenter = null;
      }

      assestDataSrc.Clear();
      MyOrderKeyLst.Clear();
      basketSrc.Clear();
      basketTradeRecordSrc.Clear();
      BasketOrderList.Clear();
      toraOrderKey.Clear();
      // Its binding resets are queued with BeginInvoke, so they run after this method returns.
      ClearBasketGuiCache();
      toraOrderSrc.Clear();
      stockTradePoolSrc.Clear();
      tradeDisplayCtrl.ClearGui();
      this.BasketOrderList.Clear();
      this.BasketTradeList.Clear();

      this.appLiveToraOrderDataBindingSource.DataSource = null;
      this.appLiveToraOrderDataBindingSource.ResetBindings(false);

      this.mInterestedBasket = null;

      this.appChdBasketDataBingdingSource.DataSource = null;
      this.appChdBasketDataBingdingSource.ResetBindings(false);

      assestDataSrc.Clear();

      multiLevelGridControl.ClearGui();

      this.mInterstedBasketId = -1;

      PresenterHelper.ClearCombOrderID();

      // A fresh empty list rather than null, preallocated for 1000 positions.
      appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);

      this.gridViewPosition.RefreshData();

      stopProxyQueue = true;

      // formatFrm may never have been opened, hence the null check.
      if (formatFrm != null)
        formatFrm.Close();
      LayoutManager.ClosePage("普通", "篮子交易(证券)");
    }

    /// <summary>
    /// BeginInvoke needs a window handle, so before the handle exists nothing is reset here. When
    /// it exists, the resets are queued and run asynchronously on the UI thread.
    /// </summary>
    private void ClearBasketGuiCache()
    {
      if (this.IsHandleCreated)
      {
        this.BeginInvoke(new EventHandler((a, b) =>
        {
          appBasketDataBingdingSource.DataSource = null;
          appBasketDataBingdingSource.ResetBindings(false);

          appChdBasketDataBingdingSource.DataSource = null;
          appChdBasketDataBingdingSource.ResetBindings(false);
        }));
      }
    }

    /// <summary>
    /// Stops the timers before dropping them so no further Tick reaches a disposed control. The -=
    /// calls work with freshly built delegates because delegate equality compares target and
    /// method.
    /// </summary>
    private void BasketTradeControl_Disposed(object sender, EventArgs e)
    {
      updGruiTimer.Stop();
      updGruiTimer = null;

      updGruiChdTimer.Stop();
      updGruiChdTimer = null;

      updGruiChdLivingOrderTimer.Stop();
      updGruiChdLivingOrderTimer = null;

      tradeDisplayCtrl.StopUpdateGuiTimer();

      AppAccountLogouedHandler.Default.OnAccountLogouted -= new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
      AppAccountLogouedHandler.Default.SKAccountLogined -= new EventHandler<AccountLogoutedEventArgs>(Default_SKAccountLogined);
      AppAccountLogouedHandler.Default.OnNodeChanged -= new EventHandler<AccountNodeChangedEventArgs>(Default_OnNodeChanged);

      // Disposes the presenter only if logout has not already done so.
      if (presenter != null)
      {
        presenter.Dispose();
        presenter = null;
      }
    }
    #endregion
    /// <summary>
    /// Takes ToArray snapshots of the records and their children so collection changes during
    /// dispatch cannot break the loops. For each record with RunAutoOrder set, children that are
    /// not algorithmic orders are split by direction. All sell children are dispatched before any
    /// buy child. A child with a direction other than buy or sell is never dispatched. A record
    /// with no children is skipped.
    /// </summary>
    void AutoOrderGruiTimer_Tick(object sender, EventArgs e)
    {
      var datalist = this.basketTradeRecordSrc.Values.ToArray();
      if (datalist.Length == 0)
        return;
      for (int i = 0; i < datalist.Length; i++)
      {
        if (datalist[i].RunAutoOrder)
        {
          // Snapshot of the children; an empty snapshot moves on to the next record.
          var childdatalist = datalist[i].ChildOrderRecords.ToArray();
          if (childdatalist.Length == 0)
            continue;
          List<BasketChildOrderRecordData> sellchilddatalist = new List<BasketChildOrderRecordData>();
          List<BasketChildOrderRecordData> buychilddatalist = new List<BasketChildOrderRecordData>();
          for (int j = 0; j < childdatalist.Length; j++)
          {
            if (!childdatalist[j].IsSuanfaOrder())
            {
              if (childdatalist[j].GetDirectionType() == ApiToraDirectionType.TORA_TSTP_D_Buy)
                buychilddatalist.Add(childdatalist[j]);
              if (childdatalist[j].GetDirectionType() == ApiToraDirectionType.TORA_TSTP_D_Sell)
                sellchilddatalist.Add(childdatalist[j]);
            }
          }
          if (sellchilddatalist.Count > 0)
          {
            sellchilddatalist.ForEach(x =>
            {
              presenter.RunAutoOrderThreadMeth(x, true);
            });
          }
          if (buychilddatalist.Count > 0)
          {
            buychilddatalist.ForEach(x =>
            {
              presenter.RunAutoOrderThreadMeth(x, true);
            });
          }
        }
      }
    }
    /// <summary>
    /// Applies saved widths and visibility by matching each stored caption against every column,
    /// for the basket view and then the child view. Stored captions with no matching column are
    /// ignored, and columns without a stored entry keep their designer settings. A null section
    /// means nothing was saved for it and is skipped. Example: stored CellShow {"Price": false}
    /// hides only the column captioned "Price".
    /// </summary>
    private void InitBasketCellConfig()
    {
      BasketCellShowConfig.Cfg.Load();
      if (BasketCellShowConfig.Cfg.CellSize != null)
      {
        foreach (var name in BasketCellShowConfig.Cfg.CellSize.Keys)
        {
          foreach (GridColumn cellColumn in gridViewBasket.Columns)
          {
            if (cellColumn.Caption.Equals(name))
            {
              cellColumn.Width = BasketCellShowConfig.Cfg.CellSize[name];
            }
          }
        }
      }
      if (BasketCellShowConfig.Cfg.CellShow != null)
      {
        foreach (var name in BasketCellShowConfig.Cfg.CellShow.Keys)
        {
          foreach (GridColumn cellColumn in gridViewBasket.Columns)
          {
            if (cellColumn.Caption.Equals(name))
            {
              cellColumn.Visible = BasketCellShowConfig.Cfg.CellShow[name];
            }
          }
        }
      }
      if (BasketCellShowConfig.Cfg.CellChildSize != null)
      {
        foreach (var name in BasketCellShowConfig.Cfg.CellChildSize.Keys)
        {
          foreach (GridColumn cellColumn in multiLevelGridControl.gridView1.Columns)
          {
            if (cellColumn.Caption.Equals(name))
            {
              cellColumn.Width = BasketCellShowConfig.Cfg.CellChildSize[name];
            }
          }
        }
      }
      if (BasketCellShowConfig.Cfg.CellChildShow != null)
      {
        foreach (var name in BasketCellShowConfig.Cfg.CellChildShow.Keys)
        {
          foreach (GridColumn cellColumn in multiLevelGridControl.gridView1.Columns)
          {
            if (cellColumn.Caption.Equals(name))
            {
              cellColumn.Visible = BasketCellShowConfig.Cfg.CellChildShow[name];
            }
          }
        }
      }
    }
    /// <summary>
    /// Shared reset-and-reload path. It does nothing without a presenter, restores column layout,
    /// empties the presenter's and the control's record caches and unbinds every grid before
    /// LoadData, so no stale rows survive a reload.
    /// </summary>
    private void RunLoad()
    {
      if (this.presenter == null)
        return;

      InitBasketCellConfig();

      // The presenter keeps its own record dictionary, which has to be cleared alongside the
      // control's copy.
      this.presenter.basketTradeRecordSrc.Clear();
      tradeDisplayCtrl.ClearGui();

      this.BasketOrderList.Clear();

      this.basketTradeRecordSrc.Clear();

      appBasketDataBingdingSource.DataSource = null;

      appChdBasketDataBingdingSource.DataSource = null;

      appLiveToraOrderDataBindingSource.DataSource = null;

      appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);

      multiLevelGridControl.ClearGui();

      MyOrderKeyLst.Clear();

      // LoadData runs only after the caches are empty, and RemoverRecorData runs after it on the
      // loaded data.
      this.presenter.LoadData();
      RemoverRecorData();
      // LoadIniData runs on a thread-pool thread and is not awaited, so RunLoad returns, and Load
      // continues with LoadBasketContent, before it finishes.
      Task.Run(() => { LoadIniData(); });
    }

  }
}
