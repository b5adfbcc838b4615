using Jallazo.SharedControls;

namespace Jallazo.Stock.etf
{
    partial class ETFTradeView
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lytEtfTrade = new System.Windows.Forms.TableLayoutPanel();
            this.etfTradeData = new Jallazo.SharedControls.SCTabControl();
            this.etfOrderBook = new Jallazo.SharedControls.SCOrderBookView();
            this.pnl_EtfTradeAction = new System.Windows.Forms.Panel();
            this.lytEtfTrade.SuspendLayout();
            this.SuspendLayout();
            // 
            // lytEtfTrade
            // 
            this.lytEtfTrade.ColumnCount = 3;
            this.lytEtfTrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.lytEtfTrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lytEtfTrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lytEtfTrade.Controls.Add(this.etfTradeData, 0, 1);
            this.lytEtfTrade.Controls.Add(this.etfOrderBook, 1, 0);
            this.lytEtfTrade.Controls.Add(this.pnl_EtfTradeAction, 0, 0);
            this.lytEtfTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytEtfTrade.Location = new System.Drawing.Point(0, 0);
            this.lytEtfTrade.Name = "lytEtfTrade";
            this.lytEtfTrade.RowCount = 2;
            this.lytEtfTrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.47899F));
            this.lytEtfTrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.52101F));
            this.lytEtfTrade.Size = new System.Drawing.Size(939, 595);
            this.lytEtfTrade.TabIndex = 0;
            // 
            // etfTradeData
            // 
            this.etfTradeData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lytEtfTrade.SetColumnSpan(this.etfTradeData, 3);
            this.etfTradeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etfTradeData.HeaderBackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.etfTradeData.Location = new System.Drawing.Point(3, 225);
            this.etfTradeData.Name = "etfTradeData";
            this.etfTradeData.Size = new System.Drawing.Size(933, 367);
            this.etfTradeData.TabIndex = 0;
            // 
            // etfOrderBook
            // 
            this.etfOrderBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.etfOrderBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etfOrderBook.Location = new System.Drawing.Point(283, 3);
            this.etfOrderBook.Name = "etfOrderBook";
            this.etfOrderBook.Size = new System.Drawing.Size(144, 216);
            this.etfOrderBook.TabIndex = 2;
            // 
            // pnl_EtfTradeAction
            // 
            this.pnl_EtfTradeAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_EtfTradeAction.Location = new System.Drawing.Point(3, 3);
            this.pnl_EtfTradeAction.Name = "pnl_EtfTradeAction";
            this.pnl_EtfTradeAction.Size = new System.Drawing.Size(274, 216);
            this.pnl_EtfTradeAction.TabIndex = 3;
            // 
            // ETFTradeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lytEtfTrade);
            this.Name = "ETFTradeView";
            this.Size = new System.Drawing.Size(939, 595);
            this.lytEtfTrade.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel lytEtfTrade;
        private SCTabControl etfTradeData;
        private SCOrderBookView etfOrderBook;
        private System.Windows.Forms.Panel pnl_EtfTradeAction;
    }
}
