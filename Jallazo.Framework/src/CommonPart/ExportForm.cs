/*
 * Holds the state of an export dialog built on DevExpress's XtraForm. It declares the dialog's
 * layout controls: a checked list of fields, move-up and move-down buttons, a file-path box,
 * browse and save buttons, and a save-file dialog. It also declares the run-time export fields
 * that the other parts of this partial class share, such as the cancel and in-progress flags, a
 * field list, the target path, a progress form, and done and total counters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Jallazo.Common;

namespace Jallazo.Framework.CommonPart
{
    public partial class ExportForm : XtraForm
    {
        #region 常规属性
        private const int MAX_EXPORT_NUM = 500;

        private ExportType myExportType;
        #endregion

        #region 运行时复制 features
        private const int EXPORT_PROGRESS_UI_STEP = 1000;
        private const int EXPORT_PROGRESS_UI_MS = 300;

        public string ExportProgressTitle { get; set; }

        private const string EXPORT_CANCELLED = "__CANCELLED__";

        /// <summary>
        /// Marked volatile so that a write from one thread is seen by reads on another without a
        /// lock.
        /// </summary>
        private volatile bool _exportCancelRequested;
        private volatile bool _isHistoryExporting;
        private List<ExportFieldItem> _exportFieldSnapshot;
        private string _exportFilePath;
        private HistoryQueryProgressForm _exportProgressForm;
        private int _exportTotal;
        private int _exportDone;
        private long _lastProgressUiTick;
        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private CheckedListBoxControl clb_fields;
        private SimpleButton btn_moveUp;
        private SimpleButton btn_moveDown;
        private SimpleButton btn_browser;
        private TextEdit te_filePath;
        private SimpleButton btn_save;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private SaveFileDialog saveFileDialog;
    }
}
