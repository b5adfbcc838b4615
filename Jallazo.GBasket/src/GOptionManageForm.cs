/*
 * Edits a comma-separated file in a grid dialog. The constructor loads the file into csvTable and
 * binds the table to the grid, and the save button writes the table back over the same file.
 * TargetGuidID holds the request GUID only after a successful save, because OnFormClosed resets it
 * for any result other than OK. SaveCsv and SbtnSave_Click are protected so a derived form can add
 * its own checks before the save.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.GBasket
{
    /// <summary>
    /// 期权算法篮子(CSV)管理: 打开请求方给出的CSV文件，表格中查看、修改后保存回该文件；保存后回复请求方的GUID，取消则回复Guid.Empty
    /// </summary>
    public class GOptionManageForm : XtraForm
    {
        public Guid TargetGuidID = Guid.Empty;

        protected readonly string fileName;
        protected readonly string csvName;
        protected readonly string suanFaType;
        private readonly Guid requestGuid;
        protected readonly DataTable csvTable = new DataTable();

        protected LabelControl lblFile;
        protected GridControl gcCsv;
        protected GridView gvCsv;
        protected SimpleButton sbtnSave;
        protected SimpleButton sbtnCancel;

        public GOptionManageForm(string pFileName, string pCsvName, Guid guid, string pSuanFaType)
        {
            fileName = pFileName;
            csvName = pCsvName;
            suanFaType = pSuanFaType;
            requestGuid = guid;
            InitializeComponent();
            this.Text = string.Format("期权篮子管理({0})", suanFaType);
            lblFile.Text = string.Format("{0}  {1}", csvName, fileName);
            // The load runs before the grid is bound, so the grid sees the finished columns. A
            // missing or empty file leaves csvTable with no columns at all.
            LoadCsv();
            gcCsv.DataSource = csvTable;
            sbtnSave.Click += SbtnSave_Click;
            sbtnCancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; };
        }

        /// <summary>
        /// 首行为列名，其余每行一条记录(GBK编码，逗号分隔)
        /// </summary>
        private void LoadCsv()
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return;
            string[] lines = File.ReadAllLines(fileName, Encoding.GetEncoding("gb2312"));
            if (lines.Length == 0)
                return;
            foreach (string col in lines[0].Split(','))
                csvTable.Columns.Add(col.Trim());
            // Blank lines after the header are skipped instead of becoming empty rows.
            foreach (string line in lines.Skip(1).Where(x => !string.IsNullOrWhiteSpace(x)))
            {
                // The split is on every comma with no quote handling. Cells beyond the header
                // count are dropped, and a short row fills only its first columns while the rest
                // stay DBNull.
                string[] cells = line.Split(',');
                csvTable.Rows.Add(cells.Take(csvTable.Columns.Count).Cast<object>().ToArray());
            }
        }

        protected bool SaveCsv()
        {
            if (string.IsNullOrEmpty(fileName))
                return false;
            try
            {
                StringBuilder sb = new StringBuilder();
                // Convert.ToString turns DBNull into an empty string, so cells that were missing
                // on load are saved as empty fields.
                sb.AppendLine(string.Join(",", csvTable.Columns.Cast<DataColumn>().Select(x => x.ColumnName)));
                foreach (DataRow row in csvTable.Rows)
                    sb.AppendLine(string.Join(",", row.ItemArray.Select(x => Convert.ToString(x))));
                // Replaces the whole file using the same encoding it was read with. Any exception
                // is shown and turned into false, so the dialog stays open.
                File.WriteAllText(fileName, sb.ToString(), Encoding.GetEncoding("gb2312"));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存失败");
                return false;
            }
        }

        protected virtual void SbtnSave_Click(object sender, EventArgs e)
        {
            if (!SaveCsv())
                return;
            // Reached only after the file has been written, so a non-empty TargetGuidID tells the
            // caller the file changed.
            TargetGuidID = requestGuid;
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Covers cancel, the title-bar close and every other non-OK exit.
            if (this.DialogResult != DialogResult.OK)
                TargetGuidID = Guid.Empty;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.lblFile = new LabelControl();
            this.gcCsv = new GridControl();
            this.gvCsv = new GridView();
            this.sbtnSave = new SimpleButton();
            this.sbtnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCsv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new Point(12, 12);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(676, 20);
            // 
            // gcCsv
            // 
            this.gcCsv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcCsv.Location = new Point(12, 72);
            this.gcCsv.MainView = this.gvCsv;
            this.gcCsv.Name = "gcCsv";
            this.gcCsv.Size = new Size(676, 330);
            this.gvCsv.GridControl = this.gcCsv;
            this.gvCsv.Name = "gvCsv";
            this.gvCsv.OptionsView.ShowGroupPanel = false;
            // 
            // sbtnSave
            // 
            this.sbtnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbtnSave.Location = new Point(502, 412);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new Size(90, 28);
            this.sbtnSave.Text = "保存";
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbtnCancel.Location = new Point(598, 412);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new Size(90, 28);
            this.sbtnCancel.Text = "取消";
            // 
            // GOptionManageForm
            // 
            this.ClientSize = new Size(700, 452);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.gcCsv);
            this.Controls.Add(this.sbtnSave);
            this.Controls.Add(this.sbtnCancel);
            this.Name = "GOptionManageForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.gcCsv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
