/*
 * Shows unfinished credit trade summaries in a grid and lets the user send settling orders for the
 * checked rows in one batch. Init hooks up the controls, builds the grid columns and fills the
 * grid through UpdateUnfinishedOrders, which can be called again later to refresh it. The price
 * radio group either recomputes each row's price through PrepareForOneClk or, for its fifth item,
 * lets the user type prices. The two check boxes set or invert the row flags, and
 * doChangeCKEStatus sets them back from those flags. The button sends one order per checked row
 * with a nonzero volume, then sets settleForm's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.Credit.BelsaRio
{
    public partial class GtOneClkSettleVw : UserControl
    {
        /// <summary>
        /// Must be assigned by the caller before the batch button is used, because the click
        /// handler sets this form's DialogResult after sending orders.
        /// </summary>
        public GtOneClkSettleForm settleForm;

        /// <summary>
        /// Null until Init runs, so UpdateUnfinishedOrders and the handlers need Init to have been
        /// called first.
        /// </summary>
        BindingSource bsOrders;
        RepositoryItemTextEdit priceEditor;
        /// <summary>
        /// The list passed to the constructor, used only for the first load in Init; the grid shows
        /// clones of its items, not the items themselves.
        /// </summary>
        List<BelsaRioSumData> unfinished;

        /// <summary>
        /// Only stores the list; columns, handlers and data are set up later by Init.
        /// </summary>
        public GtOneClkSettleVw(List<BelsaRioSumData> tradeSums)
        {
            InitializeComponent();
            unfinished = tradeSums;
        }

        public void Init()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // Handlers are attached by exact type match, so only the radio group, the two check
            // boxes and the button get one; the grid control is skipped.
            foreach (var item in this.layoutControl1.Controls)
            {
                if (item.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)item).BackColor = AppConstantString.AppGridBackColor;
                    ((RadioGroup)item).SelectedIndexChanged += GtOneClkSettleVw_SelectedIndexChanged;
                }
                else if (item.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)item).ForeColor = Color.Gold;
                    ((CheckEdit)item).CheckedChanged += GtOneClkSettleVw_CheckedChanged;
                }
                else if (item.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)item).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    ((SimpleButton)item).MouseClick += GtOneClkSettleVw_MouseClick;
                }
            }

            XtraGridHelper.InitAppGridViewGUI(gridView1);
            bsOrders = new BindingSource();
            // With list change events off, the grid is not told when the list is cleared or
            // refilled, which is why every change below is followed by gridView1.RefreshData.
            bsOrders.RaiseListChangedEvents = false;
            // Handlers cast DataSource back to List<BelsaRioSumData>, so the source must stay this
            // one list instance. UpdateUnfinishedOrders clears and refills it rather than
            // replacing it.
            bsOrders.DataSource = new List<BelsaRioSumData>(100);
            gridControl1.DataSource = bsOrders;
            // Each pair is a BelsaRioSumData property name and its column caption; column order on
            // screen follows this array.
            Tuple<string, string>[] arMeta = new Tuple<string, string>[]
            {
                new Tuple<string, string>("IsSelected", " "),
                new Tuple<string, string>("Code", "代码"),
                new Tuple<string, string>("Name", "名称"),
                new Tuple<string, string>("Market", "交易所"),
                new Tuple<string, string>("BuySumVolume", "买入总数量"),
                new Tuple<string, string>("SellSumVolume", "卖出总数量"),
                new Tuple<string, string>("UnfinishedVolume", "未了结数量"),
                new Tuple<string, string>("DirectionToSend", "执行方向"),
                new Tuple<string, string>("VolumeToSend", "执行数量"),
                new Tuple<string, string>("PriceToSend", "执行价格"),
                new Tuple<string, string>("ServerId", "节点号"),
                
            };
            gridView1.Columns.Clear();
            var cols = new GridColumn[arMeta.Length];
            for (int i = 0; i < arMeta.Length; i++)
            {
                cols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridView1.Columns.Add(cols[i]);
                cols[i].Visible = true;
                // Every column starts read-only; only IsSelected and PriceToSend are made editable
                // below.
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = arMeta[i].Item1;
                cols[i].Caption = arMeta[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (cols[i].FieldName == "IsSelected")
                {
                    cols[i].Width = 3;
                    cols[i].OptionsColumn.AllowEdit = true;
                    // The check editor's handler writes the new state straight into the focused
                    // row and then resyncs the two check boxes.
                    RepositoryItemCheckEdit iseEditor = new RepositoryItemCheckEdit();
                    iseEditor.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    cols[i].ColumnEdit = iseEditor;
                }
                else if (cols[i].FieldName == "PriceToSend")
                {
                    cols[i].OptionsColumn.AllowEdit = true;
                    priceEditor = new RepositoryItemTextEdit();
                    gridControl1.RepositoryItems.Add(priceEditor);
                    cols[i].ColumnEdit = priceEditor;
                    priceEditor.AutoHeight = false;
                    priceEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    // The numeric mask keeps typed prices to numbers; whether the column can be
                    // edited is switched later by the radio group.
                    priceEditor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                }
            }

            // First load from the constructor's list; sender is not used by
            // UpdateUnfinishedOrders.
            UpdateUnfinishedOrders(null, unfinished);
        }

        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is nothing to update.
            int idx = gridView1.FocusedRowHandle;
            if (idx > -1)
            {
                var row = gridView1.GetRow(idx) as BelsaRioSumData;
                if (row != null)
                {
                    // The sender is the in-place check editor, so its Checked value is copied to
                    // the row now rather than waiting for the editor to post it.
                    row.IsSelected = (sender as CheckEdit).Checked;
                    doChangeCKEStatus();
                }
            }
        }

        private void GtOneClkSettleVw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((RadioGroup)sender == radioGroup1)
            {
                // Index 4 is the fifth item, the custom price option: the price column becomes
                // editable with a white border, and no prices are recomputed.
                if (radioGroup1.SelectedIndex == 4)
                {
                    gridView1.Columns["PriceToSend"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["PriceToSend"].AppearanceCell.BorderColor = Color.White;
                }
                else
                {
                    gridView1.Columns["PriceToSend"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["PriceToSend"].AppearanceCell.BorderColor = Color.Gray;

                    var tradeSums = (List<BelsaRioSumData>)bsOrders.DataSource;
                    if (tradeSums.Count > 0)
                    {
                        // Rows whose credit security is not found keep their current price and
                        // volume.
                        var alltrades = tradeSums.ToArray();
                        foreach (var item in alltrades)
                        {
                            var creditSc = PresenterHelper.FindCreditSecurity(item.SecurityKey);
                            if (creditSc != null)
                            {
                                var scMarketInfo = PresenterHelper.FindCacheMarket(creditSc.SecurityID, creditSc.ExchangeIDStr, true);
                                item.PrepareForOneClk(creditSc.PreClosePrice, scMarketInfo, radioGroup1.SelectedIndex);
                            }

                        }
                        gridView1.RefreshData();
                    }
                }
            }
        }

        private void GtOneClkSettleVw_CheckedChanged(object sender, EventArgs e)
        {
            var ce = (CheckEdit)sender;
            if (ce == checkEdit1)
            {
                // toSelect follows checkEdit1; clearing checkEdit2 may re-enter this handler,
                // which then only resyncs the check boxes.
                bool toSelect = true;
                if (checkEdit1.Checked)
                {
                    checkEdit2.Checked = false;
                    toSelect = true;
                }
                else
                {
                    checkEdit2.Checked = false;
                    toSelect = false;
                }
                
                // Row handles 0 to RowCount - 1 are read from the view, so the select-all state is
                // applied to every row the grid shows.
                int n = gridView1.RowCount;
                for (int i = 0; i < n; i++)
                {
                    var item = (BelsaRioSumData)gridView1.GetRow(i);
                    item.IsSelected = toSelect;
                }
                gridView1.RefreshData();
                doChangeCKEStatus();
            }
            else if (ce == checkEdit2)
            {
                if (checkEdit2.Checked)
                {
                    if (checkEdit1.Checked)
                    {
                        // The handler is detached so unchecking select-all here does not also
                        // clear every row before the inversion runs.
                        checkEdit1.CheckedChanged -= GtOneClkSettleVw_CheckedChanged;
                        checkEdit1.Checked = false;
                        checkEdit1.CheckedChanged += GtOneClkSettleVw_CheckedChanged;
                    }
                    int n = gridView1.RowCount;
                    for (int i = 0; i < n; i++)
                    {
                        var item = (BelsaRioSumData)gridView1.GetRow(i);
                        // Each row flips, for example 2 of 5 selected becomes the other 3
                        // selected; unchecking checkEdit2 later does not flip them back.
                        item.IsSelected = !item.IsSelected;
                    }
                    gridView1.RefreshData();
                }
                doChangeCKEStatus();
            }
        }

        private void doChangeCKEStatus()
        {
            // Handlers are detached so the Checked changes below do not re-enter the row-updating
            // code in GtOneClkSettleVw_CheckedChanged.
            checkEdit1.CheckedChanged -= GtOneClkSettleVw_CheckedChanged;
            checkEdit2.CheckedChanged -= GtOneClkSettleVw_CheckedChanged;
            var trades = (bsOrders.DataSource as List<BelsaRioSumData>).ToArray();
            int totalCnt = 0;
            int selectCnt = 0;
            int notSelectCnt = 0;
            for (int i = 0; i < trades.Length; i++)
            {
                totalCnt++;
                if (trades[i].IsSelected)
                {
                    selectCnt++;
                }
                else
                {
                    notSelectCnt++;
                }
            }
            // A mixed selection, such as 2 of 3 rows, leaves select-all checked but gray to show a
            // partial state.
            if (selectCnt > 0 && notSelectCnt > 0)
            {
                checkEdit1.Checked = true;
                checkEdit1.Properties.Appearance.ForeColor = Color.Gray;
            }

            // With an empty list both this and the next test hold (0 == 0), and the later one
            // wins, so select-all ends unchecked and gold.
            if (selectCnt == totalCnt)
            {
                checkEdit1.Checked = true;
                checkEdit2.Checked = false;
                checkEdit1.Properties.Appearance.ForeColor = Color.Gold;
            }

            if (notSelectCnt == totalCnt)
            {
                checkEdit1.Checked = false;
                checkEdit1.Properties.Appearance.ForeColor = Color.Gold;
            }

            checkEdit1.CheckedChanged += GtOneClkSettleVw_CheckedChanged;
            checkEdit2.CheckedChanged += GtOneClkSettleVw_CheckedChanged;
        }

        private void GtOneClkSettleVw_MouseClick(object sender, MouseEventArgs e)
        {
            // Only rows the view shows are looked at, using the IsSelected flags the check boxes
            // and check editors have written.
            List<BelsaRioSumData> selectedTradeSums = new List<BelsaRioSumData>();
            int n = gridView1.RowCount;

            for (int i = 0; i < n; i++)
            {
                var item = (BelsaRioSumData)gridView1.GetRow(i);
                if (item.IsSelected)
                {
                    selectedTradeSums.Add(item);
                }
            }

            if (selectedTradeSums.Count <= 0)
            {
                MessageBox.Show("请先选中要了结的委托");
                return;
            }

            UtilityPresenter up = new UtilityPresenter();
            // The confirmation box is shown only when running grid trades exist for the selection,
            // and only OK lets the orders go out.
            if (up.ExistsRunningGridTradeBySecurity_Credit(selectedTradeSums)
                && (MessageBox.Show("还有正在运行的网格交易。立即委托可能因网格交易不能真正了结，确认要继续吗？", "提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK))
            {
                return;
            }

            selectedTradeSums.ForEach(x =>
            {
                // Rows with zero VolumeToSend send no order but still take part in the pause
                // below.
                if (x.VolumeToSend != 0)
                {
                    var creditSc = PresenterHelper.FindCreditSecurity(x.SecurityKey);
                    if (creditSc != null)
                    {
                        // A positive UnfinishedVolume sends a credit sell and zero or negative
                        // sends a credit buy, for example 300 sells and -200 buys, each at the
                        // row's PriceToSend as a custom price.
                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(
                            creditSc,
                            x.UnfinishedVolume > 0 ? ApiCreditDirectionType.CreditSell : ApiCreditDirectionType.CreditBuy,
                            MonitorPriceType.Custom,
                            ApiStockTimeConditionType.GFD,
                            ApiStockVolumeConditionType.AV,
                            x.VolumeToSend, x.PriceToSend, x.ServerId, "gt.crt",
                            -1, 0, "", ""
                            );
                    }                    
                }
                // The 10 ms pause runs on the calling thread for each selected row, so 5 rows add
                // about 50 ms before the form result is set.
                System.Threading.Thread.Sleep(10);
            }
            );
            
            this.settleForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rebuilds the grid list in place from the given summaries, keeping only the unselected
        /// flags of the old rows; a typed price or other edit on an old row goes away with it.
        /// </summary>
        public void UpdateUnfinishedOrders(object sender, List<BelsaRioSumData> unfinishedTrades)
        {
            var trades = (List<BelsaRioSumData>)bsOrders.DataSource;
            Dictionary<string, bool> selects = new Dictionary<string, bool>();
            if (trades.Count > 0)
            {
                trades.ForEach(x =>
                {
                    if (!x.IsSelected)
                    {
                        // Only unselected states are kept, keyed by SecurityKey; a new row with no
                        // entry here takes the IsSelected value its clone carries.
                        selects[x.SecurityKey] = x.IsSelected;
                    }
                });
            }

            trades.Clear();
            var ar = unfinishedTrades.ToArray();
            int tradesCount = ar.Length;

            if (tradesCount > 0)
            {
                for (int i = 0; i < tradesCount; i++)
                {
                    BelsaRioSumData unfinishedTrade = ar[i];  //内存中的未了结汇总
                    // The clone is what the grid edits, so selecting rows or typing prices does
                    // not change the caller's summaries.
                    BelsaRioSumData trade = unfinishedTrade.Clone();    //克隆一份     
                    if (selects.ContainsKey(unfinishedTrade.SecurityKey))
                    {
                        trade.IsSelected = selects[unfinishedTrade.SecurityKey];
                    }
                    var creditSc = PresenterHelper.FindCreditSecurity(trade.SecurityKey);
                    if (creditSc != null)
                    {
                        var scMarketInfo = PresenterHelper.FindCacheMarket(creditSc.SecurityID, creditSc.ExchangeIDStr, true);
                        // Price and volume are prepared with the radio group's current index, so a
                        // refresh follows whichever price option is chosen.
                        trade.PrepareForOneClk(creditSc.PreClosePrice, scMarketInfo, radioGroup1.SelectedIndex);
                    }
                    trades.Add(trade);
                }
            }

            gridView1.RefreshData();
            // Resyncs the two check boxes, since the refill can change the mix of selected and
            // unselected rows.
            doChangeCKEStatus();
        }
    }
}
