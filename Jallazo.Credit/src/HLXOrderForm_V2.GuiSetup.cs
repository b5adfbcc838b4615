/*
 * Sets up the look and event wiring of the credit order form, then supplies the handlers that this
 * setup hooks in. InitGUI styles the grids, buttons and layout groups, and connects the
 * order-input view, labels, checkboxes and grid events to handlers. It also builds three cloned
 * position-row editors that GridViewPosition_CustomRowCellEdit later hands out per row, so InitGUI
 * must run before the position grid asks for cell editors. The RowCellStyle handlers color cells
 * only when the matching private setting is on, and share one cached bold font. The remaining
 * handlers send cross-DLL messages to open transfer and debt forms, or push a locked price back
 * into the input view.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using RadioGroup = DevExpress.XtraEditors.RadioGroup;
using TextBox = DevExpress.XtraEditors.TextEdit;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region
        /// <summary>
        /// Applies one-time appearance and event subscriptions. The += lines add handlers without
        /// checking for earlier ones, so a second call would make every handler run twice per
        /// event.
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBackColor;
            panel1.BackColor = AppConstantString.AppBackColor;
            panel2.BackColor = AppConstantString.AppBackColor;
            panel3.BackColor = AppConstantString.AppBackColor;
            #region 委托查询
            // Right-aligns every header and cell in the grid, then passes the view to the shared
            // app grid styling helper. The six grids below repeat this same pattern.
            foreach (GridColumn column in gridViewSTKDT1.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT1);
            #endregion

            #region 委托查询
            foreach (GridColumn column in gridViewSTKDT2.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT2);
            #endregion

            #region 股份查询
            foreach (GridColumn column in gridViewSTKDT3.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT3);
            #endregion

            #region 股份查询
            foreach (GridColumn column in gridViewSTKDT4.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT4);
            #endregion

            #region 委托监控
            // The colOrder column gets only a centered header; its cells keep their default
            // alignment. Every other column is right-aligned.
            foreach (GridColumn column in gridViewOrder.Columns)
            {
                if (column == colOrder)
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                else
                {
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewOrder);
            #endregion

            #region 委托查询
            foreach (GridColumn column in gridView1.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridView1);
            #endregion

            #region 成交监控
            foreach (GridColumn column in gridViewTrade.Columns)
            {
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewTrade);
            #endregion

            #region 持仓监控
            // colBoDuan is handled the same way as colOrder above. Its cells get their editor per
            // row from GridViewPosition_CustomRowCellEdit, which is wired at the end of InitGUI.
            foreach (GridColumn column in gridViewPosition.Columns)
            {
                if (column == colBoDuan)
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                else
                {
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewPosition);
            #endregion
            #region gridViewPosition    

            this.gridViewPosition.ColumnFilterChanged += this.GridViewPosition_ColumnFilterChanged;
            #endregion

            // The buy-direction button starts in the market-up color and the credit-buy and sell
            // buttons start gray. Each of the three buttons gets its own click handler.
            spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;            
            spbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
            spbtnCreditBuyDir.MouseClick += SwitchCreditBuyDirection_MouseClick;
            spbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;



            // The partial-cancel button is styled as a gray tool button with white text.
            btn_Cancle_Part.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_Cancle_Part.ForeColor = Color.White;
            btn_Cancle_Part.MouseClick += btn_Cancle_Part_Click;

            // The limit-up sell button rests green and hovers in the market-down color. The
            // limit-down buy button rests in the market-up color and hovers red.
            this.btnLimitUpSell.Appearance.BackColor = Color.Green;
            this.btnLimitUpSell.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnLimitUpSell.MouseClick += BtnLimitUpSell_MouseClick;

            this.btnLimitDownBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnLimitDownBuy.AppearanceHovered.BackColor = Color.Red;
            this.btnLimitDownBuy.MouseClick += BtnLimitDownBuy_MouseClick;



            // The single button of this repository editor gets a gray back color that turns plain
            // gray on hover, with white text in both states.
            this.repositoryItemButtonEdit2.BorderStyle = BorderStyles.Default;
            this.repositoryItemButtonEdit2.ButtonsStyle = BorderStyles.NoBorder;
            this.repositoryItemButtonEdit2.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.repositoryItemButtonEdit2.Buttons[0].Appearance.ForeColor = Color.White;
            this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // Template for the position action column: button 0 uses the up color, button 1 green,
            // button 2 slate blue, each with its own hover color. The clones below copy this
            // styled template.
            this.positionActionEditor.BorderStyle = BorderStyles.Default;
            positionActionEditor.ButtonsStyle = BorderStyles.NoBorder;
            this.positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            this.positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            this.positionActionEditor.Buttons[2].Appearance.BackColor = Color.DarkSlateBlue;
            this.positionActionEditor.Buttons[2].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.MediumSlateBlue;
            this.positionActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            // Each clone shows exactly one of the three buttons: 0 for limit-up rows, 1 for
            // limit-down rows, 2 for all others. Cloning lets each copy change button visibility
            // without touching the template or the other copies.
            this.repositoryItemButtonLimitUp = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            this.repositoryItemButtonLimitUp.Buttons[0].Visible = true;
            this.repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[2].Visible = false;

            this.repositoryItemButtonLimitDown = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            this.repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[1].Visible = true;
            this.repositoryItemButtonLimitDown.Buttons[2].Visible = false;

            this.repositoryItemButtonNormal = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            this.repositoryItemButtonNormal.Buttons[0].Visible = false;
            this.repositoryItemButtonNormal.Buttons[1].Visible = false;
            this.repositoryItemButtonNormal.Buttons[2].Visible = true;


            btnStockQue.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnStockQue.MouseClick += BtnStockQue_MouseClick;

            #region 信用录入窗口初始化
            // The input view's helper is set up before its events are subscribed.
            // ShareholderIDChanged is subscribed again at the end of InitGUI with a different
            // handler, so both handlers run on each change.
            this.creditOrderInputVw.InitCreditOPTHelper();
            this.creditOrderInputVw.SecurityUpdated += StockOrderInputVw_SecurityUpdated;
            this.creditOrderInputVw.PriceTypeChanged += StockOrderInputVw_PriceTypeChanged;
            this.creditOrderInputVw.InvestorChanged += StockOrderInputVw_InvestorChanged;
            this.creditOrderInputVw.ShareholderIDChanged += StockOrderInputVw_ShareholderIDChanged;
            this.creditOrderInputVw.OrderInputSubmited += StockOrderInputVw_OrderInputSubmited;
            this.creditOrderInputVw.PriceInputed += StockOrderInputVw_PriceInputed;
            this.creditOrderInputVw.PriceLockChanged += StockOrderInputVw_PriceLockChanged;
            this.creditOrderInputVw.AlwaysShowTips = false;
            this.rgFee.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // The five layout groups get the same caption color and the same background painter.
            this.layoutControlGroup100.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup200.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup300.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup400.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup500.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);

            this.layoutControlGroup100.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;
            this.layoutControlGroup200.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;
            this.layoutControlGroup300.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;
            this.layoutControlGroup400.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;
            this.layoutControlGroup500.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;



            // Each of the five groups has three clickable labels: the x10 label opens the credit
            // transfer form, x11 the debt buy form and x12 the debt sell form. The group a label
            // belongs to decides which server ID LcYZZZ_Click resolves.
            labelControl110.Click += LcYZZZ_Click;
            labelControl210.Click += LcYZZZ_Click;
            labelControl310.Click += LcYZZZ_Click;
            labelControl410.Click += LcYZZZ_Click;
            labelControl510.Click += LcYZZZ_Click;

            this.labelControl111.Click += lc_debt_buy_Click;
            this.labelControl211.Click += lc_debt_buy_Click;
            this.labelControl311.Click += lc_debt_buy_Click;
            this.labelControl411.Click += lc_debt_buy_Click;
            this.labelControl511.Click += lc_debt_buy_Click;

            this.labelControl112.Click += lc_debt_sell_Click;
            this.labelControl212.Click += lc_debt_sell_Click;
            this.labelControl312.Click += lc_debt_sell_Click;
            this.labelControl412.Click += lc_debt_sell_Click;
            this.labelControl512.Click += lc_debt_sell_Click;
            #endregion

            #region 持仓 操作列全选、全不选
            // The select-all and unselect-all checkboxes above the position action column each
            // have their own CheckedChanged handler.
            ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
            ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
            #endregion

            #region 持仓操作列 全选、全不选
            this.repositoryItemCheckEdit2.CheckedChanged += RepositoryItemCheckEdit2_CheckedChanged;

            #endregion

            #region 根据配置换颜色            
            // These handlers color cells only when the user's private setting for that grid is
            // enabled.
            this.gridView1.RowCellStyle += GridView1_RowCellStyle;
            this.gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            this.gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
            #endregion

            gridViewPosition.CustomRowCellEdit += GridViewPosition_CustomRowCellEdit;

            #region 小节点选择窗口
            this.creditOrderInputVw.NodeSettingClick += CreditOrderInputVw_NodeSettingClick;
            this.creditOrderInputVw.NodeIDChanged += CreditOrderInputVw_NodeIDChanged;
            this.creditOrderInputVw.ShareholderIDChanged += CreditOrderInputVw_ShareholderIDChanged;
            #endregion
        }
        #endregion
        /// <summary>
        /// Picks the editor for each colBoDuan cell from the row's price state. A limit-up row gets
        /// the limit-up clone, even if it is also limit-down. A limit-down row gets the limit-down
        /// clone, and any other row gets the normal clone. If anything throws, such as a null row
        /// or a row of another type, the exception is swallowed and the cell keeps the column's
        /// default editor.
        /// </summary>
        private void GridViewPosition_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == colBoDuan)
            {
                try
                {
                    AppCreditPositionData data = (AppCreditPositionData)gridViewPosition.GetRow(e.RowHandle);
                    if (data.IsLimitUp() == true)
                    {
                        e.RepositoryItem = repositoryItemButtonLimitUp;
                    }
                    else if (data.IsLimitDown() == true)
                    {
                        e.RepositoryItem = repositoryItemButtonLimitDown;
                    }
                    else
                    {
                        e.RepositoryItem = repositoryItemButtonNormal;
                    }
                }
                catch
                {

                }

            }
        }

        #region 根据配置换颜色  相应的事件
        /// <summary>
        /// Colors the order-monitor grid. The name and original volume cells get fixed colors. The
        /// direction cell is bolded before the row lookup, so it stays bold even when the row is
        /// null. It then turns the up color for buy orders and the down color for sell orders. An
        /// order that is neither keeps the default color.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor == false)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                object obj = gridViewOrder.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                AppCreditOrderData data = (AppCreditOrderData)obj;
                if (data.IsABuyOrder() == true)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.IsASellOrder() == true)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Colors the position grid. FloatingProfit and ProfitRatio are both colored by the sign of
        /// FloatingProfit; for example, FloatingProfit -12.5 paints both cells in the down color.
        /// AssetCurDayProfit is colored by its own sign. A value of exactly zero keeps the default
        /// color.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor == false)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                object obj = gridViewPosition.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                AppCreditPositionData data = (AppCreditPositionData)obj;
                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object obj = gridViewPosition.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                AppCreditPositionData data = (AppCreditPositionData)obj;
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Colors the trade grid like the order grid, with one difference on the direction cell:
        /// any trade for which IsBuy is false gets the down color, with no separate sell check.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor == false)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                object obj = gridViewTrade.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                if (((AppCreditTradeData)obj).IsBuy() == true)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Applies the same rules as GridViewOrder_RowCellStyle to gridView1, but is gated by
        /// ShowAssetOrderInDifferentColor instead.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor == false)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = (Color)AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                object obj = gridView1.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                AppCreditOrderData data = (AppCreditOrderData)obj;
                if (data.IsABuyOrder() == true)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.IsASellOrder() == true)
                {
                    e.Appearance.ForeColor = (Color)AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Cache for GetBoldCellFont: the bold font last built and the base font it was built from.
        /// </summary>
        private Font boldCellFont;
        private Font boldCellFontBase;

        /// <summary>
        /// Returns the cached bold font and rebuilds it only when there is none yet or the base
        /// font differs by Equals. For example, repeated calls with an equal 9pt regular font
        /// return the same bold instance, so painting each direction cell does not allocate a new
        /// Font.
        /// </summary>
        private Font GetBoldCellFont(Font baseFont)
        {
            if (boldCellFont == null || !Equals(boldCellFontBase, baseFont))
            {
                boldCellFontBase = baseFont;
                boldCellFont = new Font(baseFont, FontStyle.Bold);
            }
            return boldCellFont;
        }

        #endregion

        /// <summary>
        /// Fills the group's content area with the grid background color. Setting Handled stops the
        /// default group background from being drawn over it.
        /// </summary>
        private void LayoutControlGroup9_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        /// <summary>
        /// Resolves the server ID of the clicked label, looks up that account's credit asset data,
        /// and sends a credit bank transfer message. The message carries the asset data and the
        /// server ID in Data.
        /// </summary>
        private void LcYZZZ_Click(object sender, EventArgs e)
        {
            string investor = GetServerIDByClickedLabel(sender);
            AppCreditTradingAccountData data = PresenterHelper.GetCreditAssetDataByServerID(investor);
            NtfyDepositeFormMsg depositeFormMsg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditTransferForm)
            {
                mDepositeType = DepositeType.CreditBankTransfer,
                mCreditAsset = data
            };
            depositeFormMsg.Data = investor;
            CrossDllMessageHandler.Instance.SendMessage(depositeFormMsg);
        }

        /// <summary>
        /// Sends a bare debt-buy form message with no account or asset attached.
        /// </summary>
        private void lc_debt_buy_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg depositeFormMsg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditDebtBuyForm);
            CrossDllMessageHandler.Instance.SendMessage(depositeFormMsg);
        }

        /// <summary>
        /// Sends a bare debt-sell form message with no account or asset attached.
        /// </summary>
        private void lc_debt_sell_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg depositeFormMsg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditDebtSellForm);
            CrossDllMessageHandler.Instance.SendMessage(depositeFormMsg);
        }

        /// <summary>
        /// The cancel-lock text means nothing needs refreshing, so the handler returns. Any other
        /// lock change reloads the price from the locked reference.
        /// </summary>
        private void StockOrderInputVw_PriceLockChanged(object sender, string e)
        {
            if (e == "取消锁定")
            {
                return;
            }
            updatePriceByLock();
        }
        /// <summary>
        /// Does nothing when no security is monitored. Otherwise it reads the cached market for
        /// that security and asks the input view for the locked price. If the market is not in the
        /// cache, UpdatePrice receives 0.0.
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.monitorSecurity != null)
            {
                double priceToUpdate = 0.0;
                AppMarketData market = PresenterHelper.FindCacheMarket(this.monitorSecurity.SecurityID, this.monitorSecurity.ExchangeIDStr, true);
                if (market != null)
                {
                    priceToUpdate = this.creditOrderInputVw.GetLockedPrice(market);
                }
                this.creditOrderInputVw.UpdatePrice(priceToUpdate);
            }
        }

    }
}
