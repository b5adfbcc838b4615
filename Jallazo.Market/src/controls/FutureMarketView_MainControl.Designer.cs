namespace Jallazo.Market.controls
{
    partial class FutureMarketView_MainControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlFutureMarket = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlFutureMarket)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlFutureMarket
            // 
            this.tabControlFutureMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFutureMarket.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControlFutureMarket.Location = new System.Drawing.Point(0, 0);
            this.tabControlFutureMarket.Name = "tabControlFutureMarket";
            this.tabControlFutureMarket.Size = new System.Drawing.Size(862, 604);
            this.tabControlFutureMarket.TabIndex = 0;
            // 
            // FutureMarketView_MainControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlFutureMarket);
            this.Name = "FutureMarketView_MainControl";
            this.Size = new System.Drawing.Size(862, 604);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlFutureMarket)).EndInit();
            this.ResumeLayout(false);

        }

        # endregion

        # region statement
        private DevExpress.XtraTab.XtraTabControl tabControlFutureMarket;
        private static string[] mPageCaption = new string[] { "中金所CFFEX", "上期所SHFE", "大商所DCE", "郑商所CZCE", "上期能源INE" };
        private static string[] mFutureExchanges = new string[] { "CFFEX", "SHFE", "DCE", "CZCE", "INE" };
        # endregion
    }
}
