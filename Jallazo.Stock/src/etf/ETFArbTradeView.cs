/*
 * Hosts the ETF arbitrage screen: a searchable grid of all ETFs on the left and a tab per chosen
 * ETF on the right. A presenter created on Load supplies the ETF list through UpdateAllETFFiles,
 * which stores it in candidateETFFileList. Every ten seconds a timer starts a background task that
 * prices each ETF and its component basket from cached quotes, writes two profit figures onto each
 * ETF and pushes the list back into the grid. Double-clicking a row opens or reselects that ETF's
 * action tab, whose jump requests are passed on through this view's own event.
 */
using System;

using System.Windows.Forms;
using Jallazo.SharedControls;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;

namespace Jallazo.Stock.etf
{
/// <summary>
/// Carries a jump request from an ETF action tab: which page to show, the ETF to target, the trade
/// direction and the basket order price type.
/// </summary>
public class ETFArbTrade_JumpPage_EventArgs : EventArgs
{
    public ETFCompositePresenter.ETFViewType JumpToPage;
    public AppEtfInstrumentData TargetETF;
    public ApiToraDirectionType TargetDirection;
    public MonitorPriceType BasketOrderPriceType;
}

public class ETFArbTradeView : UserControl,IETFArbTradeView<ETFArbTradePresenter>
{
    private SCTabPage pgAllEtfList;
    private SCDevGrid<AppEtfInstrumentData> gridAllEtfList;
    private DevExpress.XtraEditors.TextEdit te_search;
    /// <summary>
    /// Written on the UI thread by UpdateAllETFFiles and read by the timer's background task. It
    /// stays null until the presenter supplies data, and until then the profit pass does nothing.
    /// </summary>
    private AppEtfInstrumentData[] candidateETFFileList;
    private Timer calcProfitTimer;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel mainLyt;
    private SCTabControl etfBasketList;
    private SCTabControl etfArbAction;

    public event EventHandler<ETFArbTrade_JumpPage_EventArgs> JumpToSpcPageAndResetETFTarget;

    public ETFArbTradePresenter presenter { get; set; }

    public ETFArbTradeView()
    {
        InitializeComponent();
        // Has to follow InitializeComponent, because InitControls adds pages to etfBasketList and
        // configures etfArbAction, and both are created there.
        InitControls();
        this.Load += ETFArbTradeView_Load;
        this.Disposed += ETFArbTradeView_Disposed;
    }

    private void ETFArbTradeView_Load(object sender, EventArgs e)
    {
        gridAllEtfList.ConfigColumn("ETFArbAllStandardETFGrid");

        // Built here rather than in the constructor, so any presenter assigned from outside before
        // Load is replaced.
        presenter = new ETFArbTradePresenter(this);
        presenter.InitEtfArbAllEtfList();

        calcProfitTimer = new Timer();
        calcProfitTimer.Tick += CalcProfitTimer_Tick;
        // Ten-second interval; the first profit pass happens only after the first tick, not at
        // load.
        calcProfitTimer.Interval = 10000;
        calcProfitTimer.Enabled = true;
    }

    private void ETFArbTradeView_Disposed(object sender, EventArgs e)
    {
        if (calcProfitTimer == null)
            return;
        calcProfitTimer.Enabled = false;
        calcProfitTimer = null;
    }

    private void CalcProfitTimer_Tick(object sender, EventArgs e)
    { 
        DoCalculateLiRun();
    }

