/*
 * Sets up the credit order form's interface once: InitGUI connects the embedded credit order input
 * view's events to form handlers, styles five grid views and many buttons, and hooks click, filter
 * and tab events. It also builds three repository button editors for grid cells, two of them
 * cloned from a shared template. It gives the binding sources empty lists and turns off
 * list-change notification on three of them. The RowCellStyle handlers below run each time a grid
 * cell is drawn. They return at once unless the matching credit display setting is on, and
 * otherwise color cells by column and by the sign or direction of the row's data.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Configuration;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Configures every control and attaches every handler in a single pass, so each handler
        /// here is attached once per call. The ordering matters in places: editor templates are
        /// styled before they are cloned, and column alignment is applied before the shared grid
        /// helper runs.
        /// </summary>
        void InitGUI()
        {
            // The input view is told it serves credit assets before any of its events are
            // subscribed, so the handlers below only see credit-mode input.
            creditOrderInputVw.SetAssetType(AppAssetType.CreditAsset);
            // Every event the input view raises, such as security, price type, investor, submit,
            // split, dismantle, price lock and node changes, is routed to a handler on this form.
            this.creditOrderInputVw.SecurityUpdated += new EventHandler<SecurityLookUpEditorClosedEventArgs>(this.CreditOrderInputVw_SecurityUpdated);

            this.creditOrderInputVw.PriceTypeChanged += new EventHandler(this.CreditOrderInputVw_PriceTypeChanged);
            this.creditOrderInputVw.InvestorChanged += new EventHandler(this.CreditOrderInputVw_InvestorChanged);
            this.creditOrderInputVw.OrderInputSubmited += new EventHandler(this.CreditOrderInputVw_OrderInputSubmited);
            this.creditOrderInputVw.OrderSpintSubmited += new EventHandler(this.CreditOrderInputVw_OrderSpintSubmited);
            this.creditOrderInputVw.OrderInputDismantSubmited += new EventStockDismagtHandler(this.StockOrderInputVw_DismantOrderInputSubmited);

            this.creditOrderInputVw.PriceInputed += new EventHandler(this.CreditOrderInputVw_PriceInputed);
            this.creditOrderInputVw.CrtSellTypeChanged += new EventHandler(this.CreditOrderInputVw_CrtSellTypeChanged);
            this.creditOrderInputVw.PriceLockChanged += new EventHandler<string>(this.CreditOrderInputVw_PriceLockChanged);
            this.creditOrderInputVw.InstLockChanged += new EventHandler<string>(this.CreditOrderInputVw_InstLockChanged);
            this.creditOrderInputVw.NodeSettingClick += new EventHandler<AppAssetType>(CreditOrderInputVw_NodeSettingClick);
            this.creditOrderInputVw.NodeIDChanged += new EventHandler(CreditOrderInputVw_NodeIDChanged);
            this.creditOrderInputVw.ShareholderIDChanged += new EventHandler(CreditOrderInputVw_ShareholderIDChanged);

            // These are the five grid views that receive the uniform column alignment and the
            // shared grid styling below.
            DevExpress.XtraGrid.Views.Grid.GridView[] mGridViews = new DevExpress.XtraGrid.Views.Grid.GridView[]
                {
                     this.gridViewOrder
                    ,this.gridViewTrade
                    ,this.gridViewPosition
                    ,this.gridViewLiveOrder
                    ,this.gridViewAssest
                };

            // 在GridView创建时设置表头对齐方式
            foreach (var grid in mGridViews)
            {
                foreach (GridColumn gc in grid.Columns)
                {
                    // Only a caption that exactly matches 操作 is centered, for both header and
                    // cells. Any other caption, including a renamed version of that column, is
                    // right-aligned.
                    if (gc.Caption.Equals("操作"))
                    {
                        gc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        gc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    }
                    else
                    {
                        gc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                        gc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                    }
                }
                // Runs after the alignment loop for each view, so anything the helper sets is
                // applied on top of the alignment chosen above.
                XtraGridHelper.InitAppGridViewGUI(grid);
            }

            // Runs after the loop. If this column belongs to one of the five views, its header
            // ends up centered in place of the right alignment set there, while its cells stay
            // right-aligned.
            this.colBoDuan.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            XtraGridHelper.InitAppFormGUI(this);
            panelBody.BackColor = AppConstantString.AppGridBackColor;
            panelOrderDataPart.BackColor = AppConstantString.AppGridBackColor;
            tabPane1.BackColor = AppConstantString.AppGridBackColor;

            // Styles the template editor. Button 0 uses the market-up color and turns red on
            // hover, and button 1 is green and turns the market-down color on hover.
            repositoryItemButtonEdit3.BorderStyle = BorderStyles.NoBorder;
            repositoryItemButtonEdit3.ButtonsStyle = BorderStyles.Office2003;
            repositoryItemButtonEdit3.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            repositoryItemButtonEdit3.Buttons[0].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit3.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            repositoryItemButtonEdit3.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            repositoryItemButtonEdit3.Buttons[1].Appearance.BackColor = Color.Green;
            repositoryItemButtonEdit3.Buttons[1].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit3.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            repositoryItemButtonEdit3.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            // 添加按钮点击事件处理
            repositoryItemButtonEdit3.ButtonClick += RepositoryItemButtonEdit3_ButtonClick;
            //多头
            mTradeEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit3.Clone();
            mTradeEditor.Buttons[0].Visible = true;
            mTradeEditor.Buttons[1].Visible = true;
            //button 按钮初始化显示状态并为其设置背景色
            mTradeEditor.Buttons[0].Appearance.BackColor = Color.Green;
            mTradeEditor.Buttons[0].Appearance.ForeColor = Color.White;
            mTradeEditor.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            mTradeEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            mTradeEditor.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            mTradeEditor.Buttons[1].Appearance.ForeColor = Color.White;
            mTradeEditor.Buttons[1].AppearanceHovered.BackColor = Color.Red;
            mTradeEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            // A second clone with both buttons hidden, giving a cell editor that shows no buttons
            // while keeping the template's look.
            mTradeVsbEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit3.Clone();
            mTradeVsbEditor.Buttons[0].Visible = false;
            mTradeVsbEditor.Buttons[1].Visible = false;

            //Trade
            gridViewTrade.CustomRowCellEdit += GridViewTjd_CustomRowCellEdit;


            // Styles this editor's single button in green, with the market-down color on hover.
            repositoryItemButtonEdit1.BorderStyle = BorderStyles.NoBorder;
            repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Office2003;
            repositoryItemButtonEdit1.Buttons[0].Appearance.BackColor = Color.Green;
            repositoryItemButtonEdit1.Buttons[0].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            //头寸button设置
            btn_Sell_Port.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_Close_Port.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            // This editor has three buttons, indexes 0 to 2, each with its own normal and hover
            // colors. The buttons must exist in the designer, or the indexers throw.
            repositoryItemButtonEdit2.BorderStyle = BorderStyles.NoBorder;
            repositoryItemButtonEdit2.ButtonsStyle = BorderStyles.Office2003;
            repositoryItemButtonEdit2.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            repositoryItemButtonEdit2.Buttons[0].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            repositoryItemButtonEdit2.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
            repositoryItemButtonEdit2.Buttons[1].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit2.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
            repositoryItemButtonEdit2.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            repositoryItemButtonEdit2.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            repositoryItemButtonEdit2.Buttons[2].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit2.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
            repositoryItemButtonEdit2.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            //取消单按钮设置
            btn_Cancle_Part.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            // Each of these four views gets its own style handler, and each handler checks its own
            // setting. The asset grid has no handler attached here.
            gridViewLiveOrder.RowCellStyle += GridViewLiveOrder_RowCellStyle;
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
            gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;

            btn_addPortfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_addPortfolio.ForeColor = Color.White;

            btn_SmartMovePosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_SmartMovePosition.ForeColor = Color.White;
            btn_SmartMovePosition.Click += Btn_SmartMovePosition_Click;

            // This button is gold, unlike the tool-button color used by its neighbors.
            btn_OneClickPartTrade.Appearance.BackColor = Color.Gold;
            this.btnPosManagement.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnPosManagement.MouseClick += BtnPosManagement_MouseClick;
            pnlZoom.BackColor = AppConstantString.AppGridBackColor;

            lblZoom.ForeColor = Color.White;
            // The zoom label acts as a button: a click sends a zoom request, and the enter and
            // leave handlers below give it hover feedback.
            lblZoom.MouseClick += new MouseEventHandler(this.ReqZoomBtn_Click);
            lblZoom.MouseEnter += new EventHandler(this.LblZoom_MouseEnter);
            lblZoom.MouseLeave += new EventHandler(this.LblZoom_MouseLeave);

            btn_BasketCrtBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_BasketCrtBuy.MouseClick += Btn_BasketCrtBuy_MouseClick;
            this.btnBasketCreditSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnBasketCreditSell.MouseClick += BtnBasketCreditSell_MouseClick;

            this.btn_exportPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_exportPosition.MouseClick += Btn_exportPosition_MouseClick;

            tabPane1.SelectedPageIndexChanged += TabPane1_SelectedPageIndexChanged;

            btnQryCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnQryCancle.ForeColor = Color.White;
            btnQryCancle.MouseClick += Ct_lbl_refOrderActCount_MouseClick;

            btn_batchDBPTransferIn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_batchDBPTransferOut.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_batchDBPTransferIn.MouseClick += Btn_batchDBPTransferIn_MouseClick;
            btn_batchDBPTransferOut.MouseClick += Btn_batchDBPTransferOut_MouseClick;

            btnQueueOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnQueueOrder.MouseClick += BtnStockQue_MouseClick;

            btn_reLoadPostion.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_reLoadPostion.MouseClick += Btn_reloadPosition_MouseClick;

            // On setup, buy is the highlighted direction and sell is gray. The two credit
            // direction buttons keep their designer colors.
            smbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            smbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
            smbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;
            smbtnCreditBuyDir.MouseClick += SmbtnCreditBuyDir_MouseClick;
            smbtnCreditSellDir.MouseClick += SmbtnCreditSellDir_MouseClick;
            //智能买入
            btSmartBuy.MouseClick += BtSmartBuy_MouseClick;

            //盘口列表
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // The event arguments are ignored. Any request from the market book just switches the
            // market front through the static helper.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) =>
            {
                PresenterHelper.SwitchMarketFront();
            };
            //可充值券
            gridCrtBrokerSecurity.MouseDoubleClick += GridCrtBrokerSecurity_MouseDoubleClick;
            gridCrtPostQuota.MouseDoubleClick += GridCrtPostQuota_MouseDoubleClick;

            tabPane1.SelectedPageIndexChanged += TabPane1_SelectedPageIndexChanged;
            //绑定全选反选事件

            ceBSCheckAll.CheckedChanged += CeBSCheckAll_CheckedChanged;
            ceBSCheckReverse.CheckedChanged += CeBSCheckReverse_CheckedChanged;
            cePQCheckAll.CheckedChanged += CePQCheckAll_CheckedChanged;
            cePQCheckReverse.CheckedChanged += CePQCheckReverse_CheckedChanged;
            //信用账户数据集初始化
            appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            // With RaiseListChangedEvents false, changes to the list do not raise ListChanged, so
            // bound grids stay as they are until the bindings are refreshed explicitly.
            appCreditOrderDataBindingSource.RaiseListChangedEvents = false;
            appLiveCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            appLiveCreditOrderDataBindingSource.RaiseListChangedEvents = false;
            appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
            appCreditTradeDataBindingSource.RaiseListChangedEvents = false;
            gridViewLiveOrder.ColumnFilterChanged += GridViewLiveOrder_ColumnFilterChanged;
            // These three setup calls run after the binding sources have their lists. The filter
            // hooks for the position and quota grids are attached after them.
            InitCrtBrokerSecurityGui();
            InitCrtPostQuotaGui();
            InitCrtRepayTransferGui();
            gridViewPosition.ColumnFilterChanged += GridViewPosition_ColumnFilterChanged;
            gridViewCrtBrokerSecurity.ColumnFilterChanged += GridViewCrtBrokerSecurity_ColumnFilterChanged;
            gridViewCrtPostQuota.ColumnFilterChanged += GridViewCrtPostQuota_ColumnFilterChanged;

            //智能买入设置按钮
            lcSmartBuySet.MouseClick += LcSmartBuySet_MouseClick;

            // These four settings together describe the unpinned starting state: the form is not
            // topmost, the item is tagged "normal", it carries the 置顶 caption and shows image 0.
            // Keep them consistent with one another if the default changes.
            this.TopMost = false;
            barButtonItem1.Tag = "normal";
            barButtonItem1.Caption = "置顶";
            barButtonItem1.ImageOptions.Image = imgs_topmost.Images[0];
            barButtonItem1.ItemClick += this.BarButtonItem1_ItemClick;

            // A handler named for group 9 draws the background of group 100.
            layoutControlGroup100.CustomDrawBackground += this.LayoutControlGroup9_CustomDrawBackground;
            // Five labels share each of the three click handlers below, and the handler receives
            // the clicked label as its sender.
            labelControl110.Click += LcYZZZ_Click;
            labelControl210.Click += LcYZZZ_Click;
            labelControl310.Click += LcYZZZ_Click;
            labelControl410.Click += LcYZZZ_Click;
            labelControl510.Click += LcYZZZ_Click;

            labelControl111.Click += Lc_debt_buy_Click;
            labelControl211.Click += Lc_debt_buy_Click;
            labelControl311.Click += Lc_debt_buy_Click;
            labelControl411.Click += Lc_debt_buy_Click;
            labelControl511.Click += Lc_debt_buy_Click;

            labelControl112.Click += Lc_debt_sell_Click;
            labelControl212.Click += Lc_debt_sell_Click;
            labelControl312.Click += Lc_debt_sell_Click;
            labelControl412.Click += Lc_debt_sell_Click;
            labelControl512.Click += Lc_debt_sell_Click;
        }

        /// <summary>
        /// Undoes the hover effect: 9-point regular 宋体 and the default cursor. Keep these values in
        /// step with the form's normal label style.
        /// </summary>
        private void LblZoom_MouseLeave(object sender, EventArgs e)
        {
            Font newFont = new Font("宋体", 9, FontStyle.Regular); // 设置新字体
            lblZoom.Font = newFont;
            lblZoom.Cursor = Cursors.Default; // 设置鼠标指针为默认指针
        }

        /// <summary>
        /// Hover effect: the label is enlarged to 12-point bold with a hand cursor to show it is
        /// clickable. A new Font is built on every enter.
        /// </summary>
        private void LblZoom_MouseEnter(object sender, EventArgs e)
        {
            Font newFont = new Font("宋体", 12, FontStyle.Bold); // 设置新字体
            lblZoom.Font = newFont;
            lblZoom.Cursor = Cursors.Hand; // 设置鼠标指针为手形指针
        }

        /// <summary>
        /// Colors position cells only when the credit position color setting is on. With the
        /// setting off, every cell keeps the grid's default appearance.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
            {
                return;
            }

            // Name and market value share the name color, and available position uses the
            // tool-button color. Other columns fall through and keep the default.
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                // GetRow can return null for a handle without a data row, and then the cell keeps
                // its default color. A non-null row is assumed to be an AppCreditPositionData, and
                // the cast throws if it is any other type.
                object mRow = this.gridViewPosition.GetRow(e.RowHandle);
                if (mRow == null)
                {
                    return;
                }
                AppCreditPositionData mData = (AppCreditPositionData)mRow;
                // Both columns are colored by FloatingProfit, so ProfitRatio follows the profit's
                // sign rather than its own value. For example, a FloatingProfit of -50 gives both
                // cells the down color, and 0 leaves both at the default.
                if (mData.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (mData.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "DailyProfit")
            {
                object mRow = this.gridViewPosition.GetRow(e.RowHandle);
                if (mRow == null)
                {
                    return;
                }
                AppCreditPositionData mData = (AppCreditPositionData)mRow;
                // These are two separate ifs, but the conditions cannot both hold, so the result
                // matches the else-if form used elsewhere: positive gets the up color, negative
                // the down color, and zero the default.
                if (mData.DailyProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (mData.DailyProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object mRow = this.gridViewPosition.GetRow(e.RowHandle);
                if (mRow == null)
                {
                    return;
                }
                AppCreditPositionData mData = (AppCreditPositionData)mRow;
                // Colors this column by the sign of its own value, in the same way as DailyProfit.
                if (mData.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (mData.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        /// <summary>
        /// Colors trade cells only when the credit trade color setting is on.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is applied before the row lookup, so the direction cell is bold
                // even when GetRow returns null.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object mRow = this.gridViewTrade.GetRow(e.RowHandle);
                if (mRow == null)
                {
                    return;
                }
                // It is a two-way choice: any trade for which IsBuy returns false gets the down
                // color, including one that is not a sell.
                if (((AppCreditTradeData)mRow).IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }


        /// <summary>
        /// Colors order cells only when the credit order color setting is on.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The font is made bold before the null check, as in the trade grid.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object mRow = this.gridViewOrder.GetRow(e.RowHandle);
                if (mRow == null)
                {
                    return;
                }
                // Unlike the trade grid, there are two separate tests here. An order that is
                // neither a buy nor a sell keeps the default color but is still bold.
                if (((AppCreditOrderData)mRow).IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (((AppCreditOrderData)mRow).IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
    }
}
