namespace Jallazo.Framework.Login
{
    partial class DispContractForm
    {
        private System.Windows.Forms.WebBrowser webContract;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webContract = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webContract
            // 
            this.webContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webContract.Location = new System.Drawing.Point(0, 0);
            this.webContract.MinimumSize = new System.Drawing.Size(20, 20);
            this.webContract.Name = "webContract";
            this.webContract.Size = new System.Drawing.Size(710, 772);
            this.webContract.TabIndex = 0;
            // 
            // DispContractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 772);
            this.Controls.Add(this.webContract);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DispContractForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户协议";
            this.ResumeLayout(false);
        }
    }
}
