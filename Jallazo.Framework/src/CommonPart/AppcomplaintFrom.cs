/*
 * Shows a fixed-size dialog whose text points users to the complaint channels listed on the help
 * notice page; OK closes it.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 投诉信息窗口(模态): 投诉渠道说明
    /// </summary>
    public class AppcomplaintFrom : XtraForm
    {
        private LabelControl lblInfo;
        private SimpleButton btnOK;

        public AppcomplaintFrom()
        {
            InitializeComponent();
            this.btnOK.Click += (s, e) => this.Close();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new LabelControl();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(20, 20);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(360, 60);
            this.lblInfo.Text = "如需投诉，请通过“帮助-公告-投诉与监管”页面所列渠道联系我们。";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(300, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // AppcomplaintFrom
            // 
            this.ClientSize = new Size(400, 130);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppcomplaintFrom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "投诉信息";
            this.ResumeLayout(false);
        }
    }
}
