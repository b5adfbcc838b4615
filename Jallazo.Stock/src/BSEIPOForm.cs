/*
 * Lists today's new-share offerings for the user's shareholder accounts, lets the user pick one
 * and submit a subscription, and shows the resulting orders and winning-number results. The
 * presenter created in the constructor does all querying and submitting, and calls back into
 * UpdateIPOOrders and UpdateIPOMatchNumberResults, which marshal onto the UI thread with
 * BeginInvoke. Orders are held in a dictionary keyed by PrmKey, so repeated callbacks replace rows
 * rather than duplicating them. A security-account logout disposes the presenter and closes the
 * form, and a node change reloads the orders.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class BSEIPOForm : XtraForm, IBSEXinGuShenGouView<BSEXinGuShenGouPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Set only by a grid click; while it is null the subscribe button shows a prompt instead
        /// of submitting.
        /// </summary>
        private TodayXinGuData currentXg;
        public BSEXinGuShenGouPresenter presenter { get; set; }
        /// <summary>
        /// Keyed by PrmKey so a later update for the same order overwrites the earlier entry;
        /// cleared by RunLoad.
        /// </summary>
        readonly Dictionary<string, AppToraOrderData> mIPOOrderSrc = new Dictionary<string, AppToraOrderData>();

        /// <summary>
        /// InitGUI must follow InitializeComponent because it styles the grid views, and the
        /// presenter must exist before Load fires because RunLoad and InitData call it.
        /// </summary>
        public BSEIPOForm()
        {
            InitializeComponent();
            InitGUI();
            this.presenter = new BSEXinGuShenGouPresenter(this);
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.myIPOTabPanel.SelectedPageIndexChanged += MyIPOTabPanel_SelectedPageIndexChanged;
            this.Load += BSEIPOForm_Load;
            this.FormClosing += BSEIPOForm_FormClosing;
        }

        /// <summary>
        /// Reacts only to security-account node changes; the reload goes through UpdateGuiByInvoker
        /// because RunLoad touches the binding source.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.SecurityAccount) return;
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                this.RunLoad();
            });
            this.UpdateGuiByInvoker(invoker);
        }

        /// <summary>
        /// Unsubscribes from the shared Default handler so a closed form is not called again; the
        /// null check covers a presenter already released by DisposeGuiDataSource.
        /// </summary>
        private void BSEIPOForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            if(presenter!=null)
              presenter.Dispose();
        }

        private void BSEIPOForm_Load(object sender, EventArgs e)
        {
            RunLoad();
            InitData();
        }

        /// <summary>
        /// Clears the cached orders and the grid before asking for a reload, so orders from a
        /// previous node do not linger.
        /// </summary>
        void RunLoad()
        {
            this.mIPOOrderSrc.Clear();
            appToraOrderDataBindingSource.DataSource = null;
            presenter.ReLoadIPOOrders();
        }
        public void InitGUI()
        {
            this.InitAppFormGUI();
            // Right-aligns every column of all four views, which also overrides the Near alignment
            // the designer gives the name column.
            var gds = new DevExpress.XtraGrid.Views.Grid.GridView[] { this.gridViewTodayXinGu, this.gridViewNumberResult, this.gridViewMatchNumberResult , this.gridViewIPOOrder };
            foreach (var gd in gds)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gd.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                gd.InitAppGridViewGUI();
            }
            this.xinGuShenGouBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            this.xinGuShenGouBtn.ForeColor = System.Drawing.Color.White;
            this.speVolume.BackColor= AppConstantString.AppGridBackColor;
            this.spePrice.BackColor = AppConstantString.AppGridBackColor;
            // With LoginApexSys the fixed issue-price column (minPrice) is shown; otherwise the
            // price-range column is shown instead.
            if(Global.LoginApexSys)
            {
                this.colminprice.Visible = false;
                colPrice.Visible = true;
            }else
            {
                this.colminprice.Visible = true;
                colPrice.Visible = false;
            }
                

        }
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType != AppAssetType.SecurityAccount) return;
            // DisposeGuiDataSource sets presenter to null, so the FormClosing handler that Close
            // triggers skips a second Dispose.
            this.DisposeGuiDataSource();
            base.Close();
        }
        public void InitData()
        {
            // Runs off the UI thread. If no offerings are cached it requests them and polls up to
            // 30 times at 100 ms, about 3 seconds, then carries on even if the list is still
            // empty.
            Task.Run(() =>
            {
                if (Global.todayBSEXGList.Count <= 0)
                {
                    presenter.QryToraIpoInfo();
                    for(int i= 30;i>0&&Global.todayBSEXGList.Count<=0;i--)
                    {
                        Thread.Sleep(100);
                    }
                }
                if (Global.todayBSEXGList != null)
                {
                    var lst = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.SecurityAccount);
                    List<TodayXinGuData> selXG = new List<TodayXinGuData>();
                    // Produces one row per offering per shareholder whose ExchangeID is '4': 2
                    // offerings and 3 such shareholders give 6 clones, each carrying that
                    // account's investor, shareholder and node IDs.
                    foreach (var all in Global.todayBSEXGList.Values)
                    {
                        foreach (var shr in lst)
                        {
                            if (shr.ExchangeID == '4')
                            {
                                var tmp = all.Clone();
                                tmp.InverstorId = shr.InvestorID;
                                tmp.ShareHolderId = shr.ShareholderID;
                                tmp.ServerId = shr.NodeID;
                                selXG.Add(tmp);
                            }
                        }
                    }
                    // With no matching shareholders the plain offering list is shown, without
                    // account fields.
                    if (selXG.Count == 0)
                    {
                        selXG = Global.todayBSEXGList.Values.ToList();
                    }
                    // If the window handle does not exist yet, the computed list is dropped and
                    // the grid stays empty.
                    if (this.IsHandleCreated)
                      this.BeginInvoke(
                          new Action(() =>
                          {
                              this.todayXinGuDataBindingSource.DataSource = selXG;
                          })
                          );
                }
            });
        }
        private void MyIPOTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Index 1 queries winning results and index 2 reloads orders; index 0 is the hidden
            // number-result page and triggers nothing.
            switch (this.myIPOTabPanel.SelectedPageIndex)
            {
                case 1:
                    presenter.QueryIPOMatchNumberResult(false);
                    break;
                case 2:
                    presenter.ReLoadIPOOrders();
                    break; ;
            }

        }

        private void spePrice_Properties_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {

        }

        public void UpdateIPOOrders(object pObject)
        {
            // Any exception inside, including a pObject that is not a List<AppToraOrderData>, is
            // swallowed; entries stored before it stay in the dictionary, but the binding is not
            // refreshed.
            this.BeginInvoke(new EventHandler((a, b) =>
              {
                  try
                  {
                      foreach (var itm in (pObject as List<AppToraOrderData>))
                      {
                          // Fills the display name from the offering whose purchaseId and
                          // exchangeId match the order's SecurityID and ExchangeIDStr; unmatched
                          // orders keep their name.
                          var xg = Global.todayBSEXGList.Values.ToList().Find(x => x.purchaseId == itm.SecurityID && x.exchangeId == itm.ExchangeIDStr);
                          if (xg != null)
                              itm.SecurityName = xg.name;
                        
                          mIPOOrderSrc[itm.PrmKey] = itm;
                      }
                      // A fresh list of the dictionary values is bound each time, so the grid
                      // shows every order received since the last RunLoad.
                      appToraOrderDataBindingSource.DataSource = this.mIPOOrderSrc.Values.ToList();
                      appToraOrderDataBindingSource.ResetBindings(false);
                  }
                  catch { }
              }));
        }

        public void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                // Replaces the whole result set rather than merging it.
                this.appIPOMatchNumberResultBindingSource.DataSource = data;
                this.appIPOMatchNumberResultBindingSource.ResetBindings(false);
            }));
        }
        private void gridTodayXinGu_MouseClick(object sender, MouseEventArgs e)
        {
            if (gridViewTodayXinGu.SelectedRowsCount > 0)
            {
                // Multi-select is enabled, so only the first selected row is used; its row handle
                // is converted to a data-source index because handles differ from list positions
                // after sorting or filtering.
                var firstHandler = gridViewTodayXinGu.GetSelectedRows()[0];
                var selRow = gridViewTodayXinGu.GetDataSourceRowIndex(firstHandler);
                if (selRow >= 0)
                {
                    var data = this.todayXinGuDataBindingSource[selRow] as TodayXinGuData;
                    if (data != null)
                    {
                        this.lblStock.Text = data.purchaseId + "." + data.name;
                        // Prefills the editors with the offering's minimum price and minimum
                        // volume as the default order.
                        this.spePrice.Value = (decimal)data.minPrice;
                        this.speVolume.Value = (decimal)data.minVolume;
                        if(Global.LoginApexSys)
                        {
                            // Under LoginApexSys the price-range label item is hidden; otherwise
                            // it is shown again and filled.
                            if (layoutControlItem5.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            if(layoutControlItem5.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.lblPrice.Text = "   价格区间: " + data.Pirceblock;
                        }
                        
                        this.lblVolume.Text = "   数量区间: " + data.Volumeblock;
                        this.currentXg = data;
                    }

                }
            }
        }

        public void ShowToast(string msg)
        {
            // A null message counts as success; a message box appears only for text containing
            // "失败" and only when the failure-toast setting is on.
            bool isSucced = true;
            if(msg!=null)
              isSucced =!msg.Contains("失败");
            if(!isSucced)
               if(PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed)
            {
                // Invoke waits for the modal box to close, so the calling thread is held until the
                // user dismisses it.
                this.Invoke(new EventHandler((a,b)=> 
                {
                    MessageBox.Show(msg);
                }));
            }
        }

        private void gridTodayXinGu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
        }

        private void xinGuShenGouBtn_Click(object sender, EventArgs e)
        {
            if (this.currentXg != null)
            {
                // The exchange ID string is mapped to an enum through the "ToraExchangeId" table;
                // the volume is cast to int, matching the editor's integer mask.
                var enum_ExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", currentXg.exchangeId);
                var mPrice = (double)this.spePrice.Value;
                var mVol = (int)this.speVolume.Value;
                presenter.ShenGouXinGu(currentXg.purchaseId,
                    enum_ExchangeId, mVol, mPrice, currentXg.InverstorId, currentXg.ShareHolderId);
                // Switches to the "我的申购" tab and its order page; if that page index changes,
                // MyIPOTabPanel_SelectedPageIndexChanged reloads the orders.
                tpData.SelectedPageIndex = 1;
                myIPOTabPanel.SelectedPageIndex = 2;
            }else
            {
                MessageBox.Show("没有选中申购数据，请点击上面申购信息");
            }
        }

        public void DisposeGuiDataSource()
        {
            // A second call finds presenter null and does nothing.
            if (this.presenter != null)
            {
                presenter.Dispose();
                presenter = null;
            }
        }



    }
}
