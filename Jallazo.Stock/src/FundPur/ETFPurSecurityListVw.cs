/*
 * Shows ETFs in a DevExpress grid inside a Windows Forms user control, with a clickable label
 * above it. InitGui binds an empty list to the grid, builds a fixed set of read-only columns and
 * attaches the mouse handlers. InitData_ETFList replaces the rows, and UpdateMD copies cached
 * quotes into them. Both data methods may be called from a non-UI thread, and each hands its grid
 * work to the UI thread. A double-click raises OnETFSelected with the chosen row, and a label
 * click raises OnJumpToNewClicked.
 */
namespace Jallazo.Stock.FundPur
{
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Framework;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using Jallazo.Common.MetaData;
    using DevExpress.XtraGrid.Columns;
    using System.Drawing;

    /// <summary>
    /// Grid of ETFs with creation terms and live quotes. InitGui must run before InitData_ETFList
    /// or UpdateMD, because it creates the binding source both of them use.
    /// </summary>
    public class ETFPurSecurityListVw : UserControl
    {
        /// <summary>
        /// Null until InitGui runs. Before that, UpdateMD does nothing, and InitData_ETFList fails
        /// on the null and the catch swallows the exception.
        /// </summary>
        private BindingSource bs_etflist;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Creates only the designer controls. The grid has no data source or app columns until
        /// InitGui runs.
        /// </summary>
        public ETFPurSecurityListVw()
        {
            InitializeComponent(); ;
        }

        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            XtraGridHelper.InitAppGridViewGUI(this.gridView1);
            {
                // Later methods cast DataSource back to List<AppEtfInstrumentData> and fill it in
                // place, so it must stay that type.
                bs_etflist = new BindingSource();
                // 100 is only the starting capacity, and the list grows past it as needed.
                List<AppEtfInstrumentData> datasrc = new List<AppEtfInstrumentData>(100);
                bs_etflist.DataSource = datasrc;
                // The grid is bound through the BindingSource rather than the list, so later
                // in-place edits of the same list show after RefreshData.
                this.gridControl1.DataSource = bs_etflist;
            }
            {
                // Each entry is the bound property name, the header caption and a numeric display
                // format. Item1 must match an AppEtfInstrumentData property.
                Tuple<string, string, string>[] cols = new Tuple<string, string, string>[]
                {
                    Tuple.Create("ETFCreRedSecurityID", "申赎代码", ""),
                    Tuple.Create("ETFSecurityID", "交易代码", ""),
                    Tuple.Create("ETFSecurityName", "名称", ""),
                    Tuple.Create("MarketTx", "市场", ""),
                    Tuple.Create("CreationRedemptionUnit", "最小单位", ""),
                    Tuple.Create("DMaxcashratio", "现金替代比例上限", ""),
                    Tuple.Create("EstimateCashComponent", "预估现金差额", "N2"),
                    Tuple.Create("CashComponent", "现金差额", "N2"),
                    Tuple.Create("NAV", "基金净值", "f4"),
                    Tuple.Create("NAVperCU", "基准净值", "N2"),
                    Tuple.Create("LastPrice", "最新价", "f3"),
                    Tuple.Create("PriceUpDownPercent", "涨幅", "P2"),
                    Tuple.Create("Turnover", "成交额(万)", "N2"),
                };
                // Clearing removes any columns the view already holds, so only the columns listed
                // above appear, in that order.
                this.gridView1.Columns.Clear();
                GridColumn[] viewcols = new GridColumn[cols.Length];
                for (int i = 0; i < cols.Length; i++)
                {
                    viewcols[i] = new GridColumn();
                    this.gridView1.Columns.Add(viewcols[i]);
                    viewcols[i].Visible = true;
                    // Cells are display-only, and selection works through whole rows.
                    viewcols[i].OptionsColumn.AllowEdit = false;
                    viewcols[i].FieldName = cols[i].Item1;
                    viewcols[i].Caption = cols[i].Item2;
                    viewcols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    viewcols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // An empty format keeps the grid's default display for that column.
                    if (!string.IsNullOrEmpty(cols[i].Item3))
                    {
                        // Standard .NET numeric formats apply. For example, "P2" shows 0.0123 as
                        // 1.23 %, and "f4" shows a NAV of 1.23456 as 1.2346.
                        viewcols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        viewcols[i].DisplayFormat.FormatString = cols[i].Item3;
                    }
                }
            }

