using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.AppViewSetting;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock
{
  public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm, IStockOrderView<StockOrderPresenter>, IView<StockOrderPresenter>, IViewDisposeGuiDataSource
  {
    /// <summary>
    /// Returns true when the check is off in settings or no cached market exists; otherwise asks
    /// for confirmation when a buy is above, or a sell below, the last price, since such a price
    /// may fill at once.
    /// </summary>
    private bool CheckOrderPrice(AppInstrumentData security, double price, bool isBuy)
    {
      if (PrivateSettingConfigManager.PrivateSetting.StockConfig.OrderPriceCheck != '1')
      {
        return true;
      }

      AppMarketData mkt = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
      if (mkt != null)
      {
        var ret = System.Windows.Forms.DialogResult.Yes;
        if (isBuy && price > mkt.LastPrice)
        {
          ret = System.Windows.Forms.MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
        }
        else if (!isBuy && price < mkt.LastPrice)
        {
          ret = System.Windows.Forms.MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
        }
        return ret == System.Windows.Forms.DialogResult.Yes;
      }
      return true;
    }

    /// <summary>
    /// isDisposedThread is set first so the background loops stop on their next pass before the
    /// presenter is disposed.
    /// </summary>
    private void XtraStockOrderForm_Disposed(object sender, EventArgs e)
    {
      isDisposedThread = true;
      if (presenter != null)
      {
        presenter.Dispose();
      }
      this.saveCurrentSize();
    }

    /// <summary>
    /// Saves the window as "x;y;width;height", for example "100;50;1200;800", and dumps each grid's
    /// layout to its own file.
    /// </summary>
    private void saveCurrentSize()
    {
      PrivateSettingConfigManager.PrivateSetting.Stock.TradeFormLastSize = this.Location.X.ToString() + ";" + this.Location.Y.ToString() + ";" + this.Bounds.Width.ToString() + ";" + this.Bounds.Height.ToString();
      PrivateSettingConfigManager.SaveCfgToDrive();

      var layoutLst = new List<Tuple<GridView, string>>()
      {
        Tuple.Create(this.gridViewLiveOrder,"layout\\stkLiveOrder.xml"),
        Tuple.Create(this.gridViewOrder,"layout\\stkOrder.xml"),
        Tuple.Create(this.gridViewTrade,"layout\\stkTrade.xml"),
        Tuple.Create(this.gridViewPosition,"layout\\stkPosition.xml"),
        Tuple.Create(this.gridViewAssest,"layout\\stkAsset.xml")
      };
      layoutLst.ForEach(x => AppGuiLayoutHandler.DumpGridViewLayout(x.Item1, x.Item2));
    }

    private void restoreLastSize()
    {
      this.StartPosition = FormStartPosition.CenterScreen;
      string tvl = PrivateSettingConfigManager.PrivateSetting.Stock.TradeFormLastSize;
      if (!string.IsNullOrEmpty(tvl))
      {
        string[] vs = tvl.Split(new char[] { ';' });
        if (vs.Length == 4)
        {
          int x;
          int.TryParse(vs[0], out x);
          int y;
          int.TryParse(vs[1], out y);
          int w;
          int.TryParse(vs[2], out w);
          int h;
          int.TryParse(vs[3], out h);
          System.Drawing.Rectangle screen = Screen.GetWorkingArea(new System.Drawing.Point(0, 0));
          // The saved bounds are used only when they fit inside the working area of the screen
          // holding point (0,0); values that fail to parse become 0, and x or y of 0 fails the
          // check, so the window stays centred.
          if (screen.Width > 0 && screen.Height > 0 && x > screen.X && x < screen.Width && y > screen.Y && y < screen.Height && w <= screen.Width && h < screen.Height)
          {
            this.Bounds = new System.Drawing.Rectangle(x, y, w, h);
          }
        }
      }

      var layoutLst = new List<Tuple<GridView, string>>()
      {
        Tuple.Create(this.gridViewLiveOrder,"layout\\stkLiveOrder.xml"),
        Tuple.Create(this.gridViewOrder,"layout\\stkOrder.xml"),
        Tuple.Create(this.gridViewTrade,"layout\\stkTrade.xml"),
        Tuple.Create(this.gridViewPosition,"layout\\stkPosition.xml"),
        Tuple.Create(this.gridViewAssest,"layout\\stkAsset.xml")
      };
      layoutLst.ForEach(x => AppGuiLayoutHandler.LoadGridViewLayout(x.Item1, x.Item2));
    }

    /// <summary>
    /// The presenter is created before ReLoadSecurity and RunLoad because both call it; the update
    /// threads start last so they find bound lists already set up.
    /// </summary>
    private void XtraStockOrderForm_Load(object sender, EventArgs e)
    {
      this.restoreLastSize();
      this.presenter = new StockOrderPresenter(this);

      this.stockOrderInputVw.Init(AppAssetType.Stock);
      this.stockOrderInputVw.EnableInstLock();
      string inv = this.stockOrderInputVw.InvestorID;
      if (string.IsNullOrEmpty(inv))
      {
        this.Text = "普通账户：" + Global.LoginedStockUserId;
      }
      else
      {
        this.Text = "普通账户：" + inv;
      }

      this.InitCostPriceType();
      ReLoadSecurity();
      RunLoad();

      //开启接受最新消息的线程
      this.updateOrderThread = new Thread(new ThreadStart(this.UpdateToraOrder));
      this.updateOrderThread.IsBackground = true;
      this.updateOrderThread.Start();

      this.updateOrderActThread = new Thread(new ThreadStart(this.UpdateToraOrderAct));
      this.updateOrderActThread.IsBackground = true;
      this.updateOrderActThread.Start();

      this.updateTradeThread = new Thread(new ThreadStart(this.UpdateToraTrade));
      this.updateTradeThread.IsBackground = true;
      this.updateTradeThread.Start();

      this.uptMarketThd = new Thread(new ThreadStart(updateMarket));
      this.uptMarketThd.IsBackground = true;
      this.uptMarketThd.Start();

      this.updateAssetThread = new Thread(new ThreadStart(this.UpdateAssetData));
      this.updateAssetThread.IsBackground = true;
      this.updateAssetThread.Start();

      this.updatePositionThread = new Thread(updatePosition);
      this.updatePositionThread.IsBackground = true;
      this.updatePositionThread.Start();
    }

    private void updatePosition()
    {
      // Polls once a second until the form is disposed; isDisposedThread is the only way out of
      // the loop.
      while (true)
      {
        if (isDisposedThread)
        {
          break;
        }
        if (isPositionChange == true)
        {

          // LoadPosition and the grid changes run inside the invoker so the grid's list is only
          // touched by the form's thread.
          MethodInvoker delegateGuiUpdater = new MethodInvoker(() =>
          {
            List<AppCommonPositionData> newPositions = this.presenter.LoadPosition();
            int posID = -1;
            int allPCnt = doUpdatePosition(newPositions, out posID);
            this.gridViewPosition.RefreshData();

            int f_rh = this.gridViewPosition.GetRowHandle(posID);
            this.gridViewPosition.SelectRow(f_rh);

            this.UpdateVolumeTip(false);

            // The first non-empty refresh only sets the baseline count; DoChangeCKEStatus runs
            // only when a later refresh changes the number of positions.
            if (befPostionCnt == 0)
            {
              befPostionCnt = allPCnt;
            }
            if (allPCnt != befPostionCnt)
            {
              this.DoChangeCKEStatus();
              befPostionCnt = allPCnt;
            }
          });
          XtraGridHelper.UpdateGuiByInvoker(this, delegateGuiUpdater);

          // The flag is cleared after the update is queued, so a change flagged while the update
          // runs is lost until the next one.
          isPositionChange = false;
        }
        Thread.Sleep(1000);
      }
    }

    /// <summary>
    /// 刷新持仓
    /// </summary>
    private int doUpdatePosition(List<AppCommonPositionData> data, out int dsID)
    {
      dsID = -1;
      var oldGuiSrc = this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
      // Returns 0 with no changes when both the new and the shown lists are empty.
      if (data.Count <= 0 && oldGuiSrc.Count <= 0)
      {
        return 0;
      }
      // Remembers each row's check state by PrimaryKey so a refreshed list keeps what the trader
      // had ticked; rows with new keys take the select-all state instead.
      Dictionary<string, bool> t_slts = new Dictionary<string, bool>(oldGuiSrc.Count);
      oldGuiSrc.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);


      AppCommonPositionData focusedPosition = (AppCommonPositionData)this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle);
      AppCommonPositionData[] cp = data.ToArray();
      // Walks backwards because rows are removed from data by index; going forward would skip the
      // row after each removal.
      for (int i = cp.Length - 1; i >= 0; i--)
      {
        AppCommonPositionData pData = cp[i];

        if (pData.IsCurrZeroPositionType() || pData.Position > 0)
        {
          if (t_slts.TryGetValue(pData.PrimaryKey, out bool b))
          {
            pData.IsSelected = b;
          }
          else
          {
            pData.IsSelected = is_position_AllSelected;
          }
        }
        else
        {
          // A row is kept only if it is the current-zero position type or still holds shares;
          // otherwise its profit-calculation settings are dropped along with the row.
          PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.Stock, data[i].DispPrmKey);
          data.RemoveAt(i);
        }

        // dsID ends up as the index in the incoming list of the row that had focus, or -1 if that
        // row is gone, so the caller can reselect it.
        if (focusedPosition != null && pData.PrimaryKey == focusedPosition.PrimaryKey)
        {
          dsID = i;
        }
      }
      // The bound list is cleared and refilled in place rather than replaced, so the binding
      // source keeps pointing at the same object.
      oldGuiSrc.Clear();
      oldGuiSrc.AddRange(data);
      t_slts = null;
      return oldGuiSrc.Count;
    }

    private void updateMarket()
    {
      while (true)
      {
        if (this.isDisposedThread)
        {
          break;
        }
        // Holds securityLocker while reading monitorSecurity so another thread cannot switch the
        // security halfway through a read.
        lock (XtraStockOrderForm.securityLocker)
        {
          if (this.isStopAutoUpdtMarket == false)
          {
            if (monitorSecurity != null)
            {
              var market = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityId, monitorSecurity.ExchangeId, true);
              UpdateMarket(market);
            }
          }
        }
        System.Threading.Thread.Sleep(1000);
      }
    }

    private void RunLoad()
    {
      this.setupAssetDisplay();
      if (presenter == null)
      {
        return;
      }
      // Each binding source gets a fresh list here; doUpdatePosition later casts the position
      // source back to List<AppCommonPositionData>, so it must stay that type.
      assestDataSrc.Clear();
      tradeMapSrc.Clear();

      appToraAssestDataBingSource.DataSource = null;
      appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);
      appToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(1000);
      appLiveToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(1000);
      appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(1000);

      // 加载资金
      List<AppAssetData> lstAssets = presenter.LoadAllAsset();
      if (lstAssets != null)
      {
        lstAssets.ForEach(x => assestDataSrc[x.PrimaryKey] = x);
        appToraAssestDataBingSource.DataSource = assestDataSrc.Values.ToList();
      }
      List<AppCommonPositionData> datasPos = presenter.LoadPosition();
      if (datasPos != null)
      {
        var stockPositionSrc = this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
        datasPos.ForEach(x =>
        {
          if (x.IsCurrZeroPositionType() || x.Position > 0)
          {
            stockPositionSrc.Add(x);
          }
        });
      }

      // 加载当天委托
      doUpdateOrdersToGui();//默认的查询是当天委托

      // 加载成交汇总表
      List<AppCommonFillData> datasTrades = presenter.LoadTrades();

      if (datasTrades != null)
      {
        datasTrades.ForEach(delegate (AppCommonFillData x)
        {
          if (x.IsShow())
          {
            tradeMapSrc[x.PmKey] = x;
          }
        });
        GetstrategyTrades();
      }
    }

    private void UpdateSecurityLookupSource()
    {
      MethodInvoker delegateGuiUpdater = new MethodInvoker(() => this.stockOrderInputVw.UpdateSecuritySrc(this.stockInstSrc));
      this.BeginInvoke(delegateGuiUpdater);
    }

    [System.Obsolete]
    private void btn_OneClickTrade_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// isOneClickTradeDone and the disabled button stop a second click while one batch is being
    /// sent.
    /// </summary>
    private void btn_OneCile_Part_Click(object sender, EventArgs e)
    {
      if (isOneClickTradeDone == false)
      {
        System.Windows.Forms.MessageBox.Show("请等待上一次处理结束.");
        return;
      }
      var selectedOrders = new List<AppToraOrderData>();

      int tsCot = this.gridViewLiveOrder.RowCount;
      for (int rh = 0; rh < tsCot; rh++)
      {
        AppToraOrderData orderData = (AppToraOrderData)this.gridViewLiveOrder.GetRow(rh);
        // Orders the system cannot cancel, unchecked orders, SK-type orders and orders whose SInfo
        // starts with "HLX" are left out.
        if (orderData.Cancellable() && orderData.IsSelected && !orderData.IsSKOrderFuncType() && !(orderData.SInfo.StartsWith("HLX")))
        {
          selectedOrders.Add(orderData);
        }
      }

      if (selectedOrders.Count <= 0)
      {
        System.Windows.Forms.MessageBox.Show("没有选中委托");
        return;
      }

      this.isOneClickTradeDone = false;
      this.btn_OneClickPartTrade.Enabled = false;

      var ret = System.Windows.Forms.DialogResult.Yes;
      // Asks first only when the TradeAllConfim setting is on; otherwise the batch goes out at
      // once.
      if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim == true)
      {
        ret = System.Windows.Forms.MessageBox.Show(string.Format("共计{0}只股票,确认所选委托(不包括策略交易委托)全部市价成交吗？", selectedOrders.Count), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      }
      if (ret == System.Windows.Forms.DialogResult.Yes)
      {
        for (int rh = 0; rh < selectedOrders.Count; rh++)
        {
          AppToraOrderData mbOrderData = (AppToraOrderData)selectedOrders[rh];

          if (mbOrderData.Cancellable() && mbOrderData.IsSelected && !mbOrderData.IsSKOrderFuncType() && !(mbOrderData.SInfo.StartsWith("HLX")))
          {
            TradeByMarketPrice(mbOrderData);
          }
        }
      }

      this.isOneClickTradeDone = true;
      this.btn_OneClickPartTrade.Enabled = true;
    }

    /// <summary>
    /// The order is re-sent for its VolumeTotal. When the security allows market orders, the price
    /// is the upper limit for a buy (Direction '0') and the lower limit for anything else;
    /// otherwise the opposite best price is used with a same-day limit order. With no market data
    /// the price stays 0.
    /// </summary>
    private void TradeByMarketPrice(AppToraOrderData pOrder)
    {
      int cp_vol = pOrder.VolumeTotal;

      // The security is looked up by "SecurityID.ExchangeIDStr"; if it is not found, only an error
      // is logged and nothing is sent.
      AppInstrumentData securityIns = this.presenter.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
      if (securityIns == null)
      {
        TraceHelper.Default.Error("市价成交 - " + pOrder.SecurityID + ":未找到对应合约信息");
        return;
      }

      double price = 0.0;
      AppMarketData selCurMarket = this.presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
      if (securityIns.AllowMarketOrder() == true)
      {
        if (selCurMarket != null)
        {
          if (pOrder.Direction == '0')
          {
            price = selCurMarket.UpperLmtPrice;//买
          }
          else
          {
            price = selCurMarket.LowerLmtPrice;//卖
          }
        }

        ApiStockTimeConditionType condtimes = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade(securityIns);
        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(pOrder, securityIns, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.DigitalPrice, condtimes, ApiStockVolumeConditionType.Any, cp_vol,
                        price);
      }
      else
      {
        if (selCurMarket != null)
        {
          price = orderCheckPresenter.GetOppositePriceWithDirection(selCurMarket, pOrder.Direction);
        }
        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(pOrder, securityIns, (ApiToraDirectionType)pOrder.Direction, MonitorPriceType.HighestOppositePrice, ApiStockTimeConditionType.Today, ApiStockVolumeConditionType.Any, cp_vol, price);
      }
    }

    private void DoCancelOrder(AppToraOrderData pOrder)
    {
      if (!isTradeDataStillProcessingAndContinue())
      {
        return;
      }
      if (pOrder == null)
      {
        this.ShowErrMsg("撤单前请先选择一条委托");
        return;
      }

      if (pOrder.Cancellable())
      {
        OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
      }
      else
      {
        this.ShowErrMsg("该委托当前状态不允许撤单");
      }
    }

    private void DoReplaceOrder(AppToraOrderData pOrder)
    {
      if (pOrder == null)
      {
        this.ShowErrMsg("重发前请先选择一条委托");
        return;
      }
      AppAssetData assetData = this.presenter.LoadAssetBuyInverstorId(pOrder.InvestorID);
      if (assetData == null)
      {
        this.ShowErrMsg("未找到对应客户资金");
        return;
      }

      XtraToraReplaceForm dlg = new XtraToraReplaceForm(pOrder, assetData, ToraReOrderType.Ke);
      dlg.ShowDialog();
    }

    public void ShowErrMsg(string msg)
    {
      System.Windows.Forms.MessageBox.Show(msg, "错误");
    }

    /// <summary>
    /// A message containing "失败" counts as a failure; each kind is toasted only if its setting is
    /// on and the form is shown normally. A null message counts as success.
    /// </summary>
    public void ShowToast(string msg)
    {
      bool blSuccess = true;
      if (msg != null)
      {
        blSuccess = (false == msg.Contains("失败"));
      }

      if (blSuccess)
      {
        if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success && this.formDispType == FormDisplayType.Normal)
        {
          this.BeginInvoke(new EventHandler((s, e) =>
          {
            Toast.Show(msg, this.Bounds);
          }));
        }
      }
      else
      {
        if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed && this.formDispType == FormDisplayType.Normal)
        {
          this.BeginInvoke(new EventHandler((s, e) =>
          {
            Toast.Show(msg, this.Bounds);
          }));
        }
      }
    }

    public void UpdateMarket(AppMarketData pMarket)
    {
      MethodInvoker delegateGuiUpdater = new MethodInvoker(() =>
      {
        if (pMarket == null)
        {
          lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
          return;
        }

        // With the price locked, the input follows the locked price and is updated only when it
        // differs.
        if (stockOrderInputVw.IsPriceLocked() == true)
        {
          var lockPrice = pMarket.LastPrice;
          lockPrice = stockOrderInputVw.GetLockedPrice(pMarket);

          if(stockOrderInputVw.InputPriceVal != lockPrice)
          {
            this.stockOrderInputVw.UpdatePrice(lockPrice);
            this.IsGetLastPrice = false;
          }
        }
        else if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey || stockOrderInputVw.InputPrice == "0")
        {
          monitorMarket = pMarket;
          double basePrice = pMarket.LastPrice;
          // Price types that need protection start from the limit price on the trade's side
          // instead of the last price.
          if (this.GetUsingCombination(this.stockOrderInputVw.InputPriceType).needProtection)
          {
            if (this.curOrderInputDirection == TTORATstpDirectionType.Buy)
            {
              basePrice = pMarket.UpperLmtPrice;
            }
            else
            {
              basePrice = pMarket.LowerLmtPrice;
            }
          }

          this.stockOrderInputVw.UpdatePrice(basePrice);
          this.IsGetLastPrice = false;

          this.isLimitPriceTypeChanaged = true;
        }

        lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        marketBook.UpdateSecurityProductType(monitorSecurity.ProductId);
        var isPriceLocked = PresenterHelper.FindCacheMarketIsPriceLimited(monitorSecurity.PrmKey);
        marketBook.UpdatePriceAndVolume(pMarket, isPriceLocked);

        this.QueryMaxOrderVolume();
      });
      XtraGridHelper.UpdateGuiByInvoker(this, delegateGuiUpdater);
    }

    public void SetUpstockShowPage(CmdtShowType pageType)
    {
      this.BeginInvoke(new EventHandler((s, e) =>
      {
        switch (pageType)
        {
          case CmdtShowType.Position:
            this.tabPane1.SelectedPageIndex = 0;
            break;

          case CmdtShowType.AllEntrusts:
            this.tabPane1.SelectedPageIndex = 2;
            break;

          case CmdtShowType.DealTheOrder:
            this.tabPane1.SelectedPageIndex = 1;
            break;
        }
      }));
    }

    public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
    {
      // Marshals to the form's thread only once a handle exists; before that the setup runs on the
      // calling thread.
      if (this.IsHandleCreated && this.InvokeRequired)
      {
        this.BeginInvoke(new EventHandler((s, e) =>
        {
          DoSetupStockInstrument(pMarket, pPrice, pDirTx);

        }));
        return;
      }
      DoSetupStockInstrument(pMarket, pPrice, pDirTx);
    }

    private void DoSetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
    {
      this.BringToFront();
      AppInstrumentData instrument = PresenterHelper.FindSecurity(pMarket.PrmKey);
      if (instrument != null)
      {
        // pDirTx "0" switches to sell and "1" to buy; any other value, such as the default "2",
        // keeps the current direction.
        if (pDirTx == "0")
        {
          SwitchSellDirection_MouseClick(null, null);
        }
        else if (pDirTx == "1")
        {
          SwitchBuyDirection_MouseClick(null, null);
        }

        this.stockOrderInputVw.UpdateSecurity(instrument.PrmKey, instrument);
        this.monitorSecurity = instrument;
        this.monitorMarket = pMarket;
        this.UpdatePriceTick();
        //停牌期间不设置价格为市价（设置lastprice可以会造成合约代码变化，不能直接client对象赋值，会触发securitychanged事件）
        UpdatePriceInput(pMarket, pPrice);
        this.IsLimitPriceType = true;
        this.FirstQueryDone = false;
        this.IsGetLastPrice = false;
        this.isLimitPriceTypeChanaged = true;

        this.UpdateVolumeTip(false);
      }
    }

    protected void UpdatePriceTick()
    {
      if (monitorSecurity == null)
      {
        return;
      }

      this.ReInitPriceType();
    }

    public void ShowUp(bool bFirstShow = false)
    {
      MethodInvoker delegateGuiUpdater = new MethodInvoker(() =>
      {
        if (formDispType != FormDisplayType.Normal)
        {
          this.Show();
          formDispType = FormDisplayType.Normal;
          ReLoadSecurity();
        }
        else if (WindowState == FormWindowState.Minimized)
        {
          WindowState = FormWindowState.Normal;
        }

        stockOrderInputVw.UpdateShareholder(null);

        this.BringToFront();
      });
      XtraGridHelper.UpdateGuiByInvoker(this, delegateGuiUpdater);
    }

    private void ReLoadSecurity()
    {
      // Securities load only once, while the list is empty; index and repo securities are left out
      // of the lookup.
      if (this.stockInstSrc.Count <= 0)
      {
        List<AppInstrumentData> datas = this.presenter.LoadSecurity();
        if (datas != null)
        {
          datas.ForEach(x =>
          {
            if (x.ToraSecurityType != TTORATstpSecurityTypeType.Index &&
              x.ToraSecurityType != TTORATstpSecurityTypeType.REPO)
            {
              stockInstSrc.Add(x);
            }
          });
        }
        UpdateSecurityLookupSource();
      }
    }

    /// <summary>
    /// Refreshes funds once a second while isAssetChange is set; an error thrown during the refresh
    /// is swallowed so the thread keeps running.
    /// </summary>
    private void UpdateAssetData()
    {
      while (true)
      {
        if (this.isDisposedThread)
        {
          break;
        }
        if (this.isAssetChange == true)
        {
          try
          {
            this.GenUpdateAsset();
          }
          catch
          {
            //避免更新过程中外部有数据改变内容导致异常
          }
        }
        // Cleared after every pass, so one failed refresh is not retried until something flags a
        // change again.
        this.isAssetChange = false;
        Thread.Sleep(1000);
      }
    }
  }
}
