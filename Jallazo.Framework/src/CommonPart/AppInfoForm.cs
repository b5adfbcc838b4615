/*
 * Shows a fixed-size About dialog with the client name and the current version. The version is
 * filled in after the designer layout is built, and the OK button closes the dialog.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 关于窗口: 客户端名称与版本
    /// </summary>
    public class AppInfoForm : XtraForm
    {
        private LabelControl lblName;
        private LabelControl lblVersion;
        private SimpleButton btnOK;

        public AppInfoForm()
        {
            InitializeComponent();
            this.lblVersion.Text = "版本：" + Global.CurrentVersion;
            this.btnOK.Click += (s, e) => this.Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.lblVersion = new LabelControl();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new Point(24, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(260, 20);
            this.lblName.Text = "极星";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(24, 52);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(260, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(204, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.Text = "确定";
            // 
            // AppInfoForm
            // 
            this.ClientSize = new Size(300, 128);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppInfoForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);
        }
    }
}
