/*
 * Shows one security's quote beside a small order panel and places a limit buy or sell for it
 * through the presenter. The constructor records the stock, trade type, starting price and
 * position, and fills the labels. Load then fills the investor and shareholder pickers and starts
 * a background loop that reads the quote every 2 seconds. That loop hands control updates to the
 * UI thread with BeginInvoke. The first usable quote fills in the price once, along with both
 * limit labels. Any change to the price editor asks the presenter for a maximum buy volume, and
 * UpdateMaxVolume shows the figure it is given. formDispType is shared between the UI thread and
 * the loop: Show and Mininized decide whether quotes are drawn, and Closed stops the loop.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock
{


	/// <summary>
	/// Borderless quick-order window for one security. The buy button orders at the upper limit
	/// (ZTCJ) and the sell button at the lower limit (ZR). A background loop polls quotes every 2
	/// seconds until the form is marked Closed.
	/// </summary>
	public class HLXTradeForm : XtraForm
	{
		/// <summary>
		/// Standard Win32 message and command ids. The drag handler sends WM_SYSCOMMAND with the
		/// move command combined with the caption hit-test value.
		/// </summary>
		private const int WM_SYSCOMMAND = 0x0112;
		private const int SC_MOVE = 0xF010;
		private const int HTCAPTION = 0x0002;
		private const int WM_NCHITTEST = 0x84;


		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

		/// <summary>
		/// These two sizes share a width of 587 and differ only in height, 515 against 316.
		/// </summary>
		private Size MaxSize = new Size(587, 515);

		private Size MinSize = new Size(587, 316);

		public event HLXClosePageHandle HLXCloseEvent;

		/// <summary>
		/// InitRowCount fills ScorList with 100 labels. UpdateTradeQueueInfo copies them into
		/// ShowList, keyed by their list index.
		/// </summary>
		List<Label> ScorList = new List<Label>();
		SortedList<int, Label> ShowList = new SortedList<int, Label>();

		public AppToraLkInstrumentData pStock;
		public TradeFastPresenter presenter;
		public FormDisplayType formDispType;
		public HLXTradeType tradeType;


		private const int RowCount = 100;


		private const int L_X = 15;
		private const int L_Y = 25;


		private AppCommonPositionData monitorPosition;

		/// <summary>
		/// This is the price that QueryMaxOrderVolume sends. Orders are placed with the editor's
		/// value instead, so the two can differ after the trader types a price.
		/// </summary>
		private double Price;//默认下单价格

		private AppCommonPositionData PostionData;
		/// <summary>
		/// This one-shot flag lets UpdatePrice fill the price only on the first quote that reaches
		/// the UI while the editor is still zero.
		/// </summary>
		private bool IsNeedUpdatePrice = true;
		/// <summary>
		/// QueueStockOrder sends this value each pass, but only when it is nonzero.
		/// </summary>
		private double ZDTPirce;
		private double UpPrice;
		private double LowerPrice;

		/// <summary>
		/// InitInvestors sets these flags. Btn_Order and QueryMaxOrderVolume then read them to
		/// choose between the combo text and the logged-in defaults.
		/// </summary>
		private bool continsMoreInverst;
		private bool continsMoreShareHolder;

		/// <summary>
		/// This constructor only builds the controls. pStock, presenter and tradeType keep their
		/// default values.
		/// </summary>
		public HLXTradeForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Applies the application theme. The buy button takes the market-up color and the sell
		/// button the market-down color, both without borders.
		/// </summary>
		private void InitGUI()
		{
			XtraGridHelper.InitAppFormGUI(this);
			XtraGridHelper.InitAppLayoutControlGUI(this.speVolume);
			XtraGridHelper.InitAppLayoutControlGUI(this.spePrice);

			lc_ST.BackColor = AppConstantString.AppGridBackColor;
			this.btn_ZTB.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn_ZTB.Appearance.Options.UseBackColor = true;
			this.btn_ZTB.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
			this.btn_DTB.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn_DTB.Appearance.Options.UseBackColor = true;
			this.btn_DTB.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
			this.btn_DTB.ShowFocusRectangle = DefaultBoolean.False;

			this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
			this.cmbShareHolder.BackColor = AppConstantString.AppGridBackColor;
		}

		/// <summary>
		/// Order matters here. InitializeComponent wires spePrice's handler, so setting
		/// spePrice.Value in SetTradeInfo already triggers a max-volume query. PostionData stays
		/// null when pdata is null, and for ZR that disables the sell button.
		/// </summary>
		public HLXTradeForm(AppToraLkInstrumentData stock, TradeFastPresenter ps, HLXTradeType type, double price, AppCommonPositionData pdata)
		{
			this.InitializeComponent();
			this.InitGUI();
			this.KeyPreview = true;
			// The helper receives the size that InitializeComponent set, 515×350 client.
			CommonControlStyleManage.SetFormSizConst(this, this.Size);
			this.pStock = stock;
			this.presenter = ps;
			this.formDispType = FormDisplayType.Show;
			this.tradeType = type;
			this.Price = price;
			// ZDTPirce starts as a copy of the caller's price, so a positive price is queued as it
			// is, with no limit lookup.
			this.ZDTPirce = this.Price;
			if (pdata != null)
			{
				this.PostionData = pdata;
			}
			this.SetTradeInfo();
			// The title label is the only handle for dragging the borderless window.
			this.lc_ST.MouseDown += new MouseEventHandler(this.PanelToolbar_MouseDown);
			this.marketShow1.PrciceClickEvent += new MarkShowPriceHandle(this.MarkPriceClick);
			// The presenter query is issued at construction, before Load starts the polling
			// thread.
			this.presenter.QueryF(this.pStock.SecurityId, this.pStock.ExchangeId);
		}

		private void InitInvestors()
		{
			List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.StockTrade);
			// This flag has to be read before either InitShareHolderByInvertId call below, because
			// both overloads return early when it is false.
			this.continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StockTrade);
			// The investor combo is only shown when more than one investor exists. With zero or
			// one, its layout row is hidden and the logged-in stock investor is used.
			if (investors != null && investors.Count>1)
			{
				this.cmbInvestors.Properties.BeginUpdate();
				this.cmbInvestors.Properties.Items.Clear();
				this.cmbInvestors.Properties.Items.AddRange(investors);
				this.cmbInvestors.Properties.EndUpdate();
				// The preselection follows the current account only when that account is a stock
				// account. Otherwise it falls back to the global logged-in stock investor.
				if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.StockTrade)
				{
					this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
				}
				else
				{
					this.cmbInvestors.Text = Global.LoginedStockInvestorID;
				}
				this.continsMoreInverst = true;
				// The exchange char from the stock is cast to ToraExchangeType, so the combo lists
				// only shareholders for that exchange.
				this.InitShareHolderByInvertId(this.cmbInvestors.Text, (ToraExchangeType)this.pStock.ExchangeCharP);
			}
			else
			{
				this.continsMoreInverst = false;
				this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.InitShareHolderByInvertId(Global.LoginedStockInvestorID, (ToraExchangeType)this.pStock.ExchangeCharP);
			}

			// The shareholder row is hidden when there is only one shareholder. Both
			// InitShareHolderByInvertId overloads then return without touching the combo.
			if (!this.continsMoreShareHolder)
			{
				this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Lists every shareholder code the login manager returns for the investor, with no
		/// exchange filter, and replaces the combo's contents.
		/// </summary>
		private void InitShareHolderByInvertId(string inverId)
		{
			if (!this.continsMoreShareHolder)
			{
				return;
			}
			List<string> shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockTrade, inverId);

			// BeginUpdate and EndUpdate bracket the clear and the refill, so the combo is redrawn
			// once and not once per item.
			this.cmbShareHolder.Properties.BeginUpdate();
			this.cmbShareHolder.Properties.Items.Clear();
			this.cmbShareHolder.Properties.Items.AddRange(shareholders);
			this.cmbShareHolder.Properties.EndUpdate();
		}

		private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
		{
			if (!this.continsMoreShareHolder)
			{
				return;
			}

			// An unknown exchange is replaced by the stock's own exchange before the lookup.
			if (exchangeType == ToraExchangeType.Unkonw)
			{
				this.InitShareHolderByInvertId(inverId, (ToraExchangeType)this.pStock.ExchangeCharP);
				return;
			}
			// Only shareholder codes for the given exchange are listed, so the combo never offers
			// a code for the other market.
			List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.StockTrade, inverId, (char)exchangeType);
			this.cmbShareHolder.Properties.BeginUpdate();
			this.cmbShareHolder.Properties.Items.Clear();
			this.cmbShareHolder.Properties.Items.AddRange(shareholders);
			this.cmbShareHolder.Properties.EndUpdate();
		}

		private void ShowN(object sender, EventArgs e)
		{
			// This does the same work as Load. If both run, investors are reloaded and a second
			// polling thread is started.
			this.InitInvestors();
			Thread thread = new Thread(new ThreadStart(this.SetPriceAndVolumeData));
			// As a background thread, the loop does not keep the process alive once the foreground
			// threads have ended.
			thread.IsBackground = true;
			thread.Start();
		}

		private void QueryF()
		{
		}

		/// <summary>
		/// Both title texts are appended to rather than replaced, so the security name is added
		/// once per call. XJCJ and any other type fall to default and keep the buttons' designer
		/// state.
		/// </summary>
		private void SetTradeInfo()
		{
			this.lc_ST.Text += this.pStock.SecurityName;
			this.Text = this.Text + this.pStock.SecurityName;
			switch (this.tradeType)
			{
				case HLXTradeType.ZTCJ:
					this.btn_ZTB.Enabled = true;
					this.btn_DTB.Enabled = false;
					this.lbl_UPV.TextVisible = false;
					this.lbl_UPV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.lc_ST.ForeColor = AppConstantString.AppGridMarketUpForeColor;
					// On a buy form the sell caption is blanked, but its label stays in the layout
					// until the position check below.
					this.lbl_Order_Info_DT.Text = "";
					this.lab_Order_Info.Text = "最大可买数量:";
					break;
				case HLXTradeType.ZR:
					this.btn_ZTB.Enabled = false;
					this.layoutControlItem7.TextVisible = false;
					this.lab_Order_Info.Text = "";
					this.lbl_Order_Info_DT.Text = "最大可卖数量:";
					this.lc_ST.ForeColor = AppConstantString.AppGridMarketDownForeColor;
					this.btn_DTB.Enabled = true;
					this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					break;
				default:
					break;
			}

			this.lbl_Name.Text = " " + this.pStock.SecurityId;
			this.spePrice.Value = (decimal)this.Price;
			// With a position, the sellable label shows AvailablePosition. That overrides the
			// plain caption set in the switch above.
			if (this.PostionData != null)
			{
				this.lbl_Order_Info_DT.Text = "最大可卖数量:" + PostionData.AvailablePosition.ToString();
			}
			else
			{
				// With no position on a sell form, the sellable quantity is shown as 0 and the
				// sell button stays disabled.
				if (tradeType == HLXTradeType.ZR)
				{
					this.lbl_Order_Info_DT.Text = "最大可卖数量:0";
					btn_DTB.Enabled = false;
				}
			}
		}

		//查询行情数据及F10信息
		private void SetPriceAndVolumeData()
		{
			// This runs on a background thread until FormClosing or the close label sets Closed.
			// Exit can therefore lag by up to one 2-second sleep. While Mininized, quote and price
			// updates are skipped, but F10 info is still fetched whenever a quote exists.
			while (true)
			{

				if (this.formDispType == FormDisplayType.Closed)
					break;

				// Before the presenter has a quote cached this returns null. Both the UI update
				// and the F10 update are then skipped for that pass.
				AppMarketData curMarket = this.presenter.GetMarketDataByInst(this.pStock.SecurityId, this.pStock.ExchangeId);

				if (curMarket != null && formDispType != FormDisplayType.Mininized)
				{
					UpdatePrice(curMarket);
					this.marketShow1.UpdatePriceAndVolume(curMarket);
					// ZDTPirce starts as the constructor price. This only fills it from the day's
					// limit when that price was 0 or negative, e.g. price 0 with a ZTCJ form
					// becomes the upper limit.
					if (ZDTPirce <= 0)
					{
						ZDTPirce = tradeType == HLXTradeType.ZTCJ ? curMarket.UpperLmtPrice : curMarket.LowerLmtPrice;
					}
				}

				// F10 info is fetched on every pass, including while the form is minimized.
				StockF10RootItem f10 = StockFConceptPresenter.GetStockF10Info(this.pStock.SecurityId);

				if (f10 != null && curMarket != null)
				{
					// The quote's traded volume is passed along with the F10 data.
					this.marketShow1.UpdateStockF10Info(f10, curMarket.Volume);
				}

				Thread.Sleep(2000);
			}
		}

		/// <summary>
		/// Repeats a queue request for the stock every 2 seconds at ZDTPirce until the form is
		/// marked Closed. A zero price skips the call but keeps looping.
		/// </summary>
		private void QueueStockOrder()
		{
			while (true)
			{

				if (this.formDispType == FormDisplayType.Closed)
					break;

				if (ZDTPirce != 0)
				{
					this.presenter.QueueStock(this.pStock.SecurityId, this.pStock.ExchangeId, this.ZDTPirce);
				}
				Thread.Sleep(2000);
			}
		}

		//先设置参数，再赋值
		private void UpdatePrice(AppMarketData curMarket)
		{
			// This is called from the polling thread, so control access is marshalled to the UI
			// thread. BeginInvoke does not wait, so the loop never blocks on the UI.
			try
			{
			// BeginInvoke throws InvalidOperationException when the window handle does not exist,
			// for example after the form is destroyed. That exception is swallowed, so the loop
			// carries on until it sees Closed.
			this.BeginInvoke(new EventHandler((a, b) =>
			  {
				  // This fills the price once, only while the editor still shows zero. A price the
				  // trader typed or clicked is never overwritten, and later quotes no longer
				  // change it.
				  if (spePrice.Value <= 0 && IsNeedUpdatePrice)
				  {
					  switch (tradeType)
					  {
						  case HLXTradeType.ZTCJ:
							  Price = curMarket.UpperLmtPrice;
							  break;
						  case HLXTradeType.ZR:
							  Price = curMarket.LowerLmtPrice;
							  break;
						  case HLXTradeType.XJCJ:
							  // For XJCJ the last trade price is used. Any other type leaves Price
							  // as it was, yet the flag below is still cleared.
							  Price = curMarket.LastPrice;
							  break;
					  }
					  // Price is assigned before the editor value. The EditValueChanged handler
					  // then queries max volume with the new Price rather than the old one.
					  spePrice.Value = (decimal)this.Price;
					  // The flag is cleared even if Price is still 0, so later quotes never retry
					  // the fill.
					  IsNeedUpdatePrice = false;
					  QueryMaxOrderVolume();
				  }
				  // Limits are taken from the first quote with a positive value and kept for the
				  // form's lifetime. Until then they stay 0 and the labels show "0.00".
				  if (this.UpPrice <= 0)
				  {
					  // For example, if the first positive quote has an upper limit of 11.00,
					  // UpPrice becomes 11.00 and later quotes leave both the label and the field
					  // alone.
					  this.lbl_Up.Text = curMarket.UpperLmtPriceStr;
					  this.UpPrice = curMarket.UpperLmtPrice;
				  }
				  if (this.LowerPrice <= 0)
				  {
					  this.lbl_Lower.Text = curMarket.LowerLmtPriceStr;
					  this.LowerPrice = curMarket.LowerLmtPrice;
				  }
			  }));
			}
			catch (InvalidOperationException)
			{
			}
		}

		/// <summary>
		/// Builds labels whose text runs from "1     100" to "100     100", all at x = 15.
		/// </summary>
		private void InitRowCount()
		{
			for (int i = 0; i < RowCount; i++)
			{
				Label l = new Label();
				l.Text = string.Format("{0}     100", i + 1);
				// Rows are spaced L_Y apart below an L_Y top margin, e.g. row index 3 sits at y =
				// 25 + 25*3 = 100.
				l.Location = new Point(L_X, L_Y + L_Y * i);
				ScorList.Add(l);
			}
		}


		/// <summary>
		/// Even indexes use Goldenrod and odd ones Yellow, so row 1 is Goldenrod, row 2 Yellow, and
		/// so on.
		/// </summary>
		private void InitRowCountRich()
		{
			Color c1 = Color.Goldenrod;
			Color c2 = Color.Yellow;
			for (int i = 0; i < RowCount; i++)
			{
				string str = string.Format("队列:{0}   100", i + 1);
				if (i % 2 == 0)
				{
					LogAppend(c1, str);
				}
				else
				{
					LogAppend(c2, str);
				}

			}
		}

		private void UpdateTradeQueueInfo()
		{
			// Keys are list indexes and only missing ones are added, so repeated calls do not
			// duplicate entries.
			for (int i = 0; i < ScorList.Count; i++)
			{
				if (!ShowList.ContainsKey(i))
				{
					ShowList.Add(i, ScorList[i]);
				}
			}
		}

		private void Btn_Order(bool isBuy)
		{
			string investorId = "";
			string shareHolderId = "";
			// With a single investor the combo is hidden, so the logged-in stock investor is used
			// instead of the combo text.
			if (this.continsMoreInverst)
			{
				investorId = this.cmbInvestors.Text;
			}
			else
			{
				investorId = Global.LoginedStockInvestorID;
			}
			// The right check runs before volume validation. A trader without the right gets that
			// message even for an invalid volume.
			if (!presenter.GetInverstorHLXRight(investorId, isBuy))
			{
				MessageBox.Show("未开通火流星权限");
				return;
			}
			// When there is only one shareholder code, an empty string is sent and left for the
			// presenter to resolve.
			if (this.continsMoreShareHolder)
			{
				shareHolderId = this.cmbShareHolder.Text;
			}

			// Yes is the default, so when order confirmation is off in settings, the order is
			// placed without a prompt.
			DialogResult result = DialogResult.Yes;
			if (isBuy)
			{
				// The cast truncates the editor's decimal, so only whole shares are sent.
				int volume = (int)this.speVolume.Value;
				if (volume <= 0)
				{
					this.ShowErrMsg("无效委托量");
					return;
				}
				// The order price is read from the editor at click time, whatever the Price field
				// holds.
				double price = (double)this.spePrice.Value;
				//是否下单确认
				if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim)
				{
					result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确定要 买入 {0},数量：{1}股, 价格：{2} 吗？", this.pStock.SecurityId, volume, price), "通知", MessageBoxButtons.YesNo);
				}
				if (result == DialogResult.Yes)
				{
					// On the buy path the direction char is '0'. The sell path below passes '1'
					// with the same remaining arguments.
					presenter.OrderPlace(this.pStock.SecurityId, '0', volume, false, price, EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.pStock.ExchangeId), investorId, shareHolderId, "");
				}
			}
			if (!isBuy)
			{
				int volume = (int)this.speVolume.Value;
				if (volume <= 0)
				{
					this.ShowErrMsg("无效委托量");
					return;
				}
				// A missing position always blocks a sell. A sell of 500 against AvailablePosition
				// 300 is also rejected, while 300 passes.
				if (PostionData == null || volume > PostionData.AvailablePosition)
				{
					ShowErrMsg("委托量超过可卖量");
					return;
				}
				double price = (double)this.spePrice.Value;
				//是否下单确认
				if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim)
				{
					result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确定要 卖出 {0},数量：{1}股, 价格：{2} 吗？", this.pStock.SecurityId, volume, price), "通知", MessageBoxButtons.YesNo);
				}
				if (result == DialogResult.Yes)
				{
					presenter.OrderPlace(this.pStock.SecurityId, '1', volume, false, price, EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.pStock.ExchangeId), investorId, shareHolderId, "");
				}
			}
		}

		/// <summary>
		/// Builds a limit-price request for a buy. The char codes are fixed here, and only the
		/// exchange, security, price, investor and shareholder vary.
		/// </summary>
		public void QueryMaxOrderVolume()
		{
			// Max volume is only queried for buy-type forms, and only once a positive price
			// exists. Before the first quote, Price is 0 and no query is sent.
			if (tradeType == HLXTradeType.ZR || Price <= 0)
			{
				return;
			}
			APPToraMaxOrderFiledData orderD = new APPToraMaxOrderFiledData();
			orderD.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.pStock.ExchangeId);
			orderD.SecurityID = this.pStock.SecurityId;
			orderD.OrderPriceType = '2';
			orderD.TimeCondition = '3';
			orderD.VolumeCondition = '1';
			orderD.Direction = '0';
			// The limit comes from the Price field, not from the editor. Typing into spePrice
			// alone does not change what is queried, but a quick-price click or a first-quote fill
			// does.
			orderD.LimitPrice = this.Price;

			string investorId = "";
			string shareHolderId = "";
			// The investor is chosen by the same rule as in Btn_Order, so the query and the order
			// use the same account.
			if (this.continsMoreInverst)
			{
				investorId = this.cmbInvestors.Text;
			}
			else
			{
				investorId = Global.LoginedStockInvestorID;
			}

			if (this.continsMoreShareHolder)
			{
				shareHolderId = this.cmbShareHolder.Text;
			}
			else
			{
				orderD.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockTrade, orderD.InvestorID, (ToraExchangeType)orderD.ExchangeID);
			}
			orderD.InvestorID = investorId;
			orderD.ShareholderID = shareHolderId;
			// The request goes to the presenter with a null second argument.
			presenter.QueryOrderMaxVolume(orderD, null);
		}

		/// <summary>
		/// The result is only shown on ZTCJ forms. Other types ignore it. The call is marshalled
		/// because it may arrive off the UI thread.
		/// </summary>
		public void UpdateMaxVolume(double volume)
		{
			this.BeginInvoke(new EventHandler((a, b) =>
			  {
				  if (tradeType == HLXTradeType.ZTCJ)
				  {
					  // For example, a volume of 12300 gives "最大可买数量:12300".
					  lab_Order_Info.Text = "最大可买数量:" + volume.ToString();
				  }
			  }));
		}

		/// <summary>
		/// Shows a modal message box with an error caption and blocks the caller until it is
		/// dismissed.
		/// </summary>
		public void ShowErrMsg(string msg)
		{
			XtraMessageBox.Show(msg, "错误");
		}

		/// <summary>
		/// Setting Closed here is what ends the polling loop. Closing without this flag would leave
		/// the thread polling.
		/// </summary>
		private void HLXTradeForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.formDispType = FormDisplayType.Closed;
		}

		//拖动form
		private void PanelToolbar_MouseDown(object sender, MouseEventArgs e)
		{
			// The label holds mouse capture after MouseDown. It must be released first, or the
			// system move loop never receives the drag.
			ReleaseCapture();
			// 0xF012 is SC_MOVE (0xF010) plus HTCAPTION (0x0002). It starts the system move loop
			// as if the caption were dragged, which a borderless form has no caption for.
			SendMessage(this.Handle, WM_SYSCOMMAND, 0xF012, 0);
		}


		private void labelControl5_Click(object sender, EventArgs e)
		{
			// Closed is set before the event and Close. Close then raises FormClosing, which sets
			// the same value again.
			this.formDispType = FormDisplayType.Closed;
			// The owner is notified before Close, with the stock's key and id.
			this.HLXCloseEvent(this.pStock.PrmKey, this.pStock.SecurityId);
			this.Close();
		}


		public void LogAppend(Color color, string text)
		{
		}

		//快速价格点击
		private void MarkPriceClick(double price)
		{
			// The click may come from the market control's thread. Price and the editor are
			// updated together on the UI thread.
			this.BeginInvoke(new EventHandler((a, b) =>
			{
				Price = price;
				// Price is assigned before the editor value, so the EditValueChanged handler
				// queries max volume with the clicked price.
				spePrice.Value = (decimal)price;
			}));
		}

		//涨停抢单
		private void btn_ZTB_Click(object sender, EventArgs e)
		{
			this.Btn_Order(true);
		}

		private void btn_DTB_Click(object sender, EventArgs e)
		{
			this.Btn_Order(false);
		}



		/// <summary>
		/// This handler fires for programmatic changes too, from SetTradeInfo, UpdatePrice and
		/// MarkPriceClick, as well as for the trader's own edits.
		/// </summary>
		private void spePrice_EditValueChanged(object sender, EventArgs e)
		{
			this.QueryMaxOrderVolume();
		}

		private void labelControl4_Click(object sender, EventArgs e)
		{

		}

		private void labelControl6_Click(object sender, EventArgs e)
		{
			// Mininized makes the polling loop skip UI updates while the window is hidden.
			this.formDispType = FormDisplayType.Mininized;
			this.WindowState = FormWindowState.Minimized;
		}


		private void labelControl1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Only Mininized is switched back to Show, so a form already marked Closed stays Closed
		/// when it is activated.
		/// </summary>
		private void HLXTradeForm_Activated(object sender, EventArgs e)
		{
			if (this.formDispType == FormDisplayType.Mininized)
			{
				this.formDispType = FormDisplayType.Show;
			}
		}

		/// <summary>
		/// Setting Text changes the editor's value, but the Price field stays as it was.
		/// </summary>
		private void lbl_Up_Click(object sender, EventArgs e)
		{
			// UpPrice is 0 until the first quote arrives, so a click before then sets the price to
			// 0.
			this.spePrice.Text = this.UpPrice.ToString();
		}

		private void lbl_Lower_Click(object sender, EventArgs e)
		{
			// This mirrors the upper-limit click. LowerPrice stays 0 until the first quote, so an
			// early click sets the price to 0.
			this.spePrice.Text = this.LowerPrice.ToString();
		}



		/// <summary>
		/// Each change of investor refills the shareholder combo for the stock's exchange.
		/// </summary>
		private void cmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
		{
			ToraExchangeType exchagetype = ToraExchangeType.Unkonw;
			if (pStock != null)
			{
				exchagetype = (ToraExchangeType)this.pStock.ExchangeCharP;
			}
			this.InitShareHolderByInvertId(this.cmbInvestors.Text, exchagetype);
		}

		/// <summary>
		/// InitInvestors runs before the thread starts. The loop's first quote can reach
		/// QueryMaxOrderVolume, which reads the investor and shareholder flags set here.
		/// </summary>
		private void HLXTradeForm_Load(object sender, EventArgs e)
		{
			this.InitInvestors();
			Thread thread = new Thread(new ThreadStart(this.SetPriceAndVolumeData));
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// This holds designer components. Dispose releases it only when called with disposing
		/// true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and layout items inside a 515×350 layout control that fills the
		/// borderless form. It also wires the click, value-change, Load, Activated and FormClosing
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.cmbShareHolder = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lbl_Lower = new DevExpress.XtraEditors.LabelControl();
			this.marketShow1 = new Jallazo.Framework.CommonPart.MarketShow();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.lc_ST = new DevExpress.XtraEditors.LabelControl();
			this.speVolume = new DevExpress.XtraEditors.SpinEdit();
			this.spePrice = new DevExpress.XtraEditors.SpinEdit();
			this.lab_Order_Info = new DevExpress.XtraEditors.LabelControl();
			this.lbl_Up = new DevExpress.XtraEditors.LabelControl();
			this.btn_ZTB = new DevExpress.XtraEditors.SimpleButton();
			this.btn_DTB = new DevExpress.XtraEditors.SimpleButton();
			this.lbl_Order_Info_DT = new DevExpress.XtraEditors.LabelControl();
			this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lc_Move = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lbl_UPV = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lc_Move)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_UPV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			this.layoutControl1.Controls.Add(this.cmbShareHolder);
			this.layoutControl1.Controls.Add(this.cmbInvestors);
			this.layoutControl1.Controls.Add(this.labelControl1);
			this.layoutControl1.Controls.Add(this.lbl_Lower);
			this.layoutControl1.Controls.Add(this.marketShow1);
			this.layoutControl1.Controls.Add(this.labelControl6);
			this.layoutControl1.Controls.Add(this.labelControl4);
			this.layoutControl1.Controls.Add(this.labelControl5);
			this.layoutControl1.Controls.Add(this.lc_ST);
			this.layoutControl1.Controls.Add(this.speVolume);
			this.layoutControl1.Controls.Add(this.spePrice);
			this.layoutControl1.Controls.Add(this.lab_Order_Info);
			this.layoutControl1.Controls.Add(this.lbl_Up);
			this.layoutControl1.Controls.Add(this.btn_ZTB);
			this.layoutControl1.Controls.Add(this.btn_DTB);
			this.layoutControl1.Controls.Add(this.lbl_Order_Info_DT);
			this.layoutControl1.Controls.Add(this.lbl_Name);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(515, 350);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.cmbShareHolder.Location = new System.Drawing.Point(334, 88);
			this.cmbShareHolder.Name = "cmbShareHolder";
			this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbShareHolder.Size = new System.Drawing.Size(177, 24);
			this.cmbShareHolder.StyleController = this.layoutControl1;
			this.cmbShareHolder.TabIndex = 1;
			this.cmbInvestors.Location = new System.Drawing.Point(334, 60);
			this.cmbInvestors.Name = "cmbInvestors";
			this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbInvestors.Size = new System.Drawing.Size(177, 24);
			this.cmbInvestors.StyleController = this.layoutControl1;
			this.cmbInvestors.TabIndex = 0;
			this.cmbInvestors.SelectedIndexChanged += new System.EventHandler(this.cmbInvestors_SelectedIndexChanged);
			this.labelControl1.Location = new System.Drawing.Point(266, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(1, 18);
			this.labelControl1.StyleController = this.layoutControl1;
			this.labelControl1.TabIndex = 27;
			this.lbl_Lower.Appearance.ForeColor = System.Drawing.Color.Green;
			this.lbl_Lower.Appearance.Options.UseForeColor = true;
			this.lbl_Lower.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbl_Lower.Location = new System.Drawing.Point(271, 184);
			this.lbl_Lower.Name = "lbl_Lower";
			this.lbl_Lower.Size = new System.Drawing.Size(118, 18);
			this.lbl_Lower.StyleController = this.layoutControl1;
			this.lbl_Lower.TabIndex = 26;
			this.lbl_Lower.Text = "0.00";
			this.lbl_Lower.Click += new System.EventHandler(this.lbl_Lower_Click);
			this.marketShow1.Appearance.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
			this.marketShow1.Appearance.Options.UseBackColor = true;
			this.marketShow1.Location = new System.Drawing.Point(4, 32);
			this.marketShow1.Name = "marketShow1";
			this.marketShow1.Size = new System.Drawing.Size(258, 313);
			this.marketShow1.TabIndex = 25;
			this.labelControl6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControl6.Location = new System.Drawing.Point(475, 5);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(14, 18);
			this.labelControl6.StyleController = this.layoutControl1;
			this.labelControl6.TabIndex = 24;
			this.labelControl6.Text = "—";
			this.labelControl6.Click += new System.EventHandler(this.labelControl6_Click);
			this.labelControl4.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelControl4.Location = new System.Drawing.Point(493, 5);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(5, 18);
			this.labelControl4.StyleController = this.layoutControl1;
			this.labelControl4.TabIndex = 23;
			this.labelControl4.Text = " ";
			this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
			this.labelControl5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControl5.Location = new System.Drawing.Point(502, 5);
			this.labelControl5.MinimumSize = new System.Drawing.Size(0, 22);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(9, 22);
			this.labelControl5.StyleController = this.layoutControl1;
			this.labelControl5.TabIndex = 21;
			this.labelControl5.Text = "X";
			this.labelControl5.Click += new System.EventHandler(this.labelControl5_Click);
			this.lc_ST.Appearance.BackColor = System.Drawing.Color.Wheat;
			this.lc_ST.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lc_ST.Appearance.ForeColor = System.Drawing.Color.White;
			this.lc_ST.Appearance.Options.UseBackColor = true;
			this.lc_ST.Appearance.Options.UseFont = true;
			this.lc_ST.Appearance.Options.UseForeColor = true;
			this.lc_ST.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lc_ST.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_ST.Location = new System.Drawing.Point(4, 5);
			this.lc_ST.MinimumSize = new System.Drawing.Size(0, 22);
			this.lc_ST.Name = "lc_ST";
			this.lc_ST.Size = new System.Drawing.Size(467, 23);
			this.lc_ST.StyleController = this.layoutControl1;
			this.lc_ST.TabIndex = 20;
			this.speVolume.EditValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.speVolume.Location = new System.Drawing.Point(334, 116);
			this.speVolume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.speVolume.Name = "speVolume";
			this.speVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.speVolume.Properties.Appearance.Options.UseFont = true;
			this.speVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.speVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.speVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.speVolume.Properties.Increment = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.speVolume.Properties.IsFloatValue = false;
			this.speVolume.Properties.Mask.EditMask = "N00";
			this.speVolume.Properties.MaxValue = new decimal(new int[] {
			276447232,
			23283,
			0,
			0});
			this.speVolume.Properties.MinValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.speVolume.Size = new System.Drawing.Size(177, 30);
			this.speVolume.StyleController = this.layoutControl1;
			this.speVolume.TabIndex = 6;
			this.spePrice.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spePrice.Location = new System.Drawing.Point(334, 150);
			this.spePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.spePrice.Name = "spePrice";
			this.spePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.spePrice.Properties.Appearance.Options.UseFont = true;
			this.spePrice.Properties.Appearance.Options.UseTextOptions = true;
			this.spePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spePrice.Properties.Increment = new decimal(new int[] {
			2,
			0,
			0,
			131072});
			this.spePrice.Properties.MaxValue = new decimal(new int[] {
			-1530494976,
			232830,
			0,
			0});
			this.spePrice.Size = new System.Drawing.Size(177, 30);
			this.spePrice.StyleController = this.layoutControl1;
			this.spePrice.TabIndex = 2;
			this.spePrice.EditValueChanged += new System.EventHandler(this.spePrice_EditValueChanged);
			this.lab_Order_Info.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lab_Order_Info.Appearance.Options.UseForeColor = true;
			this.lab_Order_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lab_Order_Info.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lab_Order_Info.Location = new System.Drawing.Point(271, 299);
			this.lab_Order_Info.MinimumSize = new System.Drawing.Size(0, 24);
			this.lab_Order_Info.Name = "lab_Order_Info";
			this.lab_Order_Info.Size = new System.Drawing.Size(240, 24);
			this.lab_Order_Info.StyleController = this.layoutControl1;
			this.lab_Order_Info.TabIndex = 15;
			this.lab_Order_Info.Text = "0";
			this.lbl_Up.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lbl_Up.Appearance.Options.UseForeColor = true;
			this.lbl_Up.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbl_Up.Cursor = System.Windows.Forms.Cursors.Default;
			this.lbl_Up.Location = new System.Drawing.Point(393, 184);
			this.lbl_Up.Name = "lbl_Up";
			this.lbl_Up.Size = new System.Drawing.Size(118, 18);
			this.lbl_Up.StyleController = this.layoutControl1;
			this.lbl_Up.TabIndex = 18;
			this.lbl_Up.Text = "0.00";
			this.lbl_Up.Click += new System.EventHandler(this.lbl_Up_Click);
			this.btn_ZTB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_ZTB.Location = new System.Drawing.Point(271, 217);
			this.btn_ZTB.Name = "btn_ZTB";
			this.btn_ZTB.Size = new System.Drawing.Size(240, 37);
			this.btn_ZTB.StyleController = this.layoutControl1;
			this.btn_ZTB.TabIndex = 3;
			this.btn_ZTB.Text = "涨停板抢单";
			this.btn_ZTB.Click += new System.EventHandler(this.btn_ZTB_Click);
			this.btn_DTB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_DTB.Location = new System.Drawing.Point(271, 258);
			this.btn_DTB.Name = "btn_DTB";
			this.btn_DTB.Size = new System.Drawing.Size(240, 37);
			this.btn_DTB.StyleController = this.layoutControl1;
			this.btn_DTB.TabIndex = 4;
			this.btn_DTB.Text = "跌停板跑单";
			this.btn_DTB.Click += new System.EventHandler(this.btn_DTB_Click);
			this.lbl_Order_Info_DT.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lbl_Order_Info_DT.Appearance.Options.UseForeColor = true;
			this.lbl_Order_Info_DT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbl_Order_Info_DT.Cursor = System.Windows.Forms.Cursors.Default;
			this.lbl_Order_Info_DT.Location = new System.Drawing.Point(271, 327);
			this.lbl_Order_Info_DT.Name = "lbl_Order_Info_DT";
			this.lbl_Order_Info_DT.Size = new System.Drawing.Size(240, 18);
			this.lbl_Order_Info_DT.StyleController = this.layoutControl1;
			this.lbl_Order_Info_DT.TabIndex = 18;
			this.lbl_Order_Info_DT.Text = "0";
			this.lbl_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Name.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
			this.lbl_Name.Appearance.Options.UseFont = true;
			this.lbl_Name.Appearance.Options.UseForeColor = true;
			this.lbl_Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbl_Name.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_Name.Location = new System.Drawing.Point(334, 32);
			this.lbl_Name.MinimumSize = new System.Drawing.Size(0, 24);
			this.lbl_Name.Name = "lbl_Name";
			this.lbl_Name.Size = new System.Drawing.Size(177, 24);
			this.lbl_Name.StyleController = this.layoutControl1;
			this.lbl_Name.TabIndex = 15;
			this.lbl_Name.Text = "--";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem5,
			this.layoutControlItem6,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.lc_Move,
			this.layoutControlItem13,
			this.layoutControlItem4,
			this.layoutControlItem11,
			this.layoutControlItem12,
			this.layoutControlItem1,
			this.layoutControlItem10,
			this.layoutControlItem8,
			this.lbl_UPV,
			this.layoutControlItem14,
			this.layoutControlItem15,
			this.layoutControlItem9,
			this.layoutControlItem7,
			this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
			this.Root.Size = new System.Drawing.Size(515, 350);
			this.Root.TextVisible = false;
			this.layoutControlItem5.Control = this.speVolume;
			this.layoutControlItem5.CustomizationFormText = "数量";
			this.layoutControlItem5.Location = new System.Drawing.Point(267, 111);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(244, 34);
			this.layoutControlItem5.Text = "数量";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 18);
			this.layoutControlItem6.Control = this.spePrice;
			this.layoutControlItem6.CustomizationFormText = "价格";
			this.layoutControlItem6.Location = new System.Drawing.Point(267, 145);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(244, 34);
			this.layoutControlItem6.Text = "价格";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 18);
			this.layoutControlItem2.Control = this.btn_ZTB;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(267, 212);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 41);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(83, 41);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(244, 41);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem3.Control = this.btn_DTB;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(267, 253);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 41);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(83, 41);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(244, 41);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.lc_Move.Control = this.lc_ST;
			this.lc_Move.Location = new System.Drawing.Point(0, 0);
			this.lc_Move.MaxSize = new System.Drawing.Size(0, 27);
			this.lc_Move.MinSize = new System.Drawing.Size(18, 27);
			this.lc_Move.Name = "lc_Move";
			this.lc_Move.Size = new System.Drawing.Size(471, 27);
			this.lc_Move.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lc_Move.Text = "火流星交易";
			this.lc_Move.TextSize = new System.Drawing.Size(0, 0);
			this.lc_Move.TextVisible = false;
			this.layoutControlItem13.Control = this.labelControl5;
			this.layoutControlItem13.Location = new System.Drawing.Point(498, 0);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(13, 27);
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			this.layoutControlItem4.Control = this.lbl_Name;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem4.Location = new System.Drawing.Point(267, 27);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(244, 28);
			this.layoutControlItem4.Text = "代码";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 18);
			this.layoutControlItem11.Control = this.labelControl4;
			this.layoutControlItem11.Location = new System.Drawing.Point(489, 0);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(9, 27);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			this.layoutControlItem12.Control = this.labelControl6;
			this.layoutControlItem12.Location = new System.Drawing.Point(471, 0);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(18, 27);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			this.layoutControlItem1.Control = this.marketShow1;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 27);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(262, 317);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem10.Control = this.labelControl1;
			this.layoutControlItem10.Location = new System.Drawing.Point(262, 27);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(5, 317);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			this.layoutControlItem8.Control = this.lbl_Lower;
			this.layoutControlItem8.Location = new System.Drawing.Point(267, 179);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(122, 22);
			this.layoutControlItem8.Text = "跌停:";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.lbl_UPV.AppearanceItemCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lbl_UPV.AppearanceItemCaption.Options.UseForeColor = true;
			this.lbl_UPV.Control = this.lbl_Order_Info_DT;
			this.lbl_UPV.CustomizationFormText = "layoutControlItem8";
			this.lbl_UPV.Location = new System.Drawing.Point(267, 322);
			this.lbl_UPV.Name = "lbl_UPV";
			this.lbl_UPV.Size = new System.Drawing.Size(244, 22);
			this.lbl_UPV.Text = "最大可卖数量:";
			this.lbl_UPV.TextSize = new System.Drawing.Size(0, 0);
			this.lbl_UPV.TextVisible = false;
			this.layoutControlItem14.Control = this.cmbInvestors;
			this.layoutControlItem14.Location = new System.Drawing.Point(267, 55);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(244, 28);
			this.layoutControlItem14.Text = "客户号";
			this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 18);
			this.layoutControlItem15.Control = this.cmbShareHolder;
			this.layoutControlItem15.Location = new System.Drawing.Point(267, 83);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(244, 28);
			this.layoutControlItem15.Text = "股东代码";
			this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 18);
			this.layoutControlItem9.Control = this.lbl_Up;
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem9.Location = new System.Drawing.Point(389, 179);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(122, 22);
			this.layoutControlItem9.Text = "涨停:";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem7.Control = this.lab_Order_Info;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(267, 294);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(244, 28);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(267, 201);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(244, 11);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 350);
			this.Controls.Add(this.layoutControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "HLXTradeForm";
			this.ShowIcon = false;
			this.Activated += new System.EventHandler(this.HLXTradeForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HLXTradeForm_FormClosing);
			this.Load += new System.EventHandler(this.HLXTradeForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lc_Move)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_UPV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		/// <summary>
		/// The quantity editor starts at 100 and steps by 100.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit speVolume;
		/// <summary>
		/// Every value change in this editor triggers a max-volume query.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spePrice;
		private DevExpress.XtraEditors.LabelControl lab_Order_Info;
		private DevExpress.XtraEditors.LabelControl lbl_Up;
		/// <summary>
		/// The buy button. SetTradeInfo enables it only on ZTCJ forms.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_ZTB;
		/// <summary>
		/// The sell button. It is enabled on ZR forms unless no position was supplied.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btn_DTB;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.LabelControl lbl_Order_Info_DT;
		/// <summary>
		/// This layout item holds the sellable-quantity label and is hidden on ZTCJ forms.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem lbl_UPV;
		/// <summary>
		/// The title bar label shows the security name and is also the drag handle.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lc_ST;
		private DevExpress.XtraLayout.LayoutControlItem lc_Move;
		/// <summary>
		/// The "X" label, which closes the form and raises HLXCloseEvent.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.LabelControl lbl_Name;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		/// <summary>
		/// The "—" label, which minimizes the window and pauses the quote drawing.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		/// <summary>
		/// The quote panel, which the polling loop updates and which raises quick-price clicks.
		/// </summary>
		private Jallazo.Framework.CommonPart.MarketShow marketShow1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.LabelControl lbl_Lower;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.ComboBoxEdit cmbShareHolder;
		private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
		/// <summary>
		/// This is the investor row, hidden when there is at most one investor.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		/// <summary>
		/// This is the shareholder row, hidden when the account has a single shareholder.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
