/*
 * Shows margin-balance history in a read-only grid with a date column and a balance column in
 * units of 亿. The grid is built in code and bound to a DataTable that is filled once in the
 * constructor. Rows appear in the reverse of the order in which data.data holds them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Data;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 两融余额：the margin statistics the asset views show one line of (the last), listed by date, in 亿.
    /// </summary>
    public class CreditMarginForm : XtraForm
    {
        private GridControl gridControl;
        private GridView gridView;

        public CreditMarginForm(MarginStatisticsData data)
        {
            this.Text = "两融余额";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new System.Drawing.Size(360, 480);
            this.BackColor = AppConstantString.AppGridBackColor;

            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridControl.Dock = DockStyle.Fill;
            this.Controls.Add(this.gridControl);

            DataTable table = new DataTable();
            table.Columns.Add("日期");
            table.Columns.Add("两融余额(亿)");
            // When data or its list is null, the table keeps its two headers and gets no rows.
            if (data?.data != null)
            {
                // Same cut as the asset views' label: whole number, last eight digits dropped.
                for (int i = data.data.Count - 1; i >= 0; i--)
                {
                    // The value is parsed as a double and then truncated toward zero, so
                    // "1234567890123.45" becomes 1234567890123. Text that is not a number throws
                    // here.
                    string value = ((long)double.Parse(data.data[i].indexValue)).ToString();
                    // Integer division by 100000000 drops the last eight digits, so 1234567890123
                    // becomes 12345.
                    table.Rows.Add(data.data[i].tradeDate, (long.Parse(value) / 100000000).ToString());
                }
            }
            this.gridControl.DataSource = table;
        }
    }
}
