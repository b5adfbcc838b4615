/*
 * Builds a spot basket: the user picks an Excel file, the presenter parses it into
 * S01SpotBasketItemData rows shown read-only in the grid, and the create button wraps those rows
 * with the trimmed name into S01SpotBasketData sent through OprtSpotBasket. spotSrc holds the rows
 * from the last import and is exactly what gets submitted. The form registers with the presenter
 * on Load and passes null on closing. Submitting leaves the form open; it sets DialogResult to OK
 * only when the presenter calls OnOprtBasketDone.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.S04SpotBasket
{
    /// <summary>
    /// 新建股票篮子: 从Excel导入成分股, 命名后由 presenter.OprtSpotBasket 提交
    /// </summary>
    public class S04ManageBasketForm : XtraForm, IXtraS04MgntBasketView<XtraS04BasketPresenter>
    {
        public XtraS04BasketPresenter presenter { get; set; }

        /// <summary>
        /// Starts empty, so create is refused until an import has produced rows; each import
        /// replaces it wholesale.
        /// </summary>
        private List<S01SpotBasketItemData> spotSrc = new List<S01SpotBasketItemData>();
        private readonly TextEdit teBasketName;
        private readonly GridControl gridSpots;

        public S04ManageBasketForm(XtraS04BasketPresenter pPresenter)
        {
            presenter = pPresenter;
            this.Text = "篮子管理";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(480, 400);
            XtraGridHelper.InitAppFormGUI(this);

            gridSpots = new GridControl() { Dock = DockStyle.Fill };
            GridView gridViewSpots = new GridView(gridSpots);
            gridSpots.MainView = gridViewSpots;
            gridViewSpots.OptionsBehavior.Editable = false;
            gridViewSpots.OptionsView.ShowGroupPanel = false;
            // Grid columns bind by field name, so these strings must match the item's property
            // names.
            gridViewSpots.Columns.AddVisible("SecurityId", "代码");
            gridViewSpots.Columns.AddVisible("SecurityName", "名称");
            gridViewSpots.Columns.AddVisible("ExchangeId", "市场");
            gridViewSpots.Columns.AddVisible("Volume", "数量");
            XtraGridHelper.InitAppGridViewGUI(gridViewSpots);

            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 32 };
            teBasketName = new TextEdit() { Width = 150, BackColor = AppConstantString.AppGridBackColor };
            SimpleButton reqImportBtn = new SimpleButton() { Text = "导入Excel" };
            SimpleButton reqCreateBtn = new SimpleButton() { Text = "新建篮子" };
            foreach (var btn in new[] { reqImportBtn, reqCreateBtn })
                btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            bar.Controls.Add(new LabelControl() { Text = "篮子名称", Padding = new Padding(0, 6, 0, 0) });
            bar.Controls.AddRange(new Control[] { teBasketName, reqImportBtn, reqCreateBtn });

            // The fill grid is added before the top bar, so the bar docks first and the grid takes
            // the remaining space instead of sitting under it.
            this.Controls.Add(gridSpots);
            this.Controls.Add(bar);

            reqImportBtn.Click += ReqImportBtn_Click;
            reqCreateBtn.Click += ReqCreateBtn_Click;
            this.Load += (s, e) => presenter.InitMgntBasketView(this);
            this.FormClosing += (s, e) => presenter.InitMgntBasketView(null);
        }

        private void ReqImportBtn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "Excel|*.xls;*.xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // A non-empty errMsg is shown, but whatever list came back is still bound below.
                presenter.GetSpotsFromExcel(dlg.FileName, out string errMsg, out List<S01SpotBasketItemData> spotCol);
                if (!string.IsNullOrEmpty(errMsg))
                {
                    ShowErrMsg(errMsg);
                }
                // A null list becomes an empty one, which clears the grid and makes the create
                // button refuse again.
                spotSrc = spotCol ?? new List<S01SpotBasketItemData>();
                gridSpots.DataSource = spotSrc;
                // Only an empty name box is filled, e.g. a file named hs300.xlsx gives "hs300".
                if (string.IsNullOrEmpty(teBasketName.Text))
                    teBasketName.Text = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName);
            }
        }

        private void ReqCreateBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(teBasketName.Text) || spotSrc.Count == 0)
            {
                ShowErrMsg("需要篮子名称并导入成分股.");
                return;
            }

            S01SpotBasketData basket = new S01SpotBasketData();
            basket.BasketName = teBasketName.Text.Trim();
            basket.AddItems(spotSrc);
            // The presenter's reply comes back through ShowErrMsg or OnOprtBasketDone.
            presenter.OprtSpotBasket(basket, SKOperationType.NEWT_NO_NOTICE);
        }

        public void ShowErrMsg(string errMsg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg, "错误"));
        }

        public void OnOprtBasketDone()
        {
            this.UpdateGuiByInvoker(() => this.DialogResult = DialogResult.OK);
        }

        public void DisposeGuiDataSource()
        {
            // Unbinds the grid only; spotSrc keeps the imported rows.
            gridSpots.DataSource = null;
        }
    }
}
