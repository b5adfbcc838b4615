/*
 * A DevExpress user control that shows a data-format view with a DevExpress grid, a plain WinForms
 * cell grid, tip labels and a download button. The constructor records the requested data type and
 * asset type, sets up wrapping and auto-sizing on the cell grid, then calls InitGUI for styling
 * and event wiring and InitData to load content. Both calls depend on InitializeComponent having
 * created the controls first.
 */
using Jallazo.Common;
using Jallazo.SharedControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : DevExpress.XtraEditors.XtraUserControl
    {
        private HelpWebForm webFrm;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gc_Data;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Data;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_Down;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DataGridView gc_Cell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private DevExpress.XtraLayout.LayoutControlItem lc_Tip;
        private DevExpress.XtraEditors.LabelControl lblTip2;
        private DevExpress.XtraLayout.LayoutControlItem lciTip2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        private IContainer components = null;
        /// <summary>
        /// The asset type defaults to AppAssetType.Default when it is not given.
        /// InitializeComponent must run before anything touches gc_Cell or gv_Data, because it
        /// creates those controls.
        /// </summary>
        public DataFormatView(DataFormateType dataType,AppAssetType pAssetType = AppAssetType.Default)
        {
            this.InitializeComponent();
            this.DataType = dataType;
            this.assetType = pAssetType;
            // Auto-sizing rows together with wrap mode True makes long cell text break across
            // lines, so each row grows tall enough to show its full content.
            gc_Cell.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gc_Cell.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            gc_Cell.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            InitGUI();
            InitData();
        }
        /// <summary>
        /// Call this once per instance, because each call adds another Click subscription and the
        /// handler would then run several times per click.
        /// </summary>
        public void InitGUI()
        {
            XtraGridHelper.InitAppGridViewGUI(gv_Data);
            // The background, grid lines, row headers and cells all share one color, so the cell
            // grid shows no visible borders.
            gc_Cell.BackgroundColor = AppConstantString.AppGridBackColor;
            gc_Cell.GridColor = AppConstantString.AppGridBackColor;
            gc_Cell.RowHeadersDefaultCellStyle.BackColor = AppConstantString.AppGridBackColor;
            gc_Cell.DefaultCellStyle.BackColor = AppConstantString.AppGridBackColor;
            // With both header kinds hidden and no blank new-row line, the grid shows only its
            // data rows.
            gc_Cell.ColumnHeadersVisible = false;
            gc_Cell.RowHeadersVisible = false;
            gc_Cell.AllowUserToAddRows = false;

            gc_Cell.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gc_Cell.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // The click handler is attached here rather than in InitializeComponent, so the button
            // does nothing until InitGUI has run.
            btn_Down.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Down.Click += Btn_Down_Click;
        }
    }
}
