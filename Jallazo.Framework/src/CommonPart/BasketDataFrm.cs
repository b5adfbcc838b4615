/*
 * A DevExpress dialog offers two download buttons, and the constructor chosen decides what each
 * one writes. Each button opens a folder picker and then branches on formUsedForCase. It either
 * calls a fixed-template save method on UserGMarketManage.DefaultGMarket or builds sample rows in
 * memory and passes the text to SaveBasketSufanStandData. The form closes when the save reports
 * success and shows a failure message otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache;
using Jallazo.Common;

namespace Jallazo.Framework.CommonPart
{
	/// <summary>
	/// Dialog that writes sample CSV templates into a folder the user picks. The value in
	/// formUsedForCase decides which templates each button writes.
	/// </summary>
	public class BasketDataFrm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Fills the upper layout cell; the two-argument constructor replaces its resource text
		/// with the caller's description.
		/// </summary>
		private Label label3;
		private DevExpress.XtraEditors.SimpleButton btn_Normal;
		private DevExpress.XtraEditors.SimpleButton btn_Suanfa;
		private SaveFileDialog sfBasket;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// The constructor shows or hides this layout item rather than the button itself, so the
		/// right-hand button cell disappears from the row.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem lciBtnSuanfa;
		/// <summary>
		/// Set by the constructors: 0 basket, 1 position management, 2 execution/target position, 3
		/// strategy orders. It is -1 only until a constructor assigns it.
		/// </summary>
		private int formUsedForCase = -1;
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public BasketDataFrm()
		{
			// InitializeComponent must run before InitGUI, because InitGUI sets appearance on the
			// buttons it creates.
			InitializeComponent();
			InitGUI();
			// Set after InitGUI. This constructor never hides the second button, so both buttons
			// show.
			formUsedForCase = 0;
		}

		public BasketDataFrm(string formatComment, int Comment)
		{
			InitializeComponent();
			InitGUI();
			// TopMost keeps this dialog above the application's other windows while it is open.
			TopMost = true;
			// The value is stored without a range check.
			formUsedForCase = Comment;
			label3.Text = formatComment;
			// Only case 2 uses the second button, and both buttons are relabelled for its two
			// formats.
			if (Comment == 2)
			{
				lciBtnSuanfa.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				btn_Normal.Text = "执行仓位格式下载";
				btn_Suanfa.Text = "目标仓位格式下载";
			}
			else
			{
				lciBtnSuanfa.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		private void InitGUI()
		{
			XtraGridHelper.InitAppFormGUI(this);
			btn_Normal.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_Suanfa.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
		}

		/// <summary>
		/// Values outside 0–3 write nothing, so result stays false and the failure message appears.
		/// </summary>
		private void btn_Normal_Click(object sender, EventArgs e)
		{
			var folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.Description = "请选择文件路径";
			// Cancelling the folder picker returns without a message and leaves the dialog open.
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				string selectedPath = folderBrowserDialog.SelectedPath;
				// File paths are built by appending a name that starts with a backslash, so
				// choosing D:\out yields D:\out\normalbasket.csv.
				string fileNameSave = selectedPath;
				var result = false;
				if (formUsedForCase == 0)
				{
					fileNameSave += "\\normalbasket.csv";
					// Each fixed-format branch takes its result straight from the save method's
					// boolean.
					result = UserGMarketManage.DefaultGMarket.SaveBasketNormalStandData(fileNameSave);
				}
				else if (formUsedForCase == 1)
				{
					fileNameSave += "\\standPosManFormat.csv";
					result = UserGMarketManage.DefaultGMarket.SaveSkPosManStandardData(fileNameSave);
				}
				else if (formUsedForCase == 2)
				{
					fileNameSave += "\\suanfaExcuFormat.csv";
					result = UserGMarketManage.DefaultGMarket.SaveSKSuanfaZXStandardData(fileNameSave);
				}
				else if (formUsedForCase == 3)
				{
					//策略交易单 条件单、止盈单、止损单、预埋单、价格条件单 格式下载
					var stbTradeOrder = new StringBuilder();
					// Twelve sample rows whose first field names the order type, and each type has
					// its own column count: 8 for 条件单, 4 for 止盈单 and 止损单, 7 for 预埋单, and 6 for
					// 价格条件单.
					stbTradeOrder.AppendLine("条件单,600000.SH,价格触发,最新价>=9,限价,9.05,1000,买入");
					stbTradeOrder.AppendLine("条件单,600000.SH,价格触发,卖一价>=9,最优五档成交转撤销,0,1000,买入");
					stbTradeOrder.AppendLine("条件单,600000.SH,时间触发,10:20:20,限价,9.05,1000,买入");
					stbTradeOrder.AppendLine("条件单,600000.SH,时间触发,10:20:00,最优五档成交转撤销,0,1000,卖出");
					stbTradeOrder.AppendLine("止盈单,600000.SH,最新价>=9,1000");
					stbTradeOrder.AppendLine("止损单,600000.SH,最新价<=9,1000");
					stbTradeOrder.AppendLine("预埋单,600000.SH,10:20:00,限价,9,1000,买入");
					stbTradeOrder.AppendLine("预埋单,600000.SH,10:20:00,最优五档成交转撤销,0,1000,卖出");
					stbTradeOrder.AppendLine("价格条件单,600000.SH,上穿买卖,9,1000,买入");
					stbTradeOrder.AppendLine("价格条件单,600000.SH,上穿买卖,1%,1000,卖出");
					stbTradeOrder.AppendLine("价格条件单,600000.SH,下破买卖,9,1000,买入");
					stbTradeOrder.AppendLine("价格条件单,600000.SH,下破买卖,2%,1000,卖出");
					var listItems = new System.Collections.Generic.Dictionary<string, string>();
					// The prepared text goes to the same save method that the second button uses
					// for its algorithm templates.
					listItems.Add("\\策略交易单.csv", stbTradeOrder.ToString());
					// result holds only the outcome of the last file saved. The dictionary holds
					// one entry here, and Add throws if the same file name is added twice.
					foreach (var item in listItems.Keys)
						result = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(selectedPath + item, listItems[item]);
				}

				// On failure the dialog stays open, so the user can pick another folder.
				if (result)
					Close();
				else
					MessageBox.Show("下载失败");
			}
		}

		/// <summary>
		/// This button stays visible only under the parameterless constructor (case 0) or when the
		/// two-argument constructor gets 2; every other value hides it. Cases other than 0 and 2
		/// leave result false and show the failure message.
		/// </summary>
		private void btn_Suanfa_Click(object sender, EventArgs e)
		{
			var folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.Description = "请选择文件路径";
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				string selectedPath = folderBrowserDialog.SelectedPath;
				string fileNameSave = selectedPath;
				var result = false;
				// Case 0 writes four files from this branch, one per algorithm.
				if (formUsedForCase == 0)
				{
					var stbSufanPOVStandData = new StringBuilder();
					// All four algorithm layouts share eight leading columns, with columns 7 and 8
					// left empty and the algorithm name in column 9. POV rows have 12 fields, TWAP
					// 15, VWAP 14 and ICE 17.
					stbSufanPOVStandData.AppendLine("600000.SH,算法,买入,五档转撤销,0,1000,,,POV,对手价一,0.5,30");
					stbSufanPOVStandData.AppendLine("600001.SH,算法,买入,五档转撤销,0,1000,,,POV,对手价二,0.5,30");
					stbSufanPOVStandData.AppendLine("300001.SH,算法,买入,五档转撤销,0,1000,,,POV,对手价三,0.5,30");
					var stbSufanTWAPStandData = new StringBuilder();
					stbSufanTWAPStandData.AppendLine("600000.SH,算法,买入,最新价,0,1000,,,TWAP,094500,112500,30,市价,0,全部成交");
					stbSufanTWAPStandData.AppendLine("600000.SH,算法,卖出,最新价,0,1000,,,TWAP,094500,112500,30,对手价一,0,全部成交");
					stbSufanTWAPStandData.AppendLine("600000.SH,算法,卖出,最新价,0,1000,,,TWAP,094500,112500,30,对手价五,0,全部成交");

					var dicListItems = new System.Collections.Generic.Dictionary<string, string>();
					// Each key starts with a backslash so it can be appended directly to the
					// chosen folder path.
					dicListItems.Add("\\POVbasket.csv", stbSufanPOVStandData.ToString());
					dicListItems.Add("\\TWAPbasket.csv", stbSufanTWAPStandData.ToString());
					// The VWAP and ICE templates are single literal rows with no trailing newline,
					// unlike the AppendLine-built POV and TWAP text.
					dicListItems.Add("\\VWAPbasket.csv", "600000.SH,算法,卖出,最新价,0,1000,,,VWAP,094500,112500,30,20210715,20210722");
					dicListItems.Add("\\ICEbasket.csv", "600000.SH,算法,卖出,最新价,0,1000,,,ICE,094500,112500,30,对手价一,全成即补,500,500,0");
					// Each file is saved by its own call, in the dictionary's enumeration order.
					foreach (var item in dicListItems.Keys)
					{
						UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(fileNameSave + item, dicListItems[item]);
					}
					result = true;
				}
				else if (formUsedForCase == 2)
				{
					fileNameSave += "\\suanfaMBFormat.csv";
					// In case 2 this button writes the target-position template, matching the
					// label set in the constructor.
					result = UserGMarketManage.DefaultGMarket.SaveSKSuanfaMBStandardData(fileNameSave);
				}

				// This uses the same close-or-report rule as the first button.
				if (result)
					Close();
				else
					MessageBox.Show("下载失败");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// The layout places the label across the top at 770×470. Below it sits a row made of empty
		/// space and two 114-wide button cells at y=470, inside a fixed 790×516 client area.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketDataFrm));
			this.label3 = new System.Windows.Forms.Label();
			this.btn_Normal = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_Suanfa = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciBtnSuanfa = new DevExpress.XtraLayout.LayoutControlItem();
			this.sfBasket = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBtnSuanfa)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(766, 466);
			this.label3.TabIndex = 2;
			this.label3.Text = resources.GetString("label3.Text");
			// 
			// btn_Normal
			// 
			this.btn_Normal.Location = new System.Drawing.Point(554, 482);
			this.btn_Normal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btn_Normal.MaximumSize = new System.Drawing.Size(110, 22);
			this.btn_Normal.MinimumSize = new System.Drawing.Size(110, 22);
			this.btn_Normal.Name = "btn_Normal";
			this.btn_Normal.Size = new System.Drawing.Size(110, 22);
			this.btn_Normal.StyleController = this.layoutControl1;
			this.btn_Normal.TabIndex = 8;
			this.btn_Normal.Text = "标准格式模板下载";
			this.btn_Normal.Click += new System.EventHandler(this.btn_Normal_Click);
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
			this.layoutControl1.Controls.Add(this.btn_Suanfa);
			this.layoutControl1.Controls.Add(this.btn_Normal);
			this.layoutControl1.Controls.Add(this.label3);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(790, 516);
			this.layoutControl1.TabIndex = 10;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btn_Suanfa
			// 
			this.btn_Suanfa.Location = new System.Drawing.Point(668, 482);
			this.btn_Suanfa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btn_Suanfa.MaximumSize = new System.Drawing.Size(110, 22);
			this.btn_Suanfa.MinimumSize = new System.Drawing.Size(110, 22);
			this.btn_Suanfa.Name = "btn_Suanfa";
			this.btn_Suanfa.Size = new System.Drawing.Size(110, 22);
			this.btn_Suanfa.StyleController = this.layoutControl1;
			this.btn_Suanfa.TabIndex = 9;
			this.btn_Suanfa.Text = "算法格式模板下载";
			this.btn_Suanfa.Click += new System.EventHandler(this.btn_Suanfa_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.lciBtnSuanfa});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(790, 516);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.label3;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(770, 470);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btn_Normal;
			this.layoutControlItem2.Location = new System.Drawing.Point(542, 470);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(114, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 470);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(542, 26);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciBtnSuanfa
			// 
			this.lciBtnSuanfa.Control = this.btn_Suanfa;
			this.lciBtnSuanfa.Location = new System.Drawing.Point(656, 470);
			this.lciBtnSuanfa.Name = "lciBtnSuanfa";
			this.lciBtnSuanfa.Size = new System.Drawing.Size(114, 26);
			this.lciBtnSuanfa.TextSize = new System.Drawing.Size(0, 0);
			this.lciBtnSuanfa.TextVisible = false;
			// 
			// BasketDataFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(790, 516);
			this.Controls.Add(this.layoutControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BasketDataFrm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "篮子格式下载";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBtnSuanfa)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
