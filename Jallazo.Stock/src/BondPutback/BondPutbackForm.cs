/*
 * Shows the bonds that can be put back, lets the user pick one and a quantity, and sends putback
 * or putback-relieve orders, then lists those orders with their latest status. The constructor
 * builds the layout, wires events and creates the presenter. Load fills the bond grid, caches
 * positions and replays existing putback and relieve orders into the order grid. A bond click
 * reads the cached position to prefill the quantity, and both buttons go through SubmitOrder,
 * which differs only in the direction char. The presenter calls back through the view methods,
 * which post grid changes to the UI thread, and closing the form detaches the logout handler and
 * disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock.BondPutback
{
    /// <summary>
    /// 可转债回售(普通账户): 回售列表, 回售/回售撤销, 回售委托
    /// </summary>
    public class BondPutbackForm : XtraForm, IStockBondPutbackView<StockBondPutbackPresenter>
    {
        public StockBondPutbackPresenter presenter { get; set; }

        private GridControl gridBonds;
        private GridControl gridOrders;
        private LabelControl lblSecurity;
        private SpinEdit seVolume;
        private SimpleButton btnPutback;
        private SimpleButton btnRelieve;
        /// <summary>
        /// Position snapshot used to prefill quantities and to choose accounts and route. It is
        /// replaced as a whole on Load and on UpdatePostion and is never edited in place.
        /// </summary>
        private List<AppCommonPositionData> positions = new List<AppCommonPositionData>();
        /// <summary>
        /// Keyed by PrmKey, so a later report for the same order replaces its row instead of adding
        /// one. It is only touched inside BeginInvoke callbacks.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();

        public BondPutbackForm()
        {
            this.Text = "债券回售";
            this.Size = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            // WinForms lays out docked controls from the last added to the first. The later Top
            // grid therefore ends up at the very top, the input panel sits below it, and this Fill
            // grid takes the remaining space.
            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "业务",
                "VolumeTotalOriginal", "数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择回售代码", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 300 };
            seVolume = new SpinEdit() { Left = 320, Top = 8, Width = 120 };
            btnPutback = new SimpleButton() { Text = "回售", Left = 450, Top = 7, Width = 80 };
            btnRelieve = new SimpleButton() { Text = "回售撤销", Left = 540, Top = 7, Width = 80 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, seVolume, btnPutback, btnRelieve });
            this.Controls.Add(pnlInput);
            gridBonds = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "债券代码", "SecurityName", "债券名称", "PutbackOrderID", "回售代码", "PutbackName", "回售名称",
                "PutbackPrice", "回售价格", "PutbackVolMin", "最小数量", "PutbackVolMax", "最大数量", "PutbackVolUnit", "数量单位",
                "BeginDate", "开始日期", "EndDate", "结束日期", "IsSupportPutbackStr", "可否回售", "IsSupportDelieveStr", "可否撤销");
            gridBonds.Height = 240;

            // Selection is read on click, so moving the focused row with the keyboard does not
            // refresh the label or the quantity.
            gridBonds.MainView.Click += (s, e) => OnBondSelected();
            btnPutback.Click += (s, e) => SubmitOrder((char)ApiToraDirectionType.TORA_TSTP_D_BondPutback);
            btnRelieve.Click += (s, e) => SubmitOrder((char)ApiToraDirectionType.TORA_TSTP_D_PutbackRelieve);
            // The handler is a shared static instance. It is detached in FormClosed so it stops
            // holding and calling into this form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.Load += BondPutbackForm_Load;
            this.FormClosed += BondPutbackForm_FormClosed;

            presenter = new StockBondPutbackPresenter(this);
        }

        private void BondPutbackForm_Load(object sender, EventArgs e)
        {
            gridBonds.DataSource = presenter.GetToraBondPutbackInfoList();
            positions = presenter.GetAllPostion();
            // Only putback and relieve orders are replayed. Each one goes through UpdateOrder, so
            // each queues its own UI callback and grid rebind.
            foreach (AppToraOrderData ord in presenter.LoadOrders().Where(x => x.Direction == (char)ApiToraDirectionType.TORA_TSTP_D_BondPutback
                                                                             || x.Direction == (char)ApiToraDirectionType.TORA_TSTP_D_PutbackRelieve))
                UpdateOrder(ord);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types are ignored. Close is posted with BeginInvoke so it
            // runs on the UI thread whatever thread raised the event, and closing then runs the
            // FormClosed cleanup.
            if (e.LogoutedAccountType == AppAssetType.AssetType_Stock)
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void BondPutbackForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            presenter.Dispose();
        }

        private AppCommonPositionData FindPosition(AppBondPutbackInfo bond)
        {
            // Matches both code and exchange, so a bond is not paired with a same-code position on
            // the other exchange. Returns the first match, or null when nothing matches or the
            // cache is null.
            return positions?.FirstOrDefault(x => x.SecurityID == bond.SecurityID && x.ExchangeId == bond.ExchangeID);
        }

        private void OnBondSelected()
        {
            AppBondPutbackInfo bond = PlainGrid.Focused<AppBondPutbackInfo>(gridBonds);
            if (bond == null)
                return;
            AppCommonPositionData pos = FindPosition(bond);
            // The whole available amount is proposed, e.g. 1230 available gives 1230. Without a
            // position the quantity prefills to 0, which SubmitOrder rejects until the user types
            // a number.
            int available = pos == null ? 0 : pos.AvailablePosition;
            lblSecurity.Text = bond.SecurityID + " " + bond.SecurityName + "  可用:" + available;
            seVolume.Value = available;
        }

        /// <summary>
        /// direction: 'u' 回售, 'x' 回售撤销
        /// </summary>
        private void SubmitOrder(char direction)
        {
            // No focused bond, or a quantity of 0 or less, shows a message and sends nothing. The
            // (int) cast drops any fraction, so 10.9 becomes 10.
            AppBondPutbackInfo bond = PlainGrid.Focused<AppBondPutbackInfo>(gridBonds);
            int volume = (int)seVolume.Value;
            if (bond == null)
            {
                MessageBox.Show("未选中回售代码");
                return;
            }
            if (volume <= 0)
            {
                MessageBox.Show("无效的回售数量");
                return;
            }
            AppCommonPositionData pos = FindPosition(bond);
            // Accounts and route come from the matching position when there is one. Otherwise the
            // current investor, its first stock shareholder on the bond's exchange, and the
            // current stock node are used.
            string investorId = pos != null ? pos.InvestorID : LoginAccountManager.Default.CurrentInvestorID;
            string shareholderId = pos != null ? pos.ShareHolderID : LoginAccountManager.Default.GetFirstShareholder(AppAssetType.AssetType_Stock, investorId, bond.ExchangeID);
            // The order goes out under the putback code when the bond has one, and under the
            // bond's own code when that field is null or empty.
            string securityId = string.IsNullOrEmpty(bond.PutbackOrderID) ? bond.SecurityID : bond.PutbackOrderID;
            OrderInsertTemplatePresenter.Default.OrderInsertBondPutback(securityId, direction, bond.PutbackPrice, volume, bond.ExchangeID, investorId, shareholderId, pos != null ? pos.ServerId : MtpNodeManger.Dft.CurSTKNodeId);
        }

        #region IStockBondPutbackView

        public void ShowToast(string msg)
        {
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        public void UpdateOrder(AppToraOrderData data)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // The grid is rebound to a fresh list copy so it sees added rows; the dictionary
                // itself is never handed to the grid.
                orders[data.PrmKey] = data;
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            }));
        }

        public void UpdatePostion()
        {
            // Only the cache is refreshed. The label and quantity keep their old values until the
            // next bond click.
            positions = presenter.GetAllPostion();
        }

        public void DisposeGuiDataSource()
        {
            // Both grids lose their rows, but the cached orders and positions stay as they are.
            gridBonds.DataSource = null;
            gridOrders.DataSource = null;
        }

        #endregion
    }
}
