namespace Jallazo.Market.controls
{
    partial class KChartDispalyView
    {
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
            gbContent = new System.Windows.Forms.Panel();
            SuspendLayout();
            // 
            // gbContent
            // 
            gbContent.BackColor = System.Drawing.Color.FromArgb(((int)((byte)25)), ((int)((byte)27)), ((int)((byte)31)));
            gbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            gbContent.Location = new System.Drawing.Point(0, 0);
            gbContent.Name = "gbContent";
            gbContent.Size = new System.Drawing.Size(772, 385);
            gbContent.TabIndex = 14;
            // 
            // KChartDispalyView
            // 
            Appearance.BackColor = System.Drawing.SystemColors.Control;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbContent);
            Name = "KChartDispalyView";
            Size = new System.Drawing.Size(772, 385);
            ResumeLayout(false);

        }

        private System.Windows.Forms.Panel gbContent;
    }
}