    private void DoCalculateLiRun()
    {
        // Runs on a thread pool task, so the timer tick returns at once and the UI thread is not
        // blocked while baskets are priced.
        var t = Task.Run(() =>
        {
            if (this.candidateETFFileList == null || this.candidateETFFileList.Length == 0)
                return;

            for (int x = 0; x < this.candidateETFFileList.Length; x++)
            {
                double ETF成分股买入总开支 = 0;
                double ETF成分股卖出总开支 = 0;

                double ETF申购买入开支 = 0;
                double ETF申购卖出开支 = 0;

                var ETF = this.candidateETFFileList[x];
                var 相关成分股列表 = PresenterHelper.GetTargetEtfBasket(ETF);
                // Components with no cached quote are skipped and add nothing. An ETF with no
                // basket keeps both basket totals at 0.
                if (相关成分股列表 != null && 相关成分股列表.Length > 0)
                {
                    for (int i = 0; i < 相关成分股列表.Length; i++)
                    {
                        var etfBasket = 相关成分股列表[i];
                        var etfBasketMarket = PresenterHelper.FindCacheMarket(etfBasket.SecurityID, etfBasket.ExchangeStr, true);
                        if (etfBasketMarket != null)
                        {
                            ETF成分股买入总开支 += (etfBasket.Volume * etfBasketMarket.AskPrice1);
                            ETF成分股卖出总开支 += (etfBasket.Volume * etfBasketMarket.BidPrice1);
                        }
                    }
                }
                // With no cached ETF quote, both ETF-side costs stay 0, and the profit figures
                // then equal the basket totals.
                var etfMarketRecord = PresenterHelper.FindCacheMarket(ETF.ETFSecurityID, ETF.ExchangeStr, true);
                if (etfMarketRecord != null)
                {
                    ETF申购买入开支 = ETF.CreationRedemptionUnit * etfMarketRecord.AskPrice1;
                    ETF申购卖出开支 = ETF.CreationRedemptionUnit * etfMarketRecord.BidPrice1;
                }

                //当ETF申购的价格 比 卖出ETF一篮子成分股票 要低时，意味着我拿现金申购ETF时，比卖出成分股便宜，且我拿到手后又可以以卖出一篮子成分股相同的价格将ETF卖出，因此有套利空间
                ETF.ZheJiaLiRun = ETF成分股卖出总开支 - ETF申购买入开支;
                //当ETF卖出价格 比 买入ETF成分股的价格 要高 时，意味着我卖出ETF时，比买入成分股要贵，且我拿到现金后以相同价格买入一篮子成分股时比卖出的价格要低，因此有套利空间
                ETF.YiJiaLiRun = ETF申购卖出开支 - ETF成分股买入总开支;
            }
            // Runs once after all ETFs are updated, so the grid is redrawn once per pass rather
            // than once per ETF.
            this.gridAllEtfList.UpdateData(this.candidateETFFileList);
        });
    }

    private void InitControls()
    {
        this.SuspendLayout();
        //------ ETF列表-->全ETF列表
        this.pgAllEtfList = new SCTabPage("全部ETF");
        this.etfBasketList.AddSWPage(this.pgAllEtfList);
        this.te_search = new DevExpress.XtraEditors.TextEdit();
        this.gridAllEtfList = new SCDevGrid<AppEtfInstrumentData>(false);
        this.pgAllEtfList.Controls.Add(te_search);
        this.pgAllEtfList.Controls.Add(this.gridAllEtfList);
            
        te_search.Location = new System.Drawing.Point(5,5);
        te_search.Size = new System.Drawing.Size(120, 24);
        te_search.Properties.NullText = "输入代码/名称完成搜索";
        te_search.BackColor = AppConstantString.AppGridBackColor;
        te_search.KeyUp += Te_search_KeyUp;

        this.gridAllEtfList.Location = new System.Drawing.Point(0, 30);
        this.gridAllEtfList.Size = new System.Drawing.Size(220, 470);
        this.gridAllEtfList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                   | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
        this.gridAllEtfList.OnRowMouseDoubleClicked += GridAllEtfList_OnRowMouseDoubleClicked;

        this.etfArbAction.ShowCloseBtnInHeader = true;
        this.ResumeLayout();
    }

    private void Te_search_KeyUp(object sender, KeyEventArgs e)
    {
        if(e.KeyCode == Keys.Return)
        {
            if (string.IsNullOrEmpty(te_search.Text))
                return;
            // Matches the typed text against both the code column and the name column.
            gridAllEtfList.LocateBySearchValue(new string[] { nameof(AppEtfInstrumentData.ETFSecurityID), nameof(AppEtfInstrumentData.ETFSecurityName) }, te_search.Text);
        }
    }

