/*
 * Asks for a trigger time on today's date; the OK button stores it in trgTime and returns
 * DialogResult.OK only if that time is still ahead of now.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// 篮子条件单: 输入触发时间(当日), 确定后 trgTime 为所选时间
    /// </summary>
    public class ConditionalInputrForm : XtraForm
    {
        /// <summary>
        /// Stays DateTime.MaxValue until OK is clicked; a past time is written here before being
        /// rejected, so read it only after an OK result.
        /// </summary>
        public DateTime trgTime = DateTime.MaxValue;

        public ConditionalInputrForm()
        {
            var teTime = new TimeEdit { Location = new Point(90, 16), Size = new Size(120, 22) };
            teTime.Time = DateTime.Now;
            var btnOk = new SimpleButton { Text = "确定", Location = new Point(90, 54), Size = new Size(120, 26) };
            btnOk.Click += (s, e) =>
            {
                // Keeps only the editor's time of day on today's date, e.g. 14:30 picked gives
                // today 14:30.
                trgTime = DateTime.Today.Add(teTime.Time.TimeOfDay);
                if (trgTime <= DateTime.Now)
                {
                    MessageBox.Show("触发时间已过");
                    return;
                }
                // Setting DialogResult closes the dialog.
                this.DialogResult = DialogResult.OK;
            };
            this.Controls.Add(new LabelControl { Text = "触发时间:", Location = new Point(16, 20) });
            this.Controls.Add(teTime);
            this.Controls.Add(btnOk);
            this.ClientSize = new Size(240, 96);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "条件单触发时间";
        }
    }
}
