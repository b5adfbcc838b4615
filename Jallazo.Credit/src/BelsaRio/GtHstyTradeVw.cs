using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 网格交易历史统计: 按证券与日期区间分页查询两融历史成交
    /// </summary>
    public class GtHstyTradeVw : XtraUserControl
    {
        public GTCreditTradePresenter presenter { get; set; }

        private SecurityLookupEditor lueSecurity;
        private DateEdit deBegin;
        private DateEdit deEnd;
        private GridControl gridTrades;
        private readonly List<object> rows = new List<object>();

        public void Init()
        {
            gridTrades = PlainGrid.Create(this, DockStyle.Fill,
                "TradeDate", "日期", "TradeTime", "时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "Price", "成交价", "Volume", "成交数量", "TradeMoney", "成交金额");
            PanelControl pnlQuery = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            lueSecurity = new SecurityLookupEditor() { Left = 8, Top = 6, Width = 160 };
            deBegin = new DateEdit() { Left = 176, Top = 6, Width = 110, DateTime = DateTime.Today.AddDays(-7) };
            deEnd = new DateEdit() { Left = 292, Top = 6, Width = 110, DateTime = DateTime.Today };
            SimpleButton btnQuery = new SimpleButton() { Text = "查询", Left = 410, Top = 6, Width = 80 };
            pnlQuery.Controls.AddRange(new Control[] { lueSecurity, deBegin, deEnd, btnQuery });
            this.Controls.Add(pnlQuery);
            lueSecurity.Init(AppAssetType.Credit);
            this.Load += (s, e) =>
            {
                AppCreditSecurityData[] all = Jallazo.BizAdapter.Mvp.PresenterHelper.GetLkCreditSecurity();
                if (all != null)
                    lueSecurity.InitDataSource(new List<AppCreditSecurityData>(all));
            };
            btnQuery.Click += BtnQuery_Click;
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {
            AppCreditSecurityData inst = lueSecurity.SelectedData as AppCreditSecurityData;
            if (presenter == null || inst == null)
            {
                MessageBox.Show("请选择证券");
                return;
            }
            rows.Clear();
            gridTrades.DataSource = null;
            Query(inst, 0);
        }

        /// <summary>
        /// 一页返回后接着查下一页, 直到最后一页
        /// </summary>
        private void Query(AppCreditSecurityData inst, int pageLocate)
        {
            presenter.QueryCrtHstyTrade(deBegin.DateTime.ToString("yyyyMMdd"), deEnd.DateTime.ToString("yyyyMMdd"), inst, pageLocate,
                (dataType, data, pageLct, isTtlLast, err) =>
                {
                    this.UpdateGuiByInvoker(() =>
                    {
                        if (!string.IsNullOrEmpty(err))
                            MessageBox.Show(err);
                        if (data is System.Collections.IEnumerable list)
                            foreach (object x in list)
                                rows.Add(x);
                        gridTrades.DataSource = new List<object>(rows);
                        gridTrades.RefreshDataSource();
                    });
                    if (!isTtlLast)
                        Query(inst, pageLct);
                });
        }
    }
}
