/*
 * Shows a list of ETF instruments in a read-only DevExpress grid, with a clickable label above it.
 * InitGui must run first: it creates the binding source over an empty list, builds the columns
 * from a table, and attaches the mouse handlers. InitData_ETFList and UpdateMD work on that same
 * bound list in place. InitData_ETFList replaces the rows, and UpdateMD copies cached market
 * prices into them. Both refresh the grid on the UI thread. Double-clicking the grid raises
 * OnETFSelected with the first selected row, and clicking the label raises OnJumpToNewClicked.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    public class ETFPurSecurityListVw : UserControl
    {
        /// <summary>
        /// Stays null until InitGui runs. Its DataSource is the one list that the data methods
        /// clear, refill and update, so that list must not be swapped out.
        /// </summary>
        private BindingSource bs_etflist;
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Raised only from the grid double-click handler, with the selected row object as the
        /// argument.
        /// </summary>
        public event EventHandler<AppEtfInstrumentData> OnETFSelected;
        public event EventHandler OnJumpToNewClicked;

        public ETFPurSecurityListVw()
        {
            InitializeComponent();
        }

        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            XtraGridHelper.InitAppGridViewGUI(gridView1);

            bs_etflist = new BindingSource();
            // 100 is only the initial capacity, not a limit on the number of rows.
            bs_etflist.DataSource = new List<AppEtfInstrumentData>(100);
            gridControl1.DataSource = bs_etflist;

            // Each tuple holds a bound property name, a header caption and a display format, where
            // an empty format keeps the default text. For example, "P2" shows a PriceUpDownPercent
            // value of 0.0123 as 1.23 %, because the P format multiplies by 100.
            Tuple<string, string, string>[] gridcolumnDetails = {
                Tuple.Create("ETFCreRedSecurityID", "申赎代码", ""),
                Tuple.Create("ETFSecurityID", "交易代码", ""),
                Tuple.Create("ETFSecurityName", "名称", ""),
                Tuple.Create("MarketTx", "市场", ""),
                Tuple.Create("CreationRedemptionUnit", "最小单位", ""),
                Tuple.Create("DMaxcashratio", "现金替代比例上限", ""),
                 Tuple.Create("EstimateCashComponent", "预估现金差额","N2"),
                Tuple.Create("CashComponent", "现金差额","N2"),
                Tuple.Create("NAV", "基金净值","f4"),
                Tuple.Create("NAVperCU", "基准净值","N2"),
                Tuple.Create("LastPrice", "最新价","f3"),
                Tuple.Create("PriceUpDownPercent", "涨幅","P2"),
                Tuple.Create("Turnover", "成交额(万)","N2")
            };
                      
            // Removes any existing columns so that the grid shows only the ones defined in the
            // table.
            gridView1.Columns.Clear();

            GridColumn[] grids = new GridColumn[gridcolumnDetails.Length];
            for (int i = 0; i < gridcolumnDetails.Length; i++)
            {
                grids[i] = new GridColumn();
                gridView1.Columns.Add(grids[i]);

                grids[i].Visible = true;
                grids[i].OptionsColumn.AllowEdit = false;

                grids[i].FieldName = gridcolumnDetails[i].Item1;
                grids[i].Caption = gridcolumnDetails[i].Item2;
                grids[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                grids[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // The format string is applied only when one is given. FormatType Numeric is
                // needed for it to take effect on numeric values.
                if (!string.IsNullOrEmpty(gridcolumnDetails[i].Item3))
                {
                    grids[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grids[i].DisplayFormat.FormatString = gridcolumnDetails[i].Item3;
                }
            }

            // The grid and label events are connected only here, so the control raises nothing
            // until InitGui has run.
            this.gridControl1.MouseDoubleClick += GridControl_MouseDoubleClick;
            this.labelControl1.MouseClick += LabelControl1_MouseClick;
        }

        private void LabelControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes null as the EventArgs, so subscribers must not read it.
            OnJumpToNewClicked?.Invoke(this, null);
        }

        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The handler does no hit test, so a double-click anywhere on the grid acts on the
            // first selected row, whichever row was clicked.
            if (gridView1.SelectedRowsCount > 0)
            {
                int rowHandle = gridView1.GetSelectedRows()[0];
                //将行句柄转换为数据源对象
                var rowObj = gridView1.GetRow(rowHandle);
                //数据类型进行转换
                if (rowObj != null)
                {
                    // A direct cast is enough because every row comes from the bound
                    // List<AppEtfInstrumentData>.
                    AppEtfInstrumentData row = (AppEtfInstrumentData)rowObj;
                    OnETFSelected?.Invoke(this, row); // Notify that an ETF has been selected.
                }
            }
        }

        /// <summary>
        /// para must be a List&lt;AppEtfInstrumentData&gt;. Its items are copied into the bound
        /// list so the binding keeps the same list instance. Any exception, including when InitGui
        /// has not run, is swallowed and the grid is not refreshed.
        /// </summary>
        public void InitData_ETFList(object para)
        {
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                try
                {
                    List<AppEtfInstrumentData> list0 = (List<AppEtfInstrumentData>)para;
                    var list = (List<AppEtfInstrumentData>)bs_etflist.DataSource;
                    list.Clear();
                    list.AddRange(list0);
                    this.gridView1.RefreshData();
                }
                catch
                { }
            });
            // BeginInvoke queues the update on the UI thread and returns at once, so the rows
            // change after this call returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
                return;
            }
            mi.Invoke();
                   
        }

        public void UpdateMD()
        {
            try
            {
                // The null-conditional lets this run as a no-op before InitGui has created the
                // binding source.
                var list = (bs_etflist?.DataSource as List<AppEtfInstrumentData>);
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var etfData = list[i];
                        // Rows with no cached market data keep their previous LastPrice,
                        // PriceUpDownPercent and Turnover.
                        var marketData = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(etfData.ETFSecurityID, etfData.ExchangeStr, true);
                        if (marketData != null)
                        {
                            etfData.LastPrice = marketData.LastPrice;
                            etfData.PriceUpDownPercent = marketData.PriceUpDownPercent;
                            // Stores turnover in units of ten thousand to match the column
                            // caption. For example, 25,000,000 becomes 2500.
                            etfData.Turnover = marketData.Turnover / 10000d;
                        }
                    }

                    // Row values are written on the calling thread, and only the repaint is
                    // marshalled to the UI thread.
                    var db = new MethodInvoker(delegate ()
                    {
                        gridView1.RefreshData();
                    });
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(db);
                    }
                    else
                    {
                        db();
                    }
                }                            
            }
            catch
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the label at the top right and the grid below it at y 33, anchored on all four
        /// sides so it resizes with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            this.gridControl1.Location = new Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(769, 301);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 292;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.labelControl1.Appearance.ForeColor = Color.Gold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Cursor = Cursors.Hand;
            this.labelControl1.Location = new Point(675, 6);
            this.labelControl1.Margin = new Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(90, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "切换到新界面";
            // 
            // ETFPurSecurityListVw
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "ETFPurSecurityListVw";
            this.Size = new Size(772, 336);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
