/*
 * Lists convertible bonds, lets the user pick one and a quantity, sends a bond-to-stock conversion
 * order and shows those orders with their latest status. The constructor lays out the grids and
 * input row, wires events and creates the presenter. Load fills the bond grid, caches positions
 * and replays existing conversion orders in one batch. A bond click prefills the quantity from the
 * cached position, and the button validates the input and submits through the shared order
 * presenter. The presenter calls back through the view methods, which post grid changes to the UI
 * thread, and a stock-account logout closes the form so its FormClosed cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock
{
    /// <summary>
    /// 债券转股(普通账户): 可转债列表, 转股数量, 转股委托
    /// </summary>
    public class ConversionBondForm : XtraForm, IStockConversionBondView<StockConverBondPresetrer>
    {
        public StockConverBondPresetrer presenter { get; set; }

        private GridControl gridBonds;
        private GridControl gridOrders;
        private LabelControl lblSecurity;
        private SpinEdit seVolume;
        private SimpleButton btnOrder;
        /// <summary>
        /// Position snapshot for prefilling quantities and choosing accounts. It is replaced as a
        /// whole on Load and on UpdetePostion.
        /// </summary>
        private List<AppCommonPositionData> positions = new List<AppCommonPositionData>();
        /// <summary>
        /// Keyed by PrmKey, so repeated reports of one order keep a single row holding the latest
        /// data. It is written only on the UI thread.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();

        public ConversionBondForm()
        {
            this.Text = "债券转股";
            this.Size = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            // Docking is laid out from the last added control back to the first. The bond grid
            // added later therefore sits at the top, the input panel below it, and this grid fills
            // the rest.
            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "VolumeTotalOriginal", "数量",
                "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择转股代码", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 300 };
            seVolume = new SpinEdit() { Left = 320, Top = 8, Width = 120 };
            btnOrder = new SimpleButton() { Text = "转股", Left = 450, Top = 7, Width = 80 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, seVolume, btnOrder });
            this.Controls.Add(pnlInput);
            gridBonds = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "债券代码", "SecurityName", "债券名称", "ConvertOrderID", "转股代码", "ConvertName", "转股名称",
                "ConvertPrice", "转股价格", "ConvertVolMin", "最小数量", "ConvertVolMax", "最大数量", "ConvertVolUnit", "数量单位",
                "BeginDate", "开始日期", "EndDate", "结束日期", "IsSupportConvertStr", "可否转股");
            gridBonds.Height = 240;

            // Reacts to clicks only, so keyboard navigation in the bond grid does not update the
            // quantity.
            gridBonds.MainView.Click += (s, e) => OnBondSelected();
            btnOrder.Click += BtnOrder_Click;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.Load += ConversionBondForm_Load;
            this.FormClosed += ConversionBondForm_FormClosed;

            presenter = new StockConverBondPresetrer(this);
        }

        private void ConversionBondForm_Load(object sender, EventArgs e)
        {
            gridBonds.DataSource = presenter.GetAllConversionBonds();
            positions = presenter.GetAllPostion();
            // Only conversion orders are kept. ToArray fixes the filtered set before the batch is
            // posted, and all of them land in one UI callback and one rebind.
            UpdateRatOrders(presenter.LoadOrders().Where(x => x.Direction == (char)ApiToraDirectionType.TORA_TSTP_D_BondConvertStock).ToArray());
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock-account logout closes the form. BeginInvoke runs Close on the UI thread
            // regardless of which thread raised the event.
            if (e.LogoutedAccountType == AppAssetType.AssetType_Stock)
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void ConversionBondForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, the static handler would keep the form reachable and could call Close
            // on it after disposal.
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            presenter.Dispose();
        }

        private AppCommonPositionData FindPosition(AppConversionBondInfoField bond)
        {
            // Requires both code and exchange to match and takes the first hit. A null cache or no
            // match gives null.
            return positions?.FirstOrDefault(x => x.SecurityID == bond.SecurityID && x.ExchangeId == bond.ExchangeID);
        }

        private void OnBondSelected()
        {
            AppConversionBondInfoField bond = PlainGrid.Focused<AppConversionBondInfoField>(gridBonds);
            if (bond == null)
                return;
            AppCommonPositionData pos = FindPosition(bond);
            // Prefills the full available amount, or 0 without a position, which the order button
            // then refuses.
            int available = pos == null ? 0 : pos.AvailablePosition;
            lblSecurity.Text = bond.SecurityID + " " + bond.SecurityName + "  可用:" + available;
            seVolume.Value = available;
        }

        private void BtnOrder_Click(object sender, EventArgs e)
        {
            // Nothing is sent when no bond is focused or the quantity is 0 or less. The (int) cast
            // drops any fraction, so 25.7 becomes 25.
            AppConversionBondInfoField bond = PlainGrid.Focused<AppConversionBondInfoField>(gridBonds);
            int volume = (int)seVolume.Value;
            if (bond == null)
            {
                MessageBox.Show("未选中转股代码");
                return;
            }
            if (volume <= 0)
            {
                MessageBox.Show("无效的转股数量");
                return;
            }
            // 股东账户与资金账户取持有该债券的持仓, 没有持仓时取当前资金账户的股东账户
            AppCommonPositionData pos = FindPosition(bond);
            string investorId = pos != null ? pos.InvestorID : LoginAccountManager.Default.CurrentInvestorID;
            string shareholderId = pos != null ? pos.ShareHolderID : LoginAccountManager.Default.GetFirstShareholder(AppAssetType.AssetType_Stock, investorId, bond.ExchangeID);
            // Uses the conversion code when the bond has one, and the bond's own code when it is
            // null or empty.
            string securityId = string.IsNullOrEmpty(bond.ConvertOrderID) ? bond.SecurityID : bond.ConvertOrderID;
            // The route follows the position's ServerId too, falling back to the current stock
            // node.
            OrderInsertTemplatePresenter.Default.OrderInsertConverBond(securityId, bond.ConvertPrice, volume, bond.ExchangeID, investorId, shareholderId, pos != null ? pos.ServerId : MtpNodeManger.Dft.CurSTKNodeId);
        }

        #region IStockConversionBondView

        public void ShowToast(string msg)
        {
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        public void UpdateConversionBond(bool isSuccess, string ErrMSG, AppConversionBondInfoField filed)
        {
            // Only failures reach the screen, as a toast carrying the message; a success changes
            // nothing here.
            if (!isSuccess)
                ShowToast(ErrMSG);
        }

        public void UpdetePostion()
        {
            // Refreshes the cache only. The label and quantity change at the next bond click.
            positions = presenter.GetAllPostion();
        }

        public void UpdateRatOrders(AppToraOrderData[] data)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                foreach (AppToraOrderData ord in data)
                    orders[ord.PrmKey] = ord;
                // The grid gets a new list copy each time so added keys appear as rows.
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            }));
        }

        public void DisposeGuiDataSource()
        {
            // Unbinds both grids; the cached orders and positions are kept.
            gridBonds.DataSource = null;
            gridOrders.DataSource = null;
        }

        #endregion
    }
}
