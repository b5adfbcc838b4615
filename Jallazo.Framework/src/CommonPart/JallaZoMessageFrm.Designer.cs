namespace Jallazo.Framework.CommonPart
{
    partial class JallaZoMessageFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lv_Message = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel21 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_Stock = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_Credit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_Future = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_QQ = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel20 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_Stock_M = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel15 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_Future_M = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel19 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel22 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_MarketL2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip3 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel13 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_AR = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel16 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel17 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_ARCredit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel23 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel24 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_ARFuture = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.statusStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_Message
            // 
            this.lv_Message.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.lv_Message.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv_Message.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lv_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Message.FullRowSelect = true;
            this.lv_Message.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lv_Message.HideSelection = false;
            this.lv_Message.Location = new System.Drawing.Point(0, 0);
            this.lv_Message.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lv_Message.Name = "lv_Message";
            this.lv_Message.Scrollable = false;
            this.lv_Message.Size = new System.Drawing.Size(452, 101);
            this.lv_Message.TabIndex = 0;
            this.lv_Message.UseCompatibleStateImageBehavior = false;
            this.lv_Message.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "时间";
            this.columnHeader1.Width = 79;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "分项";
            this.columnHeader2.Width = 115;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "信息";
            this.columnHeader3.Width = 350;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel21,
            this.toolStripStatusLabel1,
            this.ts_Stock,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.ts_Credit,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.ts_Future,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.ts_QQ});
            this.statusStrip1.Location = new System.Drawing.Point(0, 145);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(452, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel21
            // 
            this.toolStripStatusLabel21.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.toolStripStatusLabel21.Name = "toolStripStatusLabel21";
            this.toolStripStatusLabel21.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel21.Text = "【交易】";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel1.Text = "普通:";
            // 
            // ts_Stock
            // 
            this.ts_Stock.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_Stock.IsLink = true;
            this.ts_Stock.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_Stock.LinkColor = System.Drawing.Color.White;
            this.ts_Stock.Name = "ts_Stock";
            this.ts_Stock.Size = new System.Drawing.Size(44, 17);
            this.ts_Stock.Text = "未连接";
            this.ts_Stock.VisitedLinkColor = System.Drawing.Color.White;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel3.Text = "两融:";
            // 
            // ts_Credit
            // 
            this.ts_Credit.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_Credit.IsLink = true;
            this.ts_Credit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_Credit.LinkColor = System.Drawing.Color.White;
            this.ts_Credit.Name = "ts_Credit";
            this.ts_Credit.Size = new System.Drawing.Size(44, 17);
            this.ts_Credit.Text = "未连接";
            this.ts_Credit.VisitedLinkColor = System.Drawing.Color.White;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel5.Text = "期货:";
            // 
            // ts_Future
            // 
            this.ts_Future.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_Future.IsLink = true;
            this.ts_Future.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_Future.LinkColor = System.Drawing.Color.White;
            this.ts_Future.Name = "ts_Future";
            this.ts_Future.Size = new System.Drawing.Size(44, 17);
            this.ts_Future.Text = "未连接";
            this.ts_Future.VisitedLinkColor = System.Drawing.Color.White;
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel6.Text = "|";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel7.Text = "期权:";
            // 
            // ts_QQ
            // 
            this.ts_QQ.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_QQ.IsLink = true;
            this.ts_QQ.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_QQ.LinkColor = System.Drawing.Color.White;
            this.ts_QQ.Name = "ts_QQ";
            this.ts_QQ.Size = new System.Drawing.Size(44, 17);
            this.ts_QQ.Text = "未连接";
            this.ts_QQ.VisitedLinkColor = System.Drawing.Color.White;
            // 
            // statusStrip2
            // 
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel20,
            this.toolStripStatusLabel9,
            this.ts_Stock_M,
            this.toolStripStatusLabel11,
            this.toolStripStatusLabel15,
            this.ts_Future_M,
            this.toolStripStatusLabel19,
            this.toolStripStatusLabel22,
            this.ts_MarketL2});
            this.statusStrip2.Location = new System.Drawing.Point(0, 101);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip2.Size = new System.Drawing.Size(452, 22);
            this.statusStrip2.TabIndex = 3;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel20
            // 
            this.toolStripStatusLabel20.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.toolStripStatusLabel20.Name = "toolStripStatusLabel20";
            this.toolStripStatusLabel20.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel20.Text = "【行情】";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel9.Text = "股票:";
            // 
            // ts_Stock_M
            // 
            this.ts_Stock_M.ForeColor = System.Drawing.Color.Red;
            this.ts_Stock_M.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_Stock_M.IsLink = true;
            this.ts_Stock_M.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_Stock_M.LinkColor = System.Drawing.Color.Red;
            this.ts_Stock_M.Name = "ts_Stock_M";
            this.ts_Stock_M.Size = new System.Drawing.Size(44, 17);
            this.ts_Stock_M.Text = "已断开";
            this.ts_Stock_M.VisitedLinkColor = System.Drawing.Color.Red;
            this.ts_Stock_M.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ts_Stock_M_MouseDown);
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel11.Text = "|";
            // 
            // toolStripStatusLabel15
            // 
            this.toolStripStatusLabel15.Name = "toolStripStatusLabel15";
            this.toolStripStatusLabel15.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel15.Text = "期货:";
            // 
            // ts_Future_M
            // 
            this.ts_Future_M.ForeColor = System.Drawing.Color.White;
            this.ts_Future_M.IsLink = true;
            this.ts_Future_M.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_Future_M.LinkColor = System.Drawing.Color.White;
            this.ts_Future_M.Name = "ts_Future_M";
            this.ts_Future_M.Size = new System.Drawing.Size(44, 17);
            this.ts_Future_M.Text = "未连接";
            this.ts_Future_M.VisitedLinkColor = System.Drawing.Color.Red;
            this.ts_Future_M.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ts_Future_M_MouseDown);
            // 
            // toolStripStatusLabel19
            // 
            this.toolStripStatusLabel19.Name = "toolStripStatusLabel19";
            this.toolStripStatusLabel19.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel19.Text = "|";
            // 
            // toolStripStatusLabel22
            // 
            this.toolStripStatusLabel22.Name = "toolStripStatusLabel22";
            this.toolStripStatusLabel22.Size = new System.Drawing.Size(24, 17);
            this.toolStripStatusLabel22.Text = "L2:";
            // 
            // ts_MarketL2
            // 
            this.ts_MarketL2.Name = "ts_MarketL2";
            this.ts_MarketL2.Size = new System.Drawing.Size(44, 17);
            this.ts_MarketL2.Text = "未连接";
            // 
            // statusStrip3
            // 
            this.statusStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel12,
            this.toolStripStatusLabel13,
            this.ts_AR,
            this.toolStripStatusLabel16,
            this.toolStripStatusLabel17,
            this.ts_ARCredit,
            this.toolStripStatusLabel23,
            this.toolStripStatusLabel24,
            this.ts_ARFuture});
            this.statusStrip3.Location = new System.Drawing.Point(0, 123);
            this.statusStrip3.Name = "statusStrip3";
            this.statusStrip3.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip3.Size = new System.Drawing.Size(452, 22);
            this.statusStrip3.TabIndex = 4;
            this.statusStrip3.Text = "statusStrip3";
            // 
            // toolStripStatusLabel12
            // 
            this.toolStripStatusLabel12.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            this.toolStripStatusLabel12.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel12.Text = "【策略】";
            // 
            // toolStripStatusLabel13
            // 
            this.toolStripStatusLabel13.Name = "toolStripStatusLabel13";
            this.toolStripStatusLabel13.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel13.Text = "普通:";
            // 
            // ts_AR
            // 
            this.ts_AR.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_AR.IsLink = true;
            this.ts_AR.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_AR.LinkColor = System.Drawing.Color.White;
            this.ts_AR.Name = "ts_AR";
            this.ts_AR.Size = new System.Drawing.Size(44, 17);
            this.ts_AR.Text = "未连接";
            this.ts_AR.VisitedLinkColor = System.Drawing.Color.White;
            this.ts_AR.Click += new System.EventHandler(this.ts_AR_Click);
            this.ts_AR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ts_AR_MouseDown);
            // 
            // toolStripStatusLabel16
            // 
            this.toolStripStatusLabel16.Name = "toolStripStatusLabel16";
            this.toolStripStatusLabel16.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel16.Text = "|";
            // 
            // toolStripStatusLabel17
            // 
            this.toolStripStatusLabel17.Name = "toolStripStatusLabel17";
            this.toolStripStatusLabel17.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel17.Text = "两融:";
            // 
            // ts_ARCredit
            // 
            this.ts_ARCredit.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_ARCredit.IsLink = true;
            this.ts_ARCredit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_ARCredit.LinkColor = System.Drawing.Color.White;
            this.ts_ARCredit.Name = "ts_ARCredit";
            this.ts_ARCredit.Size = new System.Drawing.Size(44, 17);
            this.ts_ARCredit.Text = "未连接";
            this.ts_ARCredit.VisitedLinkColor = System.Drawing.Color.White;
            this.ts_ARCredit.Click += new System.EventHandler(this.ts_ARCredit_Click);
            // 
            // toolStripStatusLabel23
            // 
            this.toolStripStatusLabel23.Name = "toolStripStatusLabel23";
            this.toolStripStatusLabel23.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel23.Text = "|";
            // 
            // toolStripStatusLabel24
            // 
            this.toolStripStatusLabel24.Name = "toolStripStatusLabel24";
            this.toolStripStatusLabel24.Size = new System.Drawing.Size(35, 17);
            this.toolStripStatusLabel24.Text = "期货:";
            // 
            // ts_ARFuture
            // 
            this.ts_ARFuture.ActiveLinkColor = System.Drawing.Color.White;
            this.ts_ARFuture.IsLink = true;
            this.ts_ARFuture.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ts_ARFuture.LinkColor = System.Drawing.Color.White;
            this.ts_ARFuture.Name = "ts_ARFuture";
            this.ts_ARFuture.Size = new System.Drawing.Size(44, 17);
            this.ts_ARFuture.Text = "未连接";
            this.ts_ARFuture.VisitedLinkColor = System.Drawing.Color.White;
            this.ts_ARFuture.Click += new System.EventHandler(this.ts_ARFuture_Click);
            // 
            // JallaZoMessageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(452, 167);
            this.Controls.Add(this.lv_Message);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.statusStrip3);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "JallaZoMessageFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "极星-提示";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JallaZoMessageFrm_FormClosing);
            this.Load += new System.EventHandler(this.JallaZoMessageFrm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.statusStrip3.ResumeLayout(false);
            this.statusStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lv_Message;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel21;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel ts_Stock;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel ts_Credit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel ts_Future;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel ts_QQ;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel20;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel ts_Stock_M;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel15;
        private System.Windows.Forms.ToolStripStatusLabel ts_Future_M;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel19;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel22;
        private System.Windows.Forms.ToolStripStatusLabel ts_MarketL2;
        private System.Windows.Forms.StatusStrip statusStrip3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel13;
        private System.Windows.Forms.ToolStripStatusLabel ts_AR;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel16;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel17;
        private System.Windows.Forms.ToolStripStatusLabel ts_ARCredit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel23;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel24;
        private System.Windows.Forms.ToolStripStatusLabel ts_ARFuture;
    }
}