            // Handlers are attached on every call, so InitGui should run only once per control.
            this.gridControl1.MouseDoubleClick += GridControl_MouseDoubleClick;

            labelControl1.MouseClick += LabelControl1_MouseClick;
        }

        private void LabelControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Subscribers receive null as the event args.
            this.OnJumpToNewClicked?.Invoke(this, null);
        }

        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected row is reported. A double-click with nothing selected raises
            // no event.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                // GetSelectedRows returns row handles. Only the first handle is used, and GetRow
                // maps it to the bound object.
                var rnum = this.gridView1.GetSelectedRows()[0];
                var row = this.gridView1.GetRow(rnum);
                if (row != null)
                {
                    // The object comes from the bound list, so a handler gets the same instance
                    // that UpdateMD keeps updating.
                    var meta = (AppEtfInstrumentData)row;
                    this.OnETFSelected?.Invoke(this, meta);
                }
            }
        }

        /// <summary>
        /// Both events are raised from mouse handlers, so they fire on the UI thread.
        /// </summary>
        public event EventHandler<AppEtfInstrumentData> OnETFSelected;
        public event EventHandler OnJumpToNewClicked;

        /// <summary>
        /// para must be a List&lt;AppEtfInstrumentData&gt;. A value of another type fails the cast
        /// inside the catch, and the grid is left unchanged.
        /// </summary>
        public void InitData_ETFList(object para)
        {
            // The lambda captures para and runs on the UI thread, either queued or called directly
            // below.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                try
                {
                    List<AppEtfInstrumentData> cachelist = (List<AppEtfInstrumentData>)para;
                    var list = (List<AppEtfInstrumentData>)this.bs_etflist.DataSource;
                    // Clearing and refilling keeps the bound list instance. The list takes
                    // references to the caller's objects, not copies. If para is null, AddRange
                    // throws after Clear, so the list is left empty and RefreshData is not
                    // reached.
                    list.Clear();
                    list.AddRange(cachelist);
                    // List<T> raises no change notifications, so the view has to be told to reread
                    // the rows.
                    this.gridView1.RefreshData();
                }
                catch
                {
                }
            });
            // Marshals the fill to the UI thread. From another thread this returns before the list
            // has been filled.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and does not wait for it.
                this.BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }

        public void UpdateMD()
        {
            try
            {
                // The as-cast gives null if InitGui has not run or the source is another type, and
                // then the method does nothing.
                var list = this.bs_etflist?.DataSource as List<AppEtfInstrumentData>;
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var row = list[i];
                        //读取最新行情后进行MD更新
                        var md = PresenterHelper.FindCacheMarket(row.ETFSecurityID, row.ExchangeStr, true);
                        if (md != null)
                        {
                            row.LastPrice = md.LastPrice;
                            row.PriceUpDownPercent = md.PriceUpDownPercent;
                            // Stored in units of ten thousand for the "成交额(万)" column, e.g.
                            // 123,450,000 shows as 12,345.00.
                            row.Turnover = md.Turnover / 10000d;
                        }
                    }
                    // Only the redraw is marshalled to the UI thread. The row values above are
                    // written on the calling thread.
                    var refresh = new MethodInvoker(() => gridView1.RefreshData());
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(refresh);
                    }
                    else
                    {
                        refresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is anchored on all four sides and starts 33 pixels down, below the top-right
        /// label, so it resizes with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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
