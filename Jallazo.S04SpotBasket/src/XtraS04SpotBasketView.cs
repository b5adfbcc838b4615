/*
 * Shows spot baskets with their member stocks, combination strategies, individual orders, trade
 * fills and a filtered log in one DevExpress user control, and forwards basket and strategy
 * actions to a presenter. On Load the control creates its presenter, pulls the initial lists into
 * dictionaries keyed by each record's id and binds snapshot lists of the dictionary values to the
 * grids. Later changes arrive through the Update* methods, which marshal onto the UI thread with
 * BeginInvoke, overwrite or remove the keyed entry and rebind the whole grid. Button handlers only
 * check the selected row and its status before calling the presenter, so a grid changes only when
 * the presenter calls back. Grid layouts are read from XML files during construction and written
 * back through a callback that is registered in a shared list and removed on Disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;

namespace Jallazo.S04SpotBasket
{
    /// <summary>
    /// Implements the view side of the basket presenter contract; IViewDisposeGuiDataSource is met
    /// by DisposeGuiDataSource, which empties the collections and grids.
    /// </summary>
    public class XtraS04SpotBasketView : DevExpress.XtraEditors.XtraUserControl, IXtraS04BasketView<XtraS04BasketPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Baskets keyed by BasketName; the basket grid is bound to a ToList copy of the values, so
        /// a change here shows only after the binding source is reassigned.
        /// </summary>
        private readonly Dictionary<String, S01SpotBasketData> basketSrc;

        /// <summary>
        /// Strategies keyed by szComOrderID; its values also supply the id list of the order filter
        /// combo.
        /// </summary>
        private readonly Dictionary<String, S04CombOrderData> cmbOrderSrc;

        /// <summary>
        /// Orders keyed by RequestID, so repeated reports for one request stay a single row.
        /// </summary>
        private readonly Dictionary<int, AppToraOrderData> toraOrderSrc;

        /// <summary>
        /// Holds every received log entry whatever the toggle state; the visible list is rebuilt
        /// from here, so entries hidden by a toggle come back when it is checked again.
        /// </summary>
        private readonly List<AppLogData> logSrc;

        //==========================Designer code area================================================
        private DevExpress.XtraGrid.Columns.GridColumn colBskMem_SecurityId;

        private DevExpress.XtraGrid.Columns.GridColumn colBskMem_ExchangeId;

        private DevExpress.XtraGrid.Columns.GridColumn colBskMem_Volume;

        /// <summary>
        /// Sentinel shown as the first filter item; picking it clears the order and trade filters
        /// instead of matching an id.
        /// </summary>
        private const string CombOrderFilter_All = "--";

        private DevExpress.XtraGrid.GridControl gridOrder;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;

        private DevExpress.XtraEditors.SplitContainerControl spccTop;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private DevExpress.XtraLayout.LayoutControl layoutControl3;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

        private DevExpress.XtraGrid.GridControl gridBasket;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasket;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        private DevExpress.XtraGrid.GridControl gridCombOrder;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCombOrder;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBskStk;

        private BindingSource s01SpotBasketDataBindingSource;

        private BindingSource s04CombOrderDataBindingSource;

        private DevExpress.XtraGrid.Columns.GridColumn colBasketName;

        private BindingSource appToraOrderDataBindingSource;

        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr1;

        private DevExpress.XtraGrid.Columns.GridColumn colExchangeIDStr;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderTypeStr;

        private DevExpress.XtraGrid.Columns.GridColumn colInvestorID;

        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderRef;

        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;

        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;

        private DevExpress.XtraGrid.Columns.GridColumn colRequestID;

        private DevExpress.XtraGrid.Columns.GridColumn colShareholderID;

        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;

        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;

        private DevExpress.XtraGrid.Columns.GridColumn colSkCombOrderId;

        private DevExpress.XtraGrid.Columns.GridColumn colSkCombOrderRound;

        private DevExpress.XtraGrid.Columns.GridColumn colszComOrderID;

        private DevExpress.XtraGrid.Columns.GridColumn colszComOrderName;

        private DevExpress.XtraGrid.Columns.GridColumn colszBasketName;

        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;

        private DevExpress.XtraGrid.Columns.GridColumn colTypeStr;

        private DevExpress.XtraGrid.Columns.GridColumn colszStartTime;

        private DevExpress.XtraGrid.Columns.GridColumn colszEndTime;

        private DevExpress.XtraGrid.Columns.GridColumn coliInterTime;

        private DevExpress.XtraGrid.Columns.GridColumn colStatusStr;

        private DevExpress.XtraGrid.Columns.GridColumn coliComplete;

        private DevExpress.XtraEditors.SimpleButton reqMgntBasketForm;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        private DevExpress.XtraEditors.SimpleButton reqDelBasketBtn;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        private DevExpress.XtraEditors.SimpleButton reqCreateOrderBtn;

        private DevExpress.XtraEditors.SimpleButton reqDelOrderBtn;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        private DevExpress.XtraEditors.SimpleButton reqRunOrderBtn;

        private DevExpress.XtraEditors.SimpleButton reqStopOrderBtn;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        private DevExpress.XtraLayout.LayoutControl layoutControl4;

        private DevExpress.XtraEditors.ImageListBoxControl imglbcLog;

        private DevExpress.Utils.ImageCollection imgColl;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private DevExpress.XtraEditors.CheckButton warnChkBtn;

        private DevExpress.XtraEditors.CheckButton errChkBtn;

        private DevExpress.XtraEditors.CheckButton infoChkBtn;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        private DevExpress.XtraEditors.SimpleButton reqUptOrderBtn;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderFilter;

        private DevExpress.XtraEditors.SplitContainerControl spccMain;

        private DevExpress.XtraGrid.Columns.GridColumn colDepthStr;

        private DevExpress.XtraGrid.Columns.GridColumn coldRatio;

        private DevExpress.Utils.ToolTipController imgLbToolTip;

        private DevExpress.XtraBars.Navigation.TabPane tradeTabPanel;

        private DevExpress.XtraBars.Navigation.TabNavigationPage orderPage;

        private DevExpress.XtraBars.Navigation.TabNavigationPage tradePage;

        private DevExpress.XtraGrid.GridControl gridTrade;

        private BindingSource appCommonFillDataBindingSource;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;

        /// <summary>
        /// Fills keyed by PmKey; unlike the other collections it is created at declaration, before
        /// the constructor body runs.
        /// </summary>
        private readonly Dictionary<String, AppCommonFillData> tradeSrc = new Dictionary<String, AppCommonFillData>();

        private DevExpress.XtraGrid.Columns.GridColumn colAssetClassName;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderRefId;

        private DevExpress.XtraGrid.Columns.GridColumn colOrderSysId;

        private DevExpress.XtraGrid.Columns.GridColumn colTradeId;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;

        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;

        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;

        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;

        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;

        private DevExpress.XtraEditors.SplitContainerControl splitLeft;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Stays null until Load creates the presenter, so the button handlers and the dialogs they
        /// open depend on Load having run.
        /// </summary>
        public XtraS04BasketPresenter presenter { get; set;}

        /// <summary>
        /// Filter expression for one strategy id; {0} receives the id with its single quotes
        /// doubled.
        /// </summary>
        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";

        /// <summary>
        /// Owns the binding sources, the image collection and the tooltip controller created with
        /// it, and is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //==========================Designer code area END================================================

        public XtraS04SpotBasketView()
        {
			// Designer controls must exist before InitGui styles them and loads their saved
			// layouts.
			InitializeComponent();
			InitGui();

			// Runs after InitGui has loaded the member view's saved layout, so the three columns
			// built here replace whatever columns that layout held.
			PrepareBasketSecondLevelGrid();

			// The collections are created after InitGui and PrepareBasketSecondLevelGrid, so
			// neither of those may use them.
			basketSrc = new Dictionary<String, S01SpotBasketData>();
			cmbOrderSrc = new Dictionary<String, S04CombOrderData>();
			toraOrderSrc = new Dictionary<int, AppToraOrderData>();
			logSrc = new List<AppLogData>();
			// The presenter and the first data load wait for Load, which is raised before the
			// control is first shown.
			Load += XtraS04SpotBasketView_Load;
			// On Disposed the layout-save callback is unregistered and the presenter disposed.
			Disposed += XtraS04SpotBasketView_Disposed;
			// All three level toggles share one handler that rebuilds the whole log list from
			// logSrc.
			infoChkBtn.CheckedChanged += OnLogFilterCheckBtnClick;
			errChkBtn.CheckedChanged += OnLogFilterCheckBtnClick;
			warnChkBtn.CheckedChanged += OnLogFilterCheckBtnClick;
			imglbcLog.MouseMove += ImglbcLog_MouseMove;
			// A click on the strategy grid refreshes the Run and Stop buttons from the clicked
			// row's status.
			gridCombOrder.MouseClick += GridCombOrder_MouseClick;
			// Every change of the combo text, typed or picked, refilters the order and trade
			// grids.
			cmbOrderFilter.TextChanged += CmbOrderFilter_TextChanged;
		}

        /// <summary>
        /// Applies the shared grid, split-panel and list styles, colors the seven action buttons,
        /// then loads the saved grid layouts.
        /// </summary>
        private void InitGui()
        {
			//以下是重要代码：初始化GUI界面等图形格式
			XtraGridHelper.InitAppGridViewGUI(this.gridViewBasket);
			XtraGridHelper.InitAppGridViewGUI(this.gridViewBskStk);
			XtraGridHelper.InitAppGridViewGUI(this.gridViewCombOrder);
			XtraGridHelper.InitAppGridViewGUI(this.gridViewOrder);
			XtraGridHelper.InitAppGridViewGUI(this.gridViewTrade);

			XtraGridHelper.InitAppSplitPanelGUI(this.spccMain);
			XtraGridHelper.InitAppSplitPanelGUI(this.spccTop);
			XtraGridHelper.InitAppSplitPanelGUI(this.splitLeft);

			XtraGridHelper.InitAppImageListBoxControl(this.imglbcLog);

			this.BackColor = AppConstantString.AppGridBackColor;
			cmbOrderFilter.BackColor = AppConstantString.AppGridBackColor;

			DevExpress.XtraEditors.SimpleButton[] btnArr = { reqMgntBasketForm, reqDelBasketBtn, 
				reqCreateOrderBtn, reqDelOrderBtn, reqUptOrderBtn, reqRunOrderBtn, reqStopOrderBtn };
			// Each action button gets the gray back color with white text.
			foreach (DevExpress.XtraEditors.SimpleButton btn in btnArr)
			{
				btn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
				btn.ForeColor = System.Drawing.Color.White;
			}

			// Layouts are loaded after InitAppGridViewGUI so saved column settings are applied
			// over the common styling.
			LoadGridLayout();
		}
		
		/// <summary>
		/// Reads each view's saved layout from a relative path under layout\S04, then registers
		/// DumpGridLayout in a shared list so the layouts are saved when the window closes; the
		/// Disposed handler removes that registration.
		/// </summary>
		private void LoadGridLayout()
        {
			AppGuiLayoutHandler.LoadGridViewLayout(gridViewBasket, "layout\\S04\\MainBasket.xml");
			AppGuiLayoutHandler.LoadGridViewLayout(gridViewBskStk, "layout\\S04\\MainBasketMem.xml");
			AppGuiLayoutHandler.LoadGridViewLayout(gridViewCombOrder, "layout\\S04\\MainCombOrder.xml");
			AppGuiLayoutHandler.LoadGridViewLayout(gridViewOrder, "layout\\S04\\MainStkorder.xml");
			AppGuiLayoutHandler.LoadGridViewLayout(gridViewTrade, "layout\\S04\\TradeDetail.xml");

			//关闭窗口时，需要保存布局，同时退出窗口前，需要取消此回调
			AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(new DlgShouldSaveGridLayout(this.DumpGridLayout));
		}
		
		/// <summary>
		/// Writes the five views to the same files LoadGridLayout reads; the paths must stay
		/// identical for a layout to round-trip.
		/// </summary>
		private void DumpGridLayout()
        {
			AppGuiLayoutHandler.DumpGridViewLayout(gridViewBasket, "layout\\S04\\MainBasket.xml");
			AppGuiLayoutHandler.DumpGridViewLayout(gridViewBskStk, "layout\\S04\\MainBasketMem.xml");
			AppGuiLayoutHandler.DumpGridViewLayout(gridViewCombOrder, "layout\\S04\\MainCombOrder.xml");
			AppGuiLayoutHandler.DumpGridViewLayout(gridViewOrder, "layout\\S04\\MainStkorder.xml");
			AppGuiLayoutHandler.DumpGridViewLayout(gridViewTrade, "layout\\S04\\TradeDetail.xml");
		}

        /// <summary>
        /// Shows the full text of the hovered log item as the list's tooltip, while the item itself
        /// displays only the short message.
        /// </summary>
        private void ImglbcLog_MouseMove(object sender, MouseEventArgs e)
        {
			int index = imglbcLog.IndexFromPoint(e.Location);

			// IndexFromPoint returns a negative index when the pointer is not over an item; the
			// tooltip is then left unchanged.
			if (index < 0)
				return;

			// Item values are always set to log.ToString() when items are added, so the cast to
			// String holds for every item in this list.
			String detail = (String)imglbcLog.Items[index].Value;
			imglbcLog.ToolTip = detail;
		}

        /// <summary>
        /// Empties the five collections, unbinds the four grids and clears the log list; later
        /// Update* calls refill the dictionaries and assign the binding sources again.
        /// </summary>
        public void DisposeGuiDataSource()
        {
			basketSrc.Clear();
			cmbOrderSrc.Clear();
			toraOrderSrc.Clear();
			logSrc.Clear();
			tradeSrc.Clear();

			// Binding sources are detached after the dictionaries are cleared, so the grids stop
			// showing the old rows.
			appCommonFillDataBindingSource.DataSource = null;
			appToraOrderDataBindingSource.DataSource = null;
			s04CombOrderDataBindingSource.DataSource = null;
			s01SpotBasketDataBindingSource.DataSource = null;

			//清空日志列表
			imglbcLog.BeginUpdate();
			imglbcLog.Items.Clear();
			imglbcLog.EndUpdate();
		}

        /// <summary>
        /// Builds one filter from the combo text and applies it to both the order grid and the
        /// trade grid, so both tabs show the same strategy.
        /// </summary>
        private void CmbOrderFilter_TextChanged(object sender, EventArgs e)
        {
			String orderId = cmbOrderFilter.Text;

			// String.Compare is ordinal-sensitive to case and culture only through defaults; the
			// sentinel "--" clears both the order and trade filters so every row shows again.
			if (String.Compare(orderId, CombOrderFilter_All) == 0)
            { 
				//显示全部订单
				gridViewOrder.ActiveFilterString = String.Empty;
				gridViewTrade.ActiveFilterString = String.Empty;
			}
            else
            {
				// Any text other than the "--" sentinel is used as an exact SkCombOrderId match in
				// a DevExpress filter expression. Single quotes are doubled so an id containing '
				// stays inside the string literal, e.g. ab'c becomes [SkCombOrderId] = 'ab''c'. A
				// null Text is treated as empty, which matches only rows with an empty id.
				String filterStr = String.Format(CombOrderFilter_Format, (orderId ?? String.Empty).Replace("'", "''"));
				gridViewOrder.ActiveFilterString = filterStr;
				gridViewTrade.ActiveFilterString = filterStr;
			}
        }

        /// <summary>
        /// Sets Run and Stop from IsRunAllowed and IsStopAllowed of the selected strategy; sender
        /// and args are ignored, which lets UpdateCombOrder call it with nulls, and a null
        /// selection leaves both buttons as they are.
        /// </summary>
        private void GridCombOrder_MouseClick(object sender, MouseEventArgs e)
        {
			S04CombOrderData cmbOrder = XtraGridHelper.GetSelectedData<S04CombOrderData>(gridViewCombOrder, s04CombOrderDataBindingSource);

			if (cmbOrder != null)
			{
				// The Run and Stop buttons start disabled in the designer. Only a click on a
				// strategy, or a strategy update, turns them on according to the row status.
				if (cmbOrder.IsRunAllowed())
					reqRunOrderBtn.Enabled = true;
				else reqRunOrderBtn.Enabled = false;

				if (cmbOrder.IsStopAllowed())
					reqStopOrderBtn.Enabled = true;
				else reqStopOrderBtn.Enabled = false;
			}
		}

        /// <summary>
        /// Rebuilds the visible log list from logSrc using the three level toggles; Load also calls
        /// it with null arguments, which it ignores.
        /// </summary>
        private void OnLogFilterCheckBtnClick(object sender, EventArgs e)
        {
			//考虑到进加日志可能会很频繁，这里加上“进入多线程修改状态”
			imglbcLog.BeginUpdate();

			//清空日志列表
			imglbcLog.Items.Clear();

			// The list is rebuilt from logSrc on every toggle, so unchecking a level hides its
			// entries without losing them.
			foreach (AppLogData log in logSrc)
			{
				// An entry is listed only if its level is info, error or warn and that level's
				// toggle is checked.
				if ((log.LogLevel == AppLogLevel.LOG_INFO && infoChkBtn.Checked) ||
				(log.LogLevel == AppLogLevel.LOG_ERROR && errChkBtn.Checked) ||
				(log.LogLevel == AppLogLevel.LOG_WARN && warnChkBtn.Checked))
				{
					DevExpress.XtraEditors.Controls.ImageListBoxItem imgLbItem = new DevExpress.XtraEditors.Controls.ImageListBoxItem();
					imgLbItem.Description = log.LogSimpMsg;
					// Value holds the full ToString text read back by the tooltip and the detail
					// box, while Description is the short line shown in the list.
					imgLbItem.Value = log.ToString();
					// Same icon mapping as UpdateLog: LogLevelInt indexes imgColl directly.
					imgLbItem.ImageOptions.ImageIndex = log.LogLevelInt;

					imglbcLog.Items.Add(imgLbItem);

				}

			}

			// EndUpdate repaints once for the whole rebuild instead of once per added item.
			imglbcLog.EndUpdate();

		}


		/// <summary>
		/// Opens a message box with the full text of the double-clicked log item.
		/// </summary>
		private void Imglbc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
			int index = imglbcLog.IndexFromPoint(e.Location);

			// An index of -1 means the double click was not on an item.
			if (index != -1 && imglbcLog.Items.Count > 0)
			{
				// Value is the string set from log.ToString() when the item was built.
				String detail = imglbcLog.Items[index].Value.ToString();
				DevExpress.XtraEditors.XtraMessageBox.Show(detail, "日志-详细信息");
			}

		}
		
		/// <summary>
		/// Places the main splitter so the log panel keeps a fixed width and gives the two top
		/// grids equal halves of what remains.
		/// </summary>
		public void ResizeControl(int width, int height)
        {
			// The log panel on the right is kept at about 250 pixels. For a width of 1237 the main
			// splitter sits at 987 and the top splitter at 493, half of the left side. A width
			// under 250 gives a negative position.
			const int SplitLeftMargin = 250;
			int position = width - SplitLeftMargin;
			this.spccMain.SplitterPosition = position;

			this.spccTop.SplitterPosition = position / 2;
		}

		/// <summary>
		/// Undoes what the constructor and Load set up: the layout callback registration and the
		/// presenter.
		/// </summary>
		private void XtraS04SpotBasketView_Disposed(object sender, EventArgs e)
        {
			// A new delegate for the same method on this instance compares equal to the one added
			// in LoadGridLayout, so Remove finds the registered entry.
			AppGuiLayoutHandler.gShouldSaveLayoutGridList.Remove(new DlgShouldSaveGridLayout(this.DumpGridLayout));
			// presenter is still null if the control is disposed before Load ran.
			if (presenter != null)
				presenter.Dispose();
		}

		/// <summary>
		/// Creates the presenter, then loads baskets, strategies, orders and logs in that order; a
		/// null list skips its grid, which stays bound to the designer's type-only data source and
		/// shows no rows.
		/// </summary>
		private void XtraS04SpotBasketView_Load(object sender, EventArgs e)
        {
			// The presenter is created on Load, not in the constructor.
			presenter = new XtraS04BasketPresenter(this);

			//一次性从数据库中，读出来的数据
			List<S01SpotBasketData> basketList = presenter.LoadBaskets();
			List<S04CombOrderData> cmbOrderList;
			List<AppToraOrderData> ordList;
			List<AppLogData> logList;

			if (basketList != null)
            {
				foreach (S01SpotBasketData data in basketList)
                {
					// Baskets are keyed by BasketName, so a duplicate name in the loaded list
					// keeps only the last one.
					basketSrc[data.BasketName] = data;
				}

				// The grid gets a list copy, so later dictionary changes need a new assignment, as
				// the Update* methods do.
				s01SpotBasketDataBindingSource.DataSource = basketSrc.Values.ToList();
			}

			cmbOrderList = presenter.LoadCmbOrders();
			
			if (cmbOrderList != null)
            {
				foreach (S04CombOrderData data in cmbOrderList)
                {
					// Strategies are keyed by szComOrderID; duplicates collapse to the last loaded
					// entry.
					cmbOrderSrc[data.szComOrderID] = data;
				}

				s04CombOrderDataBindingSource.DataSource = cmbOrderSrc.Values.ToList();

				//更新组合策略订单过滤器
				UpdateCmbOrderFilter(cmbOrderSrc.Values.ToList());
				// Index 0 is the "--" entry inserted by UpdateCmbOrderFilter. Selecting it raises
				// TextChanged, which shows all orders and trades.
				this.cmbOrderFilter.SelectedIndex = 0;
			}

			ordList = presenter.LoadOrders();

			if (ordList != null)
            {
				foreach (AppToraOrderData data in ordList)
                {
					// A later entry with the same RequestID replaces an earlier one from the same
					// list.
					toraOrderSrc[data.RequestID] = data;
				}

				appToraOrderDataBindingSource.DataSource = toraOrderSrc.Values.ToList();

			}

			logList = presenter.LoadS4Logs();
			
			if (logList != null)
            {
				// Loaded entries are appended in the order the presenter returns them, while
				// UpdateLog puts live entries in front.
				logSrc.AddRange(logList);
				// Called with nulls once at load to fill the list through the same filter path as
				// the toggle buttons.
				OnLogFilterCheckBtnClick(null, null);
			}
		}

		//将订单下拉过滤器做刷新
		private void UpdateCmbOrderFilter(List<S04CombOrderData> orderSrc)
        {
			// Ids come in dictionary value order, the same order the strategy grid receives from
			// cmbOrderSrc.Values.ToList().
			List<String> items = orderSrc.Select(ord => ord.szComOrderID).ToList();
			// The "show all" sentinel is always the first item, so code that selects index 0
			// relies on this insert.
			items.Insert(0, CombOrderFilter_All);

			//尽快让RepositoryItem脱离UI更新状态
			cmbOrderFilter.Properties.BeginUpdate();

			//先清空。。
			if (cmbOrderFilter.Properties.Items.Count > 0)
				cmbOrderFilter.Properties.Items.Clear();

			// Adding inside BeginUpdate and EndUpdate lets the editor refresh its item list once.
			cmbOrderFilter.Properties.Items.AddRange(items);

			cmbOrderFilter.Properties.EndUpdate();
		}

		//因为一级网格是Basket，二级定义为附属数据，将附属数据的Grid跟BasketGrid绑定起来
		private void PrepareBasketSecondLevelGrid()
        {
			// This adds a second level node relating to "BasketMembers" with the member view as
			// its template. The designer already added one for "memberStkLvl" with the same
			// template.
			gridBasket.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
				new DevExpress.XtraGrid.GridLevelNode() {
					// A basket row shows this detail level only when the row exposes child data
					// under this relation name.
					LevelTemplate = gridViewBskStk,
					RelationName = "BasketMembers"
				}
			});

			//树标题
			gridViewBskStk.ViewCaption = "成分股";

			// The member columns are built in code; each FieldName must match a property of the
			// member rows, or the column stays empty.
			colBskMem_SecurityId = new GridColumn();
			colBskMem_SecurityId.Name = "colBskMem_SecurityId";
			colBskMem_SecurityId.FieldName = "SecurityId";
			colBskMem_SecurityId.Caption = "证券代码";
			colBskMem_SecurityId.Visible = true;
			colBskMem_SecurityId.VisibleIndex = 0;

			colBskMem_ExchangeId = new GridColumn();
			colBskMem_ExchangeId.Name = "colBskMem_ExchangeId";
			colBskMem_ExchangeId.FieldName = "ExchangeId";
			colBskMem_ExchangeId.Caption = "交易所";
			colBskMem_ExchangeId.Visible = true;
			colBskMem_ExchangeId.VisibleIndex = 1;

			// The Count summary in the footer counts member rows, so it gives the number of stocks
			// in the expanded basket; the footer itself is turned on for the member view in the
			// designer.
			colBskMem_Volume = new GridColumn();
			colBskMem_Volume.Name = "colBskMem_Volume";
			colBskMem_Volume.FieldName = "Volume";
			colBskMem_Volume.Caption = "权重数量";
			colBskMem_Volume.Visible = true;
			colBskMem_Volume.VisibleIndex = 2;

			//统计，目前采用count
			colBskMem_Volume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Count,
				"Volume", "共：{0} 支")
			});

			// The designer-created columns of the member view are replaced by the three built
			// here, so the member grid shows exactly security id, exchange and volume.
			gridViewBskStk.Columns.Clear();
			gridViewBskStk.Columns.Add(colBskMem_SecurityId);
			gridViewBskStk.Columns.Add(colBskMem_ExchangeId);
			gridViewBskStk.Columns.Add(colBskMem_Volume);
			
		}

        /// <summary>
        /// Shows a modal box on the calling thread until the user closes it.
        /// </summary>
        public void ShowErrMsg(string errMsg)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(errMsg, "错误");
        }

        public void UpdateSpotBasket(S01SpotBasketData data, SKOperationType optType)
        {
			// Update* methods may be called from non-UI threads, so every change to the
			// dictionaries and binding sources is marshalled onto the UI thread with BeginInvoke.
			// That keeps the dictionaries touched by one thread only. BeginInvoke needs the
			// control handle to exist, so these calls are only valid after the control has been
			// created.
			BeginInvoke(new EventHandler(
				delegate (object e, EventArgs x)
				{
					// New and Edit both write the entry under BasketName; any other operation type
					// changes nothing but still rebinds the grid below.
					if (optType == SKOperationType.SK_OPR_New ||
					optType == SKOperationType.SK_OPR_Edit)
					{
						basketSrc[data.BasketName] = data;
					}
					else if (optType == SKOperationType.SK_OPR_Del)
					{
						// Removing a name that is not present leaves the dictionary unchanged.
						basketSrc.Remove(data.BasketName);
					}

					s01SpotBasketDataBindingSource.DataSource = basketSrc.Values.ToList();
					s01SpotBasketDataBindingSource.ResetBindings(false);
				}));
		}

        /// <summary>
        /// Any operation other than Del, including Run and Stop status changes, stores the reported
        /// strategy over the old one.
        /// </summary>
        public void UpdateCombOrder(S04CombOrderData data, SKOperationType optType)
        {
			BeginInvoke(new EventHandler(
				delegate (object e, EventArgs x)
				{
					if (optType == SKOperationType.SK_OPR_Del)
                    {
						cmbOrderSrc.Remove(data.szComOrderID);
					}
                    else
                    {
						cmbOrderSrc[data.szComOrderID] = data;
					}

					// The binding source gets a fresh snapshot list of the dictionary values
					// rather than the live collection. Each update therefore rebinds the whole
					// grid, and ResetBindings(false) tells the grid to re-read rows without a
					// metadata change.
					s04CombOrderDataBindingSource.DataSource = cmbOrderSrc.Values.ToList();
					s04CombOrderDataBindingSource.ResetBindings(false);

					//由于更新策略单之后会影响到组合单过滤器中的Item列表，需要刷新一遍
					UpdateCmbOrderFilter(cmbOrderSrc.Values.ToList());

					//组合单如果发生更改，其状态会根据情况自动改变，因此对应的执行按钮，也应光系
					GridCombOrder_MouseClick(null, null);

				}));
		}

        public void UpdateToraOrder(AppToraOrderData data)
        {
			BeginInvoke(new EventHandler(
				delegate (object e, EventArgs x)
				{
					// Orders are keyed by RequestID, so a later report for the same request
					// replaces the earlier row instead of adding a duplicate.
					toraOrderSrc[data.RequestID] = data;

					// The grid gets a fresh snapshot that includes the new or replaced row.
					appToraOrderDataBindingSource.DataSource = toraOrderSrc.Values.ToList();
					appToraOrderDataBindingSource.ResetBindings(false);

					//数据源被重新赋值后，Grid会将Group状态给默认重置为收缩状态，因此需要手动再次调用扩张一次
					gridViewOrder.ExpandAllGroups();

				}));
        }
        
        /// <summary>
        /// Asks the presenter to delete the selected basket, or shows an error when none is
        /// selected.
        /// </summary>
        private void reqDelBasketBtn_Click(object sender, EventArgs e)
        {
            S01SpotBasketData basket = XtraGridHelper.GetSelectedData<S01SpotBasketData>(gridViewBasket, s01SpotBasketDataBindingSource);

			if (basket == null)
            {
				ShowErrMsg("删除前请先选中一支股票篮子");
				return;
            }

			// Only the request is sent here. The grid changes when the presenter calls back
			// UpdateSpotBasket with a delete.
			presenter.OprtSpotBasket(basket, SKOperationType.SK_OPR_Del);
		}

        /// <summary>
        /// Opens the basket management dialog modally with the shared presenter.
        /// </summary>
        private void reqMgntBasketForm_Click(object sender, EventArgs e)
        {
			S04ManageBasketForm s04ManageBasket = new S04ManageBasketForm(this.presenter);
			s04ManageBasket.ShowDialog();
        }

        /// <summary>
        /// Opens the strategy form without a strategy, for creating a new one.
        /// </summary>
        private void reqCreateOrderBtn_Click(object sender, EventArgs e)
        {
			S04CreateCmbOrderForm cmbOrderForm = new S04CreateCmbOrderForm(this.presenter);
			cmbOrderForm.ShowDialog();
		}

        /// <summary>
        /// Opens the same form as Create, passing the selected strategy so it is edited instead.
        /// </summary>
        private void reqUptOrderBtn_Click(object sender, EventArgs e)
        {
			S04CombOrderData cmbOrder = XtraGridHelper.GetSelectedData<S04CombOrderData>(gridViewCombOrder, s04CombOrderDataBindingSource);

			if (cmbOrder == null)
			{
				ShowErrMsg("编辑前请先选中一条策略");
				return;
			}

			// The status check is repeated here because the button state can be stale relative to
			// the selected row.
			if (!cmbOrder.IsEditAllowed())
			{
				ShowErrMsg("该策略当前状态下不允许编辑");
				return;
			}

			S04CreateCmbOrderForm cmbOrderForm = new S04CreateCmbOrderForm(this.presenter, cmbOrder);
			cmbOrderForm.ShowDialog();
		}

        /// <summary>
        /// Checks the selection, then IsDelAllowed, and sends the delete request only when both
        /// pass.
        /// </summary>
        private void reqDelOrderBtn_Click(object sender, EventArgs e)
        {
			S04CombOrderData order = XtraGridHelper.GetSelectedData<S04CombOrderData>(gridViewCombOrder, s04CombOrderDataBindingSource);

			if (order == null)
			{
				ShowErrMsg("删除前请先选中一条策略");
				return;
			}

			if (!order.IsDelAllowed())
			{
				ShowErrMsg("该策略当前状态下不允许删除");
				return;
			}

			// The row is removed only when the presenter reports the delete through
			// UpdateCombOrder.
			presenter.OprtCmbOrder(order, SKOperationType.SK_OPR_Del);
		}

        /// <summary>
        /// Sends a run request for the selected strategy; the new status arrives later through
        /// UpdateCombOrder, which also resets the buttons.
        /// </summary>
        private void reqRunOrderBtn_Click(object sender, EventArgs e)
        {
			S04CombOrderData order = XtraGridHelper.GetSelectedData<S04CombOrderData>(gridViewCombOrder, s04CombOrderDataBindingSource);

			if (order == null)
			{
				ShowErrMsg("运行前请先选中一条策略");
				return;
			}

			// The button may still be enabled from an earlier selection, so the current status is
			// checked again before sending.
			if (!order.IsRunAllowed())
			{
				ShowErrMsg("该策略当前状态下不允许运行");
				return;
			}

			presenter.OprtCmbOrder(order, SKOperationType.SK_OPR_Run);
		}

        /// <summary>
        /// Mirrors the run handler with IsStopAllowed and a stop request.
        /// </summary>
        private void reqStopOrderBtn_Click(object sender, EventArgs e)
        {
			S04CombOrderData order = XtraGridHelper.GetSelectedData<S04CombOrderData>(gridViewCombOrder, s04CombOrderDataBindingSource);

			if (order == null)
			{
				ShowErrMsg("停止前请先选中一条策略");
				return;
			}

			if (!order.IsStopAllowed())
			{
				ShowErrMsg("该策略当前状态下不允许停止");
				return;
			}

			presenter.OprtCmbOrder(order, SKOperationType.SK_OPR_Stop);
		}

        /// <summary>
        /// Stores each received entry at the front of logSrc, then adds a list item at the top only
        /// if its level is shown, so the list keeps logSrc order, the order
        /// OnLogFilterCheckBtnClick rebuilds from.
        /// </summary>
        public void UpdateLog(AppLogData log)
        {
			//异步访问UI方法
			BeginInvoke(new EventHandler(
			delegate (object e, EventArgs x)
			{
				//接收日志，先存储到源数据中，再显示
				logSrc.Insert(0, log);

				// The same three-level check as OnLogFilterCheckBtnClick decides visibility. A
				// level other than info, error or warn is stored but never shown.
				if ((log.LogLevel == AppLogLevel.LOG_INFO && infoChkBtn.Checked) ||
				(log.LogLevel == AppLogLevel.LOG_ERROR && errChkBtn.Checked) ||
				(log.LogLevel == AppLogLevel.LOG_WARN && warnChkBtn.Checked))
				{
					//考虑到进加日志可能会很频繁，这里加上“进入多线程修改状态”
					imglbcLog.BeginUpdate();

					DevExpress.XtraEditors.Controls.ImageListBoxItem imgLbItem = new DevExpress.XtraEditors.Controls.ImageListBoxItem();
					imgLbItem.Description = log.LogSimpMsg;
					imgLbItem.Value = log.ToString();
					// LogLevelInt is used directly as an index into imgColl, whose order is info
					// 0, error 1, warning 2. Changing either the enum values or the image order
					// breaks the icons.
					imgLbItem.ImageOptions.ImageIndex = log.LogLevelInt;

					// Insert at 0 matches the Insert at 0 into logSrc above.
					imglbcLog.Items.Insert(0, imgLbItem);

					imglbcLog.EndUpdate();

				}

			}));
		}


		/// <summary>
		/// Like the other Update* methods, runs on the UI thread and rebinds a snapshot of the
		/// trade values.
		/// </summary>
		public void UpdateTrade(AppCommonFillData data)
        {
			//异步访问UI方法
			BeginInvoke(new EventHandler(
			delegate (object e, EventArgs x)
			{
				// Fills are keyed by PmKey; a repeated key overwrites the existing fill row.
				this.tradeSrc[data.PmKey] = data;
				this.appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
				this.appCommonFillDataBindingSource.ResetBindings(false);
			}));
		}


        /// <summary>
        /// Designer dispose pattern: components owns the binding sources, image collection and
        /// tooltip controller, and base disposal then raises Disposed, which runs the cleanup
        /// handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: it binds each grid to its binding source, adds the
        /// memberStkLvl detail level, leaves Run and Stop disabled, checks all three log toggles
        /// and orders imgColl as info, error, warning.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraS04SpotBasketView));
            this.gridViewBskStk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridBasket = new DevExpress.XtraGrid.GridControl();
            this.s01SpotBasketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBasket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBasketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.orderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDirectionStr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeIDStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareholderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkCombOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkCombOrderRound = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridTrade = new DevExpress.XtraGrid.GridControl();
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssetClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spccTop = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.reqMgntBasketForm = new DevExpress.XtraEditors.SimpleButton();
            this.reqDelBasketBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.reqUptOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridCombOrder = new DevExpress.XtraGrid.GridControl();
            this.s04CombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCombOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colszComOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszComOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszBasketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliInterTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepthStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reqCreateOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqDelOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqRunOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reqStopOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.cmbOrderFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.warnChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.errChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.infoChkBtn = new DevExpress.XtraEditors.CheckButton();
            this.imglbcLog = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imgColl = new DevExpress.Utils.ImageCollection(this.components);
            this.imgLbToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBskStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).BeginInit();
            this.tradeTabPanel.SuspendLayout();
            this.orderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            this.tradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccTop)).BeginInit();
            this.spccTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s04CombOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imglbcLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccMain)).BeginInit();
            this.spccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).BeginInit();
            this.splitLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewBskStk
            // 
            this.gridViewBskStk.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBskStk.GridControl = this.gridBasket;
            this.gridViewBskStk.Name = "gridViewBskStk";
            this.gridViewBskStk.OptionsBehavior.Editable = false;
            this.gridViewBskStk.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBskStk.OptionsView.ShowFooter = true;
            this.gridViewBskStk.OptionsView.ShowGroupPanel = false;
            this.gridViewBskStk.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBskStk.OptionsView.ShowIndicator = false;
            this.gridViewBskStk.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridBasket
            // 
            this.gridBasket.DataSource = this.s01SpotBasketDataBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewBskStk;
            gridLevelNode1.RelationName = "memberStkLvl";
            this.gridBasket.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridBasket.Location = new System.Drawing.Point(12, 30);
            this.gridBasket.MainView = this.gridViewBasket;
            this.gridBasket.Name = "gridBasket";
            this.gridBasket.Size = new System.Drawing.Size(448, 283);
            this.gridBasket.TabIndex = 7;
            this.gridBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBasket,
            this.gridViewBskStk});
            // 
            // s01SpotBasketDataBindingSource
            // 
            this.s01SpotBasketDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S01SpotBasketData);
            // 
            // gridViewBasket
            // 
            this.gridViewBasket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBasketName});
            this.gridViewBasket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBasket.GridControl = this.gridBasket;
            this.gridViewBasket.Name = "gridViewBasket";
            this.gridViewBasket.OptionsBehavior.Editable = false;
            this.gridViewBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasket.OptionsView.ShowGroupPanel = false;
            this.gridViewBasket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.OptionsView.ShowIndicator = false;
            this.gridViewBasket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBasketName
            // 
            this.colBasketName.Caption = "股票篮子";
            this.colBasketName.FieldName = "BasketName";
            this.colBasketName.Name = "colBasketName";
            this.colBasketName.Visible = true;
            this.colBasketName.VisibleIndex = 0;
            // 
            // tradeTabPanel
            // 
            this.tradeTabPanel.Controls.Add(this.orderPage);
            this.tradeTabPanel.Controls.Add(this.tradePage);
            this.tradeTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeTabPanel.Location = new System.Drawing.Point(0, 0);
            this.tradeTabPanel.Name = "tradeTabPanel";
            this.tradeTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.orderPage,
            this.tradePage});
            this.tradeTabPanel.RegularSize = new System.Drawing.Size(917, 363);
            this.tradeTabPanel.SelectedPage = this.orderPage;
            this.tradeTabPanel.Size = new System.Drawing.Size(917, 363);
            this.tradeTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tradeTabPanel.TabIndex = 9;
            this.tradeTabPanel.Text = "tabPane1";
            // 
            // orderPage
            // 
            this.orderPage.Caption = "委托";
            this.orderPage.Controls.Add(this.gridOrder);
            this.orderPage.Name = "orderPage";
            this.orderPage.Size = new System.Drawing.Size(917, 335);
            // 
            // gridOrder
            // 
            this.gridOrder.DataSource = this.appToraOrderDataBindingSource;
            this.gridOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrder.Location = new System.Drawing.Point(0, 0);
            this.gridOrder.MainView = this.gridViewOrder;
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.Size = new System.Drawing.Size(917, 335);
            this.gridOrder.TabIndex = 6;
            this.gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDirectionStr1,
            this.colExchangeIDStr,
            this.colOrderStatusStr,
            this.colOrderTypeStr,
            this.colInvestorID,
            this.colSecurityID,
            this.colOrderRef,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colRequestID,
            this.colShareholderID,
            this.colVolumeTraded,
            this.colInsertTime,
            this.colSkCombOrderId,
            this.colSkCombOrderRound});
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.GridControl = this.gridOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsBehavior.Editable = false;
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOrder.OptionsView.ShowIndicator = false;
            this.gridViewOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDirectionStr1
            // 
            this.colDirectionStr1.Caption = "委托方向";
            this.colDirectionStr1.FieldName = "DirectionStr";
            this.colDirectionStr1.Name = "colDirectionStr1";
            this.colDirectionStr1.Visible = true;
            this.colDirectionStr1.VisibleIndex = 0;
            // 
            // colExchangeIDStr
            // 
            this.colExchangeIDStr.Caption = "交易所";
            this.colExchangeIDStr.FieldName = "ExchangeIDStr";
            this.colExchangeIDStr.Name = "colExchangeIDStr";
            this.colExchangeIDStr.Visible = true;
            this.colExchangeIDStr.VisibleIndex = 1;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "委托状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 2;
            // 
            // colOrderTypeStr
            // 
            this.colOrderTypeStr.Caption = "委托类型";
            this.colOrderTypeStr.FieldName = "OrderTypeStr";
            this.colOrderTypeStr.Name = "colOrderTypeStr";
            this.colOrderTypeStr.Visible = true;
            this.colOrderTypeStr.VisibleIndex = 3;
            // 
            // colInvestorID
            // 
            this.colInvestorID.Caption = "投资者代码";
            this.colInvestorID.FieldName = "InvestorID";
            this.colInvestorID.Name = "colInvestorID";
            this.colInvestorID.Visible = true;
            this.colInvestorID.VisibleIndex = 4;
            // 
            // colSecurityID
            // 
            this.colSecurityID.Caption = "证券代码";
            this.colSecurityID.FieldName = "SecurityID";
            this.colSecurityID.Name = "colSecurityID";
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 5;
            // 
            // colOrderRef
            // 
            this.colOrderRef.Caption = "报单引用";
            this.colOrderRef.FieldName = "OrderRef";
            this.colOrderRef.Name = "colOrderRef";
            this.colOrderRef.Visible = true;
            this.colOrderRef.VisibleIndex = 6;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价格";
            this.colLimitPrice.FieldName = "LimitPrice";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 7;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托数量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 8;
            // 
            // colRequestID
            // 
            this.colRequestID.Caption = "请求编号";
            this.colRequestID.FieldName = "RequestID";
            this.colRequestID.Name = "colRequestID";
            this.colRequestID.Visible = true;
            this.colRequestID.VisibleIndex = 9;
            // 
            // colShareholderID
            // 
            this.colShareholderID.Caption = "股东账号";
            this.colShareholderID.FieldName = "ShareholderID";
            this.colShareholderID.Name = "colShareholderID";
            this.colShareholderID.Visible = true;
            this.colShareholderID.VisibleIndex = 10;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "成交数量";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 11;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 12;
            // 
            // colSkCombOrderId
            // 
            this.colSkCombOrderId.Caption = "组合编号";
            this.colSkCombOrderId.FieldName = "SkCombOrderId";
            this.colSkCombOrderId.Name = "colSkCombOrderId";
            this.colSkCombOrderId.Visible = true;
            this.colSkCombOrderId.VisibleIndex = 13;
            // 
            // colSkCombOrderRound
            // 
            this.colSkCombOrderRound.Caption = "组合轮次";
            this.colSkCombOrderRound.FieldName = "SkCombOrderRound";
            this.colSkCombOrderRound.Name = "colSkCombOrderRound";
            this.colSkCombOrderRound.Visible = true;
            this.colSkCombOrderRound.VisibleIndex = 14;
            // 
            // tradePage
            // 
            this.tradePage.Caption = "成交";
            this.tradePage.Controls.Add(this.gridTrade);
            this.tradePage.Name = "tradePage";
            this.tradePage.Size = new System.Drawing.Size(917, 335);
            // 
            // gridTrade
            // 
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.gridTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTrade.Location = new System.Drawing.Point(0, 0);
            this.gridTrade.MainView = this.gridViewTrade;
            this.gridTrade.Name = "gridTrade";
            this.gridTrade.Size = new System.Drawing.Size(917, 335);
            this.gridTrade.TabIndex = 1;
            this.gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonFillData);
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssetClassName,
            this.gridColumn1,
            this.gridColumn2,
            this.colOrderRefId,
            this.colOrderSysId,
            this.colTradeId,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime});
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsBehavior.Editable = false;
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowFooter = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            this.gridViewTrade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTrade.OptionsView.ShowIndicator = false;
            this.gridViewTrade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colAssetClassName
            // 
            this.colAssetClassName.Caption = "资产类别";
            this.colAssetClassName.FieldName = "AssetClassName";
            this.colAssetClassName.Name = "colAssetClassName";
            this.colAssetClassName.Visible = true;
            this.colAssetClassName.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "投资者代码";
            this.gridColumn1.FieldName = "InvestorId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "股东账号";
            this.gridColumn2.FieldName = "ShareHolderId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // colOrderRefId
            // 
            this.colOrderRefId.Caption = "报单引用";
            this.colOrderRefId.FieldName = "OrderRefId";
            this.colOrderRefId.Name = "colOrderRefId";
            this.colOrderRefId.Visible = true;
            this.colOrderRefId.VisibleIndex = 3;
            // 
            // colOrderSysId
            // 
            this.colOrderSysId.Caption = "系统编号";
            this.colOrderSysId.FieldName = "OrderSysId";
            this.colOrderSysId.Name = "colOrderSysId";
            this.colOrderSysId.Visible = true;
            this.colOrderSysId.VisibleIndex = 4;
            // 
            // colTradeId
            // 
            this.colTradeId.Caption = "成交编号";
            this.colTradeId.FieldName = "TradeId";
            this.colTradeId.Name = "colTradeId";
            this.colTradeId.Visible = true;
            this.colTradeId.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "成交方向";
            this.gridColumn3.FieldName = "DirectionStr";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "交易所";
            this.gridColumn4.FieldName = "ExchangeIdStr";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "证券代码";
            this.gridColumn5.FieldName = "SecurityId";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SecurityId", "共 {0} 条")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            // 
            // colFillAmount
            // 
            this.colFillAmount.Caption = "成交数量";
            this.colFillAmount.FieldName = "FillAmount";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 9;
            // 
            // colFillPrice
            // 
            this.colFillPrice.Caption = "成交价格";
            this.colFillPrice.FieldName = "FillPrice";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 10;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 11;
            // 
            // spccTop
            // 
            this.spccTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spccTop.Location = new System.Drawing.Point(0, 0);
            this.spccTop.Name = "spccTop";
            this.spccTop.Panel1.Controls.Add(this.layoutControl2);
            this.spccTop.Panel1.Text = "Panel1";
            this.spccTop.Panel2.Controls.Add(this.layoutControl3);
            this.spccTop.Panel2.Text = "Panel2";
            this.spccTop.Size = new System.Drawing.Size(917, 351);
            this.spccTop.SplitterPosition = 472;
            this.spccTop.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.gridBasket);
            this.layoutControl2.Controls.Add(this.reqMgntBasketForm);
            this.layoutControl2.Controls.Add(this.reqDelBasketBtn);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(638, 0, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(472, 351);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // reqMgntBasketForm
            // 
            this.reqMgntBasketForm.Location = new System.Drawing.Point(12, 317);
            this.reqMgntBasketForm.Name = "reqMgntBasketForm";
            this.reqMgntBasketForm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqMgntBasketForm.Size = new System.Drawing.Size(76, 22);
            this.reqMgntBasketForm.StyleController = this.layoutControl2;
            this.reqMgntBasketForm.TabIndex = 8;
            this.reqMgntBasketForm.Text = "管理篮子";
            this.reqMgntBasketForm.Click += new System.EventHandler(this.reqMgntBasketForm_Click);
            // 
            // reqDelBasketBtn
            // 
            this.reqDelBasketBtn.Location = new System.Drawing.Point(92, 317);
            this.reqDelBasketBtn.Name = "reqDelBasketBtn";
            this.reqDelBasketBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqDelBasketBtn.Size = new System.Drawing.Size(52, 22);
            this.reqDelBasketBtn.StyleController = this.layoutControl2;
            this.reqDelBasketBtn.TabIndex = 9;
            this.reqDelBasketBtn.Text = "删除";
            this.reqDelBasketBtn.Click += new System.EventHandler(this.reqDelBasketBtn_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.simpleLabelItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(472, 351);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridBasket;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(452, 287);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.reqMgntBasketForm;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 305);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(136, 305);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(316, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.reqDelBasketBtn;
            this.layoutControlItem9.Location = new System.Drawing.Point(80, 305);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(452, 18);
            this.simpleLabelItem1.Text = "股票篮子";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.reqUptOrderBtn);
            this.layoutControl3.Controls.Add(this.gridCombOrder);
            this.layoutControl3.Controls.Add(this.reqCreateOrderBtn);
            this.layoutControl3.Controls.Add(this.reqDelOrderBtn);
            this.layoutControl3.Controls.Add(this.reqRunOrderBtn);
            this.layoutControl3.Controls.Add(this.reqStopOrderBtn);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(440, 351);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // reqUptOrderBtn
            // 
            this.reqUptOrderBtn.Location = new System.Drawing.Point(125, 317);
            this.reqUptOrderBtn.Name = "reqUptOrderBtn";
            this.reqUptOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqUptOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqUptOrderBtn.StyleController = this.layoutControl3;
            this.reqUptOrderBtn.TabIndex = 12;
            this.reqUptOrderBtn.Text = "编辑";
            this.reqUptOrderBtn.Click += new System.EventHandler(this.reqUptOrderBtn_Click);
            // 
            // gridCombOrder
            // 
            this.gridCombOrder.DataSource = this.s04CombOrderDataBindingSource;
            this.gridCombOrder.Location = new System.Drawing.Point(12, 30);
            this.gridCombOrder.MainView = this.gridViewCombOrder;
            this.gridCombOrder.Name = "gridCombOrder";
            this.gridCombOrder.Size = new System.Drawing.Size(416, 283);
            this.gridCombOrder.TabIndex = 7;
            this.gridCombOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCombOrder});
            // 
            // s04CombOrderDataBindingSource
            // 
            this.s04CombOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S04CombOrderData);
            // 
            // gridViewCombOrder
            // 
            this.gridViewCombOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colszComOrderID,
            this.colszComOrderName,
            this.colszBasketName,
            this.colDirectionStr,
            this.colTypeStr,
            this.colszStartTime,
            this.colszEndTime,
            this.coliInterTime,
            this.colStatusStr,
            this.colDepthStr,
            this.coldRatio,
            this.coliComplete});
            this.gridViewCombOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCombOrder.GridControl = this.gridCombOrder;
            this.gridViewCombOrder.Name = "gridViewCombOrder";
            this.gridViewCombOrder.OptionsBehavior.Editable = false;
            this.gridViewCombOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCombOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewCombOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCombOrder.OptionsView.ShowIndicator = false;
            this.gridViewCombOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colszComOrderID
            // 
            this.colszComOrderID.Caption = "策略编号";
            this.colszComOrderID.FieldName = "szComOrderID";
            this.colszComOrderID.Name = "colszComOrderID";
            this.colszComOrderID.Visible = true;
            this.colszComOrderID.VisibleIndex = 0;
            // 
            // colszComOrderName
            // 
            this.colszComOrderName.Caption = "策略名";
            this.colszComOrderName.FieldName = "szComOrderName";
            this.colszComOrderName.Name = "colszComOrderName";
            this.colszComOrderName.Visible = true;
            this.colszComOrderName.VisibleIndex = 1;
            // 
            // colszBasketName
            // 
            this.colszBasketName.Caption = "股票篮子";
            this.colszBasketName.FieldName = "szBasketName";
            this.colszBasketName.Name = "colszBasketName";
            this.colszBasketName.Visible = true;
            this.colszBasketName.VisibleIndex = 2;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 3;
            // 
            // colTypeStr
            // 
            this.colTypeStr.Caption = "委托类型";
            this.colTypeStr.FieldName = "TypeStr";
            this.colTypeStr.Name = "colTypeStr";
            this.colTypeStr.Visible = true;
            this.colTypeStr.VisibleIndex = 4;
            // 
            // colszStartTime
            // 
            this.colszStartTime.Caption = "开始时间";
            this.colszStartTime.FieldName = "szStartTime";
            this.colszStartTime.Name = "colszStartTime";
            this.colszStartTime.Visible = true;
            this.colszStartTime.VisibleIndex = 5;
            // 
            // colszEndTime
            // 
            this.colszEndTime.Caption = "结束时间";
            this.colszEndTime.FieldName = "szEndTime";
            this.colszEndTime.Name = "colszEndTime";
            this.colszEndTime.Visible = true;
            this.colszEndTime.VisibleIndex = 6;
            // 
            // coliInterTime
            // 
            this.coliInterTime.Caption = "下单频率";
            this.coliInterTime.FieldName = "iInterTime";
            this.coliInterTime.Name = "coliInterTime";
            this.coliInterTime.Visible = true;
            this.coliInterTime.VisibleIndex = 7;
            // 
            // colStatusStr
            // 
            this.colStatusStr.Caption = "委托状态";
            this.colStatusStr.FieldName = "StatusStr";
            this.colStatusStr.Name = "colStatusStr";
            this.colStatusStr.Visible = true;
            this.colStatusStr.VisibleIndex = 8;
            // 
            // colDepthStr
            // 
            this.colDepthStr.Caption = "触发深度";
            this.colDepthStr.FieldName = "DepthStr";
            this.colDepthStr.Name = "colDepthStr";
            this.colDepthStr.Visible = true;
            this.colDepthStr.VisibleIndex = 9;
            // 
            // coldRatio
            // 
            this.coldRatio.Caption = "执行比例";
            this.coldRatio.FieldName = "dRatio";
            this.coldRatio.Name = "coldRatio";
            this.coldRatio.Visible = true;
            this.coldRatio.VisibleIndex = 10;
            // 
            // coliComplete
            // 
            this.coliComplete.Caption = "执行进度";
            this.coliComplete.FieldName = "Process";
            this.coliComplete.Name = "coliComplete";
            this.coliComplete.Visible = true;
            this.coliComplete.VisibleIndex = 11;
            // 
            // reqCreateOrderBtn
            // 
            this.reqCreateOrderBtn.Location = new System.Drawing.Point(12, 317);
            this.reqCreateOrderBtn.Name = "reqCreateOrderBtn";
            this.reqCreateOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqCreateOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqCreateOrderBtn.StyleController = this.layoutControl3;
            this.reqCreateOrderBtn.TabIndex = 8;
            this.reqCreateOrderBtn.Text = "创建";
            this.reqCreateOrderBtn.Click += new System.EventHandler(this.reqCreateOrderBtn_Click);
            // 
            // reqDelOrderBtn
            // 
            this.reqDelOrderBtn.Location = new System.Drawing.Point(68, 317);
            this.reqDelOrderBtn.Name = "reqDelOrderBtn";
            this.reqDelOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqDelOrderBtn.Size = new System.Drawing.Size(53, 22);
            this.reqDelOrderBtn.StyleController = this.layoutControl3;
            this.reqDelOrderBtn.TabIndex = 9;
            this.reqDelOrderBtn.Text = "删除";
            this.reqDelOrderBtn.Click += new System.EventHandler(this.reqDelOrderBtn_Click);
            // 
            // reqRunOrderBtn
            // 
            this.reqRunOrderBtn.Enabled = false;
            this.reqRunOrderBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reqRunOrderBtn.ImageOptions.Image")));
            this.reqRunOrderBtn.Location = new System.Drawing.Point(320, 317);
            this.reqRunOrderBtn.Name = "reqRunOrderBtn";
            this.reqRunOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqRunOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqRunOrderBtn.StyleController = this.layoutControl3;
            this.reqRunOrderBtn.TabIndex = 10;
            this.reqRunOrderBtn.Text = "运行";
            this.reqRunOrderBtn.Click += new System.EventHandler(this.reqRunOrderBtn_Click);
            // 
            // reqStopOrderBtn
            // 
            this.reqStopOrderBtn.Enabled = false;
            this.reqStopOrderBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reqStopOrderBtn.ImageOptions.Image")));
            this.reqStopOrderBtn.Location = new System.Drawing.Point(376, 317);
            this.reqStopOrderBtn.Name = "reqStopOrderBtn";
            this.reqStopOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqStopOrderBtn.Size = new System.Drawing.Size(52, 22);
            this.reqStopOrderBtn.StyleController = this.layoutControl3;
            this.reqStopOrderBtn.TabIndex = 11;
            this.reqStopOrderBtn.Text = "停止";
            this.reqStopOrderBtn.Click += new System.EventHandler(this.reqStopOrderBtn_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem15,
            this.simpleLabelItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(440, 351);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridCombOrder;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(420, 287);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.reqCreateOrderBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 305);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.reqDelOrderBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(56, 305);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(57, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(57, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(57, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.reqRunOrderBtn;
            this.layoutControlItem10.Location = new System.Drawing.Point(308, 305);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.reqStopOrderBtn;
            this.layoutControlItem11.Location = new System.Drawing.Point(364, 305);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(169, 305);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(139, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.reqUptOrderBtn;
            this.layoutControlItem15.Location = new System.Drawing.Point(113, 305);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(56, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(420, 18);
            this.simpleLabelItem2.Text = "策略单";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(36, 14);
            // 
            // cmbOrderFilter
            // 
            this.cmbOrderFilter.Location = new System.Drawing.Point(57, 5);
            this.cmbOrderFilter.Name = "cmbOrderFilter";
            this.cmbOrderFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderFilter.Size = new System.Drawing.Size(108, 20);
            this.cmbOrderFilter.TabIndex = 7;
            // 
            // layoutControl4
            // 
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.Controls.Add(this.warnChkBtn);
            this.layoutControl4.Controls.Add(this.errChkBtn);
            this.layoutControl4.Controls.Add(this.infoChkBtn);
            this.layoutControl4.Controls.Add(this.imglbcLog);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(315, 719);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // warnChkBtn
            // 
            this.warnChkBtn.Checked = true;
            this.warnChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("warnChkBtn.ImageOptions.Image")));
            this.warnChkBtn.Location = new System.Drawing.Point(132, 685);
            this.warnChkBtn.Name = "warnChkBtn";
            this.warnChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.warnChkBtn.Size = new System.Drawing.Size(56, 22);
            this.warnChkBtn.StyleController = this.layoutControl4;
            this.warnChkBtn.TabIndex = 7;
            this.warnChkBtn.Text = "警告";
            // 
            // errChkBtn
            // 
            this.errChkBtn.Checked = true;
            this.errChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("errChkBtn.ImageOptions.Image")));
            this.errChkBtn.Location = new System.Drawing.Point(72, 685);
            this.errChkBtn.Name = "errChkBtn";
            this.errChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.errChkBtn.Size = new System.Drawing.Size(56, 22);
            this.errChkBtn.StyleController = this.layoutControl4;
            this.errChkBtn.TabIndex = 6;
            this.errChkBtn.Text = "错误";
            // 
            // infoChkBtn
            // 
            this.infoChkBtn.Checked = true;
            this.infoChkBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoChkBtn.ImageOptions.Image")));
            this.infoChkBtn.Location = new System.Drawing.Point(12, 685);
            this.infoChkBtn.Name = "infoChkBtn";
            this.infoChkBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.infoChkBtn.Size = new System.Drawing.Size(56, 22);
            this.infoChkBtn.StyleController = this.layoutControl4;
            this.infoChkBtn.TabIndex = 5;
            this.infoChkBtn.Text = "通知";
            // 
            // imglbcLog
            // 
            this.imglbcLog.HorizontalScrollbar = true;
            this.imglbcLog.ImageList = this.imgColl;
            this.imglbcLog.Location = new System.Drawing.Point(12, 12);
            this.imglbcLog.Name = "imglbcLog";
            this.imglbcLog.Size = new System.Drawing.Size(291, 669);
            this.imglbcLog.StyleController = this.layoutControl4;
            this.imglbcLog.TabIndex = 4;
            this.imglbcLog.ToolTipController = this.imgLbToolTip;
            // 
            // imgColl
            // 
            this.imgColl.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColl.ImageStream")));
            this.imgColl.Images.SetKeyName(0, "info_16x16.png");
            this.imgColl.Images.SetKeyName(1, "error_16x16.png");
            this.imgColl.Images.SetKeyName(2, "warning_16x16.png");
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(315, 719);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.imglbcLog;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(295, 673);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.infoChkBtn;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 673);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.errChkBtn;
            this.layoutControlItem13.Location = new System.Drawing.Point(60, 673);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.warnChkBtn;
            this.layoutControlItem14.Location = new System.Drawing.Point(120, 673);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(60, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(60, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 673);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(115, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // spccMain
            // 
            this.spccMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spccMain.Location = new System.Drawing.Point(0, 0);
            this.spccMain.Name = "spccMain";
            this.spccMain.Panel1.Controls.Add(this.splitLeft);
            this.spccMain.Panel1.Text = "Panel1";
            this.spccMain.Panel2.Controls.Add(this.layoutControl4);
            this.spccMain.Panel2.Text = "Panel2";
            this.spccMain.Size = new System.Drawing.Size(1237, 719);
            this.spccMain.SplitterPosition = 917;
            this.spccMain.TabIndex = 1;
            // 
            // splitLeft
            // 
            this.splitLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLeft.Horizontal = false;
            this.splitLeft.Location = new System.Drawing.Point(0, 0);
            this.splitLeft.Name = "splitLeft";
            this.splitLeft.Panel1.Controls.Add(this.spccTop);
            this.splitLeft.Panel1.Text = "Panel1";
            this.splitLeft.Panel2.Controls.Add(this.labelControl1);
            this.splitLeft.Panel2.Controls.Add(this.cmbOrderFilter);
            this.splitLeft.Panel2.Controls.Add(this.tradeTabPanel);
            this.splitLeft.Panel2.Text = "Panel2";
            this.splitLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitLeft.Size = new System.Drawing.Size(917, 719);
            this.splitLeft.SplitterPosition = 351;
            this.splitLeft.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "组合编号";
            // 
            // XtraS04SpotBasketView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spccMain);
            this.Name = "XtraS04SpotBasketView";
            this.Size = new System.Drawing.Size(1237, 719);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBskStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).EndInit();
            this.tradeTabPanel.ResumeLayout(false);
            this.orderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            this.tradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccTop)).EndInit();
            this.spccTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCombOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s04CombOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imglbcLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spccMain)).EndInit();
            this.spccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLeft)).EndInit();
            this.splitLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
