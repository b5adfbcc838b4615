/*
 * Sets up the look and event wiring of the credit order form and colours cells in its order, trade
 * and position grids. InitGUI hooks the embedded order-input view's events to handlers on this
 * form. It aligns and styles the grids, styles the button editors and tool buttons and hooks their
 * clicks, and gives the grid binding sources empty lists. The three RowCellStyle handlers run for
 * each cell as a grid paints. Each one first reads a flag in the private credit settings and
 * returns at once when that flag is off, so colouring is switched separately per grid. The zoom
 * label's enter and leave handlers swap its font and cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.BizObject;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using Jallazo.Framework;
using Jallazo.Common.Utils;
using Jallazo.BizAdapter.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.BizMessage.Trade;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.SharedOrderInput;

namespace Jallazo.Credit
{
    /// <summary>
    /// 融资融券下单界面
    /// </summary>
    public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// 初始化界面。初始化控件排版，控件事件，初始化界面数值
        /// </summary>
        private void InitGUI()
        {
            // Forward each action from the embedded order-input view to a handler on this form:
            // security update, price type, investor, the separate submit paths, price entry,
            // credit sell type and the two lock toggles.
            creditOrderInputVw.SecurityUpdated += CreditOrderInputVw_SecurityUpdated;
            creditOrderInputVw.PriceTypeChanged += CreditOrderInputVw_PriceTypeChanged;
            creditOrderInputVw.InvestorChanged += CreditOrderInputVw_InvestorChanged;
            creditOrderInputVw.OrderInputSubmited += CreditOrderInputVw_OrderInputSubmited;
            creditOrderInputVw.OrderSpintSubmited += CreditOrderInputVw_OrderSpintSubmited;
            creditOrderInputVw.OrderInputDismantSubmited += StockOrderInputVw_DismantOrderInputSubmited;
            creditOrderInputVw.PriceInputed += CreditOrderInputVw_PriceInputed;
            creditOrderInputVw.CrtSellTypeChanged += CreditOrderInputVw_CrtSellTypeChanged;
            creditOrderInputVw.PriceLockChanged += CreditOrderInputVw_PriceLockChanged;
            creditOrderInputVw.InstLockChanged += CreditOrderInputVw_InstLockChanged;
            // These five grids get the same column alignment rule and the shared grid look from
            // XtraGridHelper in the loop below.
            GridView[] arraySelf = new GridView[] {
                    this.gridViewOrder,
                    this.gridViewTrade,
                    this.gridViewPosition,
                    this.gridViewLiveOrder,
                    this.gridViewAssest,
            };

            foreach (GridView gv in arraySelf)
            {
                foreach (GridColumn col in gv.Columns)
                {
                    // Only a column captioned exactly 操作 gets centred header and cells; every
                    // other column in these grids is right-aligned, so numbers line up on their
                    // last digit.
                    if ("操作".Equals(col.Caption))
                    {
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    }
                    else
                    {
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    }
                }
                // Applied once per view, after all of that view's columns have had their alignment
                // set.
                XtraGridHelper.InitAppGridViewGUI(gv);
            }

            // Only colBoDuan's header is centred here; its cells keep whatever alignment they
            // already had.
            this.colBoDuan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            XtraGridHelper.InitAppFormGUI(this);
            this.panelBody.BackColor = AppConstantString.AppGridBackColor;

            this.panelOrderDataPart.BackColor = AppConstantString.AppGridBackColor;

            this.tabPane1.BackColor = AppConstantString.AppGridBackColor;


            //全撤按钮
            {
                // Cancel-all button editor: no cell border and flat buttons. Button 0 uses the
                // market-up colour and turns red on hover; button 1 is green and turns to the
                // market-down colour on hover, with white text on both.
                this.repositoryItemButtonEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.repositoryItemButtonEdit3.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                this.repositoryItemButtonEdit3.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                this.repositoryItemButtonEdit3.Buttons[0].Appearance.ForeColor = Color.White;
                this.repositoryItemButtonEdit3.Buttons[0].AppearanceHovered.BackColor = Color.Red;
                this.repositoryItemButtonEdit3.Buttons[0].AppearanceHovered.ForeColor = Color.White;

                this.repositoryItemButtonEdit3.Buttons[1].Appearance.BackColor = Color.Green;
                this.repositoryItemButtonEdit3.Buttons[1].Appearance.ForeColor = Color.White;
                this.repositoryItemButtonEdit3.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
                this.repositoryItemButtonEdit3.Buttons[1].AppearanceHovered.ForeColor = Color.White;
                this.repositoryItemButtonEdit3.ButtonClick += repositoryItemButtonEdit3_ButtonClick;

                // First of two clones of the cancel-all editor, both made after its styling so
                // they start with it. This one shows both buttons but swaps the scheme: button 0
                // becomes green with the market-down hover, and button 1 takes the market-up
                // colour with a red hover.
                mTradeEditor = (RepositoryItemButtonEdit)this.repositoryItemButtonEdit3.Clone();
                mTradeEditor.Buttons[0].Visible = true;
                mTradeEditor.Buttons[1].Visible = true;
                mTradeEditor.Buttons[0].Appearance.BackColor = Color.Green;
                mTradeEditor.Buttons[0].Appearance.ForeColor = Color.White;
                mTradeEditor.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
                mTradeEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
                mTradeEditor.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                mTradeEditor.Buttons[1].Appearance.ForeColor = Color.White;
                mTradeEditor.Buttons[1].AppearanceHovered.BackColor = Color.Red;
                mTradeEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

                // Second clone with both buttons hidden, giving a cell with no visible buttons.
                // CustomRowCellEdit is the grid event where a cell's editor can be replaced row by
                // row, and GridViewTjd_CustomRowCellEdit handles it for the trade grid.
                mTradeVsbEditor = (RepositoryItemButtonEdit)this.repositoryItemButtonEdit3.Clone();
                mTradeVsbEditor.Buttons[0].Visible = false; //不可见
                mTradeVsbEditor.Buttons[1].Visible = false; //不可见
                this.gridViewTrade.CustomRowCellEdit += GridViewTjd_CustomRowCellEdit;
            }

            //批量撤单
            {
                // Batch-cancel editor: same borderless, flat style, with only button 0 coloured
                // (green, market-down on hover). btn_Close_Port takes the market-down colour as
                // well.
                this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.repositoryItemButtonEdit1.Buttons[0].Appearance.BackColor = Color.Green;
                this.repositoryItemButtonEdit1.Buttons[0].Appearance.ForeColor = Color.White;
                this.repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
                this.repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.ForeColor = Color.White;

                this.btn_Close_Port.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            }

            //操作近来的报单集
            {
                // Three-button editor for the recent-order column: dark goldenrod turning gold,
                // dark slate blue turning blue, and the gray tool colour turning gray.
                // btn_Cancle_Part takes the same gray as the third button.
                this.repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.repositoryItemButtonEdit2.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
                this.repositoryItemButtonEdit2.Buttons[0].Appearance.ForeColor = Color.White;
                this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
                this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.ForeColor = Color.White;

                this.repositoryItemButtonEdit2.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
                this.repositoryItemButtonEdit2.Buttons[1].Appearance.ForeColor = Color.White;
                this.repositoryItemButtonEdit2.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
                this.repositoryItemButtonEdit2.Buttons[1].AppearanceHovered.ForeColor = Color.White;

                this.repositoryItemButtonEdit2.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                this.repositoryItemButtonEdit2.Buttons[2].Appearance.ForeColor = Color.White;
                this.repositoryItemButtonEdit2.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
                this.repositoryItemButtonEdit2.Buttons[2].AppearanceHovered.ForeColor = Color.White;

                this.btn_Cancle_Part.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            }
            // Per-cell colouring hooks; each handler runs for every visible cell of its grid
            // whenever that grid repaints.
            gridViewLiveOrder.RowCellStyle += GridViewLiveOrder_RowCellStyle;
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
            gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;

            //仓位筛选
            {
                btn_addPortfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btn_addPortfolio.ForeColor = Color.White;
            }

            //一键美化仓位
            {
                btn_SmartMovePosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btn_SmartMovePosition.ForeColor = Color.White;
                // Unlike its neighbour btn_addPortfolio, this button gets a click handler here as
                // well as its colours.
                btn_SmartMovePosition.Click += Btn_SmartMovePosition_Click;
            }

            //一键交易
            {
                this.btn_OneClickPartTrade.Appearance.BackColor = Color.Gold;
            }

            //组合管理
            {
                btnPosManagement.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btnPosManagement.MouseClick += BtnPosManagement_MouseClick;
            }

            //缩放按钮
            {
                pnlZoom.BackColor = AppConstantString.AppGridBackColor;
                lblZoom.ForeColor = Color.White;
                // The zoom label works as a button: a click calls reqZoomBtn_Click, and the enter
                // and leave handlers below enlarge and restore it.
                lblZoom.MouseClick += reqZoomBtn_Click;
                lblZoom.MouseEnter += LblZoom_MouseEnter;
                lblZoom.MouseLeave += LblZoom_MouseLeave;
            }

            //一键买券还券
            {
                // Basket credit buy takes the market-up colour and basket credit sell the
                // market-down colour, matching the buy and sell colours used in the grids.
                this.btn_BasketCrtBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                this.btn_BasketCrtBuy.MouseClick += Btn_BasketCrtBuy_MouseClick;
            }
            //一键卖券还款
            {
                this.btnBasketCreditSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                this.btnBasketCreditSell.MouseClick += BtnBasketCreditSell_MouseClick;
            }

            {
                this.btn_exportPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                this.btn_exportPosition.MouseClick += Btn_exportPosition_MouseClick;
            }
            tabPane1.SelectedPageIndexChanged += TabPane1_SelectedPageIndexChanged;

            {
                this.btnQryCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                this.btnQryCancle.ForeColor = Color.White;
                this.btnQryCancle.MouseClick += Ct_lbl_refOrderActCount_MouseClick;
            }
            //担保品划转
            {
                this.btn_batchDBPTransferIn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                this.btn_batchDBPTransferOut.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                this.btn_batchDBPTransferIn.MouseClick += Btn_batchDBPTransferIn_MouseClick;
                this.btn_batchDBPTransferOut.MouseClick += Btn_batchDBPTransferOut_MouseClick;

            }
            {
                this.btnQueueOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                this.btnQueueOrder.MouseClick += BtnStockQue_MouseClick;
            }

            //刷新持仓
            {
                this.btn_reLoadPostion.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                this.btn_reLoadPostion.MouseClick += Btn_reloadPosition_MouseClick;
            }
            {
                // The buy direction button starts in the market-up colour and the sell button in
                // gray.
                smbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                smbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
                smbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;

            }

            // 融资买入
            smbtnCreditBuyDir.MouseClick += SmbtnCreditBuyDir_MouseClick;
            // 融资卖出
            smbtnCreditSellDir.MouseClick += SmbtnCreditSellDir_MouseClick;

            //一键买入
            {
                this.btSmartBuy.MouseClick += BtSmartBuy_MouseClick;
            }
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // Subscribed with a lambda, so no reference is kept and this handler can't later be
            // removed with -=. It only asks PresenterHelper to switch the market front.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) =>
            {
                PresenterHelper.SwitchMarketFront();
            };
            // Double-clicking a row in the broker-security or position-quota grid is handled
            // separately for each grid.
            gridCrtBrokerSecurity.MouseDoubleClick += GridCrtBrokerSecurity_MouseDoubleClick;
            gridCrtPostQuota.MouseDoubleClick += GridCrtPostQuota_MouseDoubleClick;
            tabPane1.SelectedPageIndexChanged += TabPane1_SelectedPageIndexChanged;

            // Check-all and invert-selection boxes exist in two pairs, one for the broker-security
            // list and one for the position-quota list.
            ceBSCheckAll.CheckedChanged += CeBSCheckAll_CheckedChanged;
            ceBSCheckReverse.CheckedChanged += CeBSCheckReverse_CheckedChanged;

            cePQCheckAll.CheckedChanged += CePQCheckAll_CheckedChanged;
            cePQCheckReverse.CheckedChanged += CePQCheckReverse_CheckedChanged;
            // Each binding source starts with an empty list that has room for 1000 items, which
            // avoids repeated growth as rows are added. Only the position source keeps list-change
            // events on.
            appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            // With RaiseListChangedEvents false, changes made through the order, live-order and
            // trade sources raise no ListChanged event. Their grids are not told of them until
            // events are turned back on or the bindings are reset.
            appCreditOrderDataBindingSource.RaiseListChangedEvents = false;

            appLiveCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            appLiveCreditOrderDataBindingSource.RaiseListChangedEvents = false;

            appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
            appCreditTradeDataBindingSource.RaiseListChangedEvents = false;
            gridViewLiveOrder.ColumnFilterChanged += this.GridViewLiveOrder_ColumnFilterChanged;
            // Each call sets up one more grid. Their filter-change events are hooked straight
            // after, together with the position grid's.
            initCrtBrokerSecurityGui();
            initCrtPostQuotaGui();
            initCrtRepayTransferGui();
            gridViewPosition.ColumnFilterChanged += GridViewPosition_ColumnFilterChanged;

            this.gridViewCrtBrokerSecurity.ColumnFilterChanged += GridViewCrtBrokerSecurity_ColumnFilterChanged;
            this.gridViewCrtPostQuota.ColumnFilterChanged += GridViewCrtPostQuota_ColumnFilterChanged;

            lcSmartBuySet.MouseClick += LcSmartBuySet_MouseClick;
            // Starting state of the pin button: the form is not topmost. Tag holds the state text
            // "normal", the caption reads 置顶, and the first image of imgs_topmost is shown.
            // BarButtonItem1_ItemClick handles later clicks.
            this.TopMost = false;
            this.barButtonItem1.Tag = "normal";
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.ImageOptions.Image = this.imgs_topmost.Images[0];
            this.barButtonItem1.ItemClick += BarButtonItem1_ItemClick;
            layoutControlGroup9.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;
            // These three labels act as clickable links, each wired to its own handler.
            this.labelControl8.Click += new System.EventHandler(this.lcYZZZ_Click);
            this.labelControl9.Click += new System.EventHandler(this.lc_debt_buy_Click);
            this.labelControl10.Click += new System.EventHandler(this.lc_debt_sell_Click);
        }
        /// <summary>
        /// Back to 9-point regular SimSun and the default cursor when the mouse leaves. A new Font
        /// object is created on every leave.
        /// </summary>
        private void LblZoom_MouseLeave(object sender, EventArgs e)
        {
            Font designTimeFont = new Font("宋体", 9f, FontStyle.Regular);
            lblZoom.Font = designTimeFont;
            lblZoom.Cursor = Cursors.Default;
        }

        /// <summary>
        /// On hover the label grows to 12-point bold with a hand cursor, so it reads as clickable.
        /// </summary>
        private void LblZoom_MouseEnter(object sender, EventArgs e)
        {
            Font designTimeFont = new Font("宋体", 12f, FontStyle.Bold);
            lblZoom.Font = designTimeFont;
            lblZoom.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// 持仓界面染色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Position colouring is opt-in: with ShowAssetPositionInDifferentColor off, every cell
            // keeps the grid's default look. The cast requires PrivateSetting to hold a
            // GlobalSettingConfig, and any other type throws InvalidCastException.
            if (false == ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            // Name and market value always use the name colour, and available position uses the
            // tool-button colour, without reading the row.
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
                // Both FloatingProfit and ProfitRatio cells take their colour from the sign of
                // FloatingProfit, never from the ratio itself. For example, 120.5 gives the
                // market-up colour, -3 the market-down colour, and 0 leaves the default.
                object o = this.gridViewPosition.GetRow(e.RowHandle);
                // GetRow returns null for handles that have no data row, such as group rows, and
                // those cells are left uncoloured.
                if (o == null)
                    return;
                // A direct cast, so every data row in this grid must be an AppCreditPositionData
                // or painting throws.
                AppCreditPositionData pos = (AppCreditPositionData)o;
                if (pos.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (pos.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "DailyProfit")
            {
                object o = this.gridViewPosition.GetRow(e.RowHandle);
                if (o == null)
                    return;
                AppCreditPositionData pos = (AppCreditPositionData)o;
                // Two separate ifs rather than else-if, but no value is both above and below zero,
                // so at most one applies and zero keeps the default colour.
                if (pos.DailyProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (pos.DailyProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object o = this.gridViewPosition.GetRow(e.RowHandle);
                if (o == null)
                    return;
                AppCreditPositionData pos = (AppCreditPositionData)o;
                // Same sign rule for AssetCurDayProfit: a positive value gets the up colour, a
                // negative one the down colour, and zero is unchanged.
                if (pos.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (pos.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Trade colouring has its own switch, ShowAssetTradeInDifferentColor, separate from
            // the position and order switches.
            if (false == ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAssetTradeInDifferentColor)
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
                // The direction cell is made bold before the row is fetched, so it is bold even
                // when GetRow returns null and no colour is set. A new Font is created for each
                // painted direction cell.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object o = this.gridViewTrade.GetRow(e.RowHandle);
                if (o == null)
                    return;
                AppCreditTradeData trade = (AppCreditTradeData)o;
                // Two-way split: IsBuy true gives the up colour, and every other trade, not only
                // sells, gets the down colour.
                if (trade.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Order colouring is switched by ShowAssetOrderInDifferentColor. VolumeTotalOriginal
            // here plays the part Volume plays in the trade grid.
            if (false == ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAssetOrderInDifferentColor)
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
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object o = this.gridViewOrder.GetRow(e.RowHandle);
                if (o == null)
                    return;
                AppCreditOrderData co = (AppCreditOrderData)o;
                // Unlike the trade grid, there are three outcomes: buys get the up colour, sells
                // the down colour, and an order for which neither IsABuyOrder nor IsASellOrder is
                // true keeps the default colour, still in bold.
                if (co.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (co.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
    }
}
