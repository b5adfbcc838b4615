/*
 * Loads parent-order files into a list, shows them in an upper grid and shows the focused record's
 * child rows in a lower grid. The start, pause and pause-and-cancel buttons all pass the focused
 * record to the presenter. The records list is the only store. Loading appends to it and rebinds
 * the upper grid to a copy of it. Presenter pushes arrive through UpdateDeepOrder, which merges
 * them into the matching entry by CustomId and then refreshes both grids. Load asks the presenter
 * for permissions, and Disposed disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.DeepOrder
{
    /// <summary>
    /// 两融 · 深度秩序 · 母单下达: 装载母单文件, 开始/暂停拆分, 暂停并撤单; 状态由UpdateDeepOrder推送
    /// </summary>
    public class DeepOrderBasketControl : XtraUserControl, IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter>
    {
        public BasketCreditDeepOrderPresenter presenter { get; set; }

        private readonly IAppLayoutManager layoutManager;
        private GridControl gridParents;
        private GridControl gridChildren;
        /// <summary>
        /// Holds every loaded record in load order. UpdateDeepOrder searches this list and Refresh
        /// iterates it, while the upper grid is bound only to a copy.
        /// </summary>
        private readonly List<BasketDeepOrderRecordData> records = new List<BasketDeepOrderRecordData>();

        public DeepOrderBasketControl(IAppLayoutManager lyt)
        {
            layoutManager = lyt;
            XtraGridHelper.InitUserControlGUI(this);

            gridChildren = PlainGrid.Create(this, DockStyle.Fill,
                "CustomId", "客户标识/批次", "AccountId", "资金账号", "StockId", "代码", "StockName", "名称",
                "BuyType", "买入方式", "SellType", "卖出方式", "ParentStatus", "状态");
            PanelControl pnlButtons = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            string[] captions = { "装载", "开始", "暂停", "暂停并撤单", "刷新" };
            SimpleButton[] buttons = new SimpleButton[captions.Length];
            for (int i = 0; i < captions.Length; i++)
                buttons[i] = new SimpleButton() { Text = captions[i], Left = 8 + i * 96, Top = 6, Width = 90 };
            pnlButtons.Controls.AddRange(buttons);
            this.Controls.Add(pnlButtons);
            gridParents = PlainGrid.Create(this, DockStyle.Top,
                "FileName", "文件", "LoadTime", "装载时间", "CustomId", "客户标识/批次", "AccountId", "资金账号",
                "AlgoTypeName", "算法", "RecordFileCount", "母单数", "RecordFileRunCount", "运行", "RecordFileEndCount", "结束",
                "RecordFileFaildCount", "失败", "Status", "状态", "EroMsg", "说明");
            gridParents.Height = 220;
            ((GridView)gridParents.MainView).FocusedRowChanged += (s, e) => ShowChildren();

            // The handlers are wired by index into the captions array, so reordering the captions
            // without changing these lines wires the wrong action.
            buttons[0].Click += BtnLoad_Click;
            // The Handle(isStart, cancleAll) arguments are (true, false) for start, (false, false)
            // for pause and (false, true) for pause-and-cancel.
            buttons[1].Click += (s, e) => Handle(true, false);
            buttons[2].Click += (s, e) => Handle(false, false);
            buttons[3].Click += (s, e) => Handle(false, true);
            // Refresh queries every loaded record, not just the focused one, and does nothing when
            // none are loaded.
            buttons[4].Click += (s, e) => records.ForEach(x => presenter.QryDeepOrder(x));
            this.Load += (s, e) => presenter.QryDeepPermission();
            this.Disposed += (s, e) => presenter.Dispose();

            // The presenter is assigned after the handlers are attached, which works because the
            // handlers read it only when they fire.
            presenter = new BasketCreditDeepOrderPresenter(this);
        }

        /// <summary>
        /// Returns null when nothing is focused, as in an empty grid, or when the row is not a
        /// BasketDeepOrderRecordData.
        /// </summary>
        private BasketDeepOrderRecordData Focused()
        {
            GridView view = (GridView)gridParents.MainView;
            return view.GetRow(view.FocusedRowHandle) as BasketDeepOrderRecordData;
        }

        private void ShowChildren()
        {
            // The null-conditional clears the child grid when no parent is focused.
            gridChildren.DataSource = Focused()?.deepOrderData;
            gridChildren.RefreshDataSource();
        }

        private void BtnLoad_Click(object sender, EventArgs e)
        {
            // A credit login is required because the loader is given the logged-in credit account
            // id.
            if (!Global.CreditLogined())
            {
                MessageBox.Show("请先登录两融账户", "提示");
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog() { Filter = "文件(*.csv;*.txt)|*.csv;*.txt|所有文件(*.*)|*.*" };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            BasketDeepOrderRecordData record = UserGMarketManage.DefaultGMarket.LoadDeepOrderRecordData(dlg.FileName, Path.GetFileName(dlg.FileName),
                out string erroMsg, out List<ErrorLoadFileLog> errorLog, Global.LoginedCreditAccountId);
            // A null record rejects the file; the loader's message is shown if it supplied one,
            // otherwise a generic one.
            if (record == null)
            {
                MessageBox.Show(string.IsNullOrEmpty(erroMsg) ? "读取文件失败" : erroMsg, "读取失败");
                return;
            }
            // When some lines failed, the error form shows the loaded and failed counts, and any
            // answer but Yes discards the whole file.
            if (errorLog.Count > 0 && new ErrorLoadFileLogForm(errorLog, record.deepOrderData?.Count ?? 0, errorLog.Count).ShowDialog() != DialogResult.Yes)
                return;
            record.DeepOrderAssetType = AppAssetType.Credit;
            records.Add(record);
            // A fresh ToList copy is bound so the grid sees the newly added row.
            gridParents.DataSource = records.ToList();
            gridParents.RefreshDataSource();
        }

        private void Handle(bool isStart, bool cancleAll)
        {
            BasketDeepOrderRecordData record = Focused();
            if (record == null)
            {
                MessageBox.Show("请选择母单文件");
                return;
            }
            presenter.HandleDeepOrder(record, isStart, cancleAll);
        }

        #region IBasketCreditDeepOrderView

        public void UpdateDeepOrder(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Matches on CustomId and skips records whose CustomId is empty. With duplicate
                // ids only the first record is updated. An unmatched update changes nothing but
                // still refreshes both grids.
                BasketDeepOrderRecordData record = records.FirstOrDefault(x => !string.IsNullOrEmpty(x.CustomId) && x.CustomId == data.CustomId);
                if (record != null)
                {
                    record.DeepStatus = data.DeepStatus;
                    // A non-empty msg overrides the EroMsg carried in data.
                    record.EroMsg = string.IsNullOrEmpty(msg) ? data.EroMsg : msg;
                    // Children are replaced only when the push carries some, so a status-only
                    // update keeps the current child list.
                    if (data.deepOrderData != null && data.deepOrderData.Count > 0)
                        record.deepOrderData = data.deepOrderData;
                }
                gridParents.RefreshDataSource();
                ShowChildren();
            });
        }

        #endregion
    }
}
