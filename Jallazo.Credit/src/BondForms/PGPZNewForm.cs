/*
 * Shows a margin account's rationed-placement list beside the orders placed from it, and sends
 * placement orders. The presenter created in the constructor loads data when the form loads and
 * pushes it back through UpdateRats and UpdateRatOrders. A click on the order button reads the
 * selected list row and the volume box, checks both, and submits a rationed order at that row's
 * price to the current credit node. Closing the form disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    /// <summary>
    /// 配股配债(两融账户): 可配售列表, 配售委托
    /// </summary>
    public class PGPZNewForm : XtraForm, IPGPZCreditView<PGPZCreditPresenter>
    {
        public PGPZCreditPresenter presenter { get; set; }

        private GridControl gridRats;
        private GridControl gridOrders;
        private LabelControl lblSecurity;
        private SpinEdit seVolume;
        /// <summary>
        /// Keyed by PrmKey, so a later update for the same order replaces its row instead of adding
        /// one. Entries are never removed while the form is open.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> orders = new Dictionary<string, AppCreditOrderData>();

        public PGPZNewForm()
        {
            this.Text = "配股配债";
            this.Size = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "业务",
                "VolumeTotalOriginal", "数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择配售代码", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 300 };
            seVolume = new SpinEdit() { Left = 320, Top = 8, Width = 120 };
            SimpleButton btnOrder = new SimpleButton() { Text = "配售", Left = 450, Top = 7, Width = 80 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, seVolume, btnOrder });
            this.Controls.Add(pnlInput);
            gridRats = PlainGrid.Create(this, DockStyle.Top,
                "TradingDay", "交易日", "SecurityID", "代码", "ExchangeIDStr", "市场", "Price", "配售价格");
            gridRats.Height = 240;

            // Only updates the label. The order button reads the grid selection again itself, so
            // the label text is never used to place an order.
            gridRats.MainView.Click += (s, e) =>
            {
                AppToraRationalInfoData rat = PlainGrid.Selected<AppToraRationalInfoData>(gridRats).FirstOrDefault();
                if (rat != null)
                    lblSecurity.Text = rat.SecurityID + " " + rat.ExchangeIDStr;
            };
            btnOrder.Click += BtnOrder_Click;
            // Relies on presenter having been assigned at the end of the constructor, which always
            // happens before Load can fire.
            this.Load += (s, e) => presenter.LoadInitData();
            this.FormClosed += (s, e) => presenter.Dispose();

            presenter = new PGPZCreditPresenter(this);
        }

        private void BtnOrder_Click(object sender, EventArgs e)
        {
            AppToraRationalInfoData rat = PlainGrid.Selected<AppToraRationalInfoData>(gridRats).FirstOrDefault();
            // The decimal spinner value is truncated toward zero, so 10.7 becomes 10 and 0.5
            // becomes 0, which the check below rejects.
            int volume = (int)seVolume.Value;
            if (rat == null)
            {
                MessageBox.Show("未选中配售代码");
                return;
            }
            if (volume <= 0)
            {
                MessageBox.Show("无效的配售数量");
                return;
            }
            // Unlike the bond orders, no investor or shareholder ID is passed. The price comes
            // straight from the selected row.
            OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(rat, ApiCreditDirectionType.atdt_Rationed, MonitorPriceType.Custom,
                ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volume, rat.Price, serverId: MtpNodeManger.Dft.CurCRTNodeId);
        }

        #region IPGPZCreditView

        public void UpdateRats(AppToraRationalInfoData[] data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Binds a fresh list built from the array, so the grid does not hold the caller's
                // array.
                gridRats.DataSource = data.ToList();
                gridRats.RefreshDataSource();
            });
        }

        public void UpdateRatOrders(AppCreditOrderData[] data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Merges into the running dictionary rather than replacing it. If one batch holds
                // the same PrmKey twice, the later entry wins.
                foreach (AppCreditOrderData x in data)
                    orders[x.PrmKey] = x;
                // Rebinds a snapshot of all accumulated orders, so earlier batches stay visible.
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            });
        }

        public void ShowToast(string msg)
        {
            // Posted without waiting, so a caller on another thread does not block. The toast is
            // placed using the form's current bounds.
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        /// <summary>
        /// Unbinds both grids, but the orders dictionary keeps its entries.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            gridRats.DataSource = null;
            gridOrders.DataSource = null;
        }

        #endregion
    }
}
