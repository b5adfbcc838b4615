/*
 * Builds a modal dialog where the user pairs one futures basket with one stock basket under a
 * name. The pairs live in an in-memory list bound to a read-only grid, and the whole list is
 * written back through PresenterHelper.SaveArbitrage only when OK is pressed. InitGui must run
 * before the form is shown. It creates the presenter, loads the saved pairs, reads the baskets,
 * then builds the grid and the bottom bar. Each combo is filled from its basket list in the same
 * order, so its SelectedIndex indexes that list directly. Cancel closes the dialog without saving.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 设置套利对: 由期货篮子与现货篮子组成一对, 增删后保存到本地(PresenterHelper.SaveArbitrage)
    /// </summary>
    public class AddArbCoupleFrm : XtraForm, IArbAddCoupleView<ArbAddCouplePresenter>
    {
        public ArbAddCouplePresenter presenter { get; set; }

        /// <summary>
        /// The grid's data source is this list itself, so adds and removes change it in place and
        /// appear only after RefreshData.
        /// </summary>
        private List<ArbCoupleData> couples;
        /// <summary>
        /// Order must stay equal to the items of cb_fut, because addCouple indexes this list with
        /// the combo's SelectedIndex.
        /// </summary>
        private List<GBasketData> fut_baskets;
        /// <summary>
        /// Same index rule as fut_baskets, paired with cb_stk.
        /// </summary>
        private List<GBasketData> stk_baskets;

        private GridControl grid_couples;
        private GridView gv_couples;
        private TextEdit te_name;
        private ComboBoxEdit cb_fut;
        private ComboBoxEdit cb_stk;

        public AddArbCoupleFrm()
        {
            this.Text = "设置套利对";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(520, 420);
        }

        public void InitGui()
        {
            presenter = new ArbAddCouplePresenter(this);
            couples = PresenterHelper.LoadArbitrage();

            GBasketModel mdl = new GBasketModel();
            fut_baskets = mdl.GetLocalFutBaskets() ?? new List<GBasketData>();
            // Stock choices are the local baskets followed by the standard ones. A null from
            // either source becomes an empty list, so Concat and the combo never see null.
            stk_baskets = (mdl.GetLocalBaskets() ?? new List<GBasketData>()).Concat(mdl.GetStdBaskets() ?? new List<GBasketData>()).ToList();
            // The model is only needed to read the three basket lists, so it is disposed at once.
            mdl.Dispose();

            grid_couples = new GridControl() { Dock = DockStyle.Fill };
            gv_couples = new GridView(grid_couples);
            grid_couples.MainView = gv_couples;
            gv_couples.OptionsBehavior.Editable = false;
            gv_couples.OptionsView.ShowGroupPanel = false;
            gv_couples.Columns.AddVisible("CoupleName", "套利对");
            gv_couples.Columns.AddVisible("LegFutCount", "期货笔数");
            gv_couples.Columns.AddVisible("LegStkCount", "现货笔数");
            XtraGridHelper.InitAppGridViewGUI(gv_couples);
            grid_couples.DataSource = couples;

            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 64 };
            bar.Controls.Add(new LabelControl() { Text = "名称", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            te_name = new TextEdit() { Width = 90 };
            bar.Controls.Add(te_name);
            cb_fut = addBasketCombo(bar, "期货篮子", fut_baskets);
            cb_stk = addBasketCombo(bar, "现货篮子", stk_baskets);
            var btn_add = new SimpleButton() { Text = "添加" };
            var btn_del = new SimpleButton() { Text = "删除" };
            var btn_ok = new SimpleButton() { Text = "确定" };
            // Cancel needs no click handler: its DialogResult closes the modal form, and
            // CancelButton below also maps Esc to it.
            var btn_cancel = new SimpleButton() { Text = "取消", DialogResult = DialogResult.Cancel };
            bar.Controls.AddRange(new Control[] { btn_add, btn_del, btn_ok, btn_cancel });

            this.Controls.Add(grid_couples);
            this.Controls.Add(bar);
            this.CancelButton = btn_cancel;

            btn_add.Click += (s, e) => addCouple();
            btn_del.Click += (s, e) => delCouple();
            btn_ok.Click += (s, e) =>
            {
                // This is the only place anything is saved, and the full list is written at once;
                // setting DialogResult afterwards closes the dialog.
                PresenterHelper.SaveArbitrage(couples);
                this.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Adds a caption label and a combo holding the basket names in list order, so a selected
        /// index maps back to baskets[index].
        /// </summary>
        private ComboBoxEdit addBasketCombo(FlowLayoutPanel bar, string caption, List<GBasketData> baskets)
        {
            bar.Controls.Add(new LabelControl() { Text = caption, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            var cb = new ComboBoxEdit() { Width = 110 };
            // Free typing is disabled, so SelectedIndex is either -1 or an index into the basket
            // list.
            cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cb.Properties.Items.AddRange(baskets.Select(x => x.BasketName).ToArray());
            bar.Controls.Add(cb);
            return cb;
        }

        /// <summary>
        /// 同名的套利对被新的一对替换
        /// </summary>
        private void addCouple()
        {
            // A name made only of spaces trims to empty and is rejected by the check below.
            string name = te_name.Text.Trim();
            if (string.IsNullOrEmpty(name) || cb_fut.SelectedIndex < 0 || cb_stk.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请输入名称并选择期货篮子与现货篮子", "提示");
                return;
            }

            GBasketData fut = fut_baskets[cb_fut.SelectedIndex];
            GBasketData stk = stk_baskets[cb_stk.SelectedIndex];
            ArbCoupleData data = new ArbCoupleData();
            // The new ID is one more than the largest existing ID, e.g. IDs 1, 2 and 5 give 6; an
            // empty list starts at 1. It is computed before the same-name removal, so a replaced
            // pair still gets a fresh ID.
            data.CoupleID = couples.Count == 0 ? 1 : couples.Max(x => x.CoupleID) + 1;
            data.CoupleName = name;
            data.Account = "Dft";
            data.LegFut = new ArbLegData(AppAssetType.Future) { LegName = fut.BasketName };
            data.LegFut.LegItems.AddRange(fut.BasketItems);
            data.LegStk = new ArbLegData(AppAssetType.StockXt) { LegName = stk.BasketName };
            data.LegStk.LegItems.AddRange(stk.BasketItems);

            // Any pair with the same name is removed first, so names stay unique and the new pair
            // goes to the end of the list.
            couples.RemoveAll(x => x.CoupleName == name);
            couples.Add(data);
            gv_couples.RefreshData();
        }

        private void delCouple()
        {
            // When no row is focused the pattern match fails and nothing is removed.
            if (gv_couples.GetRow(gv_couples.FocusedRowHandle) is ArbCoupleData data)
            {
                // Removal is by reference to the focused row object and stays unsaved until OK.
                couples.Remove(data);
                gv_couples.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is created in InitGui, so it is still null if the form is disposed
                // before that call.
                presenter?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
