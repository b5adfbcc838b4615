/*
 * Collects free-text feedback and writes it to the application log through TraceHelper; this code
 * sends it nowhere else. Blank or whitespace-only input is refused with a prompt, and a successful
 * submit confirms and then closes the window.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 问题建议窗口: 填写的问题建议记入日志
    /// </summary>
    public class SuggestionForm : XtraForm
    {
        private MemoEdit meSuggestion;
        private SimpleButton btnSubmit;

        public SuggestionForm()
        {
            InitializeComponent();
            this.btnSubmit.Click += BtnSubmit_Click;
        }

        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(meSuggestion.Text))
            {
                XtraMessageBox.Show("请填写问题或建议", "提示");
                return;
            }
            // The text is logged exactly as typed, including any line breaks.
            TraceHelper.Default.Info("问题建议：" + meSuggestion.Text);
            XtraMessageBox.Show("提交成功，感谢您的反馈", "提示");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.meSuggestion = new MemoEdit();
            this.btnSubmit = new SimpleButton();
            this.SuspendLayout();
            // 
            // meSuggestion
            // 
            this.meSuggestion.Location = new Point(12, 12);
            this.meSuggestion.Name = "meSuggestion";
            this.meSuggestion.Size = new Size(416, 220);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(348, 242);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(80, 26);
            this.btnSubmit.Text = "提交";
            // 
            // SuggestionForm
            // 
            this.ClientSize = new Size(440, 280);
            this.Controls.Add(this.meSuggestion);
            this.Controls.Add(this.btnSubmit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SuggestionForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "问题建议";
            this.ResumeLayout(false);
        }
    }
}
