/*
 * Lets the user pick one basket from the list it is given. List entries are the basket names in
 * list order. Selecting one sets Std_ETF_Basket and shows its BasketItems in the read-only grid.
 * Confirm closes with OK only while a basket is selected.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.GBasket
{
    /// <summary>
    /// 从标准ETF导入: 左侧列出标准ETF篮子，右侧为选中篮子的成分；确定后调用方从Std_ETF_Basket读取选中的篮子
    /// </summary>
    public class ImportETFForm : XtraForm
    {
        /// <summary>
        /// Kept in the same order as lb_etfs.Items, because SelectedIndex is used directly as an
        /// index into this list.
        /// </summary>
        private readonly List<GBasketData> std_baskets;

        private ListBoxControl lb_etfs;
        private GridControl gc_etf_members;
        public GridView gv_etf_members;
        private SimpleButton sbtn_confirm;
        private SimpleButton sbtn_cancel;

        /// <summary>
        /// 选中的标准ETF篮子(未选中为null)
        /// </summary>
        public GBasketData Std_ETF_Basket { get; private set; }

        public ImportETFForm(AppAssetType assetType, List<GBasketData> stdBaskets)
        {
            // A null list is treated as empty, so the list box stays blank and confirm always
            // refuses.
            std_baskets = stdBaskets ?? new List<GBasketData>();
            InitializeComponent();

            lb_etfs.Items.AddRange(std_baskets.Select(x => (object)x.BasketName).ToArray());
            lb_etfs.SelectedIndexChanged += (s, e) =>
            {
                // SelectedIndex is -1 when nothing is selected, which clears both the property and
                // the grid.
                Std_ETF_Basket = lb_etfs.SelectedIndex >= 0 ? std_baskets[lb_etfs.SelectedIndex] : null;
                gc_etf_members.DataSource = Std_ETF_Basket?.BasketItems;
            };
            sbtn_confirm.Click += (s, e) =>
            {
                if (Std_ETF_Basket == null)
                {
                    MessageBox.Show("未选中任何篮子");
                    return;
                }
                this.DialogResult = DialogResult.OK;
            };
            sbtn_cancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; };
        }

        private void InitializeComponent()
        {
            this.lb_etfs = new ListBoxControl();
            this.gc_etf_members = new GridControl();
            this.gv_etf_members = new GridView();
            this.sbtn_confirm = new SimpleButton();
            this.sbtn_cancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_etf_members)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_etfs
            // 
            this.lb_etfs.Location = new Point(12, 12);
            this.lb_etfs.Name = "lb_etfs";
            this.lb_etfs.Size = new Size(180, 390);
            // 
            // gc_etf_members
            // 
            this.gc_etf_members.Location = new Point(200, 12);
            this.gc_etf_members.MainView = this.gv_etf_members;
            this.gc_etf_members.Name = "gc_etf_members";
            this.gc_etf_members.Size = new Size(488, 390);
            this.gv_etf_members.GridControl = this.gc_etf_members;
            this.gv_etf_members.Name = "gv_etf_members";
            this.gv_etf_members.OptionsBehavior.Editable = false;
            this.gv_etf_members.OptionsView.ShowGroupPanel = false;
            // 
            // sbtn_confirm
            // 
            this.sbtn_confirm.Location = new Point(502, 412);
            this.sbtn_confirm.Name = "sbtn_confirm";
            this.sbtn_confirm.Size = new Size(90, 28);
            this.sbtn_confirm.Text = "导入";
            // 
            // sbtn_cancel
            // 
            this.sbtn_cancel.Location = new Point(598, 412);
            this.sbtn_cancel.Name = "sbtn_cancel";
            this.sbtn_cancel.Size = new Size(90, 28);
            this.sbtn_cancel.Text = "取消";
            // 
            // ImportETFForm
            // 
            this.ClientSize = new Size(700, 452);
            this.Controls.Add(this.lb_etfs);
            this.Controls.Add(this.gc_etf_members);
            this.Controls.Add(this.sbtn_confirm);
            this.Controls.Add(this.sbtn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportETFForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "从标准ETF导入";
            ((System.ComponentModel.ISupportInitialize)(this.gc_etf_members)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
