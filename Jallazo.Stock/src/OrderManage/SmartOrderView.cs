/*
 * Shows a list of QFOrderData rows in a read-only grid where rows are checked with check boxes,
 * and lets the user set a price, time, volume and cancel policy for each row. A mouse click on a
 * row loads its PolicyDetail into the editors and points the web market panel at the row's code.
 * Every editor change then runs UpdateCurrentRecordPolicyDetail, which writes the editors back
 * into that row and refreshes the binding. Copy and paste duplicate one checked row's PolicyDetail
 * onto the other checked rows. Send walks the checked rows and places either a plain order or an
 * S05 combination order. Init must run after construction, because it sets presenter, which the
 * send paths and the Disposed handler call into.
 */
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.OrderManage
{
    public partial class SmartOrderView : UserControl, IQFSmartOrderView<QFOrderManagePresenter>
    {
        /// <summary>
        /// Built from the constructor array and bound to the grid through qfOrderRecordSource. Both
        /// grid lookups index into it by data source row index, so its order must match the
        /// binding.
        /// </summary>
        private List<QFOrderData> qfOrderRecordList;
        /// <summary>
        /// The row whose policy the editors show and edit. It stays null until a row is clicked or
        /// Init picks the first record, and UpdateCurrentRecordPolicyDetail stores nothing while it
        /// is null. TryRunPolicyOrder also compares against it.
        /// </summary>
        private QFOrderData qfOrderRecordToEdit;
        /// <summary>
        /// Set only by Btn_CopyPolicy_MouseClick. While it is still null, paste does nothing.
        /// </summary>
        private QFOrderRecord_PolicyDetail recordPolicyDetailToCopy;
        private BindingSource qfOrderRecordSource;
        private UserControl smartOrderMarketView;
        /// <summary>
        /// Raised while GridQFOrderRecord_MouseClick pushes a row into the editors, so the change
        /// handlers fired by those assignments store nothing.
        /// </summary>
        private bool loadingPolicyDetail;
        /// <summary>
        /// Assigned in Init. The send paths, TryRunPolicyOrder and the Disposed handler all
        /// dereference it.
        /// </summary>
        public QFOrderManagePresenter presenter { get; set; }
        /// <summary>
        /// Position here is the index in cbe_PricePolicy, because InitGui adds the descriptions in
        /// this order; for example, index 4 is Mkt_BuyPrice1. The record stores the enum value, and
        /// the click handler maps it back with IndexOf, so reordering this array changes only the
        /// combo order, not stored data.
        /// </summary>
        private MonitorPriceType[] cbePriceTypeContents = new MonitorPriceType[] {
            MonitorPriceType.LimitPrice,
            MonitorPriceType.MarketPrice_AnyPrice,
            MonitorPriceType.Mkt_LastPrice_AnyPrice,
            MonitorPriceType.Mkt_OpenPrice_AnyPrice,
            MonitorPriceType.Mkt_BuyPrice1,
            MonitorPriceType.Mkt_BuyPrice2,
            MonitorPriceType.Mkt_BuyPrice3,
            MonitorPriceType.Mkt_BuyPrice4,
            MonitorPriceType.Mkt_BuyPrice5,
            MonitorPriceType.Mkt_SellPrice1,
            MonitorPriceType.Mkt_SellPrice2,
            MonitorPriceType.Mkt_SellPrice3,
            MonitorPriceType.Mkt_SellPrice4,
            MonitorPriceType.Mkt_SellPrice5
        };
        /// <summary>
        /// The order of steps matters. The designer controls must exist before the binding is set
        /// up, the columns are added in InitGui, and the list is attached only after that. A null
        /// array makes the List constructor throw. An empty array gives an empty grid, and Init
        /// then leaves qfOrderRecordToEdit null.
        /// </summary>
        public SmartOrderView(QFOrderData[] qfOrder)
        {
            InitializeComponent();
            this.qfOrderRecordList = new List<QFOrderData>(qfOrder);
            qfOrderRecordSource = new BindingSource();
            // Binding to the type first gives the grid the QFOrderData item type without any rows
            // while InitGui builds the columns.
            qfOrderRecordSource.DataSource = typeof(QFOrderData);
            gridQFOrderRecord.DataSource = qfOrderRecordSource;
            InitGui();
            // This attaches the real rows. From here on, UpdateCurrentRecordPolicyDetail reassigns
            // this same list and resets the bindings.
            qfOrderRecordSource.DataSource = qfOrderRecordList;
            // Unregisters the view and destroys the web market control when the user control is
            // disposed.
            this.Disposed += SmartOrderView_Disposed;
        }
        /// <summary>
        /// Fills the combos, builds the grid columns and selection mode, paints backgrounds and
        /// wires every handler. The combo indexes added here are the numbers stored in
        /// Policy_TimeType and Policy_VolumeType: index 0 and 1 in each combo. GenPolicyOrder later
        /// branches on exactly those numbers.
        /// </summary>
        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            cbePriceTypeContents.ToList().ForEach(x =>
            {
                cbe_PricePolicy.Properties.Items.Add(x.GetEnumFieldDescription());
            });
            // This selects LimitPrice. Cbe_PricePolicy_SelectedIndexChanged is subscribed further
            // down, so this selection runs no update.
            cbe_PricePolicy.SelectedIndex = 0;
            // The time and volume combos start with no selection, index -1, until a row is loaded.
            cbe_TimePolicy.Properties.Items.AddRange(new object[]
            {
                "时间驱动","行情驱动"
            });
            cbe_VolumePolicy.Properties.Items.AddRange(new object[]
            {
                "数量平均","量比"
            });
            #region 设置GridControl的columns内容
            // Each pair maps a QFOrderData property name to a column caption. A column fills only
            // when its name matches a bound property.
            var tuple = new Tuple<string, string>[]
            {
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("DirectionType","方向"),
                Tuple.Create("OrgVolume","委托数量"),
                Tuple.Create("OrgPrice","委托价"),
                Tuple.Create("SumTradedVolume","已成交数量"),
                Tuple.Create("SumUnTradedVolume","未成交数量"),
                Tuple.Create("DateStart","有效日期(起始)"),
                Tuple.Create("DateEnd","有效日期(结束)"),
                Tuple.Create("TimeStart","有效时间(起始)"),
                Tuple.Create("TimeEnd","有效时间(结束)")
            };
            tuple.ToList().ForEach(x =>
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Visible = true;
                col.OptionsColumn.AllowEdit = false;
                col.FieldName = x.Item1;
                col.Caption = x.Item2;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gridViewQFOrderRecord.Columns.Add(col);
            });
            #endregion
            // The settings that follow come after the helper call, so on any option both touch,
            // these values are the ones left in effect.
            XtraGridHelper.InitAppGridViewGUI(gridViewQFOrderRecord);
            gridViewQFOrderRecord.OptionsBehavior.ReadOnly = true;
            gridViewQFOrderRecord.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // CheckBoxRowSelect needs MultiSelect. With it, GetSelectedRows returns the checked
            // rows that copy, paste and send act on, which are separate from the row clicked for
            // editing.
            gridViewQFOrderRecord.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridViewQFOrderRecord.OptionsSelection.MultiSelect = true;
            gridViewQFOrderRecord.Appearance.SelectedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            gridViewQFOrderRecord.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // Only a single click is wired to the grid. It both selects the row for editing and
            // moves the market panel.
            gridQFOrderRecord.MouseClick += GridQFOrderRecord_MouseClick;
            // All seven groups share one painter, so their backgrounds match the grid background.
            layoutControlGroup1.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            layoutControlGroup2.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            layoutControlGroup3.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            layoutControlGroup5.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            lcg_CanclePolicy.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            lcg_TimePolicy.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            lcg_VolumePolicy.CustomDrawBackground += LayoutControlGroup1_CustomDrawBackground;
            // MouseUp is used, so only toggling with the mouse enables or disables the policy
            // groups and writes IsPolicyOrder through
            // UpdateCurrentRecordPolicyDetail.
            ce_EnableSkPolicy.MouseUp += Ce_EnableSkPolicy_MouseUp;
            // These handlers are subscribed after the combos are filled and the initial price
            // index is set, so that setup triggers no update.
            cbe_PricePolicy.SelectedIndexChanged += Cbe_PricePolicy_SelectedIndexChanged;
            te_Price.TextChanged += Te_Price_TextChanged;
            cbe_TimePolicy.SelectedIndexChanged += Cbe_TimePolicy_SelectedIndexChanged;
            te_Start.TextChanged += Te_Start_TextChanged;
            te_End.TextChanged += Te_End_TextChanged;
            te_PolicyFreq.TextChanged += Te_PolicyFreq_TextChanged;
            cbe_VolumePolicy.SelectedIndexChanged += Cbe_VolumePolicy_SelectedIndexChanged;
            cbe_VolumeDepth.SelectedIndexChanged += Cbe_VolumeDepth_SelectedIndexChanged;
            cbe_PricePolicy.BackColor = AppConstantString.AppGridBackColor;
            te_Price.BackColor = AppConstantString.AppGridBackColor;
            cbe_TimePolicy.BackColor = AppConstantString.AppGridBackColor;
            te_Start.BackColor = AppConstantString.AppGridBackColor;
            te_End.BackColor = AppConstantString.AppGridBackColor;
            te_PolicyFreq.BackColor = AppConstantString.AppGridBackColor;
            cbe_VolumePolicy.BackColor = AppConstantString.AppGridBackColor;
            cbe_VolumeDepth.BackColor = AppConstantString.AppGridBackColor;
            se_VolumeExeRatio.BackColor = AppConstantString.AppGridBackColor;
            // Both editors start at the current time. If this raises TextChanged, the handler
            // returns at once because no row is loaded yet.
            te_Start.EditValue = DateTime.Now;
            te_End.EditValue = DateTime.Now;
            btn_CopyPolicy.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_CopyPolicy.ForeColor = Color.White;
            // The buttons respond to MouseClick, which only the mouse raises.
            btn_CopyPolicy.MouseClick += Btn_CopyPolicy_MouseClick;
            btn_PastePolicy.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_PastePolicy.ForeColor = Color.White;
            btn_PastePolicy.MouseClick += Btn_PastePolicy_MouseClick;
            btn_Send.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Send.ForeColor = Color.White;
            btn_Send.MouseClick += Btn_Send_MouseClick;
        }

        /// <summary>
        /// GetDoubleClickedRowFromGrid returns null for a click outside any row. That also clears
        /// qfOrderRecordToEdit, so later editor changes are not stored until a row is clicked
        /// again, and the editors keep showing the previous row's values.
        /// </summary>
        private void GridQFOrderRecord_MouseClick(object sender, MouseEventArgs e)
        {
            qfOrderRecordToEdit = GetDoubleClickedRowFromGrid(new Point(e.X, e.Y));
            if (qfOrderRecordToEdit != null)
            {
                lbl_SltStock.Text = qfOrderRecordToEdit.security.LkDisplayMember;
                // The suffix is SH when IsSSE is true and SZ otherwise, so a code C on an SSE
                // security is sent to the market panel as "C.SH".
                string exchOp = "SH";
                var sec = qfOrderRecordToEdit.security;
                if (!sec.IsSSE())
                {
                    exchOp = "SZ";
                }
                string stockCode = qfOrderRecordToEdit.SecurityID + "." + exchOp;
                WebMarketHandler.Instance.SmartOrder_Set(stockCode);
                #region 更新策略详情
                var plcDetail = qfOrderRecordToEdit.PolicyDetail;
                // Every editor assignment from here on can raise a change handler. While
                // loadingPolicyDetail is set those handlers store nothing, and the editors are
                // written back once after loading. IndexOf gives -1 for a price type missing from
                // cbePriceTypeContents; that clears the combo, and the update then returns early.
                loadingPolicyDetail = true;
                cbe_PricePolicy.SelectedIndex = cbePriceTypeContents.ToList().IndexOf(plcDetail.Policy_PriceType);
                te_Price.Text = qfOrderRecordToEdit.OrgPrice;
                cbe_TimePolicy.SelectedIndex = plcDetail.Policy_TimeType;
                cbe_VolumePolicy.SelectedIndex = plcDetail.Policy_VolumeType;
                // Cancel type 0 is auto and 1 is manual; the two check edits share radio group 1.
                // Any other value unchecks both, and the update at the end then writes 1, because
                // only a checked auto box gives 0.
                ce_AutoCancel.Checked = plcDetail.Policy_CancelType == 0;
                ce_HandCancel.Checked = plcDetail.Policy_CancelType == 1;
                // An empty stored time leaves the editor's current value in place, and the update
                // below writes that value into this row.
                if (!string.IsNullOrEmpty(plcDetail.Policy_StartTime))
                {
                    te_Start.EditValue = plcDetail.Policy_StartTime;
                }
                if (!string.IsNullOrEmpty(plcDetail.Policy_EndTime))
                {
                    te_End.EditValue = plcDetail.Policy_EndTime;
                }
                te_PolicyFreq.EditValue = plcDetail.Policy_Freq;
                // Depth and ratio are loaded only for volume type 1. Depth is stored 1-based and
                // the combo is 0-based, so Policy_Depth 3 selects index 2. For other volume types,
                // the editors keep the previous row's depth and ratio, and the update below stores
                // them into this row when the policy check box is on.
                if (plcDetail.Policy_VolumeType == 1)
                {
                    lci_VolumeDepth.Visibility = LayoutVisibility.Always;
                    lci_VolumeExeRatio.Visibility = LayoutVisibility.Always;
                    cbe_VolumeDepth.SelectedIndex = plcDetail.Policy_Depth - 1;
                    se_VolumeExeRatio.Value = (decimal)plcDetail.Policy_Ratio;
                }
                loadingPolicyDetail = false;
                // ce_EnableSkPolicy is not set from the record, so IsPolicyOrder takes the check
                // box's current state here. For the market price types, this call also replaces
                // te_Price and Price with the cached market value.
                UpdateCurrentRecordPolicyDetail();
                #endregion
            }
        }
        /// <summary>
        /// Does the same row lookup and market panel update as the single-click handler, without
        /// loading the policy editors.
        /// </summary>
        private void GridQFOrderRecord_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            qfOrderRecordToEdit = GetDoubleClickedRowFromGrid(new Point(e.X, e.Y));
            if (qfOrderRecordToEdit != null)
            {
                lbl_SltStock.Text = qfOrderRecordToEdit.security.LkDisplayMember;
                string exchOp = "SH";
                var sec = qfOrderRecordToEdit.security;
                if (!sec.IsSSE())
                {
                    exchOp = "SZ";
                }
                string stockCode = qfOrderRecordToEdit.SecurityID + "." + exchOp;
                WebMarketHandler.Instance.SmartOrder_Set(stockCode);
            }
        }
        /// <summary>
        /// Copies the saved policy into every checked row, including the source row itself if it is
        /// checked. The grid and editors are not refreshed. If the row loaded in the editors is
        /// among the targets, the next editor change overwrites its pasted fields with the editor
        /// values.
        /// </summary>
        private void Btn_PastePolicy_MouseClick(object sender, MouseEventArgs e)
        {
            if (recordPolicyDetailToCopy != null)
            {
                var srcs = GetSelectedRowFromGrid();
                if (srcs != null && srcs.Length > 0)
                {
                    foreach (var src in srcs)
                    {
                        CopyPolicyDetail(recordPolicyDetailToCopy, src.PolicyDetail);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the ten policy fields one by one. Price lives on QFOrderData, not on
        /// PolicyDetail, so a pasted LimitPrice policy sends each target with that target's own
        /// Price.
        /// </summary>
        private void CopyPolicyDetail(QFOrderRecord_PolicyDetail from, QFOrderRecord_PolicyDetail to)
        {
            to.IsPolicyOrder = from.IsPolicyOrder;
            to.Policy_PriceType = from.Policy_PriceType;
            to.Policy_TimeType = from.Policy_TimeType;
            to.Policy_VolumeType = from.Policy_VolumeType;
            to.Policy_CancelType = from.Policy_CancelType;
            to.Policy_StartTime = from.Policy_StartTime;
            to.Policy_EndTime = from.Policy_EndTime;
            to.Policy_Freq = from.Policy_Freq;
            to.Policy_Depth = from.Policy_Depth;
            to.Policy_Ratio = from.Policy_Ratio;
        }

        /// <summary>
        /// Exactly one checked row is required. Zero rows, or two or more, show the message and
        /// leave any earlier copy in place.
        /// </summary>
        private void Btn_CopyPolicy_MouseClick(object sender, MouseEventArgs e)
        {
            var srcs = GetSelectedRowFromGrid();
            if (srcs != null && srcs.Length == 1)
            {
                recordPolicyDetailToCopy = srcs[0].PolicyDetail;
                return;
            }
            MessageBox.Show("必须勾选一条(仅一条)指令行作为复制的目标");
        }

        private void LayoutControlGroup1_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            // Fills only the group's content rectangle. Setting Handled stops the default
            // background from being drawn over it.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void Cbe_VolumeDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }
        private void Cbe_PricePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }
        /// <summary>
        /// Index 0 hides the depth and ratio items. Any other index, including -1 when nothing is
        /// selected, shows them.
        /// </summary>
        private void Cbe_VolumePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbe_VolumePolicy.SelectedIndex == 0)
            {
                lci_VolumeDepth.Visibility = LayoutVisibility.Never;
                lci_VolumeExeRatio.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lci_VolumeDepth.Visibility = LayoutVisibility.Always;
                lci_VolumeExeRatio.Visibility = LayoutVisibility.Always;
            }
            UpdateCurrentRecordPolicyDetail();
        }
        private void Te_PolicyFreq_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }
        private void Te_End_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }
        private void Te_Start_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }
        private void Cbe_TimePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }

        private void Te_Price_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentRecordPolicyDetail();
        }

        /// <summary>
        /// Enables or disables the time, volume and cancel groups to match the check box. The price
        /// group stays enabled either way, and the change is then stored into the loaded row.
        /// </summary>
        private void Ce_EnableSkPolicy_MouseUp(object sender, MouseEventArgs e)
        {
            if (ce_EnableSkPolicy.Checked)
            {
                lcg_TimePolicy.Enabled = true;
                lcg_VolumePolicy.Enabled = true;
                lcg_CanclePolicy.Enabled = true;
            }
            else
            {
                lcg_TimePolicy.Enabled = false;
                lcg_VolumePolicy.Enabled = false;
                lcg_CanclePolicy.Enabled = false;
            }
            UpdateCurrentRecordPolicyDetail();
        }

        /// <summary>
        /// Writes the editors into the row being edited. It returns without storing anything, not
        /// even a typed limit price, when no row is loaded or one is still being loaded, no price type is selected, or
        /// FindCacheMarket has no data for the security.
        /// </summary>
        private void UpdateCurrentRecordPolicyDetail()
        {
            if (qfOrderRecordToEdit == null || loadingPolicyDetail)
            {
                return;
            }
            int priceTypeIndex = cbe_PricePolicy.SelectedIndex;
            if (priceTypeIndex < 0 || priceTypeIndex >= cbePriceTypeContents.Length)
            {
                return;
            }
            // The lookup runs for every price type, so LimitPrice also needs cached market data
            // before its typed price is stored.
            var marketData = PresenterHelper.FindCacheMarket(qfOrderRecordToEdit.SecurityID, qfOrderRecordToEdit.security.ExchangeId, true);
            if (marketData == null)
            {
                return;
            }
            // The market cases write te_Price.Text, which raises Te_Price_TextChanged and
            // re-enters this method. That nested call writes the same text again, so it raises no
            // further change, and the recursion stops after one level.
            var priceType = cbePriceTypeContents[priceTypeIndex];
            switch (priceType)
            {
                // If the text does not parse, Price becomes 0; for example, "abc" gives 0.
                // SendNormalOrder then skips the row, and GenPolicyOrder rejects a limit policy
                // with a message.
                case MonitorPriceType.LimitPrice:
                    double price = 0;
                    double.TryParse(te_Price.Text, out price);
                    qfOrderRecordToEdit.Price = price;
                    break;
                // Both of these types take the last price.
                case MonitorPriceType.MarketPrice_AnyPrice:
                case MonitorPriceType.Mkt_LastPrice_AnyPrice:
                    te_Price.Text = marketData.LastPriceStr;
                    qfOrderRecordToEdit.Price = marketData.LastPrice;
                    break;
                case MonitorPriceType.Mkt_OpenPrice_AnyPrice:
                    te_Price.Text = marketData.OpenPriceStr;
                    qfOrderRecordToEdit.Price = marketData.OpenPrice;
                    break;
                case MonitorPriceType.Mkt_BuyPrice1:
                    te_Price.Text = marketData.BidPrice1Str;
                    qfOrderRecordToEdit.Price = marketData.BidPrice1;
                    break;
                case MonitorPriceType.Mkt_BuyPrice2:
                    te_Price.Text = marketData.BidPrice2Str;
                    qfOrderRecordToEdit.Price = marketData.BidPrice2;
                    break;
                case MonitorPriceType.Mkt_BuyPrice3:
                    te_Price.Text = marketData.BidPrice3Str;
                    qfOrderRecordToEdit.Price = marketData.BidPrice3;
                    break;
                case MonitorPriceType.Mkt_BuyPrice4:
                    te_Price.Text = marketData.BidPrice4Str;
                    qfOrderRecordToEdit.Price = marketData.BidPrice4;
                    break;
                case MonitorPriceType.Mkt_BuyPrice5:
                    te_Price.Text = marketData.BidPrice5Str;
                    qfOrderRecordToEdit.Price = marketData.BidPrice5;
                    break;
                case MonitorPriceType.Mkt_SellPrice1:
                    te_Price.Text = marketData.AskPrice1Str;
                    qfOrderRecordToEdit.Price = marketData.AskPrice1;
                    break;
                case MonitorPriceType.Mkt_SellPrice2:
                    te_Price.Text = marketData.AskPrice2Str;
                    qfOrderRecordToEdit.Price = marketData.AskPrice2;
                    break;
                case MonitorPriceType.Mkt_SellPrice3:
                    te_Price.Text = marketData.AskPrice3Str;
                    qfOrderRecordToEdit.Price = marketData.AskPrice3;
                    break;
                case MonitorPriceType.Mkt_SellPrice4:
                    te_Price.Text = marketData.AskPrice4Str;
                    qfOrderRecordToEdit.Price = marketData.AskPrice4;
                    break;
                case MonitorPriceType.Mkt_SellPrice5:
                    te_Price.Text = marketData.AskPrice5Str;
                    qfOrderRecordToEdit.Price = marketData.AskPrice5;
                    break;
                default:
                    break;
            }
            #region 更新当前记录的QFOrderRecord_PolicyDetail
            var plcDetail = qfOrderRecordToEdit.PolicyDetail;
            // IsPolicyOrder is always written, but the policy fields only when it is true.
            // Unchecking the box therefore keeps the last stored policy settings on the row.
            plcDetail.IsPolicyOrder = ce_EnableSkPolicy.Checked;
            if (plcDetail.IsPolicyOrder)
            {
                // Both conversions accept a DateTime or a time string in EditValue. Only the time of day is kept, e.g.
                // 09:30:00.
                DateTime tmSt = Convert.ToDateTime(te_Start.EditValue);
                DateTime tmEd = Convert.ToDateTime(te_End.EditValue);
                string tmStStr = tmSt.ToString("HH:mm:ss");
                string tmEdStr = tmEd.ToString("HH:mm:ss");
                int freq = 0;
                int.TryParse(te_PolicyFreq.Text, out freq);
                // No depth selection, index -1, gives depth 0. Index 1 gives 2.
                int depth = cbe_VolumeDepth.SelectedIndex + 1;
                double ratio = (double)se_VolumeExeRatio.Value;
                plcDetail.Policy_PriceType = priceType;
                plcDetail.Policy_TimeType = cbe_TimePolicy.SelectedIndex;
                plcDetail.Policy_VolumeType = cbe_VolumePolicy.SelectedIndex;
                plcDetail.Policy_CancelType = ce_AutoCancel.Checked ? 0 : 1;
                plcDetail.Policy_StartTime = tmStStr;
                plcDetail.Policy_EndTime = tmEdStr;
                plcDetail.Policy_Freq = freq;
                plcDetail.Policy_Depth = depth;
                plcDetail.Policy_Ratio = ratio;
            }
            #endregion
            // Replaces the entry with the same QFOrderRecordID. If none matches, the list is left
            // as it is, and the grid is refreshed either way.
            int existingIndx = qfOrderRecordList.FindIndex(x => { return x.QFOrderRecordID == qfOrderRecordToEdit.QFOrderRecordID; });
            if (existingIndx >= 0)
            {
                qfOrderRecordList[existingIndx] = qfOrderRecordToEdit;
            }
            this.qfOrderRecordSource.DataSource = this.qfOrderRecordList;
            // The argument false refreshes the row values without rebuilding the column metadata.
            this.qfOrderRecordSource.ResetBindings(false);
        }
        /// <summary>
        /// Acts only on checked rows. Each row goes down the policy path or the normal path
        /// according to its own IsPolicyOrder. Policy errors are collected and shown together in
        /// one message box at the end; normal orders report nothing here.
        /// </summary>
        private void Btn_Send_MouseClick(object sender, MouseEventArgs e)
        {
            var srcs = GetSelectedRowFromGrid();
            if (srcs == null || srcs.Length <= 0)
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("智能下单异常:");
            bool hasErr = false;
            foreach (var src in srcs)
            {
                if (src.PolicyDetail.IsPolicyOrder)
                {
                    //智能委托
                    string box = SendPolicyOrder(src);
                    if (box != "")
                    {
                        sb.AppendLine(box);
                        hasErr = true;
                    }
                }
                else
                {
                    //普通委托
                    SendNormalOrder(src);
                }
            }
            if (hasErr)
            {
                MessageBox.Show(sb.ToString());
            }
        }

        /// <summary>
        /// Rows with Price at or below 0 are skipped silently. Only MarketPrice_AnyPrice takes the
        /// market path, and its mode comes from the cancel check boxes in the editors, not from the
        /// row's Policy_CancelType. If both boxes are unchecked, nothing is sent. All other price
        /// types, including the bid and ask levels, are sent as limit orders at Price.
        /// </summary>
        private void SendNormalOrder(QFOrderData record)
        {
            var priceType = record.PolicyDetail.Policy_PriceType;
            double price = record.Price;
            if (price <= 0)
            {
                return;
            }
            if (priceType == MonitorPriceType.MarketPrice_AnyPrice)
            {
                if (ce_HandCancel.Checked)
                {
                    GenNormalOrderByPricePolicy(record, true, true, price);
                }
                else if (ce_AutoCancel.Checked)
                {
                    GenNormalOrderByPricePolicy(record, true, false, price);
                }
            }
            else
            {
                GenNormalOrderByPricePolicy(record, false, false, price);
            }
        }
        /// <summary>
        /// The market paths zero record.Price and pass the original price to GenNormalStockOrder
        /// separately; the limit path keeps Price and passes 0. After a market send, Price stays 0,
        /// so the row is skipped by the price check in SendNormalOrder until
        /// UpdateCurrentRecordPolicyDetail sets Price again.
        /// </summary>
        private void GenNormalOrderByPricePolicy(QFOrderData record, bool isMarket, bool isMarketLimit, double price)
        {
            if (isMarket)
            {
                if (isMarketLimit)
                {
                    //市价限价委托
                    record.Price = 0;
                    var info = record.GenNormalStockOrder(true, price);
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(info, AppWorkingFlowType.QF_OrderManage_SendOrder);
                }
                else
                {
                    //市价委托
                    record.Price = 0;
                    var info = record.GenNormalStockOrder(false, price);
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(info, AppWorkingFlowType.QF_OrderManage_SendOrder);
                }
            }
            else
            {
                //限价委托
                record.Price = price;
                var info = record.GenNormalStockOrder(false, 0);
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(info, AppWorkingFlowType.QF_OrderManage_SendOrder);
            }
            // Runs after the insert request on every path. This covers only the orders actually
            // generated here; rows skipped in SendNormalOrder never reach this call.
            presenter.OprtQFRecord(record, SKOperationType.PilotOrder, true);
        }
        /// <summary>
        /// Returns an empty string when GenPolicyOrder succeeds, including the cases where no
        /// branch matched and nothing was sent.
        /// </summary>
        private string SendPolicyOrder(QFOrderData record)
        {
            string errMsg = "";
            if (!GenPolicyOrder(record, out errMsg))
            {
                return "异常原因:" + errMsg + "。已自动跳过股票" + record.security.LkDisplayMember;
            }
            return "";
        }
        /// <summary>
        /// Checks the row's stored policy against the supported combinations. Price type LimitPrice
        /// or MarketPrice_AnyPrice, then time type, volume type and cancel type, in that order.
        /// Every other price type, and any index outside 0 and 1, falls through to true without
        /// sending anything. Example: LimitPrice with time 0, volume 0, cancel 1, Price 10.5 and
        /// Freq 30 sends "TWAP" with O3 at 10.5.
        /// </summary>
        private bool GenPolicyOrder(QFOrderData record, out string errMsg)   
        {
            errMsg = "";
            var plcDetail = record.PolicyDetail;
            double price = record.Price;
            var priceType = plcDetail.Policy_PriceType;
            //**********验证配置页面的有效性
            if (priceType == MonitorPriceType.LimitPrice)
            {
                // Under LimitPrice, cancel type 0 is always rejected. Cancel type 1 also needs
                // Price above 0 and Freq above 0.
                if (plcDetail.Policy_TimeType == 0)
                {
                    if (plcDetail.Policy_VolumeType == 0)
                    {
                        if (plcDetail.Policy_CancelType == 0)
                        {
                            errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，数量平均]只支持手动撤单.";
                            return false;
                        }
                        else if (plcDetail.Policy_CancelType == 1)
                        {
                            if (price <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，数量平均，手动撤单]必须输入指定价格.";
                                return false;
                            }
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，数量平均，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAP", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq,
                                price, STYOrderPriceType.O3);
                        }
                    }
                    else if (plcDetail.Policy_VolumeType == 1)
                    {
                        if (plcDetail.Policy_CancelType == 0)
                        {
                            errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，量比]只支持手动撤单.";
                            return false;
                        }
                        else if (plcDetail.Policy_CancelType == 1)
                        {
                            if (price <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，量比，手动撤单]必须输入指定价格.";
                                return false;
                            }
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，量比，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAPOV", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq, price,
                                STYOrderPriceType.O3);
                        }
                    }
                }
                else if (plcDetail.Policy_TimeType == 1)
                {
                    if (plcDetail.Policy_VolumeType == 0)
                    {
                        errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动]只支持量比";
                        return false;
                    }
                    else if (plcDetail.Policy_VolumeType == 1)
                    {
                        if (plcDetail.Policy_CancelType == 0)
                        {
                            errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，数量平均]只支持手动撤单.";
                            return false;
                        }
                        else if (plcDetail.Policy_CancelType == 1)
                        {
                            if (price <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，数量平均，手动撤单]必须输入指定价格.";
                                return false;
                            }
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：限价单策略[时间驱动，数量平均，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAP", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq,
                                price, STYOrderPriceType.O3);
                        }
                    }
                }
            }
            else if (priceType == MonitorPriceType.MarketPrice_AnyPrice)
            {
                // Under MarketPrice_AnyPrice, cancel type 0 sends price 0 with O10, and cancel
                // type 1 sends Price with O9. Every market branch needs Freq above 0.
                if (plcDetail.Policy_TimeType == 0)
                {
                    if (plcDetail.Policy_VolumeType == 0)
                    {
                        if (plcDetail.Policy_CancelType == 0)
                        {
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：市价单策略[时间驱动，数量平均，自动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAP", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq,0,
                                STYOrderPriceType.O10);
                        }
                        else if (plcDetail.Policy_CancelType == 1)
                        {
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：市价单策略[时间驱动，数量平均，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAP", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq, price,
                                STYOrderPriceType.O9);
                        }
                    }
                    else if (plcDetail.Policy_VolumeType == 1)
                    {
                        if (plcDetail.Policy_CancelType == 0)
                        {
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：市价单策略[时间驱动，量比，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAPOV", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq,0,
                                STYOrderPriceType.O10);
                        }
                        else if (plcDetail.Policy_CancelType == 1)
                        {
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：市价单策略[时间驱动，量比，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "TWAPOV", plcDetail.Policy_StartTime, plcDetail.Policy_EndTime, plcDetail.Policy_Freq, price,
                                STYOrderPriceType.O9);
                        }
                    }
                }
                else if (plcDetail.Policy_TimeType == 1)
                {
                    // Time type 1 with volume type 0 is rejected under both price types.
                    if (plcDetail.Policy_VolumeType == 0)
                    {
                        errMsg = record.security.LkDisplayMember + "：市价单策略[行情驱动]只支持量比";
                        return false;
                    }
                    else if (plcDetail.Policy_VolumeType == 1)
                    {
                        if (plcDetail.Policy_CancelType == 0)
                        {
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：市价单策略[行情驱动，量比，自动撤单]必须输入下单间隔.";
                                return false;
                            }
                            // "POV" is sent with empty start and end times, so the stored times
                            // are not used for it.
                            GenPolicyOrderByInput(record, "POV", "", "", plcDetail.Policy_Freq,0,
                                STYOrderPriceType.O10);
                        }
                        else if (plcDetail.Policy_CancelType == 1)
                        {
                            if (plcDetail.Policy_Freq <= 0)
                            {
                                errMsg = record.security.LkDisplayMember + "：市价单策略[行情驱动，量比，手动撤单]必须输入下单间隔.";
                                return false;
                            }
                            GenPolicyOrderByInput(record, "POV", "", "", plcDetail.Policy_Freq, price,
                                STYOrderPriceType.O9);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Depth and ratio always come from PolicyDetail, whatever the volume type. iCommand
        /// carries the row's QFOrderRecordID, which TryRunPolicyOrder later matches. The S05 data
        /// is sent first, then attached to the record, and only then is the record updated through
        /// OprtQFRecord.
        /// </summary>
        private void GenPolicyOrderByInput(QFOrderData record, string sfName, string tmSt, string tmEd, int freq,
            double price, STYOrderPriceType priceType)
        {
            var s05 = new S05CombOrderData();
            s05.szSecurityID = record.SecurityID;
            s05.iExchangeID = record.security.exchangeId;
            s05.iDirection = (char)record.directionType;
            s05.iTarget = record.Volume;
            s05.SuanFaMing = sfName;
            s05.iCommand = record.QFOrderRecordID;
            s05.iPriceType = priceType;
            s05.dPrice = price;
            s05.szStartTime = tmSt;
            s05.szEndTime = tmEd;
            s05.iInterTime = freq;
            s05.iDepth = record.PolicyDetail.Policy_Depth;
            s05.dRatio = record.PolicyDetail.Policy_Ratio;
            presenter.SendS05PolicyOrder(s05, SKOperationType.GenPolicyOrder);
            //用当前文档数据记录对应的S05组合策略
            record.RelatedS05Order = s05;
            presenter.OprtQFRecord(record, SKOperationType.PilotOrder, true);
        }

        /// <summary>
        /// Undoes what Init set up: it unregisters the view from the presenter and destroys the web
        /// market control.
        /// </summary>
        private void SmartOrderView_Disposed(object sender, EventArgs e)
        {
            presenter.RegisterSmartOrderView(null);
            WebMarketHandler.Instance.SmartOrder_Destroy();
        }
        /// <summary>
        /// When the market control is created and records exist, the first record becomes
        /// qfOrderRecordToEdit and the panel shows it. Its policy is not loaded into the editors,
        /// so an editor change made before any click writes the editors' current state into that
        /// record. The presenter is registered before the account request, which presumably answers
        /// through UpdateAccountID.
        /// </summary>
        public void Init(QFOrderManagePresenter managePresenter)
        {
            //创建行情数据界面
            smartOrderMarketView = WebMarketHandler.Instance.SmartOrder_Create();
            if (smartOrderMarketView != null)
            {
                panel1.Controls.Add(smartOrderMarketView);
                smartOrderMarketView.Dock = DockStyle.Fill;
                if (qfOrderRecordList.Count > 0)
                {
                    qfOrderRecordToEdit = qfOrderRecordList[0];
                    string exchOp = "SH";
                    var sec = qfOrderRecordToEdit.security;
                    if (!sec.IsSSE())
                    {
                        exchOp = "SZ";
                    }
                    string stockCode = qfOrderRecordToEdit.SecurityID + "." + exchOp;
                    WebMarketHandler.Instance.SmartOrder_Set(stockCode);
                }
            }
            this.presenter = managePresenter;
            this.presenter.RegisterSmartOrderView(this);
            this.presenter.GetAccountInfo();
            if (qfOrderRecordToEdit != null)
            {
                // The result is not used here; UpdateCurrentRecordPolicyDetail makes the same
                // lookup when it runs.
                PresenterHelper.FindCacheMarket(qfOrderRecordToEdit.SecurityID, qfOrderRecordToEdit.security.ExchangeId, true);
            }
        }
        /// <summary>
        /// Maps a client point to the bound list entry through the row handle and its data source
        /// row index. A point outside a row, or any exception during the lookup, gives null.
        /// </summary>
        private QFOrderData GetDoubleClickedRowFromGrid(Point p)
        {
            QFOrderData ret = null;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewQFOrderRecord.CalcHitInfo(p);
            if (info != null && info.InRow)
            {
                int listSourceRow = info.RowHandle;
                try
                {
                    var dataSource = qfOrderRecordSource.DataSource as List<QFOrderData>;
                    int listSourceDataRow = this.gridViewQFOrderRecord.GetDataSourceRowIndex(listSourceRow);
                    ret = dataSource[listSourceDataRow];
                }
                catch
                {
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns null when no rows are checked. Otherwise it returns an array of length
        /// SelectedRowsCount. Entries whose data source index is negative stay null, and an
        /// exception leaves the rest unfilled.
        /// </summary>
        private QFOrderData[] GetSelectedRowFromGrid()
        {
            QFOrderData[] ret = null;
            if (gridViewQFOrderRecord.SelectedRowsCount > 0)
            {
                ret = new QFOrderData[gridViewQFOrderRecord.SelectedRowsCount];
                try
                {
                    var dataSource = qfOrderRecordSource.DataSource as List<QFOrderData>;
                    int[] lsrs = gridViewQFOrderRecord.GetSelectedRows();
                    for (int l = 0; l < lsrs.Length; l++)
                    {
                        int dsr = this.gridViewQFOrderRecord.GetDataSourceRowIndex(lsrs[l]);
                        if (dsr >= 0)
                        {
                            ret[l] = dataSource[dsr];
                        }
                    }
                }
                catch
                {
                }
            }
            return ret;
        }
        public void UpdateAccountID(params object[] para)
        {
            // BeginInvoke moves the label update onto the control's UI thread. It expects at least
            // two string arguments: the account ID and then the account name.
            this.BeginInvoke(new EventHandler((s, e) =>
            {
                lc_AccountID.Text = (string)para[0];
                lc_AccountName.Text = (string)para[1];
            }));
        }
        public void TryRunPolicyOrder(S05CombOrderData data)
        {
            // Runs the order only when it belongs to the row currently loaded in the editors, and
            // it expects a row to be loaded. Data for any other row is ignored.
            if (qfOrderRecordToEdit.QFOrderRecordID == data.iCommand)
            {
                presenter.SendS05PolicyOrder(data, SKOperationType.RunPolicyOrder);
            }
        }
        public void ShowMessageBox(string msg)
        {
            MessageBox.Show(msg);
        }
    }
}
