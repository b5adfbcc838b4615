/*
 * Gives the user a form for locking or unlocking covered-call (备兑) underlying ETF shares,
 * alongside two read-only grids: lock orders and lock positions. The market and underlying combos
 * are filled from the fixed parallel arrays below, so a market index and a stock index together
 * pick one code. The button sends a lock or unlock request through OptionOrderManager. The
 * lockable amount is fetched asynchronously and later arrives through UpdateMaxLockVolume, while
 * the unlockable amount is worked out locally from the bound position list. The presenter is
 * created on Load and released on Disposed, and the public Update* methods apply grid data through
 * UpdateGuiByInvoker.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Tuple = System.Tuple;

namespace Jallazo.OptionTrade
{
    public partial class OptionLockVw : UserControl, IOptionLockView<OptionLockPresenter>
    {
        #region 事件 & property
        /// <summary>
        /// Set only in OptionLockVw_Load and cleared on Disposed, so it is null before Load and
        /// after disposal; runLoad checks for null for that reason.
        /// </summary>
        public OptionLockPresenter presenter { get; set; }
        /// <summary>
        /// Raised with a null sender and null args when the option account logs out, so the hosting
        /// form can close this view.
        /// </summary>
        public EventHandler CloseFrmNotified;
        #endregion

        #region 字段
        BindingSource bsLock = null;
        BindingSource bsLockPosition = null;
        GridColumn[] gcLock = null;
        GridColumn[] gcLockPosition = null;
        /// <summary>
        /// Index 0 means Shanghai (SSE) and index 1 means Shenzhen (SZSE); every method maps
        /// cbeMarkets.SelectedIndex to the exchange this way and uses it as the first index into
        /// securitys and codes.
        /// </summary>
        string[] markets = new string[] { "上海", "深圳" };
        /// <summary>
        /// securitys and codes are parallel jagged arrays: codes[m][i] is the code whose fallback
        /// display name is securitys[m][i], and cbeStocks.SelectedIndex indexes both. Their lengths
        /// and orders must stay matched; for example, market 1 with stock 2 gives "159915".
        /// </summary>
        string[][] securitys = new string[][] { new[] { "沪50ETF", "沪500ETF", "沪300ETF", "科创50ETF期权", "科创板50ETF期权" }, new[] { "深300ETF", "深500ETF", "深创业板ETF", "深100ETF" } };
        string[][] codes = new string[][] { new[] { "510050", "510500", "510300", "588000", "588080" }, new[] { "159919", "159922", "159915", "159901" } };
        #endregion

        #region 构造函数, 初始化, 销毁
        /// <summary>
        /// InitializeComponent must run first because initGui configures the designer controls;
        /// initGui also creates the binding sources that the account-event handlers below clear.
        /// </summary>
        public OptionLockVw()
        {
            InitializeComponent();
            initGui();
            this.Load += OptionLockVw_Load;
            this.Disposed += OptionLockVw_Disposed;
            // Default is a shared instance, so these subscriptions keep a reference to this
            // control until OptionLockVw_Disposed removes them.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        private void OptionLockVw_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            presenter?.Dispose();
            presenter = null;
        }

        /// <summary>
        /// Reacts only to option-account node changes. Both grids are emptied first so rows from
        /// the previous node are not shown while the reload runs.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.Option)
            {
                bsLock.DataSource = null;
                bsLockPosition.DataSource = null;
                this.runLoad();
            }
        }

        /// <summary>
        /// Requests the max lock volume and then reloads lock orders. The presenter check covers a
        /// node change that arrives before Load has created the presenter.
        /// </summary>
        private void runLoad()
        {
            qryMaxLockVolume();
            if (presenter != null)
                presenter.LoadLocks();
        }

        /// <summary>
        /// On an option-account logout, clears both grids and asks the host to close this view;
        /// other account types are ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Option)
            {
                bsLock.DataSource = null;
                bsLockPosition.DataSource = null;
                this.CloseFrmNotified.Invoke(null, null);
            }
        }

        /// <summary>
        /// Creating the presenter here rather than in the constructor means it exists only once the
        /// control is loaded.
        /// </summary>
        private void OptionLockVw_Load(object sender, EventArgs e)
        {
            presenter = new OptionLockPresenter(this);
            qryMaxLockVolume();
            presenter.LoadLocks();
        }

        private void initGui()
        {
            this.BackColor = AppConstantString.AppBackColor;
            cbeMarkets.BackColor = AppConstantString.AppGridBackColor;
            cbeMarkets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeStocks.BackColor = AppConstantString.AppGridBackColor;
            cbeStocks.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rgLockDirs.BackColor = AppConstantString.AppGridBackColor;
            teMaxLockVol.BackColor = AppConstantString.AppGridBackColor;
            seLockVol.BackColor = AppConstantString.AppGridBackColor;

            XtraGridHelper.InitAppGridViewGUI(gvLockPosition);
            XtraGridHelper.InitAppGridViewGUI(gvLock);

            this.initMarkets();
            this.initLockGrid();
            this.initLockPositionGrid();

            // A range of 0 to int.MaxValue keeps the (int) casts of seLockVol.Value in
            // reqInsertLock and the assignments from int volumes within range.
            seLockVol.Properties.MinValue = 0;
            seLockVol.Properties.MaxValue = int.MaxValue;
            seLockVol.Properties.Increment = 1;

            sbtnLock.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // Handlers are attached only after initMarkets has set the initial market and stock
            // indices, so that first selection does not query volumes before the presenter exists.
            this.cbeMarkets.SelectedIndexChanged += CbeMarkets_SelectedIndexChanged;
            this.cbeStocks.SelectedIndexChanged += CbeStocks_SelectedIndexChanged;
            this.rgLockDirs.SelectedIndexChanged += RgLockDirs_SelectedIndexChanged;
            this.sbtnLock.MouseClick += SbtnLock_MouseClick;

        }

        /// <summary>
        /// Begin/EndUpdate batch the item changes into one refresh. updateSecurityList is called
        /// directly because the market change handler is not attached yet when this runs.
        /// </summary>
        void initMarkets()
        {
            cbeMarkets.Properties.BeginUpdate();
            cbeMarkets.Properties.Items.Clear();
            cbeMarkets.Properties.Items.AddRange(markets);
            cbeMarkets.Properties.EndUpdate();
            cbeMarkets.SelectedIndex = 0;
            updateSecurityList();
        }

        private void CbeMarkets_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateSecurityList();
        }

        private void SbtnLock_MouseClick(object sender, MouseEventArgs e)
        {
            reqInsertLock();
        }

        /// <summary>
        /// Item 0 is lock (锁定) and item 1 is unlock (解锁). The button caption follows the direction,
        /// and the available volume is re-queried because the two directions get it from different
        /// sources.
        /// </summary>
        private void RgLockDirs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgLockDirs.SelectedIndex == 0)
                sbtnLock.Text = "备兑锁定";
            else
                sbtnLock.Text = "备兑解锁";
            qryMaxLockVolume();
        }

        private void CbeStocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            qryMaxLockVolume();
        }

        void initLockGrid()
        {
            bsLock = new BindingSource();
            bsLock.DataSource = typeof(AppOptionLockData);
            gridLock.DataSource = bsLock;

            // Pairs each bound property with its column caption; nameof keeps the FieldName in
            // step with the data class if a property is renamed.
            Tuple<string, string>[] mPropName2GridName = {
                Tuple.Create<string,string>(nameof(AppOptionLockData.ServerId), "节点号"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.TradingDay), "交易日"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.InvestorID), "客户号"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.ShareholderID), "股东代码"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.SecurityID), "代码"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.SecurityName), "名称"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.ChnExchangeID), "市场"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.LockTypeTx), "操作类别"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.Volume), "委托数量"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.VolumeCanceled), "撤单数量"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.InsertDate), "委托日期"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.InsertTime), "委托时间"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.LockStatusTx), "委托状态"),
                Tuple.Create<string,string>(nameof(AppOptionLockData.StatusMsg), "备注"),
            };
            this.gvLock.Columns.Clear();
            this.gcLock = new GridColumn[mPropName2GridName.Length];
            for (int i = 0; i < mPropName2GridName.Length; ++i)
            {
                this.gcLock[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gvLock.Columns.Add(this.gcLock[i]);
                this.gcLock[i].Visible = true;
                this.gcLock[i].OptionsColumn.AllowEdit = false;
                this.gcLock[i].FieldName = mPropName2GridName[i].Item1;
                this.gcLock[i].Caption = mPropName2GridName[i].Item2;
                // Headers and cells are both right-aligned, so captions line up with their values.
                this.gcLock[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcLock[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        void initLockPositionGrid()
        {
            bsLockPosition = new BindingSource();
            bsLockPosition.DataSource = typeof(AppOptionLockPositionData);
            gridLockPosition.DataSource = bsLockPosition;
            // A double-click on a position row fills the form for unlocking that position.
            this.gridLockPosition.MouseDoubleClick += GridLockPosition_MouseDoubleClick;
            Tuple<string, string>[] mPropName2GridName = {
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.ServerId), "节点号"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.TradingDay), "交易日"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.InvestorID), "客户号"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.ShareholderID), "股东代码"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.SecurityID), "代码"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.SecurityName), "名称"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.ChnExchangeID), "市场"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.LockUsefulVolume), "备兑可用锁仓量"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.Volume), "锁定仓数量"),
                Tuple.Create<string,string>(nameof(AppOptionLockPositionData.FrozenVolume), "锁定仓冻结数量"),
            };
            this.gvLockPosition.Columns.Clear();
            this.gcLockPosition = new GridColumn[mPropName2GridName.Length];
            for (int i = 0; i < mPropName2GridName.Length; ++i)
            {
                this.gcLockPosition[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gvLockPosition.Columns.Add(this.gcLockPosition[i]);
                this.gcLockPosition[i].Visible = true;
                this.gcLockPosition[i].OptionsColumn.AllowEdit = false;
                this.gcLockPosition[i].FieldName = mPropName2GridName[i].Item1;
                this.gcLockPosition[i].Caption = mPropName2GridName[i].Item2;
                this.gcLockPosition[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcLockPosition[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        private void GridLockPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            setupLockSecurity();
        }
        #endregion

        #region 成员函数
        /// <summary>
        /// Uses only the first selected row. It switches to unlock, picks market 0 for SSE
        /// positions and 1 otherwise, then selects the matching code. Each assignment is made only
        /// when the value differs, so only real changes fire the handlers that update the stock
        /// list and re-query volume. Any exception is logged rather than shown.
        /// </summary>
        void setupLockSecurity()
        {
            try
            {
                int[] selRows = gvLockPosition.GetSelectedRows();
                if (selRows != null && selRows.Length > 0)
                {
                    int selIdx = selRows[0];
                    var lockPos = (AppOptionLockPositionData)gvLockPosition.GetRow(selIdx);
                    if (rgLockDirs.SelectedIndex != 1)
                        rgLockDirs.SelectedIndex = 1;
                    if(lockPos.MarketIDType == TTORATstpSPMarketIDType.SSE)
                    {
                        if (cbeMarkets.SelectedIndex != 0)
                            cbeMarkets.SelectedIndex = 0;
                    }
                    else
                    {
                        if (cbeMarkets.SelectedIndex != 1)
                            cbeMarkets.SelectedIndex = 1;
                    }
                    string[] code = codes[cbeMarkets.SelectedIndex];
                    // IndexOf returns -1 when the position's code is not in the fixed list; the
                    // stock index then becomes -1 and qryMaxLockVolume returns without acting.
                    int codeIdx = code.ToList().IndexOf(lockPos.SecurityID);
                    if(cbeStocks.SelectedIndex != codeIdx)
                        cbeStocks.SelectedIndex = codeIdx;
                }
            }
            catch(Exception ex)
            {
                TraceHelper.Default.Error("解锁，行点击出错，" + ex.Message);
            }
        }

        /// <summary>
        /// Reads the maximum from teMaxLockVol's text. "NA" fails TryParse and leaves maxVolume at
        /// 0, so any positive amount then counts as over the limit. A zero or negative amount is
        /// refused. An amount above the maximum needs confirmation: with a maximum of 1000 and an
        /// entry of 1500, a Yes/No warning appears and only Yes sends the request.
        /// </summary>
        void reqInsertLock()
        {
            DialogResult dr = DialogResult.Yes;
            if (teMaxLockVol.Text == "NA")
            {
                MessageBox.Show("当前没有可用于备兑锁定的现货。");
            }
            int maxVolume = 0;
            int lockVol = 0;
            int.TryParse(teMaxLockVol.Text, out maxVolume);
            lockVol = (int)seLockVol.Value;
            if(lockVol <= 0)
            {
                MessageBox.Show("无效的锁定/解锁数量。");
                return;
            }
            else if(lockVol > maxVolume)
            {
                dr = MessageBox.Show("申报锁定/解锁的数量超出最大数量，是否继续?", "备兑锁定/解锁", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if(dr == DialogResult.Yes)
            {
                // Starts from SSE and lock, then switches to SZSE and unlock when index 1 is
                // selected in the matching control.
                TTORATstpSPExchangeIDType exchange = TTORATstpSPExchangeIDType.SSE;
                if (cbeMarkets.SelectedIndex == 1)
                {
                    exchange = TTORATstpSPExchangeIDType.SZSE;
                }
                TTORATstpSPLockTypeType lockDir = TTORATstpSPLockTypeType.SPLock;
                if (rgLockDirs.SelectedIndex == 1)
                {
                    lockDir = TTORATstpSPLockTypeType.SPUnlock;
                }
                // Checked before indexing codes, because either combo can have no selection, for
                // example after a position with an unlisted code was double-clicked.
                if (cbeMarkets.SelectedIndex < 0 || cbeStocks.SelectedIndex < 0) return;
                string code = codes[cbeMarkets.SelectedIndex][cbeStocks.SelectedIndex];
                // The request is sent without waiting for a result here.
                new OptionOrderManager().LockInsert(code, exchange, lockDir, lockVol, "", "");
            }
        }

        /// <summary>
        /// Does nothing without both selections. In lock mode it only sends InquiryMaxLockVolume,
        /// and the figure is shown later when UpdateMaxLockVolume is called. In unlock mode it
        /// computes the figure at once from the bound positions as Volume minus FrozenVolume; for
        /// example, 10000 locked with 3000 frozen gives 7000. The result fills both the display and
        /// the spin editor.
        /// </summary>
        void qryMaxLockVolume()
        {
            if (cbeMarkets.SelectedIndex < 0 || cbeStocks.SelectedIndex < 0) return;
            TTORATstpSPExchangeIDType exchange = TTORATstpSPExchangeIDType.SSE;
            TTORATstpSPMarketIDType market = TTORATstpSPMarketIDType.SSE;
            if (cbeMarkets.SelectedIndex == 1)
            {
                exchange = TTORATstpSPExchangeIDType.SZSE;
                market = TTORATstpSPMarketIDType.SZSE;
            }
            string code = codes[cbeMarkets.SelectedIndex][cbeStocks.SelectedIndex];
            if (rgLockDirs.SelectedIndex == 0)
            {
                lciMaxLockVol.Text = "可锁定数量";
                new OptionOrderManager().InquiryMaxLockVolume(code, exchange, market, "", "");
            }
            else
            {
                lciMaxLockVol.Text = "可解锁数量";
                // Until the first position update, DataSource holds the type set in
                // initLockPositionGrid. The as-cast then gives null, and the method falls through
                // to "NA" and 0, as it also does when no position matches the exchange and code.
                if (bsLockPosition.DataSource != null)
                {
                    var list = bsLockPosition.DataSource as List<AppOptionLockPositionData>;
                    if (list != null)
                    {
                        var lockPosition = list.Find(x => x.ExchangeIDType == exchange &&
                            x.SecurityID == code);
                        if (lockPosition != null)
                        {
                            int unlockVol = lockPosition.Volume - lockPosition.FrozenVolume;
                            teMaxLockVol.Text = unlockVol.ToString();
                            seLockVol.Value = unlockVol;
                            return;
                        }
                    }
                }
                teMaxLockVol.Text = "NA";
                seLockVol.Value = 0;
            }
        }

        /// <summary>
        /// Rebuilds the stock list in the same order as codes[mIndex], so list positions still
        /// index codes. The lookup key is code, a dot, and SSE or SZSE, for example "510050.SSE"; a
        /// found security with a name supplies the display text, and otherwise "code-name" from
        /// securitys is used. Selecting index 0 at the end fires the stock handler once the
        /// handlers are attached.
        /// </summary>
        void updateSecurityList()
        {
            int mIndex = cbeMarkets.SelectedIndex;
            if (mIndex < 0) return;
            string[] code = codes[mIndex];
            string[] securityId = securitys[mIndex];
            string market = "SSE";
            if (mIndex == 1)
                market = "SZSE";

            cbeStocks.Properties.BeginUpdate();
            cbeStocks.Properties.Items.Clear();
            for (int i = 0; i < code.Length; ++i)
            {
                var pCode = code[i];
                var loadName = pCode + "-" + securityId[i];
                var lkSecurity = PresenterHelper.FindSecurity(pCode + "." + market);
                if (lkSecurity != null && !string.IsNullOrEmpty(lkSecurity.SecurityName))
                    loadName = lkSecurity.LkDisplayMember;
                cbeStocks.Properties.Items.Add(loadName);
            }
            cbeStocks.Properties.EndUpdate();
            cbeStocks.SelectedIndex = 0;
        }

        //更新备兑锁定/解锁委托列表
        public void UpdateLocks(List<AppOptionLockData> data)
        {
            // The list is replaced and ResetBindings(false) refreshes the grid. The max volume is
            // re-queried only in lock mode, because unlock mode takes its figure from the position
            // list, which UpdateLockPositions refreshes.
            MethodInvoker _update = () =>
            {
                bsLock.DataSource = data;
                bsLock.ResetBindings(false);
                if (rgLockDirs.SelectedIndex == 0)
                    qryMaxLockVolume();
            };
            this.UpdateGuiByInvoker(_update);
        }

        //更新备兑锁定/解锁持仓列表
        public void UpdateLockPositions(List<AppOptionLockPositionData> data)
        {
            // The position list is replaced and the grid refreshed. In unlock mode the unlockable
            // amount is recomputed at once from this new list.
            MethodInvoker _update = () =>
            {
                bsLockPosition.DataSource = data;
                bsLockPosition.ResetBindings(false);
                if(rgLockDirs.SelectedIndex == 1)
                    qryMaxLockVolume();
            };
            this.UpdateGuiByInvoker(_update);
        }

        //可锁定/解锁量
        public void UpdateMaxLockVolume(AppOptionInquiryMaxLockVolumeData data)
        {
            MethodInvoker _update = () =>
            {
                // A negative volume is treated as no figure: the display shows "NA" and the entry
                // resets to 0, matching the unlock path's empty case.
                if (data.Volume >= 0)
                {
                    teMaxLockVol.Text = data.Volume.ToString();
                    seLockVol.Value = data.Volume;
                }
                else
                {
                    teMaxLockVol.Text = "NA";
                    seLockVol.Value = 0;
                }
            };
            this.UpdateGuiByInvoker(_update);
        }
        #endregion
    }
}
