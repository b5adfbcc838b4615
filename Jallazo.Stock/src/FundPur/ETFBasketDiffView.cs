/*
 * Shows two linked grids: the upper one lists fund instrument records derived from
 * basket-difference rows, and the lower one lists the basket-difference rows for the chosen fund.
 * On Load the control builds both grids' columns, takes every difference row from the presenter,
 * then asks the presenter for the instrument record of each fund those rows mention. Clicking an
 * upper-grid cell refills the lower grid by matching security ID and exchange. SetFocusedETF
 * narrows both grids to one fund key, or restores the full list with the focus and scroll position
 * that the two grid handlers record only while no fund is focused. Download writes the lower
 * grid's rows, or every row, to a CSV file.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using DevExpress.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Jallazo.Stock.FundPur {
    public partial class ETFBasketDiffView : UserControl {
        /// <summary>
        /// Source of the difference rows and of the instrument lookup used by calcETFFile.
        /// </summary>
        DockFundHedgePresenter presenter;
        BindingSource bsETFFile;
        DevExpress.XtraGrid.Columns.GridColumn[] gcETFFile;
        BindingSource bsETFBasket;
        DevExpress.XtraGrid.Columns.GridColumn[] gcETFBasket;
        /// <summary>
        /// Every difference row, loaded once on Load; each filtered view below is a new list built
        /// from it.
        /// </summary>
        readonly List<AppETFBasketDiffData> etfBasketDiffSrc = new List<AppETFBasketDiffData>();
        /// <summary>
        /// Instrument records filled by calcETFFile; bound directly to the upper grid whenever the
        /// full list is shown.
        /// </summary>
        readonly List<AppEtfInstrumentData> etfDifFileSrc = new List<AppEtfInstrumentData>();
        /// <summary>
        /// Non-null while SetFocusedETF shows a single fund; while it is set, the focus and scroll
        /// handlers stop recording, so the full-list position survives.
        /// </summary>
        string focusedEtf = null;
        /// <summary>
        /// -1 means no focused row has been recorded yet, and SetFocusedETF(null) then clears the
        /// lower grid.
        /// </summary>
        int focusedRowHandle = -1;
        int topRowIndex = -1;
        public ETFBasketDiffView(DockFundHedgePresenter fhPresenter) {
            this.InitializeComponent();
            this.presenter = fhPresenter;
            // Grid setup and data loading wait for Load, so the binding sources stay null until
            // then and SetFocusedETF needs Load to have run.
            this.Load += new EventHandler(this.ETFBasketDiffView_Load);
            this.gridViewETFFile.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewETFFile_FocusedRowChanged);
            this.gridViewETFFile.TopRowChanged += new EventHandler(GridViewETFFile_TopRowChanged);
        }

        /// <summary>
        /// Records the upper grid's scroll position only while the full list is shown.
        /// </summary>
        private void GridViewETFFile_TopRowChanged(object sender, EventArgs e) {
            if (focusedEtf == null) {
                topRowIndex = gridViewETFFile.TopRowIndex;
            }
        }

        /// <summary>
        /// Records the focused row only while the full list is shown, for SetFocusedETF(null) to
        /// restore.
        /// </summary>
        private void GridViewETFFile_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            if (focusedEtf == null) {
                focusedRowHandle = gridViewETFFile.FocusedRowHandle;
            }
        }
        private void ETFBasketDiffView_Load(object sender, EventArgs e) {
            // initGui must run first because it creates bsETFFile, which calcETFFile assigns its
            // data to.
            this.initGui();
            var src = presenter.GetETFBasketDiffDatas();
            // A null or empty result leaves both sources empty, so both grids show no rows.
            if (src != null && src.Count > 0) {
                this.etfBasketDiffSrc.AddRange(src);
            }
            this.calcETFFile();
        }

        private void initGui() {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.btnDownload.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnDownload.MouseClick += this.BtnDownload_MouseClick;
            this.btnDownloadAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnDownloadAll.MouseClick += this.BtnDownloadAll_MouseClick;
            this.bsETFFile = new BindingSource();
            // Binding the item type rather than data lets the grid know the fields before any rows
            // exist.
            this.bsETFFile.DataSource = typeof(AppEtfInstrumentData);
            this.gridETFFile.DataSource = this.bsETFFile;
            // Pairs of bound property name and column caption; their order sets the column order.
            var eTFFileColunms = new[] {
                  Tuple.Create("ETFSecurityID","交易代码")
                , Tuple.Create("ETFCreRedSecurityID","申赎代码")
                , Tuple.Create("ETFSecurityName","名称")
                , Tuple.Create("ExchangeIDChn","市场")
                , Tuple.Create("CreationRedemptionUnit","最小申赎单位")
                , Tuple.Create("DMaxcashratio","替代比例")
                , Tuple.Create("DEstimateCashComponent","现金差额(预估)")
                , Tuple.Create("DCashComponent","前现金差额")
                , Tuple.Create("DNAV","前日基金净值")
                , Tuple.Create("DNAVperCU","前日基准净值")
                , Tuple.Create("DDividendPerCU","当日红利金额")
            };
            // Columns are rebuilt by hand from the pairs above, so any existing columns are
            // dropped first.
            this.gridViewETFFile.Columns.Clear();
            this.gcETFFile = new DevExpress.XtraGrid.Columns.GridColumn[eTFFileColunms.Length];
            for (int i = 0; i < eTFFileColunms.Length; i++) {
                this.gcETFFile[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewETFFile.Columns.Add(this.gcETFFile[i]);
                this.gcETFFile[i].Visible = true;
                this.gcETFFile[i].OptionsColumn.AllowEdit = false;
                this.gcETFFile[i].FieldName = eTFFileColunms[i].Item1;
                this.gcETFFile[i].Caption = eTFFileColunms[i].Item2;
                this.gcETFFile[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                this.gcETFFile[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            this.gridViewETFFile.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            XtraGridHelper.InitAppGridViewGUI(this.gridViewETFFile);
            this.gridViewETFFile.RowCellClick += GridViewETFFile_RowCellClick;
            this.bsETFBasket = new BindingSource();
            this.bsETFBasket.DataSource = typeof(AppETFBasketDiffData);
            this.gridETFBasket.DataSource = this.bsETFBasket;
            // These captions become the CSV header in Download, so their order must match the
            // thirteen fields written per row there.
            var etfBasketColunms = new[] {
                   Tuple.Create("DETFSecurityID","基金代码")
                , Tuple.Create("DSecurityID","成分股")
                , Tuple.Create("DSecurityName","名称")
                , Tuple.Create("DMarketID","市场")
                , Tuple.Create("TradingDay","昨交易日")
                , Tuple.Create("Volume","权重数量(昨日)")
                , Tuple.Create("TdTradingDay","今交易日")
                , Tuple.Create("TdVolume","权重数量(今日)")
                , Tuple.Create("DCuryRepStatus","替代标志")
                , Tuple.Create("DPremium","溢价比例")
                , Tuple.Create("DCreRepAmount","申购替代金额")
                , Tuple.Create("DRedRepAmount","赎回替代金额")
                , Tuple.Create("DDiffStatus","变动状态")
            };
            this.gridViewETFBasket.Columns.Clear();
            this.gcETFBasket = new DevExpress.XtraGrid.Columns.GridColumn[etfBasketColunms.Length];
            for (int i = 0; i < etfBasketColunms.Length; i++) {
                this.gcETFBasket[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewETFBasket.Columns.Add(this.gcETFBasket[i]);
                this.gcETFBasket[i].Visible = true;
                this.gcETFBasket[i].OptionsColumn.AllowEdit = false;
                this.gcETFBasket[i].FieldName = etfBasketColunms[i].Item1;
                this.gcETFBasket[i].Caption = etfBasketColunms[i].Item2;
                this.gcETFBasket[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                this.gcETFBasket[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            XtraGridHelper.InitAppGridViewGUI(this.gridViewETFBasket);
        }
        /// <summary>
        /// A key has the form ID.exchange, for example "X.Y" matching an instrument whose
        /// ETFSecurityID is X and ExchangeStr is Y; null returns to the full list.
        /// </summary>
        public void SetFocusedETF(string etfKey) {
            focusedEtf = etfKey;
            if (etfKey == null) {
                this.bsETFFile.DataSource = etfDifFileSrc;
                this.bsETFFile.ResetBindings(false);
                // Restores the saved focus and scroll position, then refills the lower grid with
                // the same match the cell-click handler uses.
                if (focusedRowHandle != -1) {
                    this.gridViewETFFile.SelectRow(focusedRowHandle);
                    this.gridViewETFFile.FocusedRowHandle = this.focusedRowHandle;
                    this.gridViewETFFile.TopRowIndex = this.topRowIndex;
                    var row = this.gridViewETFFile.GetRow(this.focusedRowHandle);
                    var src = (AppEtfInstrumentData)row;
                    var basketRow = this.etfBasketDiffSrc.Where(y => src.ETFSecurityID == y.DETFSecurityID && src.ExchangeID == y.RExchangeID).ToList();
                    this.bsETFBasket.DataSource = basketRow;
                    this.bsETFBasket.ResetBindings(false);
                } else {
                    // With no saved focus the lower grid is emptied instead of showing rows of an
                    // arbitrary fund.
                    this.bsETFBasket.DataSource = null;
                    this.bsETFBasket.ResetBindings(false);
                }

                return;
            }
            // The upper grid shows a one-item list holding the matching instrument record.
            var etfRow = this.etfDifFileSrc.Find(x => (x.ETFSecurityID + "." + x.ExchangeStr) == etfKey);
            this.bsETFFile.DataSource = new List<AppEtfInstrumentData>() { etfRow };
            this.bsETFFile.ResetBindings(false);
            // Difference rows are matched here on DETFSecurityID and DExchangeID, rather than the
            // RExchangeID used by the click handler.
            var allBasktRows = this.etfBasketDiffSrc.Where(y => (y.DETFSecurityID + "." + y.DExchangeID) == etfKey).ToList();
            this.bsETFBasket.DataSource = allBasktRows;
            this.bsETFBasket.ResetBindings(false);
        }

        private void BtnDownload_MouseClick(object sender, MouseEventArgs e) {
            this.Download(false);
        }

        private void BtnDownloadAll_MouseClick(object sender, MouseEventArgs e) {
            this.Download(true);
        }

        /// <summary>
        /// Builds the whole CSV in memory, one string per line, then writes it in one pass; each
        /// line, header included, ends with a trailing comma.
        /// </summary>
        private void Download(bool isDownloadAll = false) {
            var dialog = new FolderBrowserDialog {
                Description="目标下载路径"
            };
            if (dialog.ShowDialog() == DialogResult.OK) {
                // The file name carries today's date, so a second download on the same day to the
                // same folder replaces the first, since the stream uses FileMode.Create.
                var fileName = dialog.SelectedPath + "/成分股变动明细_" + DateTime.Today.ToString("yyyyMMdd") + ".csv";
                var expData = new List<string>();
                var sb = new StringBuilder();
                foreach (var col in gcETFBasket) {
                    sb.Append(col.Caption + ",");
                }
                expData.Add(sb.ToString());
                try {
                    var src = new List<AppETFBasketDiffData>();
                    // Grouping by ETFSecurityID and ExchangeID keeps each fund's rows together,
                    // with the groups in the order each key first appears.
                    if (isDownloadAll) {
                        foreach (var group in this.etfBasketDiffSrc.GroupBy(x => String.Format("{0}.{1}", x.ETFSecurityID, x.ExchangeID))) {
                            src.AddRange(group);
                        }
                    } else {
                        // The lower grid's current list, or null when no fund has been chosen and
                        // the source was never set or was cleared.
                        var currDatas = (this.bsETFBasket.DataSource as List<AppETFBasketDiffData>);
                        if (currDatas != null) {
                            src.AddRange(currDatas);
                        } else {
                            // Nothing is written when no fund is selected.
                            MessageBox.Show("请选择基金");
                            return;
                        }
                    }

                    src.ForEach(z => {
                        // Thirteen fields in the same order as the basket grid's columns, each
                        // followed by a comma.
                        expData.Add(String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},"
                            , z.DETFSecurityID
                            , z.DSecurityID
                            , z.DSecurityName
                            , z.DMarketID
                            , z.TradingDay
                            , z.Volume
                            , z.TdTradingDay
                            , z.TdVolume
                            , z.DCuryRepStatus
                            , z.DPremium
                            , z.DCreRepAmount
                            , z.DRedRepAmount
                            , z.DDiffStatus
                        ));
                    });

                    using (var s = new FileStream(fileName, FileMode.Create)) {
                        // Written with the application's configured encoding rather than the
                        // StreamWriter default.
                        using (var sw = new StreamWriter(s, AppConstantString.SystemEncoding)) {
                            expData.ForEach(x => {
                                sw.WriteLine(x);
                            });
                        }
                    }

                    MessageBox.Show("下载成功");
                } catch {
                    MessageBox.Show("下载失败");
                }
            }
        }

        private void GridViewETFFile_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            try {
                var row = this.gridViewETFFile.GetRow(e.RowHandle);
                var src = (AppEtfInstrumentData)row;
                var basketRow = this.etfBasketDiffSrc.Where(y => src.ETFSecurityID == y.DETFSecurityID && src.ExchangeID == y.RExchangeID).ToList();
                this.bsETFBasket.DataSource = basketRow;
                this.bsETFBasket.ResetBindings(false);
            } catch { }
        }
        /// <summary>
        /// Fills the lower grid with the clicked fund's difference rows, matching ETFSecurityID
        /// with DETFSecurityID and ExchangeID with RExchangeID.
        /// </summary>
        private void GridViewETFFile_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            var row = this.gridViewETFFile.GetRow(e.RowHandle);
            // Clicks that do not land on a data row give no row, so the lower grid is left as it
            // is.
            if (row == null) {
                return;
            }
            var src = (AppEtfInstrumentData)row;
            var basketRow = this.etfBasketDiffSrc.Where(y => src.ETFSecurityID == y.DETFSecurityID && src.ExchangeID == y.RExchangeID).ToList();
            this.bsETFBasket.DataSource = basketRow;
            this.bsETFBasket.ResetBindings(false);

        }
        /// <summary>
        /// Looks up each fund once: a lookup happens only when no listed instrument already matches
        /// the row's DETFSecurityID and RExchangeID. For example, three rows of one fund cause one
        /// lookup if the returned record matches them, since the next two rows find it; a null
        /// result adds nothing, so the next row of that fund looks it up again.
        /// </summary>
        private void calcETFFile() {
            foreach (var itm in this.etfBasketDiffSrc) {
                var idx = this.etfDifFileSrc.FindIndex(x => x.ETFSecurityID == itm.DETFSecurityID && x.ExchangeID == itm.RExchangeID);
                if (idx < 0) {
                    var instrumentData = presenter.FindETFSecurity(itm.DETFSecurityID + "." + itm.DExchangeID);
                    if (instrumentData != null) {
                        this.etfDifFileSrc.Add(instrumentData);
                    }
                }
            }
            // The list itself is bound, so SetFocusedETF(null) later rebinds this same list.
            this.bsETFFile.DataSource = etfDifFileSrc;
        }
    }
}
