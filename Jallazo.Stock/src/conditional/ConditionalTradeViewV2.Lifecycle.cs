/*
 * Runs a conditional-order trading view over its lifetime. The constructor wires button, checkbox
 * and tooltip handlers and subscribes to account logout, login and node-change events. Load then
 * creates the presenter, starts the grid and refresh timers, builds the input tabs and loads
 * orders. RunLoad merges orders from several presenter sources into condOrderSrc, and
 * CondOderBindingToView filters and sorts them into the grid and recounts the status totals. A
 * logout clears the view and sets a flag so the next visibility change reloads everything, and
 * Disposed undoes the subscriptions and stops the timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;

namespace Jallazo.Stock.conditional
{
  public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
  {
    /// <summary>
    /// Orders shown in the grid, keyed by PrmKey. During RunLoad a later source overwrites an
    /// earlier entry with the same key. The dictionary is emptied on every reload and on logout.
    /// </summary>
    private readonly Dictionary<string, AppConditionalOrderData> condOrderSrc = new Dictionary<string, AppConditionalOrderData>();

    private string condOrd_SelectType = "all";

    private ConditionalCaseForm autoDebtFrm;

    private ConditionalCaseForm copyFrm;

    private GridColumn[] condOrderColumns;

    private GridColumn condOrderCancelCol;

    private RepositoryItemButtonEdit autoDebtOrderBtnEdt;

    private RepositoryItemButtonEdit autoDebtEndBtnEdt;

    private RepositoryItemButtonEdit autoDebtEndStatusBtnEdt;

    private RepositoryItemButtonEdit autoDebtFailedStatusBtnEdt;

    private RepositoryItemButtonEdit condOrderCreatedBtnEdt;

    private RepositoryItemButtonEdit condOrderCancelBtnEdt;

    /// <summary>
    /// Set outside this file to ask for a re-bind. The timer tick clears it after binding, so any
    /// number of changes between two ticks cause only one re-bind.
    /// </summary>
    private bool condOrderChanged;

    /// <summary>
    /// Created in Load with a 500 ms interval and still null before Load, which is why Disposed
    /// checks it.
    /// </summary>
    private Timer uptCondOrderTimer;

    /// <summary>
    /// Set by the logout handler and read by VisibleChanged, which reloads once and then resets it.
    /// </summary>
    private bool OnAccountLogouted;

    private IAppLayoutManager LytManager;

    private List<AppRepurchaseBondData> repurchaseBondSrc;

    private ConditionalCaseForm waveFrm;

    private ConditionalCaseForm priceCondFrm;

    private ConditionalCaseForm stopProfitFrm;

    private ConditionalCaseForm limitCondFrm;

    /// <summary>
    /// Works like condOrderChanged: it requests DumpCondOrder on the next timer tick.
    /// </summary>
    private bool dumpCondOrder;

    /// <summary>
    /// Created in InitTabControl during Load and null before that; InitTradeContralVisbale and the
    /// node-change handler guard against that null.
    /// </summary>
    private ConditionalInputCtrlV2 conditionalInputCtrl;

    private XtraTabControl tabControl;

    /// <summary>
    /// Create-state orders from the last RunLoad; can be null, so it is used with a
    /// null-conditional call.
    /// </summary>
    private List<AppConditionalOrderData> condOrderTemp;

    private bool directionIsBuy;

    private IContainer components;

    private LayoutControl layoutControl1;

    private LayoutControlGroup Root;

    private TradeDataDisplayControl stockTradeDataDspCtrl;

    private LayoutControlItem layoutControlItem2;

    private SplitterItem splitterItem1;

    private OpenFileDialog BasketFileReader;

    private MultiLevelGridControl condOrderMlgCtrl;

    private LayoutControlItem layoutControlItem7;

    private CheckEdit ceCheckAll;

    private LayoutControlItem layoutControlItem5;

    private CheckEdit ceCheckOther;

    private LayoutControlItem layoutControlItem8;

    private SimpleButton btnCancel;

    private LayoutControlItem layoutControlItem10;

    private SimpleButton btnExport;

    private LayoutControlItem layoutControlItem12;

    private ToolTipController condTradeToolTip;

    private LabelControl lcCondCurCount;

    private LayoutControlItem layoutControlItem11;

    private SimpleButton btnPriceCond;

    private SimpleButton btnStopProfit;

    private LayoutControlItem layoutControlItem14;

    private LayoutControlItem layoutControlItem15;

    private SimpleButton btnAutoDebt;

    private SimpleButton btnWave;

    private LayoutControlItem lciWave;

    private LayoutControlItem lciAutoDebt;

    private EmptySpaceItem emptySpaceItem3;

    private LabelControl lblStatus;

    private LayoutControlItem layoutControlItem19;

    private EmptySpaceItem emptySpaceItem4;

    private EmptySpaceItem emptySpaceItem2;

    private SplitterItem splitterItem2;

    private SimpleButton btnDelete;

    private SimpleButton btnRun;

    private LayoutControlItem layoutControlItem9;

    private LayoutControlItem layoutControlItem20;

    private SimpleButton btnLoad;

    private LayoutControlItem layoutControlItem4;

    private LabelControl lblDown;

    private LayoutControlItem layoutControlItem6;

    private SimpleButton btnModify;

    private LayoutControlItem layoutControlItem17;

    private EmptySpaceItem emptySpaceItem1;

    private EmptySpaceItem emptySpaceItem5;

    private LabelControl lcOrderPriceTypeTip;

    private LayoutControlItem layoutControlItem3;

    private LabelControl lcCaseHelp;

    private LayoutControlItem layoutControlItem13;

    private EmptySpaceItem emptySpaceItem6;

    private Panel panelInput;

    private LayoutControlItem lciInputPnl;

    private TabPane tpConditionalInput;

    private TabNavigationPage tnpTora;

    private TabNavigationPage tnpSK;

    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpSKFast;

    private Panel panel1;

    private LabelControl lcHideInputCtrl;

    private LayoutControlItem layoutControlItem1;

    private SimpleButton btnCopy;

    private LayoutControlItem layoutControlItem21;

    private SimpleButton btnLimitCond;

    private LayoutControlItem lciLimitCond;
    public StockConditionalTradePresenter presenter { get; set; }

    /// <summary>
    /// When showAutoDebtForm is true, this runs the auto-debt button's click handler with a null
    /// sender and null args, so it follows the same path as a click on that button.
    /// </summary>
    public void DoSwichGZPageIndex(int index, AppRepurchaseBondData mInterestedBond = null, bool showAutoDebtForm = false)
    {
      if (showAutoDebtForm)
      {
        BtnAutoDebt_Click(null, null);
      }
    }

    /// <summary>
    /// Only securities-account logouts matter here. The page is closed by its group and title
    /// strings, the grids are emptied, and the flag makes the view reload the next time its
    /// visibility changes.
    /// </summary>
    private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
    {
      if (e.LogoutedAccountType == AppAssetType.证券账户)
      {
        LytManager.ClosePage("普通", "条件单(证券)");
        clearGui();
        OnAccountLogouted = true;
      }
    }

    /// <summary>
    /// Shared by both the SK and the SKV2 login events. When the call comes from another thread, it
    /// marshals through Invoke before touching any controls.
    /// </summary>
    private void Default_SKAccountLogined(object sender, AccountLogoutedEventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke((EventHandler)delegate
        {
          InitTradeContralVisbale();
        });
      }
      else
      {
        InitTradeContralVisbale();
      }
    }

    /// <summary>
    /// Syncs the input tabs and the order service with the current login state. With SK logged in,
    /// the SK tab and auto-debt button are shown and the service is SK后台委托. Otherwise the SK tab is
    /// hidden, the selection moves to tnpTora so a hidden page is not left selected, auto-debt is
    /// hidden and orders go to 本地条件单. tnpSKFast follows the SkV2 login on its own. Example: SK
    /// logged out and SkV2 logged in gives tnpTora selected and tnpSKFast visible.
    /// </summary>
    private void InitTradeContralVisbale()
    {
      if (conditionalInputCtrl == null)
      {
        return;
      }
      bool isSkLogined = Global.SkStockLogined();
      bool isSkV2Logined = Global.SkV2StockLogined();
      conditionalInputCtrl.InitComboxVisable(isSkLogined);
      waveFrm?.DoSKAccountLogined();
      if (isSkLogined)
      {
        tnpSK.PageVisible = true;
        lciAutoDebt.Visibility = LayoutVisibility.Always;
        conditionalInputCtrl.SetCondOrderService(CondOrderService.SK后台委托);
      }
      else
      {
        tnpSK.PageVisible = false;
        tpConditionalInput.SelectedPage = tnpTora;
        lciAutoDebt.Visibility = LayoutVisibility.Never;
        conditionalInputCtrl.SetCondOrderService(CondOrderService.本地条件单);
      }
      tnpSKFast.PageVisible = isSkV2Logined;
    }

    /// <summary>
    /// A securities node change reloads every order and refreshes the investor in the input
    /// control, both on the UI thread through UpdateGuiByInvoker.
    /// </summary>
    private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
    {
      if (e.AccountType == AppAssetType.证券账户)
      {
        MethodInvoker method = delegate
        {
          RunLoad();
          conditionalInputCtrl?.UpdateInvestor();
        };
        this.UpdateGuiByInvoker(method);
      }
    }

    /// <summary>
    /// The cache and all three displays are cleared inside one delegate run through
    /// updateGuiByInvoke, so the clearing happens on the UI thread even when a logout event calls
    /// this method.
    /// </summary>
    private void clearGui()
    {
      MethodInvoker method = delegate
      {
        condOrderSrc.Clear();
        stockTradeDataDspCtrl.ClearGui();
        stockTradeDataDspCtrl.livingOrderDisplayControl.ClearGui();
        condOrderMlgCtrl.ClearGui();
      };
      updateGuiByInvoke(method);
    }

    /// <summary>
    /// The presenter is not created until Load. Events arriving earlier find it null, and RunLoad
    /// then returns at once. The subscriptions on the static AppAccountLogouedHandler.Default keep
    /// this view referenced until Disposed removes them.
    /// </summary>
    public ConditionalTradeViewV2(IAppLayoutManager layoutManager)
    {
      InitializeComponent();
      IniGui();
      LytManager = layoutManager;
      AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
      AppAccountLogouedHandler.Default.SKAccountLogined += Default_SKAccountLogined;
      AppAccountLogouedHandler.Default.SKV2AccountLogined += Default_SKAccountLogined;
      AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
      base.Load += ConditionalTradeView_Load;
      base.Disposed += ConditionalTradeView_Disposed;
      base.VisibleChanged += ConditionalTradeView_VisibleChanged;
    }

    /// <summary>
    /// Acts only after a logout. It reloads orders, resyncs the tab visibility and calls
    /// LoginStockSkywayV2, then clears the flag so later visibility changes do nothing.
    /// </summary>
    private void ConditionalTradeView_VisibleChanged(object sender, EventArgs e)
    {
      if (OnAccountLogouted)
      {
        RunLoad();
        InitTradeContralVisbale();
        LoginStockSkywayV2();
        OnAccountLogouted = false;
      }
    }

    /// <summary>
    /// Removes each handler the constructor added and disposes the presenter if Load created one.
    /// </summary>
    private void ConditionalTradeView_Disposed(object sender, EventArgs e)
    {
      AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
      AppAccountLogouedHandler.Default.SKAccountLogined -= Default_SKAccountLogined;
      AppAccountLogouedHandler.Default.SKV2AccountLogined -= Default_SKAccountLogined;
      AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
      presenter?.Dispose();
      if (uptCondOrderTimer != null)
      {
        uptCondOrderTimer.Enabled = false;
      }
      stockTradeDataDspCtrl.StopUpdateGuiTimer();
      condOrderMlgCtrl.StopTimer();
    }

    /// <summary>
    /// The order matters here. The presenter exists before InitTabControl, which passes it to the
    /// input control's Ini. OnInitGuiCalled is attached before InitGui, so the handler is in place
    /// if InitGui raises it. InitTabControl must run before InitTradeContralVisbale, which returns
    /// early while conditionalInputCtrl is null.
    /// </summary>
    private void ConditionalTradeView_Load(object sender, EventArgs e)
    {
      stockTradeDataDspCtrl.StartUpdateGuiTimer();
      presenter = new StockConditionalTradePresenter();
      presenter.RegisterView(this);
      condOrderMlgCtrl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
      condOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
      condOrderMlgCtrl.StartTimer();
      InitTabControl();
      uptCondOrderTimer = new Timer();
      uptCondOrderTimer.Tick += UptCondOrderTimer_Tick;
      uptCondOrderTimer.Interval = 500;
      uptCondOrderTimer.Enabled = true;
      InitTradeContralVisbale();
      RunLoad();
      LoginStockSkywayV2();
    }

    /// <summary>
    /// 条件单的证券在本地合约中不存在时(如已退市)，在错误信息中注明
    /// </summary>
    private void CheckOrderIsExitShandeTT(AppConditionalOrderData condOrder)
    {
      // The lookup key is SecurityID, a dot, then ExchangeIDStr; for example "000001" and "SZ"
      // give "000001.SZ". EroStatus is only set when the lookup fails and is never cleared here.
      if (PresenterHelper.FindSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr) == null)
      {
        condOrder.EroStatus = "合约不存在";
      }
    }

    /// <summary>
    /// Returns while no presenter exists. Otherwise it clears the displays, starts the asynchronous
    /// fetch of trade data, then merges four lists. Create-state orders go in first, then SK
    /// conditional, SK auto-debt and Tora, and a later list wins on the same PrmKey. Example: a key
    /// in both the create-state and the Tora lists ends up holding the Tora object.
    /// </summary>
    private void RunLoad()
    {
      if (presenter == null)
      {
        return;
      }
      stockTradeDataDspCtrl.ClearGui();
      condOrderMlgCtrl.ClearGui();
      condOrderSrc.Clear();
      presenter.AsnyGetIniTradeData();
      List<AppConditionalOrderData> skCondOrders = presenter.GetSkCondOrders();
      List<AppConditionalOrderData> skAutoDebtOrders = presenter.GetSkAutoDebtOrders();
      List<AppConditionalOrderData> toraCondOrders = presenter.GetToraCondOrders();
      condOrderTemp = presenter.GetCreateStateCondOrders();
      condOrderTemp?.ForEach(delegate(AppConditionalOrderData x)
      {
        condOrderSrc[x.PrmKey] = x;
      });
      skCondOrders.ForEach(delegate(AppConditionalOrderData x)
      {
        condOrderSrc[x.PrmKey] = x;
      });
      skAutoDebtOrders.ForEach(delegate(AppConditionalOrderData x)
      {
        condOrderSrc[x.PrmKey] = x;
      });
      toraCondOrders.ForEach(delegate(AppConditionalOrderData x)
      {
        condOrderSrc[x.PrmKey] = x;
      });
      if (condOrderSrc != null)
      {
        // ToList takes a snapshot of the values; the check only changes fields on each order and
        // never the dictionary itself.
        condOrderSrc.Values.ToList().ForEach(delegate (AppConditionalOrderData a)
        {
          CheckOrderIsExitShandeTT(a);
        });
      }
      CondOderBindingToView();
    }

    /// <summary>
    /// The two flags are cleared only after their work runs. The checkbox status and the limit
    /// counters are refreshed on every tick, whether or not anything changed.
    /// </summary>
    private void UptCondOrderTimer_Tick(object sender, EventArgs e)
    {
      if (condOrderChanged)
      {
        CondOderBindingToView();
        condOrderChanged = false;
      }
      if (dumpCondOrder)
      {
        DumpCondOrder();
        dumpCondOrder = false;
      }
      DoChangeOrderCKEStatus();
      UpdateConderLimitTime();
    }

    /// <summary>
    /// Each segment reads current/maximum. The fast-counter segment always appears; the SK and SK
    /// rapid segments appear only while those logins are active.
    /// </summary>
    private void UpdateConderLimitTime()
    {
      StringBuilder log = new StringBuilder();
      log.Append($"快速柜台：{Global.currnetConderLimitTime}/{Global.maxConderLimitTime}");
      if (Global.SkStockLogined())
      {
        log.Append($"  极星后台：{Global.currnetSKConderLimitTime}/{Global.maxSKConderLimitTime}");
      }
      if (Global.SkV2StockLogined())
      {
        log.Append($"  极星快速后台：{Global.currnetSKRapidConderLimitTime}/{Global.maxSKRapidConderLimitTime}");
      }
      lcCondCurCount.Text = log.ToString();
    }

    /// <summary>
    /// Orders with ContingentConditionType 2 are left out of both the grid and the status counts.
    /// The negated comparison sorts by iTimeId descending; ids 5, 9, 7 come out as 9, 7, 5.
    /// </summary>
    private void CondOderBindingToView()
    {
      UpdateCondTriggerOrders();
      List<AppConditionalOrderData> orderSrc = condOrderSrc.Values.ToList().FindAll((AppConditionalOrderData x) => x.ContingentConditionType != 2);
      orderSrc.Sort((AppConditionalOrderData x, AppConditionalOrderData y) => -x.iTimeId.CompareTo(y.iTimeId));
      condOrderMlgCtrl.UpdateDataSource(orderSrc);
      UpdateStateTips(orderSrc);
    }

    /// <summary>
    /// Counts orders by status under three code sets: SK auto-debt orders, other SK orders and
    /// non-SK orders. A status character with no case adds only to the total, so the categories can
    /// sum to less than 合计.
    /// </summary>
    private void UpdateStateTips(List<AppConditionalOrderData> orderSrc)
    {
      int unexecutedCount = 0;
      int runningCount = 0;
      int failedCount = 0;
      int canceledCount = 0;
      int finishedCount = 0;
      int triggeredCount = 0;
      int count = orderSrc.Count;
      for (int i = 0; i < orderSrc.Count; i++)
      {
        AppConditionalOrderData appConditionalOrderData = orderSrc[i];
        if (appConditionalOrderData.IsSkCond())
        {
          if (appConditionalOrderData.isSkAutoDebtOrder)
          {
            switch (appConditionalOrderData.CondStatusEnum)
            {
              case 'D':
              case 'I':
                unexecutedCount++;
                break;
              case 'R':
                runningCount++;
                break;
              case 'T':
                triggeredCount++;
                break;
              case 'E':
                finishedCount++;
                break;
              case 'F':
              case 'G':
                failedCount++;
                break;
            }
            continue;
          }
          char condStatusEnum = appConditionalOrderData.CondStatusEnum;
          // For an SK order that is not yet created but has a child, the child's status is counted
          // in place of its own.
          if (!appConditionalOrderData.IsCreated() && appConditionalOrderData.childCondintialOrderData != null)
          {
            condStatusEnum = appConditionalOrderData.childCondintialOrderData.CondStatusEnum;
          }
          switch (condStatusEnum)
          {
            case 'P':
              unexecutedCount++;
              break;
            case 'R':
              runningCount++;
              break;
            case 'C':
              canceledCount++;
              break;
            case 'T':
              triggeredCount++;
              break;
            case 'E':
              finishedCount++;
              break;
            case '4':
              failedCount++;
              break;
          }
          continue;
        }
        switch (appConditionalOrderData.CondStatusEnum)
        {
          case '0':
          case '#':
            runningCount++;
            break;
          case '1':
            triggeredCount++;
            break;
          case '2':
            finishedCount++;
            break;
          case '3':
            canceledCount++;
            break;
          case '4':
            failedCount++;
            break;
          case 'P':
            unexecutedCount++;
            break;
        }
      }
      string stateTips = $"未执行:{unexecutedCount} | <color=#2EAA69>运行:{runningCount}</color> | <color=red>失败:{failedCount}</color> | <color=deepskyblue>触发:{triggeredCount}</color> | <color=gray>撤销:{canceledCount}</color> | <color=gold>结束:{finishedCount}</color> 合计:{count}";
      // BeginInvoke posts the label update to the UI thread and returns without waiting for it.
      BeginInvoke(new Action(delegate
      {
        lblStatus.Text = stateTips;
      }));
    }

    /// <summary>
    /// Called once from the constructor, so each handler below is attached exactly once. It also
    /// sets the button colours and the grid view look.
    /// </summary>
    private void IniGui()
    {
      BackColor = AppConstantString.AppGridBackColor;
      btnCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
      btnRun.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
      btnModify.Appearance.BackColor = Color.DarkSlateBlue;
      btnDelete.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
      btnCopy.Appearance.BackColor = Color.DarkSlateBlue;
      btnExport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      btnStopProfit.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      btnPriceCond.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      btnWave.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      btnAutoDebt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      btnLimitCond.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      tpConditionalInput.SelectedPageIndexChanged += TpConditionalInput_SelectedPageIndexChanged;
      panelInput.BackColor = AppConstantString.AppGridBackColor;
      btnLoad.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      btnLoad.MouseClick += Btn_LoadFile_Click;
      IniStockTradeDspCtrl();
      btnCancel.Click += BtnCancel_Click;
      btnExport.Click += BtnExport_Click;
      btnRun.Click += BtnRun_Click;
      btnModify.Click += BtnModify_Click;
      btnDelete.Click += BtnDelete_Click;
      btnCopy.Click += BtnCopy_Click;
      ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
      ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
      condTradeToolTip.GetActiveObjectInfo += CondTradeToolTip_GetActiveObjectInfo;
      btnStopProfit.Click += BtnStopProfit_Click;
      btnPriceCond.Click += BtnPriceCond_Click;
      btnWave.Click += BtnWave_Click;
      btnAutoDebt.Click += BtnAutoDebt_Click;
      btnLimitCond.Click += BtnLimitCond_Click;
      lblDown.Click += lblDown_Click;
      lcCaseHelp.Click += LcCaseHelp_Click;
      condOrderMlgCtrl.gridView1.InitAppGridViewGUI();
      condOrderMlgCtrl.gridView2.InitAppGridViewGUI();
      lcHideInputCtrl.Click += LcHideInputCtrl_Click;
    }

    /// <summary>
    /// The input panel and its splitter are always shown or hidden together. The label's arrow text
    /// shows which way the next click will go.
    /// </summary>
    private void LcHideInputCtrl_Click(object sender, EventArgs e)
    {
      if (lciInputPnl.Visibility == LayoutVisibility.Always)
      {
        splitterItem1.Visibility = LayoutVisibility.Never;
        lciInputPnl.Visibility = LayoutVisibility.Never;
        lcHideInputCtrl.Text = ">>";
      }
      else
      {
        lciInputPnl.Visibility = LayoutVisibility.Always;
        splitterItem1.Visibility = LayoutVisibility.Always;
        lcHideInputCtrl.Text = "<<";
      }
    }

    private void LcCaseHelp_Click(object sender, EventArgs e)
    {
      // The guide path is built from the configured server path, and Process.Start hands the
      // result to the shell to open.
      Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/CondOrder.pdf");
    }

    /// <summary>
    /// Builds two tabs, 个股 and 篮子, and places the input control on the page selected at creation
    /// time. The first service choice uses the same SK-login rule as InitTradeContralVisbale.
    /// Whatever the panel held before is removed first.
    /// </summary>
    private void InitTabControl()
    {
      tabControl = new XtraTabControl();
      tabControl.HeaderLocation = TabHeaderLocation.Top;
      tabControl.TabPages.Add("个股");
      tabControl.TabPages.Add("篮子");
      tabControl.Dock = DockStyle.Fill;
      tabControl.SelectedPageChanged += TabControl_SelectedPageChanged;
      conditionalInputCtrl = new ConditionalInputCtrlV2();
      conditionalInputCtrl.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
      conditionalInputCtrl.OnDirectionChanged += ConditionalInputCtrl_OnDirectionChanged;
      conditionalInputCtrl.Ini(presenter, CondOrderType.ContingentOrder, CondOrderFunc.直接下单, 0);
      conditionalInputCtrl.ShowCacheSpot(visible: true);
      if (Global.SkStockLogined())
      {
        conditionalInputCtrl.SetCondOrderService(CondOrderService.SK后台委托);
      }
      else
      {
        conditionalInputCtrl.SetCondOrderService(CondOrderService.本地条件单);
      }
      tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);
      panelInput.Controls.Clear();
      panelInput.Controls.Add(tabControl);
    }

    /// <summary>
    /// On every tab switch the input case is refreshed and the cancel settings are applied again
    /// when the direction is Cancel. The new page index then goes to the multi-shareholder
    /// visibility setting.
    /// </summary>
    private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
      updateConditionalInputCase();
      if (conditionalInputCtrl.condOrderDirection == TTORATstpDirectionType.Cancel)
      {
        conditionalInputCtrl.SetCancelSetting();
      }
      conditionalInputCtrl.SetMultiShareholderVisibility(tabControl.SelectedTabPageIndex);
    }
  }
}
