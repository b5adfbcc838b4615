/*
 * Lists the securities the account may subscribe to in a rationed placement and lets the user send
 * a rationed order for the focused row, then tracks those orders in a second grid. The presenter
 * is created in the constructor, loads data when the form loads, and pushes rows back through
 * UpdateRats and UpdateRatOrders. Those view methods queue their grid work onto the UI thread with
 * BeginInvoke. Clicking a row fills the label and the volume box. The button builds a
 * CTORATstpInputOrderField from the focused row and hands it to OrderInsertTemplatePresenter. A
 * stock-account logout closes the form, and closing detaches the logout handler and disposes the
 * presenter.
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
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock
{
    /// <summary>
    /// 配股配债(普通账户): 可配列表, 配售数量, 配售委托
    /// </summary>
    public class PGPZNewForm : XtraForm, IPGPZView<PGPZPresenter>
    {
        /// <summary>
        /// Assigned at the end of the constructor. The Load and FormClosed handlers dereference it,
        /// so it has to hold a presenter whenever the form is shown or closed.
        /// </summary>
        public PGPZPresenter presenter { get; set; }

        private GridControl gridRats;
        private GridControl gridOrders;
        private LabelControl lblSecurity;
        private SpinEdit seVolume;
        private SimpleButton btnOrder;
        /// <summary>
        /// Orders keyed by PrmKey. A later update with the same key replaces the earlier entry, so
        /// each order appears once in its latest state. The dictionary is only touched inside
        /// BeginInvoke callbacks, which run on the UI thread.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();

        public PGPZNewForm()
        {
            this.Text = "配股配债";
            this.Size = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            // 下: 配售委托; 中: 输入; 上: 可配列表
            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "VolumeTotalOriginal", "数量",
                "LimitPrice", "价格", "OrderStatusStr", "状态", "StatusMsg", "说明");
            // Layout depends on the order of adding. WinForms docks the last-added control first,
            // so gridRats (added last, Top) takes the top edge, the input panel goes below it, and
            // the Fill grid added first takes what is left.
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择配售代码", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 260 };
            seVolume = new SpinEdit() { Left = 280, Top = 8, Width = 120 };
            btnOrder = new SimpleButton() { Text = "配售", Left = 410, Top = 7, Width = 80 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, seVolume, btnOrder });
            this.Controls.Add(pnlInput);
            gridRats = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "配售代码", "SecurityName", "配售名称", "UnderlyingSecurityID", "正股代码", "UnderlyingSecurityName", "正股名称",
                "Price", "配售价格", "RationalLimit", "可配数量", "RationalMinVol", "最小数量", "RationalVolUnit", "数量单位", "InvestorAvailable", "持仓可用");
            // The height only matters because the grid is docked Top; the Fill grid absorbs every
            // change in the form's height.
            gridRats.Height = 240;

            // Reacts to clicks on the view only. BtnOrder_Click reads the focused row again
            // itself, so sending an order does not depend on this handler having run.
            gridRats.MainView.Click += (s, e) => OnRatSelected();
            btnOrder.Click += BtnOrder_Click;
            // Subscribes to a process-wide singleton. The matching unsubscribe in
            // PGPZNewForm_FormClosed is what stops the singleton from holding on to a closed form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // The lambda reads presenter when Load fires, not when it is created, so it uses the
            // presenter assigned a few lines below.
            this.Load += (s, e) => presenter.LoadInitData();
            this.FormClosed += PGPZNewForm_FormClosed;

            presenter = new PGPZPresenter(this);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of the stock asset type closes this form. Close is queued with
            // BeginInvoke rather than called inside the event handler.
            if (e.LogoutedAccountType == AppAssetType.AssetType_Stock)
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void PGPZNewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // Disposed after the logout handler is detached, so a logout arriving later cannot
            // reach this form.
            presenter.Dispose();
        }

        private void OnRatSelected()
        {
            // Null when no row is focused or the focused row is not an AppToraRationalInfoData; in
            // that case the label and the volume box keep their old values.
            AppToraRationalInfoData rat = PlainGrid.Focused<AppToraRationalInfoData>(gridRats);
            if (rat == null)
                return;
            lblSecurity.Text = rat.SecurityID + " " + rat.SecurityName + "  价格:" + rat.Price;
            // Prefills the full allotable quantity. For example, a RationalLimit of 1000 puts 1000
            // in the box, and the user can lower it before sending.
            seVolume.Value = rat.RationalLimit;
        }

        private void BtnOrder_Click(object sender, EventArgs e)
        {
            AppToraRationalInfoData rat = PlainGrid.Focused<AppToraRationalInfoData>(gridRats);
            // The cast truncates any fraction, so 123.7 becomes 123. The value is read before the
            // row check, which only affects the order of the messages shown.
            int volume = (int)seVolume.Value;
            if (rat == null)
            {
                MessageBox.Show("未选中配售代码");
                return;
            }
            // Zero and negative amounts are rejected, including a fraction such as 0.5 that
            // truncates to 0.
            if (volume <= 0)
            {
                MessageBox.Show("无效的配售数量");
                return;
            }
            string investorId = LoginAccountManager.Default.CurrentInvestorID;
            // 节点: 有持仓时用持仓所在节点, 否则用当前证券节点
            string nodeId = string.IsNullOrEmpty(rat.ServerId) ? MtpNodeManger.Dft.CurSTKNodeId : rat.ServerId;
            // The order is a rationed-direction limit order priced at the placement price
            // (rat.Price), good for the day, with any volume accepted. The shareholder is the
            // first stock shareholder of the current investor on the row's exchange.
            CTORATstpInputOrderField fld = new CTORATstpInputOrderField
            {
                InvestorID = investorId,
                ShareholderID = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.AssetType_Stock, investorId, rat.ExchangeID),
                SecurityID = rat.SecurityID,
                ExchangeID = rat.ExchangeID,
                Direction = (char)ApiToraDirectionType.atdt_Rationed,
                OrderPriceType = (char)MonitorPriceType.LimitPrice,
                TimeCondition = (char)ApiStockTimeConditionType.GFD,
                VolumeCondition = (char)ApiStockVolumeConditionType.AV,
                VolumeTotalOriginal = volume,
                LimitPrice = rat.Price,
            };
            // Sends the request on the ManageOrderRequest flow to the node picked above. The form
            // does nothing further after sending.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(fld, AppWorkingFlowType.ManageOrderRequest, nodeId);
        }

        #region IPGPZView

        /// <summary>
        /// Replaces the whole list on every call; nothing is merged with earlier data, unlike
        /// UpdateRatOrders.
        /// </summary>
        public void UpdateRats(AppToraRationalInfoData[] data)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // ToList copies the array into a new list, so the grid is bound to a list the
                // caller's array does not share.
                gridRats.DataSource = data.ToList();
                gridRats.RefreshDataSource();
            }));
        }

        /// <summary>
        /// Merges into the dictionary instead of replacing it. With keys A and B present and an
        /// update carrying B' and C, the grid shows A, B' and C. Entries are never removed here.
        /// </summary>
        public void UpdateRatOrders(AppToraOrderData[] data)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                foreach (AppToraOrderData ord in data)
                    orders[ord.PrmKey] = ord;
                // Binds a fresh snapshot of the values on each update; later dictionary changes
                // show only after the next rebind.
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            }));
        }

        public void ShowToast(string msg)
        {
            // The toast is positioned from the form's current bounds.
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        /// <summary>
        /// Runs on the calling thread, without BeginInvoke. The orders dictionary is kept, so the
        /// next UpdateRatOrders binds the old rows together with the new ones.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            gridRats.DataSource = null;
            gridOrders.DataSource = null;
        }

        #endregion
    }
}
