/*
 * Lets the user pick a trading day and query that day's settlement statement through the
 * presenter, then shows the returned text in a read-only monospace memo. The presenter is created
 * on Load and disposed on FormClosed. Results come back through UpdateSettlementData.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// 期货结算单: 选择交易日后查询，结算单正文以文本显示
    /// </summary>
    public class JieSuanDanForm : XtraForm, IFutureJieSuanDanView<JieSuanDanPresenter>
    {
        private DateTimePicker dtpTradingDay;
        private SimpleButton btnQuery;
        private MemoEdit memoContent;

        public JieSuanDanPresenter presenter { get; set; }

        public JieSuanDanForm()
        {
            InitializeComponent();
            // 默认查询上一个工作日
            DateTime day = DateTime.Today.AddDays(-1);
            // Only weekends are skipped. On a Monday, yesterday is Sunday, and stepping back gives
            // Saturday and then Friday.
            while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
                day = day.AddDays(-1);
            dtpTradingDay.Value = day;
            btnQuery.Click += (s, e) =>
            {
                memoContent.Text = "查询中...";
                // The placeholder text shows until the result arrives. The day goes to the
                // presenter as an eight-digit yyyyMMdd string.
                presenter.RequestJieSuanDan(dtpTradingDay.Value.ToString("yyyyMMdd"));
            };
            this.Load += (s, e) => { presenter = new JieSuanDanPresenter(this); };
            this.FormClosed += (s, e) => presenter?.Dispose();
        }

        public void UpdateSettlementData(StringBuilder content)
        {
            if (this.IsDisposed)
                return;
            // The text is set through BeginInvoke on the UI thread and is skipped once the form is
            // disposed. An empty builder shows 无结算单 instead of a blank memo.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                memoContent.Text = content.Length > 0 ? content.ToString() : "无结算单";
            }));
        }

        public void DisposeGuiDataSource()
        {
            memoContent.Text = string.Empty;
        }

        private void InitializeComponent()
        {
            this.dtpTradingDay = new DateTimePicker();
            this.btnQuery = new SimpleButton();
            this.memoContent = new MemoEdit();
            Label lblDay = new Label();
            this.SuspendLayout();
            lblDay.Location = new Point(12, 15);
            lblDay.Size = new Size(50, 20);
            lblDay.Text = "交易日";
            this.dtpTradingDay.Format = DateTimePickerFormat.Custom;
            this.dtpTradingDay.CustomFormat = "yyyy-MM-dd";
            this.dtpTradingDay.Location = new Point(66, 12);
            this.dtpTradingDay.Size = new Size(130, 22);
            this.btnQuery.Location = new Point(206, 10);
            this.btnQuery.Size = new Size(80, 26);
            this.btnQuery.Text = "查询";
            this.memoContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoContent.Location = new Point(12, 44);
            this.memoContent.Properties.ReadOnly = true;
            this.memoContent.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.memoContent.Size = new Size(876, 596);
            this.ClientSize = new Size(900, 652);
            this.Controls.Add(lblDay);
            this.Controls.Add(this.dtpTradingDay);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.memoContent);
            this.Name = "JieSuanDanForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "结算单";
            this.ResumeLayout(false);
        }
    }
}
