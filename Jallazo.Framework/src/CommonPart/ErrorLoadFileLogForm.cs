/*
 * Shows the rows that failed to load, with their reasons, under a count summary. Its two buttons
 * only set DialogResult to Yes or No, and a caller using ShowDialog reads that value back as the
 * answer.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 文件装载错误窗口: 列出出错的行与原因；"继续装载"(DialogResult.Yes)只装载正确的数据，"取消"(DialogResult.No)放弃装载
    /// </summary>
    public class ErrorLoadFileLogForm : XtraForm
    {
        private LabelControl lblSummary;
        private ListBox lbErrors;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public ErrorLoadFileLogForm(List<ErrorLoadFileLog> errorLogs, int totalCount, int errorCount)
        {
            InitializeComponent();
            lblSummary.Text = string.Format("共装载{0}条，其中{1}条有误，是否继续装载正确的数据？", totalCount, errorCount);
            foreach (ErrorLoadFileLog log in errorLogs)
            {
                // Entries keep the order of errorLogs. The counts in the summary come from the two
                // integer arguments, not from the length of the list.
                lbErrors.Items.Add(string.Format("第{0}行：{1}", log.Row, log.ErrorMsg));
            }
            btnYes.Click += (s, e) => { this.DialogResult = DialogResult.Yes; };
            btnNo.Click += (s, e) => { this.DialogResult = DialogResult.No; };
        }

        private void InitializeComponent()
        {
            this.lblSummary = new LabelControl();
            this.lbErrors = new ListBox();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new Point(12, 12);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new Size(456, 20);
            // 
            // lbErrors
            // 
            this.lbErrors.Location = new Point(12, 38);
            this.lbErrors.Name = "lbErrors";
            this.lbErrors.Size = new Size(456, 260);
            // 
            // btnYes
            // 
            this.btnYes.Location = new Point(282, 308);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(90, 28);
            this.btnYes.Text = "继续装载";
            // 
            // btnNo
            // 
            this.btnNo.Location = new Point(378, 308);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(90, 28);
            this.btnNo.Text = "取消";
            // 
            // ErrorLoadFileLogForm
            // 
            this.ClientSize = new Size(480, 346);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.lbErrors);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorLoadFileLogForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "装载错误";
            this.ResumeLayout(false);
        }
    }
}