    private void GridAllEtfList_OnRowMouseDoubleClicked(object sender, SCDevGridSelectedRowEventArgs e)
    {
        if (e.TargetData == null) return;
        var target = e.TargetData as AppEtfInstrumentData;

        // Built before the check so it can be passed to ContainsSCPage. It is only added to the
        // control when no matching page already exists.
        var _tab = new SCTabPage(target.ETFDispName);

        // 如果在编辑区中没有任何内容，则新加入
        if (!etfArbAction.ContainsSCPage(_tab))
        {
            //--将目标ETF的套利操作加入操作列表
            etfArbAction.AddSWPage(_tab);
            var etfArbActionView = new ETFArbTradeActionView(target);
            etfArbActionView.JumpToSpcPageAndResetETFTarget += ArbView_JumpToSpcPageAndResetETFTarget;
            _tab.Controls.Add(etfArbActionView);
            etfArbActionView.Dock = System.Windows.Forms.DockStyle.Fill;
            // Selected by display name, which is also the tab title, so both branches reach the
            // same tab for the same ETF.
            etfArbAction.SelectSWPage(target.ETFDispName);
        }
        // 如果已经有了该投资品的页面，则跳到该投资品的页面
        else
        {
            etfArbAction.SelectSWPage(target.ETFDispName);
        }
    }

    private void ArbView_JumpToSpcPageAndResetETFTarget(object sender, ETFArbTrade_JumpPage_EventArgs e)
    {
        // Passes on the original sender, so listeners see the action view that raised the request,
        // not this view.
        this.JumpToSpcPageAndResetETFTarget?.Invoke(sender, e);
    }

    /// <summary>
    /// 更新所有ETF列表，支持ETF权重更新时刷新到界面
    /// </summary>
    /// <param name="data"></param>
    public void UpdateAllETFFiles(AppEtfInstrumentData[] data)
    {
        // A null argument keeps the previous list but still refreshes the grid with it.
        if (data != null)
        {
            this.candidateETFFileList = data;
        }

        gridAllEtfList.UpdateData(this.candidateETFFileList);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.mainLyt = new System.Windows.Forms.TableLayoutPanel();
        this.etfBasketList = new SCTabControl();
        this.etfArbAction = new SCTabControl();
        this.mainLyt.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainLyt
        // 
        this.mainLyt.ColumnCount = 2;
        this.mainLyt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.32657F));
        this.mainLyt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.67343F));
        this.mainLyt.Controls.Add(this.etfBasketList, 0, 0);
        this.mainLyt.Controls.Add(this.etfArbAction, 1, 0);
        this.mainLyt.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLyt.Location = new System.Drawing.Point(0, 0);
        this.mainLyt.Name = "mainLyt";
        this.mainLyt.RowCount = 1;
        this.mainLyt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.66219F));
        this.mainLyt.Size = new System.Drawing.Size(986, 521);
        this.mainLyt.TabIndex = 0;
        // 
        // etfBasketList
        // 
        this.etfBasketList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.etfBasketList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.etfBasketList.Location = new System.Drawing.Point(3, 3);
        this.etfBasketList.Name = "etfBasketList";
        this.etfBasketList.Size = new System.Drawing.Size(224, 515);
        this.etfBasketList.TabIndex = 0;
        // 
        // etfArbAction
        // 
        this.etfArbAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.etfArbAction.Dock = System.Windows.Forms.DockStyle.Fill;
        this.etfArbAction.Location = new System.Drawing.Point(233, 3);
        this.etfArbAction.Name = "etfArbAction";
        this.etfArbAction.Size = new System.Drawing.Size(750, 515);
        this.etfArbAction.TabIndex = 1;
        // 
        // ETFArbTradeView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mainLyt);
        this.Name = "ETFArbTradeView";
        this.Size = new System.Drawing.Size(986, 521);
        this.mainLyt.ResumeLayout(false);
        this.ResumeLayout(false);
    }

}
}
